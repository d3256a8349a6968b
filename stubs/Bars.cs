// Stand-in for the DevExpress WinForms library used by this program:
// the bar manager, shown as a Windows Forms StatusStrip at the bottom of its form.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemLinkAlignment { Default, Left, Right }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>An item of a bar; Caption is the text shown on the strip.</summary>
    public abstract class BarItem : Component
    {
        string caption = "";
        ToolStripItem view;
        public int Id { get; set; }
        public string Name { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public StringAlignment TextAlignment { get; set; }
        public BarManager Manager { get; internal set; }
        /// <summary>The text shown; changing it updates the strip at once.</summary>
        public string Caption { get { return caption; } set { caption = value ?? ""; if (view != null) view.Text = caption; } }
        /// <summary>The strip item that shows this bar item (null until the bar is shown).</summary>
        public ToolStripItem View { get { return view; } }
        internal ToolStripItem CreateView()
        {
            view = CreateToolStripItem();
            view.Text = caption;
            view.Name = Name;
            return view;
        }
        protected abstract ToolStripItem CreateToolStripItem();

        public event ItemClickEventHandler ItemClick;
        /// <summary>Raises ItemClick(sender = the bar manager, or the item without one; e.Item = this item).</summary>
        public void PerformClick()
        {
            var h = ItemClick;
            if (h != null) h((object)Manager ?? this, new ItemClickEventArgs(this));
        }
    }

    public class BarStaticItem : BarItem
    {
        protected override ToolStripItem CreateToolStripItem()
        {
            var label = new ToolStripStatusLabel();
            label.TextAlign = TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight
                            : TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            label.Click += (s, e) => PerformClick();
            return label;
        }
    }

    public class BarButtonItem : BarItem
    {
        protected override ToolStripItem CreateToolStripItem()
        {
            var button = new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.Text };
            button.Click += (s, e) => PerformClick();
            return button;
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public BarItem Item { get; private set; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; }
        public bool DrawDragBorder { get; set; }
        public bool UseWholeRow { get; set; }
    }

    public class RangeCollection<T> : Collection<T>
    {
        public void AddRange(IEnumerable<T> items) { foreach (var i in items) Add(i); }
    }

    public class Bar
    {
        readonly RangeCollection<LinkPersistInfo> links = new RangeCollection<LinkPersistInfo>();
        readonly BarOptions optionsBar = new BarOptions();
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public RangeCollection<LinkPersistInfo> LinksPersistInfo { get { return links; } }
        public BarOptions OptionsBar { get { return optionsBar; } }
        /// <summary>The strip showing this bar (null until shown).</summary>
        public StatusStrip View { get; internal set; }
    }

    /// <summary>Space the designer reserves at a form edge for bars.</summary>
    public class BarDockControl : Control { }

    /// <summary>
    /// Owns bars and items. Once initialised with a Form, the status bar (or any bar docked Bottom)
    /// is shown as a StatusStrip docked at the bottom of that form: left items first, then the
    /// Right-aligned items at the right end.
    /// </summary>
    public class BarManager : Component, ISupportInitialize, IDXMenuManager
    {
        readonly RangeCollection<BarItem> items = new RangeCollection<BarItem>();
        readonly RangeCollection<Bar> bars = new RangeCollection<Bar>();
        readonly Collection<BarDockControl> dockControls = new Collection<BarDockControl>();
        Control form;
        int initCount;

        public BarManager() { }
        public BarManager(IContainer container) { if (container != null) container.Add(this); }

        public RangeCollection<BarItem> Items { get { return items; } }
        public RangeCollection<Bar> Bars { get { return bars; } }
        public Collection<BarDockControl> DockControls { get { return dockControls; } }
        public int MaxItemId { get; set; }
        public List<DevExpress.XtraEditors.Repository.RepositoryItem> RepositoryItems { get; } = new List<DevExpress.XtraEditors.Repository.RepositoryItem>();
        public Bar StatusBar { get; set; }
        public Control Form { get { return form; } set { form = value; Build(); } }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; Build(); }

        void Build()
        {
            if (initCount > 0 || form == null) return;
            foreach (var item in items) item.Manager = this;
            foreach (var bar in bars.Where(b => b == StatusBar || b.DockStyle == BarDockStyle.Bottom))
            {
                if (bar.View != null) { bar.View.Dispose(); bar.View = null; }
                var strip = new StatusStrip { Dock = DockStyle.Bottom, SizingGrip = false, Name = bar.BarName, ShowItemToolTips = true };
                var left = bar.LinksPersistInfo.Select(l => l.Item).Where(i => i != null && i.Alignment != BarItemLinkAlignment.Right);
                var right = bar.LinksPersistInfo.Select(l => l.Item).Where(i => i != null && i.Alignment == BarItemLinkAlignment.Right);
                foreach (var i in left) { i.Manager = i.Manager ?? this; strip.Items.Add(i.CreateView()); }
                strip.Items.Add(new ToolStripStatusLabel { Spring = true, Text = "" });
                foreach (var i in right) { i.Manager = i.Manager ?? this; strip.Items.Add(i.CreateView()); }
                bar.View = strip;
                form.Controls.Add(strip);
                KeepAtBottom(strip);
            }
            foreach (var dock in dockControls.Where(d => d.Dock == DockStyle.Bottom)) dock.Height = 0;
            form.ControlAdded -= FormControlAdded;
            form.ControlAdded += FormControlAdded;
        }

        void FormControlAdded(object sender, ControlEventArgs e)
        {
            if (e.Control is StatusStrip) return;
            foreach (var bar in bars) if (bar.View != null && !bar.View.IsDisposed) KeepAtBottom(bar.View);
        }

        /// <summary>Last in z-order so it docks first, at the very bottom edge.</summary>
        void KeepAtBottom(Control strip)
        {
            if (strip.Parent == form) form.Controls.SetChildIndex(strip, form.Controls.Count - 1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && form != null) form.ControlAdded -= FormControlAdded;
            base.Dispose(disposing);
        }
    }
}
