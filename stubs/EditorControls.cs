// Stand-in for the DevExpress WinForms library used by this program:
// editor buttons, lookup columns, item collections and editor event types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, MiddleCenter, TopCenter, TopLeft, TopRight, MiddleLeft, MiddleRight, BottomCenter, BottomLeft, BottomRight }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, Plus, Minus, Redo, Undo, Delete, OK, Search, Clear, DropDown }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }

    /// <summary>A button shown at the side of a button editor.</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; Visible = true; Enabled = true; Width = -1; Caption = ""; ToolTip = ""; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance,
            string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            Kind = kind; Caption = caption ?? ""; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            ImageLocation = imageLocation; Image = image; Shortcut = shortcut; Appearance = appearance;
            ToolTip = toolTip ?? ""; Tag = tag; SuperTip = superTip; EnableImageTransparency = enableImageTransparency;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public bool IsLeft { get; set; }
        public ImageLocation ImageLocation { get; set; }
        /// <summary>
        /// Stored only: the side buttons in this stub draw text and never this image, while
        /// DevExpress draws a button's image.
        /// </summary>
        public Image Image { get; set; }
        /// <summary>
        /// Shortcut, Appearance, ToolTip and SuperTip are only stored by these editors. No key
        /// press clicks the button and no per-button tooltip shows, unlike DevExpress, which
        /// honours all of them.
        /// </summary>
        public KeyShortcut Shortcut { get; set; }
        public AppearanceObject Appearance { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public bool EnableImageTransparency { get; set; }
        /// <summary>Text drawn on the button: the caption, or a symbol for the predefined kind.</summary>
        public string DisplayText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.Down: case ButtonPredefines.DropDown: return "\u25BC";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "X";
                    case ButtonPredefines.Right: return ">";
                    case ButtonPredefines.Left: return "<";
                    case ButtonPredefines.Up: return "\u25B2";
                    case ButtonPredefines.OK: return "OK";
                    default: return "...";
                }
            }
        }
    }

    /// <summary>Collection that reports changes so editors can rebuild their buttons.</summary>
    public class NotifyCollection<T> : Collection<T>
    {
        public event EventHandler CollectionChanged;
        protected void Changed() { var h = CollectionChanged; if (h != null) h(this, EventArgs.Empty); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed(); }
        protected override void ClearItems() { base.ClearItems(); Changed(); }
        public void AddRange(IEnumerable<T> items) { foreach (var i in items) Items.Add(i); Changed(); }
    }

    public class EditorButtonCollection : NotifyCollection<EditorButton> { }
    public class LookUpColumnInfoCollection : NotifyCollection<LookUpColumnInfo> { }

    public class ComboBoxItemCollection : NotifyCollection<object>
    {
        public void AddRange(ICollection items) { foreach (var i in items) Items.Add(i); Changed(); }
        public void AddRange(object[] items) { base.AddRange(items); }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() : this("", "", 0) { }
        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName, 0) { }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName, caption, 0) { }
        public LookUpColumnInfo(string fieldName, string caption, int width)
            : this(fieldName, caption, width, FormatType.None, "", true, HorzAlignment.Default) { }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width, formatType, formatString, visible, alignment, DevExpress.Data.ColumnSortOrder.None) { }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
        {
            FieldName = fieldName; Caption = caption; Width = width; FormatType = formatType; FormatString = formatString;
            Visible = visible; Alignment = alignment; SortOrder = sortOrder;
        }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; }
        public HorzAlignment Alignment { get; set; }
        public DevExpress.Data.ColumnSortOrder SortOrder { get; set; }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public enum PopupCloseMode { Normal, Immediate, Cancel, ButtonClick, CloseUpKey }
    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) : this(value, true) { }
        public CloseUpEventArgs(object value, bool acceptValue) : this(value, acceptValue, PopupCloseMode.Normal) { }
        public CloseUpEventArgs(object value, bool acceptValue, PopupCloseMode closeMode) { Value = value; AcceptValue = acceptValue; CloseMode = closeMode; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; private set; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
}
