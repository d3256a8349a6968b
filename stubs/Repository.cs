// Stand-in for the DevExpress WinForms library used by this program:
// repository items, the settings objects behind every editor ("Properties").
// An editor's Properties is its repository item; an item given to a grid column
// creates editors (CreateEditor) that share the very same item, so its settings,
// items and event handlers are shared, and events are raised with the editor as sender.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        bool readOnly;
        string nullText = "";
        int initCount;

        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public AppearanceObject Appearance { get { return appearance; } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        public virtual string NullText { get { return nullText; } set { nullText = value ?? ""; OnChanged(); } }
        public bool IsLoading { get { return initCount > 0; } }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; OnChanged(); }

        /// <summary>Raised when a setting changes so that editors using this item refresh.</summary>
        public event EventHandler PropertiesChanged;
        protected void OnChanged() { if (initCount == 0) { var h = PropertiesChanged; if (h != null) h(this, EventArgs.Empty); } }

        /// <summary>A new editor whose Properties is this item (settings and handlers shared).</summary>
        public virtual BaseEdit CreateEditor() { return Attach(new BaseEdit()); }
        protected BaseEdit Attach(BaseEdit editor) { editor.AttachProperties(this); return editor; }

        /// <summary>The text shown for a value: NullText for null, otherwise the value as text.</summary>
        public virtual string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return NullText;
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        readonly DevExpress.XtraEditors.Mask.MaskProperties mask = new DevExpress.XtraEditors.Mask.MaskProperties();
        public DevExpress.XtraEditors.Mask.MaskProperties Mask { get { return mask; } }
        public override BaseEdit CreateEditor() { return Attach(new TextEdit()); }
        public override string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return NullText;
            var f = value as IFormattable;
            if (f != null && Mask.UseMaskAsDisplayFormat && Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.Numeric && !string.IsNullOrEmpty(Mask.EditMask))
            {
                try { return f.ToString(Mask.EditMask, CultureInfo.CurrentCulture); } catch (FormatException) { }
            }
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        readonly EditorButtonCollection buttons = new EditorButtonCollection();
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { buttons.CollectionChanged += (s, e) => OnChanged(); }
        public EditorButtonCollection Buttons { get { return buttons; } }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnChanged(); } }
        /// <summary>Raised (sender = the editor) when one of the editor's buttons is clicked.</summary>
        public event ButtonPressedEventHandler ButtonClick;
        public void RaiseButtonClick(object editor, ButtonPressedEventArgs e) { var h = ButtonClick; if (h != null) h(editor, e); }
        public override BaseEdit CreateEditor() { return Attach(new ButtonEdit()); }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal minValue, maxValue, increment = 1m;
        bool isFloatValue = true;
        public RepositoryItemSpinEdit() { Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric; }
        public decimal MinValue { get { return minValue; } set { minValue = value; OnChanged(); } }
        /// <summary>Upper limit; when MinValue and MaxValue are both 0 the range is unlimited.</summary>
        public decimal MaxValue { get { return maxValue; } set { maxValue = value; OnChanged(); } }
        public decimal Increment { get { return increment; } set { increment = value; OnChanged(); } }
        public bool IsFloatValue { get { return isFloatValue; } set { isFloatValue = value; OnChanged(); } }
        public override BaseEdit CreateEditor() { return Attach(new SpinEdit()); }
        /// <summary>Clamps and rounds a value the way the editor stores it.</summary>
        public decimal Fix(decimal v)
        {
            if (!IsFloatValue) v = Math.Round(v, 0, MidpointRounding.AwayFromZero);
            if (MinValue != 0m || MaxValue != 0m) { if (v < MinValue) v = MinValue; if (v > MaxValue) v = MaxValue; }
            return v;
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        /// <summary>Raised (sender = the editor) after the popup has opened.</summary>
        public event EventHandler Popup;
        /// <summary>Raised (sender = the editor) when the popup closes.</summary>
        public event CloseUpEventHandler CloseUp;
        public void RaisePopup(object editor) { var h = Popup; if (h != null) h(editor, EventArgs.Empty); }
        public void RaiseCloseUp(object editor, CloseUpEventArgs e) { var h = CloseUp; if (h != null) h(editor, e); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        readonly ComboBoxItemCollection items = new ComboBoxItemCollection();
        bool sorted;
        public RepositoryItemComboBox() { items.CollectionChanged += (s, e) => OnChanged(); }
        public ComboBoxItemCollection Items { get { return items; } }
        public bool Sorted { get { return sorted; } set { sorted = value; OnChanged(); } }
        public override BaseEdit CreateEditor() { return Attach(new ComboBoxEdit()); }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        readonly LookUpColumnInfoCollection columns = new LookUpColumnInfoCollection();
        object dataSource;
        string valueMember = "", displayMember = "";
        public RepositoryItemLookUpEdit() { columns.CollectionChanged += (s, e) => OnChanged(); }
        public LookUpColumnInfoCollection Columns { get { return columns; } }
        public object DataSource { get { return dataSource; } set { dataSource = value; OnChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnChanged(); } }
        public BestFitMode BestFitMode { get; set; }
        public int BestFitRowCount { get; set; }
        public override BaseEdit CreateEditor() { return Attach(new LookUpEdit()); }

        /// <summary>The rows of DataSource, in list order.</summary>
        public IList GetRows()
        {
            object ds = dataSource;
            var src = ds as IListSource;
            if (src != null) ds = src.GetList();
            var list = ds as IList;
            if (list != null) return list;
            var result = new List<object>();
            var en = ds as IEnumerable;
            if (en != null && !(ds is string)) foreach (var o in en) result.Add(o);
            return result;
        }
        /// <summary>Reads a named field of a row (the row itself when the name is empty).</summary>
        public static object GetFieldValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return row;
            var pd = TypeDescriptor.GetProperties(row).Find(field, true);
            return pd == null ? null : pd.GetValue(row);
        }
        /// <summary>Index of the row whose ValueMember equals value, -1 if none.</summary>
        public int FindRowIndex(object value)
        {
            if (value == null || value is DBNull) return -1;
            var rows = GetRows();
            for (int i = 0; i < rows.Count; i++)
                if (object.Equals(GetFieldValue(rows[i], valueMember), value)) return i;
            for (int i = 0; i < rows.Count; i++)
            {
                var v = GetFieldValue(rows[i], valueMember);
                if (v != null && Convert.ToString(v, CultureInfo.InvariantCulture) == Convert.ToString(value, CultureInfo.InvariantCulture)) return i;
            }
            return -1;
        }
        public override string GetDisplayText(object value)
        {
            int i = FindRowIndex(value);
            if (i < 0) return NullText;
            var d = GetFieldValue(GetRows()[i], string.IsNullOrEmpty(displayMember) ? valueMember : displayMember);
            return d == null ? NullText : Convert.ToString(d, CultureInfo.CurrentCulture);
        }
    }
}
