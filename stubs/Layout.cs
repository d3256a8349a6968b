// Stand-in for the DevExpress WinForms library used by this program:
// the layout control. Controls stay where the designer placed them; the layout items'
// captions are painted next to their controls and each group is drawn as a captioned frame.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) : this() { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, CustomSize, AutoSize }

    public class LayoutItemCollection : Collection<BaseLayoutItem>
    {
        readonly LayoutGroup owner;
        internal LayoutItemCollection(LayoutGroup owner) { this.owner = owner; }
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BaseLayoutItem item) { base.InsertItem(index, item); if (item != null) item.Parent = owner; }
    }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        string text = "";
        public string Name { get; set; }
        public string Text { get { return text; } set { text = value ?? ""; } }
        public string CustomizationFormText { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; }
        public Locations TextLocation { get; set; }
        public int TextToControlDistance { get; set; }
        public bool AllowHotTrack { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        /// <summary>The group holding this item.</summary>
        public LayoutGroup Parent { get; internal set; }
        protected BaseLayoutItem() { TextVisible = true; TextToControlDistance = 5; AllowHotTrack = true; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
    }

    public class OptionsItemText
    {
        public TextAlignModeGroup TextAlignMode { get; set; }
    }

    public abstract class LayoutGroup : BaseLayoutItem
    {
        readonly LayoutItemCollection items;
        readonly OptionsItemText optionsItemText = new OptionsItemText();
        protected LayoutGroup() { items = new LayoutItemCollection(this); GroupBordersVisible = true; AllowCustomizeChildren = true; }
        public LayoutItemCollection Items { get { return items; } }
        public bool GroupBordersVisible { get; set; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        /// <summary>
        /// Only stored in this stub. Frames here use the fixed FrameMargin, while the library
        /// applies this padding inside the group.
        /// </summary>
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public OptionsItemText OptionsItemText { get { return optionsItemText; } }
        public bool AllowCustomizeChildren { get; set; }
        /// <summary>
        /// Only stored in this stub. Group captions are drawn as plain text, while the library
        /// renders HTML tags in the caption as formatting when this is set.
        /// </summary>
        public bool AllowHtmlStringInCaption { get; set; }
    }

    public class LayoutControlGroup : LayoutGroup { }

    /// <summary>Tabbed group: drawn as a frame captioned with the selected page's text.</summary>
    public class TabbedControlGroup : LayoutGroup
    {
        readonly LayoutItemCollection tabPages;
        public TabbedControlGroup() { tabPages = new LayoutItemCollection(this); }
        public LayoutItemCollection TabPages { get { return tabPages; } }
        /// <summary>
        /// In this stub, SelectedTabPage and SelectedTabPageIndex are independent properties, and
        /// the items of every page stay shown inside one frame. In the library, setting either
        /// property switches the visible page, and only that page's items are shown.
        /// </summary>
        public LayoutControlGroup SelectedTabPage { get; set; }
        public int SelectedTabPageIndex { get; set; }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>
    /// A scrolling panel; child controls keep the designer's Location/Size. Paints, for every
    /// LayoutControlItem under Root, its Text left of (or above, for TextLocation Top) its control,
    /// and for every group with visible borders a frame with its Text as caption.
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        readonly OptionsCustomizationForm optionsCustomizationForm = new OptionsCustomizationForm();
        const int CaptionHeight = 20, FrameMargin = 6;

        public LayoutControl()
        {
            AutoScroll = true;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public LayoutControlGroup Root { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get { return optionsCustomizationForm; } }
        public void BeginInit() { }
        /// <summary>
        /// EndInit only repaints in this stub. The library's control arranges and sizes its
        /// controls from the layout items, which this stub never does.
        /// </summary>
        public void EndInit() { Invalidate(); }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.LocationChanged += ChildChanged;
            e.Control.SizeChanged += ChildChanged;
            e.Control.VisibleChanged += ChildChanged;
        }
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            e.Control.LocationChanged -= ChildChanged;
            e.Control.SizeChanged -= ChildChanged;
            e.Control.VisibleChanged -= ChildChanged;
            base.OnControlRemoved(e);
        }
        void ChildChanged(object sender, EventArgs e) { Invalidate(); }
        protected override void OnScroll(ScrollEventArgs se) { base.OnScroll(se); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Root != null) PaintLayoutItem(e.Graphics, Root, false);
        }

        /// <summary>Paints an item and returns the area it covers (empty when nothing is shown).</summary>
        Rectangle PaintLayoutItem(Graphics g, BaseLayoutItem item, bool isTabPage)
        {
            var ci = item as LayoutControlItem;
            if (ci != null) return PaintItem(g, ci);
            var group = item as LayoutGroup;
            if (group == null) return Rectangle.Empty;
            var tabbed = group as TabbedControlGroup;
            var children = tabbed != null ? tabbed.TabPages : group.Items;
            var area = Rectangle.Empty;
            foreach (var child in children)
                area = Union(area, PaintLayoutItem(g, child, tabbed != null));
            if (area.IsEmpty) return area;
            string caption = tabbed != null
                ? (tabbed.SelectedTabPage ?? tabbed.TabPages.OfType<LayoutControlGroup>().FirstOrDefault() ?? (BaseLayoutItem)tabbed).Text
                : group.Text;
            bool framed = tabbed != null || (!isTabPage && group.GroupBordersVisible && group != Root);
            if (!framed) return area;
            var frame = Rectangle.FromLTRB(area.Left - FrameMargin, area.Top - FrameMargin - (group.TextVisible ? CaptionHeight : 0), area.Right + FrameMargin, area.Bottom + FrameMargin);
            using (var pen = new Pen(SystemColors.ControlDark))
                g.DrawRectangle(pen, frame);
            if (group.TextVisible && caption.Length > 0)
            {
                var capRect = new Rectangle(frame.Left + 1, frame.Top + 1, frame.Width - 1, CaptionHeight - 1);
                using (var brush = new SolidBrush(ControlPaint.Light(SystemColors.Control)))
                    g.FillRectangle(brush, capRect);
                using (var bold = new Font(Font, FontStyle.Bold))
                    TextRenderer.DrawText(g, caption, bold, new Rectangle(capRect.Left + 4, capRect.Top, capRect.Width - 8, capRect.Height), ForeColor,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
            }
            return frame;
        }

        Rectangle PaintItem(Graphics g, LayoutControlItem item)
        {
            var c = item.Control;
            if (c == null || c.Parent != this || !c.Visible) return Rectangle.Empty;
            var area = c.Bounds;
            if (!item.TextVisible || item.Text.Length == 0) return area;
            int dist = Math.Max(0, item.TextToControlDistance);
            // Only Top is handled in this stub. Every other TextLocation, Right and Bottom
            // included, puts the caption to the left, whereas the library draws it on the named
            // side.
            bool top = item.TextLocation == Locations.Top;
            int room = top ? Math.Max(c.Width, item.TextSize.Width) : item.TextSize.Width;
            Font font = Font;
            var size = TextRenderer.MeasureText(g, item.Text, font);
            // The designer sized the caption for its own font; shrink ours a little when it does not fit.
            for (float em = Font.Size - 0.5f; room > 0 && size.Width > room && em >= 6.5f; em -= 0.5f)
            {
                if (font != Font) font.Dispose();
                font = new Font(Font.FontFamily, em, Font.Style);
                size = TextRenderer.MeasureText(g, item.Text, font);
            }
            int w = room > 0 ? room : size.Width;
            var flags = TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis;
            Rectangle r;
            if (top)
            {
                int h = Math.Max(item.TextSize.Height, size.Height);
                r = new Rectangle(c.Left + (c.Width - w) / 2, c.Top - dist - h, w, h);
                flags |= TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter;
            }
            else
            {
                r = new Rectangle(c.Left - dist - w, c.Top, w, c.Height);
                flags |= TextFormatFlags.VerticalCenter | TextFormatFlags.Left;
            }
            TextRenderer.DrawText(g, item.Text, font, r, ForeColor, flags);
            if (font != Font) font.Dispose();
            return Rectangle.Union(area, r);
        }

        static Rectangle Union(Rectangle a, Rectangle b)
        {
            if (a.IsEmpty) return b;
            if (b.IsEmpty) return a;
            return Rectangle.Union(a, b);
        }
    }
}
