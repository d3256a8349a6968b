// Stand-in for the DevExpress WinForms grid (GridControl, GridView, GridColumn, level tree) used by this program.
// The main view's rows are shown in a System.Windows.Forms.DataGridView; the first detail level (LevelTree) is
// shown in a second DataGridView below it and lists the focused master row's RelationName collection.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }
    public class GridLevelNodeCollection : List<GridLevelNode> { }
    public class GridLevelTree : GridLevelNode { }

    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        readonly DataGridView master, detail;
        readonly Panel detailPanel = new Panel { Dock = DockStyle.Bottom, Visible = false };
        readonly Label detailCaption = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft, BackColor = Color.FromArgb(221, 228, 240) };
        readonly Splitter splitter = new Splitter { Dock = DockStyle.Bottom, Height = 4, Visible = false };
        object dataSource;
        IBindingList notifier;
        BaseView mainView;
        bool initializing, binding;
        int detailRow = -2;

        public GridControl()
        {
            // Own binding context: else the first combo put inside creates one lazily and Mono's grids lose their current cell.
            BindingContext = new BindingContext();
            master = CreateGrid();
            detail = CreateGrid();
            detailPanel.Controls.Add(detail);
            detailPanel.Controls.Add(detailCaption);
            Controls.Add(master);
            Controls.Add(splitter);
            Controls.Add(detailPanel);
            Size = new Size(400, 250);
        }

        /// <summary>An IList (e.g. a BindingSource), an IListSource or null.</summary>
        public object DataSource { get { return dataSource; } set { dataSource = value; if (!initializing) Rebind(); } }
        public BaseView MainView
        {
            get { return mainView; }
            set { mainView = value; if (value != null) value.GridControl = this; if (!initializing) Rebind(); }
        }
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public List<RepositoryItem> RepositoryItems { get; } = new List<RepositoryItem>();
        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public object MenuManager { get; set; }
        /// <summary>The grid painting MainView's rows.</summary>
        public DataGridView MasterGrid { get { return master; } }
        /// <summary>The grid painting the detail level's rows, in a panel below the master rows.</summary>
        public DataGridView DetailGrid { get { return detail; } }
        /// <summary>The level template now listing the focused master row's relation; null when no detail is shown.</summary>
        public GridView DetailView { get { return detailPanel.Visible ? detail.Tag as GridView : null; } }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Rebind(); }

        internal static IList ResolveList(object ds) { var src = ds as IListSource; return src != null ? src.GetList() : ds as IList; }

        void Rebind()
        {
            if (notifier != null) notifier.ListChanged -= OnListChanged;
            var list = ResolveList(dataSource);
            notifier = list as IBindingList;
            if (notifier != null) notifier.ListChanged += OnListChanged;
            if (mainView == null) MainView = new GridView();
            binding = true;
            try { var v = mainView as GridView; if (v != null) v.Bind(master, list); }
            finally { binding = false; }
            UpdateDetail(true);
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            var v = mainView as GridView;
            if (v != null) v.RefreshData();
            UpdateDetail(e.ListChangedType != ListChangedType.ItemChanged);
        }

        void UpdateDetail(bool force)
        {
            if (binding || initializing) return;
            var mv = mainView as GridView;
            int row = mv == null ? InvalidRowHandle : mv.FocusedRowHandle;
            if (!force && (row == detailRow || master.CurrentCell == null)) return;
            detailRow = row;
            var node = LevelTree.Nodes.FirstOrDefault(n => n.LevelTemplate is GridView && !string.IsNullOrEmpty(n.RelationName));
            object item = mv == null ? null : mv.GetRow(row);
            if (node == null || item == null)
            {
                var old = detail.Tag as GridView;
                if (old != null) old.Bind(detail, null);
                detailPanel.Visible = splitter.Visible = false;
                return;
            }
            var dv = (GridView)node.LevelTemplate;
            dv.GridControl = this;
            var first = mv.VisibleColumns.FirstOrDefault();
            detailCaption.Text = " " + (string.IsNullOrEmpty(dv.ViewCaption) ? node.RelationName : dv.ViewCaption)
                + (first == null ? "" : " - " + mv.GetRowCellDisplayText(row, first));
            dv.Bind(detail, ResolveList(GridView.ReadValue(item, node.RelationName)));
            if (!detailPanel.Visible)
            {
                detailPanel.Height = Math.Max(80, Height / 2);
                detailPanel.Visible = splitter.Visible = true;
            }
        }

        DataGridView CreateGrid()
        {
            var g = new DataGridView
            {
                Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.CellSelect,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2, RowHeadersWidth = 22,
                RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing,
                BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.None, ScrollBars = ScrollBars.Vertical,
            };
            Func<GridView> view = () => g.Tag as GridView;
            g.CellValueNeeded += (s, e) => { var v = view(); if (v != null) e.Value = v.CellText(e.RowIndex, e.ColumnIndex); };
            g.CellValuePushed += (s, e) => { var v = view(); if (v != null) v.SetCell(e.RowIndex, e.ColumnIndex, e.Value); };
            g.CellPainting += (s, e) => { var v = view(); if (v != null) v.PaintCell(e); };
            g.CellClick += (s, e) => { var v = view(); if (v != null) v.StartEdit(e.RowIndex, e.ColumnIndex); };
            g.Scroll += (s, e) => { var v = view(); if (v != null && e.ScrollOrientation == ScrollOrientation.VerticalScroll) v.CloseEditor(); };
            g.ColumnWidthChanged += (s, e) => { var v = view(); if (v != null) v.CloseEditor(); };
            g.DataError += (s, e) => e.ThrowException = false;
            g.Resize += (s, e) => FitColumns(g);
            g.KeyDown += (s, e) =>
            {
                var v = view();
                if (v == null || e.KeyCode != Keys.F2 || g.CurrentCell == null) return;
                v.StartEdit(g.CurrentCell.RowIndex, g.CurrentCell.ColumnIndex);
                e.Handled = true;
            };
            g.CurrentCellChanged += (s, e) =>
            {
                var v = view();
                if (v != null) v.OnCurrentCellChanged();
                g.Invalidate();
                if (g == master) UpdateDetail(false);
            };
            return g;
        }

        // Columns share the width equally (AutoSizeColumnsMode.Fill makes Mono scroll sideways and loop on its scroll bars).
        internal static void FitColumns(DataGridView g)
        {
            var cols = g.Columns.Cast<DataGridViewColumn>().ToList();
            int w = g.ClientSize.Width - (g.RowHeadersVisible ? g.RowHeadersWidth : 0) - 2;
            if (g.ColumnHeadersHeight + g.RowCount * g.RowTemplate.Height > g.ClientSize.Height) w -= SystemInformation.VerticalScrollBarWidth;
            for (int i = 0; i < cols.Count; i++) cols[i].Width = Math.Max(cols[i].MinimumWidth, w * (i + 1) / cols.Count - w * i / cols.Count);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape || keyData == Keys.Enter)
                foreach (var v in new[] { mainView as GridView, detail.Tag as GridView })
                    if (v != null && v.ActiveEditor != null && v.ActiveEditor.ContainsFocus)
                    {
                        bool cancel = keyData == Keys.Escape;
                        BeginInvoke((Action)(() => { if (cancel) v.CancelEditor(); else v.CloseEditor(); }));
                        return true;
                    }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    /// <summary>
    /// Unlike the DevExpress arguments, these carry no Graphics and no Handled flag, so a handler
    /// can only change DisplayText and Appearance, and GridView.PaintCell always paints the cell
    /// itself after the handlers ran.
    /// </summary>
    public class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText, AppearanceObject appearance, Rectangle bounds)
        {
            RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; Appearance = appearance; Bounds = bounds;
        }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object CellValue { get; }
        public string DisplayText { get; set; }
        /// <summary>Colours the cell is painted with after the handlers ran (BackColor, ForeColor, Font).</summary>
        public AppearanceObject Appearance { get; }
        public Rectangle Bounds { get; }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public string ViewCaption { get; set; }
        public GridControl GridControl { get; set; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn { public bool AllowEdit { get; set; } = true; public bool ReadOnly { get; set; } }

    public class GridColumn : Component
    {
        string caption;
        int visibleIndex = -1;
        bool visible;

        public string Name { get; set; }
        public string FieldName { get; set; }
        /// <summary>Defaults to FieldName split at capitals ("StackCount" gives "Stack Count").</summary>
        public string Caption
        {
            get { return !string.IsNullOrEmpty(caption) ? caption : System.Text.RegularExpressions.Regex.Replace(FieldName ?? "", "(?<=[a-z])(?=[A-Z])", " ").Replace('_', ' '); }
            set { caption = value; }
        }
        public bool Visible { get { return visible; } set { visible = value; if (!value) visibleIndex = -1; } }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value < 0 ? -1 : value; visible = value >= 0; } }
        public RepositoryItem ColumnEdit { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
    }

    public class GridColumnCollection : List<GridColumn>
    {
        public GridColumn ColumnByFieldName(string fieldName) { return Find(c => c.FieldName == fieldName); }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    /// <summary>
    /// These flags are only stored: no column, footer or group panel menus are shown, whereas the
    /// DevExpress grid shows those menus while they are true.
    /// </summary>
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }
    /// <summary>
    /// ShowGroupPanel is only stored and no group panel is drawn, whereas the DevExpress grid shows
    /// one above the column headers while it is true, as it is by default; EnableAppearanceEvenRow
    /// is read by PaintCell.
    /// </summary>
    public class GridOptionsView { public bool EnableAppearanceEvenRow { get; set; } public bool ShowGroupPanel { get; set; } = true; }
    public class GridOptionsBehavior
    {
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
        public bool Editable { get; set; } = true;
    }

    public class GridView : BaseView
    {
        DataGridView grid;
        IList list;
        List<GridColumn> shown = new List<GridColumn>();
        string shownKey;
        BaseEdit editor;
        int editRow;
        GridColumn editCol;
        object editOriginal;

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public event RowCellCustomDrawEventHandler CustomDrawCell;

        /// <summary>The rows shown (for a detail level: the focused master row's relation list).</summary>
        public object DataSource { get { return list; } }
        public int RowCount { get { return list == null ? 0 : list.Count; } }
        public List<GridColumn> VisibleColumns
        {
            get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex).ToList(); }
        }
        /// <summary>The editor ShowEditor or a click opened (from the column's ColumnEdit.CreateEditor()), or null.</summary>
        public BaseEdit ActiveEditor { get { return editor; } }

        public int FocusedRowHandle
        {
            get
            {
                var c = grid != null && grid.Tag == this ? grid.CurrentCell : null;
                return c != null && c.RowIndex < RowCount ? c.RowIndex : RowCount > 0 ? 0 : GridControl.InvalidRowHandle;
            }
            set { SetFocus(value, FocusedColumn); }
        }

        public GridColumn FocusedColumn
        {
            get
            {
                var c = grid != null && grid.Tag == this ? grid.CurrentCell : null;
                return c != null && c.ColumnIndex < shown.Count ? shown[c.ColumnIndex] : shown.FirstOrDefault();
            }
            set { SetFocus(FocusedRowHandle, value); }
        }

        void SetFocus(int row, GridColumn col)
        {
            int ci = Math.Max(0, shown.IndexOf(col));
            if (grid != null && grid.Tag == this && row >= 0 && row < grid.RowCount && ci < grid.ColumnCount) grid.CurrentCell = grid[ci, row];
        }

        public object GetRow(int rowHandle) { return list != null && rowHandle >= 0 && rowHandle < list.Count ? list[rowHandle] : null; }
        public object GetRowCellValue(int rowHandle, string fieldName) { return ReadValue(GetRow(rowHandle), fieldName); }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) { return DisplayText(column, GetRowCellValue(rowHandle, column)); }

        /// <summary>Writes value to the row object's property, converted to its type (e.g. decimal to int); ignored if it cannot be.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var item = GetRow(rowHandle);
            var pd = column == null ? null : Prop(item, column.FieldName);
            object v;
            if (pd == null || pd.IsReadOnly || !TryConvert(value, pd.PropertyType, out v)) return;
            pd.SetValue(item, v);
            RefreshRow(rowHandle);
        }

        public void RefreshRow(int rowHandle) { if (grid != null && grid.Tag == this && rowHandle >= 0 && rowHandle < grid.RowCount) grid.InvalidateRow(rowHandle); }

        public void RefreshData()
        {
            if (grid == null || grid.Tag != this) return;
            int n = shown.Count == 0 ? 0 : RowCount;
            if (grid.RowCount != n) { HideEditor(); grid.RowCount = n; GridControl.FitColumns(grid); }
            grid.Invalidate();
        }

        /// <summary>Opens the editor of the focused cell (FocusedRowHandle, FocusedColumn) as a click on it does.</summary>
        public void ShowEditor() { StartEdit(FocusedRowHandle, shown.IndexOf(FocusedColumn)); }

        /// <summary>Writes the active editor's value to the row and removes the editor.</summary>
        public void CloseEditor()
        {
            if (editor == null) return;
            if (editor.ContainsFocus && grid != null) grid.Focus();
            if (editor != null) CommitText(editor);
            PostEditor();
            HideEditor();
        }

        public void PostEditor()
        {
            if (editor == null) return;
            var item = GetRow(editRow);
            var pd = Prop(item, editCol.FieldName);
            object v;
            if (pd != null && TryConvert(editor.EditValue, pd.PropertyType, out v) && !Equals(v, pd.GetValue(item)))
                SetRowCellValue(editRow, editCol, v);
        }

        static void CommitText(Control c) // Mono's NumericUpDown leaves typed text unparsed when focus leaves by mouse
        {
            foreach (Control x in c.Controls)
            {
                if (x is UpDownBase) typeof(UpDownBase).GetMethod("ValidateEditText", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(x, null);
                CommitText(x);
            }
        }

        /// <summary>Removes the active editor without writing its value.</summary>
        public void HideEditor()
        {
            var ed = editor;
            if (ed == null) return;
            editor = null;
            ed.EditValueChanged -= OnEditValueChanged;
            ed.Leave -= OnEditorLeave;
            bool hadFocus = ed.ContainsFocus;
            if (ed.Parent != null) ed.Parent.Controls.Remove(ed);
            ed.Dispose();
            if (grid != null) { if (hadFocus) grid.Focus(); grid.Invalidate(); }
        }

        internal void CancelEditor() { if (editor == null) return; SetRowCellValue(editRow, editCol, editOriginal); HideEditor(); }

        static PropertyDescriptor Prop(object item, string field) { return item == null || field == null ? null : TypeDescriptor.GetProperties(item)[field]; }
        internal static object ReadValue(object item, string field) { var pd = Prop(item, field); return pd == null ? null : pd.GetValue(item); }

        internal static bool TryConvert(object value, Type type, out object result)
        {
            result = null;
            if (value == DBNull.Value) value = null;
            var u = Nullable.GetUnderlyingType(type);
            if (value == null) return !type.IsValueType || u != null;
            var t = u ?? type;
            if (t.IsInstanceOfType(value)) { result = value; return true; }
            try
            {
                var s = value as string;
                if (t == typeof(string)) result = Convert.ToString(value, CultureInfo.CurrentCulture);
                else if (s != null) result = TypeDescriptor.GetConverter(t).ConvertFromString(null, CultureInfo.CurrentCulture, s.Trim());
                else if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(t)) result = Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
                else result = TypeDescriptor.GetConverter(t).ConvertFrom(value);
                return result != null || !t.IsValueType;
            }
            catch (Exception) { return false; }
        }

        string DisplayText(GridColumn column, object value)
        {
            if (column != null && column.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(value) ?? "";
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        bool CanEdit(GridColumn c, int row)
        {
            if (c == null || !OptionsBehavior.Editable || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly) return false;
            var pd = Prop(GetRow(row), c.FieldName);
            return pd != null && !pd.IsReadOnly;
        }

        internal void Bind(DataGridView g, IList l)
        {
            HideEditor();
            list = l;
            grid = g;
            var cols = VisibleColumns;
            var key = string.Join("\n", cols.Select(c => c.Caption + "\t" + (c.ColumnEdit != null) + CanEdit(c, 0)));
            g.RowCount = 0;
            if (g.Tag != this || key != shownKey)
            {
                g.Tag = this;
                shown = cols;
                shownKey = key;
                g.Columns.Clear();
                // Columns are added with NotSortable, so clicking a header never sorts the rows,
                // unlike the DevExpress grid, which sorts by a clicked column by default.
                foreach (var c in cols)
                    g.Columns.Add(new DataGridViewTextBoxColumn
                    {
                        HeaderText = c.Caption, Name = c.Name ?? c.FieldName, SortMode = DataGridViewColumnSortMode.NotSortable,
                        ReadOnly = c.ColumnEdit != null || !CanEdit(c, 0),
                    });
            }
            if (shown.Count > 0 && l != null && l.Count > 0)
            {
                g.RowCount = l.Count;
                try { g.CurrentCell = g[0, 0]; } catch (InvalidOperationException) { }
            }
            GridControl.FitColumns(g);
            g.Invalidate();
        }

        internal string CellText(int row, int col) { return col >= 0 && col < shown.Count ? GetRowCellDisplayText(row, shown[col]) : ""; }
        internal void SetCell(int row, int col, object value) { if (col >= 0 && col < shown.Count && CanEdit(shown[col], row)) SetRowCellValue(row, shown[col], value); }

        internal void OnCurrentCellChanged()
        {
            var c = grid.CurrentCell;
            if (editor != null && (c == null || c.RowIndex != editRow || c.ColumnIndex >= shown.Count || shown[c.ColumnIndex] != editCol)) CloseEditor();
        }

        internal void StartEdit(int row, int ci)
        {
            if (editor != null && (row != editRow || ci < 0 || ci >= shown.Count || shown[ci] != editCol)) CloseEditor();
            if (editor != null || grid == null || row < 0 || ci < 0 || ci >= shown.Count || row >= grid.RowCount) return;
            var col = shown[ci];
            if (!CanEdit(col, row)) return;
            grid.CurrentCell = grid[ci, row];
            if (col.ColumnEdit == null) { grid.BeginEdit(true); return; }
            var ed = col.ColumnEdit.CreateEditor();
            if (ed == null) return;
            editor = ed; editRow = row; editCol = col;
            editOriginal = GetRowCellValue(row, col);
            ed.Bounds = grid.GetCellDisplayRectangle(ci, row, false);
            ed.EditValue = editOriginal;
            grid.Controls.Add(ed);
            ed.BringToFront();
            ed.EditValueChanged += OnEditValueChanged;
            ed.Leave += OnEditorLeave;
            ed.Focus();
        }

        void OnEditValueChanged(object sender, EventArgs e) { if (sender == editor) SetRowCellValue(editRow, editCol, editor.EditValue); }

        void OnEditorLeave(object sender, EventArgs e)
        {
            var ed = sender as BaseEdit;
            if (grid == null || !grid.IsHandleCreated) return;
            // Closed only when focus went to another control of this form (not to a drop-down window).
            grid.BeginInvoke((Action)(() =>
            {
                var form = grid.FindForm();
                if (editor == ed && !ed.ContainsFocus && (grid.ContainsFocus || (form != null && form.ContainsFocus))) CloseEditor();
            }));
        }

        internal void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.ColumnIndex >= shown.Count) return;
            var col = shown[e.ColumnIndex];
            var value = GetRowCellValue(e.RowIndex, col);
            var cur = grid.CurrentCell;
            bool focusedRow = cur != null && cur.RowIndex == e.RowIndex;
            var back = focusedRow && cur.ColumnIndex == e.ColumnIndex && grid.Focused ? Color.FromArgb(188, 208, 242)
                : focusedRow ? Color.FromArgb(221, 231, 250)
                : OptionsView.EnableAppearanceEvenRow && e.RowIndex % 2 == 1 ? Color.FromArgb(243, 245, 250) : grid.DefaultCellStyle.BackColor;
            var app = new AppearanceObject { BackColor = back, ForeColor = SystemColors.ControlText, Font = grid.Font };
            var r = e.CellBounds;
            var args = new RowCellCustomDrawEventArgs(e.RowIndex, col, value, DisplayText(col, value), app, r);
            var h = CustomDrawCell;
            if (h != null) h(this, args);
            e.Handled = true;
            var gr = e.Graphics;
            using (var b = new SolidBrush(grid.DefaultCellStyle.BackColor)) gr.FillRectangle(b, r);
            using (var b = new SolidBrush(app.BackColor)) gr.FillRectangle(b, r);
            bool number = value is int || value is long || value is decimal || value is double || value is float || value is short;
            TextRenderer.DrawText(gr, args.DisplayText ?? "", app.Font ?? grid.Font, new Rectangle(r.X + 3, r.Y, r.Width - 6, r.Height - 1), app.ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix
                | (number ? TextFormatFlags.Right : TextFormatFlags.Left));
            using (var p = new Pen(grid.GridColor)) gr.DrawLines(p, new[] { new Point(r.Left, r.Bottom - 1), new Point(r.Right - 1, r.Bottom - 1), new Point(r.Right - 1, r.Top) });
        }
    }
}
