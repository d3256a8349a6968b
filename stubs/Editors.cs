// Stand-in for the DevExpress WinForms library used by this program:
// forms, message box and editors, each built on the nearest Windows Forms control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A plain Windows Forms Form with none of the skinning or appearance settings that the
    /// DevExpress form adds.
    /// </summary>
    public class XtraForm : Form { }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Always shows the standard Windows Forms message box, not the skinned dialog that
        /// DevExpress draws.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    /// <summary>Something that supplies a common style to editors (the layout control does).</summary>
    public interface IStyleController { }

    /// <summary>Tooltip data shared by editors and buttons.</summary>
    internal sealed class ToolTipData
    {
        public string Text = "", Title = "";
        public ToolTipController Controller;
        public SuperToolTip SuperTip;
        public void Apply(params Control[] targets)
        {
            // With no controller assigned, this stub shows no tooltip at all, whereas DevExpress
            // falls back to its default tooltip controller.
            if (Controller == null) return;
            // A SuperTip with items is flattened to its ToString text with no title, unlike
            // DevExpress, which draws the super tooltip's formatted items.
            string text = SuperTip != null && SuperTip.Items.Count > 0 ? SuperTip.ToString() : Text;
            string title = SuperTip != null && SuperTip.Items.Count > 0 ? "" : Title;
            foreach (var c in targets) Controller.SetToolTip(c, title, text);
        }
    }

    /// <summary>
    /// Base of all editors: holds EditValue and the repository item (Properties).
    /// Derived editors host one Windows Forms control (Inner) that shows the value.
    /// </summary>
    public class BaseEdit : Control
    {
        RepositoryItem properties;
        object editValue;
        readonly ToolTipData tip = new ToolTipData();
        protected bool Updating;
        protected readonly Control Inner;

        public BaseEdit()
        {
            Inner = CreateInnerControl();
            if (Inner != null)
            {
                Inner.Dock = DockStyle.Fill;
                Controls.Add(Inner);
                Inner.TextChanged += (s, e) => { if (!Updating) OnInnerTextEdited(); OnTextChanged(EventArgs.Empty); };
            }
            AttachProperties(CreateRepositoryItem());
        }

        protected virtual Control CreateInnerControl() { return null; }
        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }

        /// <summary>The settings of this editor; shared with other editors when it came from RepositoryItem.CreateEditor.</summary>
        public RepositoryItem Properties { get { return properties; } }

        internal void AttachProperties(RepositoryItem item)
        {
            if (properties != null) properties.PropertiesChanged -= PropertiesChangedHandler;
            properties = item;
            item.PropertiesChanged += PropertiesChangedHandler;
            OnPropertiesChanged();
        }
        void PropertiesChangedHandler(object sender, EventArgs e) { if (!IsDisposed) OnPropertiesChanged(); }

        /// <summary>Applies the repository item's settings to the hosted control and redisplays the value.</summary>
        protected virtual void OnPropertiesChanged()
        {
            var tb = Inner as TextBoxBase;
            if (tb != null) tb.ReadOnly = properties.ReadOnly || !AllowsTyping;
            var text = Inner as TextBox;
            if (text != null && properties.Appearance.Options.UseTextOptions) text.TextAlign = properties.Appearance.GetHorizontalAlignment();
            RefreshDisplay();
        }
        protected virtual bool AllowsTyping { get { return true; } }

        public virtual object EditValue { get { return editValue; } set { SetEditValue(value, true); } }
        public event EventHandler EditValueChanged;

        protected virtual object NormalizeValue(object value) { return value; }
        protected void SetEditValue(object value, bool updateDisplay)
        {
            value = NormalizeValue(value);
            bool changed = !object.Equals(editValue, value);
            editValue = value;
            if (updateDisplay) RefreshDisplay();
            if (changed) { var h = EditValueChanged; if (h != null) h(this, EventArgs.Empty); }
        }

        /// <summary>The text shown for the current value.</summary>
        protected virtual void RefreshDisplay() { if (Inner != null) SetInnerText(properties.GetDisplayText(editValue)); }
        protected void SetInnerText(string s)
        {
            Updating = true;
            try { if (Inner.Text != s) Inner.Text = s; } finally { Updating = false; }
        }
        /// <summary>The user changed the hosted control's text.</summary>
        protected virtual void OnInnerTextEdited() { SetEditValue(Inner.Text, false); }

        public override string Text
        {
            get { return Inner != null ? Inner.Text : base.Text; }
            set { if (Inner != null) EditValue = value; else base.Text = value; }
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (Inner != null && Inner.CanFocus) Inner.Focus(); }
        protected override Size DefaultSize { get { return new Size(100, 20); } }
        protected override void Dispose(bool disposing)
        {
            if (disposing && properties != null) properties.PropertiesChanged -= PropertiesChangedHandler;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only stored: assigning a style controller here changes nothing about the editor's look,
        /// unlike DevExpress, where the controller supplies shared appearance and border settings.
        /// </summary>
        public IStyleController StyleController { get; set; }
        /// <summary>
        /// Only stored in this stub; DevExpress uses the menu manager to supply the editor's
        /// context menu.
        /// </summary>
        public IDXMenuManager MenuManager { get; set; }
        public string ToolTip { get { return tip.Text; } set { tip.Text = value ?? ""; ApplyToolTip(); } }
        public string ToolTipTitle { get { return tip.Title; } set { tip.Title = value ?? ""; ApplyToolTip(); } }
        /// <summary>
        /// Ignored by this stub, so no icon appears in the tooltip, unlike DevExpress.
        /// </summary>
        public ToolTipIconType ToolTipIconType { get; set; }
        public ToolTipController ToolTipController { get { return tip.Controller; } set { tip.Controller = value; ApplyToolTip(); } }
        public SuperToolTip SuperTip { get { return tip.SuperTip; } set { tip.SuperTip = value; ApplyToolTip(); } }
        void ApplyToolTip() { tip.Apply(Inner != null ? new[] { this, Inner } : new Control[] { this }); }
    }

    public class TextEdit : BaseEdit
    {
        protected override Control CreateInnerControl() { return new TextBox { BorderStyle = BorderStyle.FixedSingle }; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
    }

    /// <summary>A text editor with the Properties.Buttons shown as small buttons on its right.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly Panel buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };
        readonly List<EditorButton> shown = new List<EditorButton>();

        public ButtonEdit()
        {
            Controls.Add(buttonPanel);
            if (Inner != null) Inner.BringToFront();
            RebuildButtons();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        protected override bool AllowsTyping { get { return Properties.TextEditStyle == TextEditStyles.Standard; } }

        /// <summary>Raised when one of the buttons is clicked (handlers live on Properties, sender is this editor).</summary>
        public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }

        /// <summary>Clicks an editor button: raises ButtonClick with this editor as sender, then does the button's own job.</summary>
        public void PerformClick(EditorButton button)
        {
            if (button == null) return;
            Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
            OnButtonPressed(button);
        }
        protected virtual void OnButtonPressed(EditorButton button) { }
        /// <summary>Buttons drawn by the hosted control itself (spin arrows, combo arrow) get no separate button.</summary>
        protected virtual bool IsBuiltInButton(EditorButton button) { return false; }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            RebuildButtons();
        }

        void RebuildButtons()
        {
            var wanted = Properties.Buttons.Where(b => b.Visible && !IsBuiltInButton(b)).ToList();
            if (wanted.SequenceEqual(shown) && buttonPanel.Controls.Count == wanted.Count)
            {
                foreach (Button c in buttonPanel.Controls) { var b = (EditorButton)c.Tag; c.Text = b.DisplayText; c.Enabled = b.Enabled; }
                return;
            }
            shown.Clear(); shown.AddRange(wanted);
            buttonPanel.SuspendLayout();
            foreach (Control c in buttonPanel.Controls.Cast<Control>().ToList()) c.Dispose();
            int total = 0;
            for (int i = 0; i < wanted.Count; i++)
            {
                var b = wanted[i];
                string text = b.DisplayText;
                int w = b.Width > 0 ? b.Width : Math.Max(18, TextRenderer.MeasureText(text, Font).Width + 8);
                var btn = new SideButton { Text = text, Tag = b, Width = w, Dock = DockStyle.Right, TabStop = false, Enabled = b.Enabled };
                btn.Click += (s, e) => PerformClick(b);
                buttonPanel.Controls.Add(btn);
                total += w;
            }
            buttonPanel.Width = total;
            buttonPanel.ResumeLayout();
        }
    }

    /// <summary>A small button that draws its own text, so the caption shows even when the button is short.</summary>
    internal sealed class SideButton : Button
    {
        bool pressed;
        protected override void OnMouseDown(MouseEventArgs e) { pressed = e.Button == MouseButtons.Left; Invalidate(); base.OnMouseDown(e); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }
        protected override void OnPaint(PaintEventArgs e)
        {
            var r = ClientRectangle;
            e.Graphics.Clear(SystemColors.Control);
            ControlPaint.DrawBorder3D(e.Graphics, r, pressed ? Border3DStyle.Sunken : Border3DStyle.Raised);
            if (pressed) r.Offset(1, 1);
            TextRenderer.DrawText(e.Graphics, Text, Font, r, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix);
        }
    }

    /// <summary>Numeric editor on a NumericUpDown; the Combo button is its spin arrows.</summary>
    public class SpinEdit : ButtonEdit
    {
        sealed class SpinBox : NumericUpDown
        {
            public override void UpButton() { if (!ReadOnly) base.UpButton(); }
            public override void DownButton() { if (!ReadOnly) base.DownButton(); }
            public void ShowValue() { UpdateEditText(); }
        }
        SpinBox Spin { get { return (SpinBox)Inner; } }

        public SpinEdit()
        {
            Spin.ValueChanged += (s, e) => { if (!Updating) SetEditValue(Spin.Value, false); };
            EditValue = 0m;
        }
        protected override Control CreateInnerControl() { return new SpinBox(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        protected override bool IsBuiltInButton(EditorButton button) { return button.Kind == ButtonPredefines.Combo; }

        public decimal Value
        {
            get { var v = EditValue; return v == null || v is DBNull ? 0m : Convert.ToDecimal(v, CultureInfo.CurrentCulture); }
            set { EditValue = value; }
        }

        protected override object NormalizeValue(object value)
        {
            if (value == null || value is DBNull) return null;
            decimal d;
            try { d = Convert.ToDecimal(value, CultureInfo.CurrentCulture); }
            catch (FormatException) { return EditValue; }
            return Properties.Fix(d);
        }

        /// <summary>Typed text that parses becomes the value at once; other text changes nothing.</summary>
        protected override void OnInnerTextEdited()
        {
            decimal d;
            if (decimal.TryParse(Spin.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out d)) SetEditValue(d, false);
        }

        protected override void OnPropertiesChanged()
        {
            var p = Properties;
            bool limited = p.MinValue != 0m || p.MaxValue != 0m;
            Updating = true;
            try
            {
                // When both limits are zero, DevExpress puts no limit on the value. NumericUpDown
                // needs bounds, so this stub clamps unlimited values to plus or minus 10^12.
                Spin.Minimum = limited ? p.MinValue : -1000000000000m;
                Spin.Maximum = limited ? Math.Max(p.MinValue, p.MaxValue) : 1000000000000m;
                Spin.Increment = p.Increment;
                // Fractional values always show exactly two decimal places here, whatever display
                // format the repository item holds, unlike DevExpress, which formats by its mask
                // and display settings.
                Spin.DecimalPlaces = p.IsFloatValue ? 2 : 0;
                Spin.ThousandsSeparator = p.Mask.UseMaskAsDisplayFormat && p.Mask.EditMask.StartsWith("N", StringComparison.OrdinalIgnoreCase);
                Spin.ReadOnly = p.ReadOnly;
                if (p.Appearance.Options.UseTextOptions) Spin.TextAlign = p.Appearance.GetHorizontalAlignment();
            }
            finally { Updating = false; }
            base.OnPropertiesChanged();
        }

        protected override void RefreshDisplay()
        {
            if (Spin == null) return;
            Updating = true;
            try
            {
                decimal v = Value;
                Spin.Value = Math.Max(Spin.Minimum, Math.Min(Spin.Maximum, v));
                if (EditValue == null) Spin.Text = ""; else Spin.ShowValue();
            }
            finally { Updating = false; }
        }
    }

    /// <summary>Editors with a drop-down: Popup/CloseUp events and ShowPopup/ClosePopup.</summary>
    public abstract class PopupBaseEdit : ButtonEdit
    {
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
        public event EventHandler Popup { add { Properties.Popup += value; } remove { Properties.Popup -= value; } }
        public event CloseUpEventHandler CloseUp { add { Properties.CloseUp += value; } remove { Properties.CloseUp -= value; } }
        public abstract bool IsPopupOpen { get; }
        public abstract void ShowPopup();
        /// <summary>Closes the drop-down keeping the highlighted choice.</summary>
        public abstract void ClosePopup();
        /// <summary>Closes the drop-down without changing the value.</summary>
        public abstract void CancelPopup();
    }

    /// <summary>Drop-down list editor on a ComboBox; EditValue is the selected item.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        ComboBox Combo { get { return (ComboBox)Inner; } }

        public ComboBoxEdit()
        {
            Combo.SelectedIndexChanged += (s, e) => { if (!Updating && Combo.SelectedIndex >= 0) SetEditValue(Combo.SelectedItem, false); };
            Combo.KeyPress += (s, e) => { if (!AllowsTyping || Properties.ReadOnly) e.Handled = true; };
            Combo.KeyDown += (s, e) => { if ((!AllowsTyping || Properties.ReadOnly) && e.KeyCode == Keys.Delete) e.Handled = true; };
            Combo.DropDown += (s, e) => Properties.RaisePopup(this);
            // Handlers' changes to Value or AcceptValue are ignored here, so a CloseUp handler
            // cannot reject or replace the choice, unlike DevExpress.
            Combo.DropDownClosed += (s, e) => Properties.RaiseCloseUp(this, new CloseUpEventArgs(EditValue));
            OnPropertiesChanged();
        }
        protected override Control CreateInnerControl() { return new ComboBox { DropDownStyle = ComboBoxStyle.DropDown }; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        protected override bool IsBuiltInButton(EditorButton button) { return button.Kind == ButtonPredefines.Combo; }
        protected override void OnButtonPressed(EditorButton button) { if (button.Kind == ButtonPredefines.Combo) ShowPopup(); }

        protected override void OnInnerTextEdited()
        {
            var match = Properties.Items.FirstOrDefault(i => Convert.ToString(i, CultureInfo.CurrentCulture) == Combo.Text);
            if (match != null || AllowsTyping) SetEditValue(match ?? Combo.Text, false);
        }

        protected override void OnPropertiesChanged()
        {
            if (Combo == null) return;
            Updating = true;
            try
            {
                var items = Properties.Items;
                if (Combo.Sorted != Properties.Sorted) Combo.Sorted = Properties.Sorted;
                if (Combo.Items.Count != items.Count || !Combo.Items.Cast<object>().SequenceEqual(Properties.Sorted ? Combo.Items.Cast<object>() : items) || items.Any(i => !Combo.Items.Contains(i)))
                {
                    Combo.Items.Clear();
                    Combo.Items.AddRange(items.ToArray());
                }
                // Read-only disables the whole combo here, greying it and keeping focus out. A
                // read-only DevExpress editor stays enabled and focusable and only refuses edits.
                Combo.Enabled = !Properties.ReadOnly;
            }
            finally { Updating = false; }
            base.OnPropertiesChanged();
        }

        protected override void RefreshDisplay()
        {
            if (Combo == null) return;
            Updating = true;
            try
            {
                int i = EditValue == null ? -1 : Combo.Items.IndexOf(EditValue);
                if (Combo.SelectedIndex != i) Combo.SelectedIndex = i;
                if (i < 0) Combo.Text = Properties.GetDisplayText(EditValue);
            }
            finally { Updating = false; }
        }

        public override bool IsPopupOpen { get { return Combo.DroppedDown; } }
        public override void ShowPopup() { if (Combo.CanFocus) Combo.Focus(); Combo.DroppedDown = true; }
        public override void ClosePopup() { Combo.DroppedDown = false; }
        public override void CancelPopup() { Combo.DroppedDown = false; }
    }

    /// <summary>
    /// Lookup editor: a read-only text box showing the DisplayMember of the row whose ValueMember
    /// equals EditValue, and a drop-down table of the DataSource rows (PopupWindow).
    /// </summary>
    public class LookUpEdit : PopupBaseEdit, DevExpress.Utils.Win.IPopupControl
    {
        DevExpress.XtraEditors.Popup.PopupLookUpEditForm popup;

        public LookUpEdit()
        {
            Inner.BackColor = SystemColors.Window;
            Inner.MouseClick += (s, e) => { if (e.Button == MouseButtons.Left && !Properties.ReadOnly) { if (IsPopupOpen) CancelPopup(); else ShowPopup(); } };
            Inner.KeyDown += OnInnerKeyDown;
            Inner.Leave += (s, e) => { if (IsPopupOpen && !popup.ContainsFocus) CancelPopup(); };
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
        /// <summary>
        /// Typing never selects a row in this stub, whereas DevExpress lookups by default search
        /// the rows as the user types.
        /// </summary>
        protected override bool AllowsTyping { get { return false; } }
        protected override void OnInnerTextEdited() { }
        protected override void OnButtonPressed(EditorButton button)
        {
            if (button.Kind != ButtonPredefines.Combo || Properties.ReadOnly) return;
            if (IsPopupOpen) CancelPopup(); else ShowPopup();
        }

        /// <summary>Setting Text picks the row whose DisplayMember shows that text.</summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                var rows = Properties.GetRows();
                string dm = string.IsNullOrEmpty(Properties.DisplayMember) ? Properties.ValueMember : Properties.DisplayMember;
                foreach (var r in rows)
                    if (Convert.ToString(RepositoryItemLookUpEdit.GetFieldValue(r, dm), CultureInfo.CurrentCulture) == value)
                    { EditValue = RepositoryItemLookUpEdit.GetFieldValue(r, Properties.ValueMember); return; }
                EditValue = null;
            }
        }

        /// <summary>The popup form; created by the first ShowPopup and reused afterwards.</summary>
        public Control PopupWindow { get { return popup; } }
        public override bool IsPopupOpen { get { return popup != null && !popup.IsDisposed && popup.Visible; } }

        public override void ShowPopup()
        {
            if (IsPopupOpen) return;
            if (popup == null || popup.IsDisposed) popup = new DevExpress.XtraEditors.Popup.PopupLookUpEditForm(this);
            popup.Fill();
            popup.ShowBelow(this);
            Properties.RaisePopup(this);
        }
        public override void ClosePopup() { if (IsPopupOpen) ClosePopup(popup.FocusedRowIndex, true); }
        public override void CancelPopup() { if (IsPopupOpen) ClosePopup(-1, false); }

        /// <summary>Closes the popup choosing a row (by index in the data source); CloseUp handlers may change the outcome.</summary>
        public void ClosePopup(int rowIndex, bool accept)
        {
            object value = EditValue;
            var rows = Properties.GetRows();
            if (accept && rowIndex >= 0 && rowIndex < rows.Count) value = RepositoryItemLookUpEdit.GetFieldValue(rows[rowIndex], Properties.ValueMember);
            else accept = false;
            if (popup != null && !popup.IsDisposed) popup.HidePopup();
            var e = new CloseUpEventArgs(value, accept, accept ? PopupCloseMode.Normal : PopupCloseMode.Cancel);
            Properties.RaiseCloseUp(this, e);
            if (e.AcceptValue) EditValue = e.Value;
        }

        void OnInnerKeyDown(object sender, KeyEventArgs e)
        {
            if (Properties.ReadOnly) return;
            if (!IsPopupOpen)
            {
                if (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) { ShowPopup(); e.Handled = true; }
                return;
            }
            switch (e.KeyCode)
            {
                case Keys.Escape: CancelPopup(); e.Handled = true; break;
                case Keys.Enter: ClosePopup(); e.Handled = true; break;
                case Keys.Up: popup.MoveFocus(-1); e.Handled = true; break;
                case Keys.Down: popup.MoveFocus(1); e.Handled = true; break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && popup != null) { popup.Dispose(); popup = null; }
            base.Dispose(disposing);
        }
    }

    /// <summary>List box whose DataSource may be any enumerable; SortOrder sorts by display text.</summary>
    public class ListBoxControl : ListBox, ISupportInitialize
    {
        object dataSource;
        SortOrder sortOrder;
        readonly ToolTipData tip = new ToolTipData();

        public new object DataSource { get { return dataSource; } set { dataSource = value; Rebind(); } }
        public SortOrder SortOrder { get { return sortOrder; } set { sortOrder = value; Rebind(); } }
        protected override void OnDisplayMemberChanged(EventArgs e) { base.OnDisplayMemberChanged(e); if (sortOrder != SortOrder.None && dataSource != null) Rebind(); }

        void Rebind()
        {
            if (dataSource == null) { if (base.DataSource != null) base.DataSource = null; return; }
            var list = new List<object>();
            var src = dataSource as IListSource;
            var en = (src != null ? src.GetList() : dataSource) as IEnumerable;
            if (en != null) foreach (var o in en) list.Add(o);
            if (sortOrder != SortOrder.None)
            {
                list = list.OrderBy(o => GetItemText(o), StringComparer.CurrentCultureIgnoreCase).ToList();
                if (sortOrder == SortOrder.Descending) list.Reverse();
            }
            base.DataSource = list;
        }

        /// <summary>
        /// Both calls do nothing here, so DataSource and SortOrder set between them rebind at once
        /// instead of waiting for EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        public IStyleController StyleController { get; set; }
        public string ToolTip { get { return tip.Text; } set { tip.Text = value ?? ""; tip.Apply(this); } }
        public string ToolTipTitle { get { return tip.Title; } set { tip.Title = value ?? ""; tip.Apply(this); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        public ToolTipController ToolTipController { get { return tip.Controller; } set { tip.Controller = value; tip.Apply(this); } }
    }

    public class SimpleButton : Button
    {
        readonly ToolTipData tip = new ToolTipData();
        public IStyleController StyleController { get; set; }
        public string ToolTip { get { return tip.Text; } set { tip.Text = value ?? ""; tip.Apply(this); } }
        public string ToolTipTitle { get { return tip.Title; } set { tip.Title = value ?? ""; tip.Apply(this); } }
        public ToolTipIconType ToolTipIconType { get; set; }
        public ToolTipController ToolTipController { get { return tip.Controller; } set { tip.Controller = value; tip.Apply(this); } }
        public SuperToolTip SuperTip { get { return tip.SuperTip; } set { tip.SuperTip = value; tip.Apply(this); } }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public class MaskProperties
    {
        string editMask = "";
        public MaskType MaskType { get; set; }
        public string EditMask { get { return editMask; } set { editMask = value ?? ""; } }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}
