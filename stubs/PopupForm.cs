// Stand-in for the DevExpress WinForms library used by this program:
// the drop-down table of a lookup editor.
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Popup
{
    /// <summary>
    /// Borderless window below a LookUpEdit listing the rows of its DataSource (in list order) in the
    /// visible lookup columns. SelectedIndex is the row under the mouse (-1 when none); the window raises
    /// its own MouseMove/MouseLeave while the mouse moves over the rows. Clicking a row chooses it.
    /// </summary>
    public class PopupLookUpEditForm : Form, IMessageFilter
    {
        readonly ListView list = new ListView();
        int selectedIndex = -1;
        bool filtering;

        public PopupLookUpEditForm(LookUpEdit ownerEdit)
        {
            OwnerEdit = ownerEdit;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;
            list.Dock = DockStyle.Fill;
            list.View = View.Details;
            list.FullRowSelect = true;
            list.MultiSelect = false;
            list.HideSelection = false;
            list.GridLines = true;
            list.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            list.MouseMove += (s, e) =>
            {
                var item = list.GetItemAt(e.X, e.Y);
                selectedIndex = item == null ? -1 : item.Index;
                var p = PointToClient(list.PointToScreen(e.Location));
                OnMouseMove(new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta));
            };
            list.MouseLeave += (s, e) => { selectedIndex = -1; OnMouseLeave(e); };
            list.MouseClick += (s, e) =>
            {
                var item = list.GetItemAt(e.X, e.Y);
                if (e.Button == MouseButtons.Left && item != null) OwnerEdit.ClosePopup(item.Index, true);
            };
            KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape) { OwnerEdit.CancelPopup(); e.Handled = true; }
                else if (e.KeyCode == Keys.Enter) { OwnerEdit.ClosePopup(); e.Handled = true; }
            };
            Controls.Add(list);
        }

        /// <summary>The editor this popup belongs to.</summary>
        public LookUpEdit OwnerEdit { get; private set; }
        /// <summary>Index (in the data source) of the row under the mouse, -1 when none.</summary>
        public int SelectedIndex { get { return selectedIndex; } }
        /// <summary>Index of the highlighted row (keyboard or current value), -1 when none.</summary>
        public int FocusedRowIndex { get { return list.SelectedIndices.Count > 0 ? list.SelectedIndices[0] : -1; } }
        /// <summary>The table showing the rows.</summary>
        public ListView ListView { get { return list; } }

        protected override bool ShowWithoutActivation { get { return true; } }

        /// <summary>Reloads columns and rows from the owner's Properties.</summary>
        internal void Fill()
        {
            var p = OwnerEdit.Properties;
            var rows = p.GetRows();
            var cols = p.Columns.Where(c => c.Visible).ToList();
            if (cols.Count == 0)
                cols.Add(new LookUpColumnInfo(string.IsNullOrEmpty(p.DisplayMember) ? p.ValueMember : p.DisplayMember, "", 0));
            list.BeginUpdate();
            list.Items.Clear();
            list.Columns.Clear();
            var widths = new int[cols.Count];
            for (int c = 0; c < cols.Count; c++)
            {
                widths[c] = Math.Max(cols[c].Width, TextRenderer.MeasureText(cols[c].Caption ?? "", Font).Width + 14);
                list.Columns.Add(cols[c].Caption ?? cols[c].FieldName, widths[c], ToAlignment(cols[c].Alignment));
            }
            foreach (var row in rows)
            {
                var cells = new string[cols.Count];
                for (int c = 0; c < cols.Count; c++)
                {
                    cells[c] = Format(RepositoryItemLookUpEdit.GetFieldValue(row, cols[c].FieldName), cols[c]);
                    // In this stub, every mode other than None widens columns to their widest
                    // measured cell, capped at 400 pixels, across all rows. The window below is
                    // sized to the column sum in every mode, whereas the library resizes the popup
                    // only for BestFitResizePopup.
                    if (p.BestFitMode != BestFitMode.None)
                        widths[c] = Math.Max(widths[c], Math.Min(400, TextRenderer.MeasureText(cells[c], Font).Width + 14));
                }
                list.Items.Add(new ListViewItem(cells));
            }
            for (int c = 0; c < cols.Count; c++) list.Columns[c].Width = widths[c];
            int current = p.FindRowIndex(OwnerEdit.EditValue);
            if (current >= 0) { list.Items[current].Selected = true; list.Items[current].Focused = true; }
            list.EndUpdate();
            if (current >= 0) list.EnsureVisible(current);
            selectedIndex = -1;

            // In this stub, BestFitRowCount sets the number of visible rows: 7 when it is 0 or
            // less, never more than the row count and never fewer than one. In the library, it
            // limits how many records are measured for best fit, and the popup height comes from
            // DropDownRows.
            int visibleRows = Math.Max(1, Math.Min(rows.Count, p.BestFitRowCount > 0 ? p.BestFitRowCount : 7));
            int rowHeight = Font.Height + 6;
            Size = new Size(Math.Max(OwnerEdit.Width, widths.Sum() + SystemInformation.VerticalScrollBarWidth + 6),
                            (visibleRows + 1) * rowHeight + 8);
        }

        static HorizontalAlignment ToAlignment(HorzAlignment a)
        {
            return a == HorzAlignment.Far ? HorizontalAlignment.Right : a == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
        }

        static string Format(object value, LookUpColumnInfo col)
        {
            if (value == null || value is DBNull) return "";
            var f = value as IFormattable;
            if (f != null && col.FormatType != FormatType.None && !string.IsNullOrEmpty(col.FormatString))
            {
                try { return f.ToString(col.FormatString, CultureInfo.CurrentCulture); } catch (FormatException) { }
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        internal void MoveFocus(int delta)
        {
            if (list.Items.Count == 0) return;
            int i = Math.Max(0, Math.Min(list.Items.Count - 1, FocusedRowIndex + delta));
            list.Items[i].Selected = true;
            list.Items[i].Focused = true;
            list.EnsureVisible(i);
        }

        /// <summary>Shows the window under the editor (above it when there is no room below).</summary>
        internal void ShowBelow(Control editor)
        {
            var screenPos = editor.PointToScreen(new Point(0, editor.Height));
            var area = Screen.FromPoint(screenPos).WorkingArea;
            int x = Math.Max(area.Left, Math.Min(screenPos.X, area.Right - Width));
            int y = screenPos.Y + Height <= area.Bottom ? screenPos.Y : Math.Max(area.Top, screenPos.Y - editor.Height - Height);
            Location = new Point(x, y);
            var top = editor.TopLevelControl as Form;
            if (top != null && Owner != top) Owner = top;
            Show();
            BringToFront();
            if (!filtering) { Application.AddMessageFilter(this); filtering = true; }
        }

        internal void HidePopup()
        {
            if (filtering) { Application.RemoveMessageFilter(this); filtering = false; }
            selectedIndex = -1;
            Hide();
        }

        /// <summary>A mouse press outside this window and its editor cancels the popup.</summary>
        public bool PreFilterMessage(ref Message m)
        {
            const int WM_LBUTTONDOWN = 0x201, WM_RBUTTONDOWN = 0x204, WM_MBUTTONDOWN = 0x207, WM_NCLBUTTONDOWN = 0xA1;
            if (m.Msg != WM_LBUTTONDOWN && m.Msg != WM_RBUTTONDOWN && m.Msg != WM_MBUTTONDOWN && m.Msg != WM_NCLBUTTONDOWN) return false;
            var target = Control.FromChildHandle(m.HWnd);
            if (target == null || IsInside(target, this) || IsInside(target, OwnerEdit)) return false;
            if (Visible) BeginInvoke((MethodInvoker)(() => { if (Visible) OwnerEdit.CancelPopup(); }));
            return false;
        }

        static bool IsInside(Control c, Control container)
        {
            for (; c != null; c = c.Parent) if (c == container) return true;
            return false;
        }

        protected override void Dispose(bool disposing)
        {
            if (filtering) { Application.RemoveMessageFilter(this); filtering = false; }
            base.Dispose(disposing);
        }
    }
}
