// Stand-in for the DevExpress WinForms library used by this program:
// shared utility types (appearance, tooltips, enums), skins and look-and-feel.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Top, Left, Right, Bottom }

    public struct KeyShortcut
    {
        public KeyShortcut(Keys key) : this() { Key = key; }
        public Keys Key { get; private set; }
    }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    /// <summary>Colours, font and text settings; plain data read by the controls that draw.</summary>
    public class AppearanceObject
    {
        readonly AppearanceOptions options = new AppearanceOptions();
        readonly TextOptions textOptions = new TextOptions();
        Color backColor = Color.Empty, foreColor = Color.Empty;
        Font font;
        public AppearanceOptions Options { get { return options; } }
        public TextOptions TextOptions { get { return textOptions; } }
        public Color BackColor { get { return backColor; } set { backColor = value; options.UseBackColor = !value.IsEmpty; } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; options.UseForeColor = !value.IsEmpty; } }
        public Font Font { get { return font; } set { font = value; options.UseFont = value != null; } }
        /// <summary>The WinForms alignment for TextOptions.HAlignment (Near when not set).</summary>
        public HorizontalAlignment GetHorizontalAlignment()
        {
            switch (textOptions.HAlignment)
            {
                case HorzAlignment.Center: return HorizontalAlignment.Center;
                case HorzAlignment.Far: return HorizontalAlignment.Right;
                default: return HorizontalAlignment.Left;
            }
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public abstract class BaseToolTipItem { public int LeftIndent { get; set; } }
    public class ToolTipItem : BaseToolTipItem { public string Text { get; set; } }
    public class ToolTipTitleItem : ToolTipItem { }
    public class ToolTipSeparatorItem : BaseToolTipItem { }

    public class SuperToolTip
    {
        readonly List<BaseToolTipItem> items = new List<BaseToolTipItem>();
        public List<BaseToolTipItem> Items { get { return items; } }
        /// <summary>
        /// AllowHtmlText is only stored here, and ToString gives every item as plain text; the
        /// DevExpress SuperToolTip renders HTML-style formatting tags in its items when this is on.
        /// </summary>
        public DefaultBoolean AllowHtmlText { get; set; }
        /// <summary>The items as plain text, one line each.</summary>
        public override string ToString()
        {
            var lines = new List<string>();
            foreach (var i in items)
            {
                var t = i as ToolTipItem;
                lines.Add(t != null ? t.Text : "----");
            }
            return string.Join(Environment.NewLine, lines);
        }
    }

    /// <summary>Shows hints: controls bound to it get a hover tooltip, and ShowHint puts a tooltip at the mouse.</summary>
    public class ToolTipController : Component
    {
        /// <summary>A hint shown by ShowHint hides by itself after this many milliseconds.</summary>
        const int AutoPopDelay = 5000;
        ToolTip hoverTip;
        HintWindow hint;
        Timer autoPop;
        public ToolTipController() { }
        public ToolTipController(IContainer container) { if (container != null) container.Add(this); }
        /// <summary>
        /// Only stored: ShowHint and SetToolTip always show the text as plain text, whereas the
        /// DevExpress controller renders HTML-style formatting tags in hints when this is on.
        /// </summary>
        public bool AllowHtmlText { get; set; }

        /// <summary>Text of the hint currently shown by ShowHint, null when none is shown.</summary>
        public string ActiveHintText { get { return hint != null && !hint.IsDisposed && hint.Visible ? hint.Label.Text : null; } }

        /// <summary>Shows text as a tooltip just below-right of the mouse pointer.</summary>
        public void ShowHint(string text)
        {
            if (string.IsNullOrEmpty(text)) { HideHint(); return; }
            if (hint == null || hint.IsDisposed) hint = new HintWindow();
            hint.Label.Text = text;
            hint.ClientSize = new Size(hint.Label.PreferredSize.Width + 8, hint.Label.PreferredSize.Height + 6);
            var p = Cursor.Position;
            var area = Screen.FromPoint(p).WorkingArea;
            int x = Math.Max(area.Left, Math.Min(p.X + 16, area.Right - hint.Width));
            int y = p.Y + 20 + hint.Height > area.Bottom ? p.Y - hint.Height - 4 : p.Y + 20;
            hint.Location = new Point(x, y);
            if (!hint.Visible) hint.Show(); else hint.Invalidate(true);
            if (autoPop == null) { autoPop = new Timer { Interval = AutoPopDelay }; autoPop.Tick += (s, e) => HideHint(); }
            autoPop.Stop();
            autoPop.Start();
        }
        public void HideHint()
        {
            if (autoPop != null) autoPop.Stop();
            if (hint != null && !hint.IsDisposed && hint.Visible) hint.Hide();
        }

        /// <summary>Gives a control a hover tooltip (title on the first line); empty text removes it.</summary>
        public void SetToolTip(Control control, string title, string text)
        {
            if (control == null) return;
            if (hoverTip == null) hoverTip = new ToolTip();
            string s = string.IsNullOrEmpty(title) ? text : string.IsNullOrEmpty(text) ? title : title + Environment.NewLine + text;
            hoverTip.SetToolTip(control, s ?? "");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { if (hint != null) hint.Dispose(); if (hoverTip != null) hoverTip.Dispose(); if (autoPop != null) autoPop.Dispose(); }
            base.Dispose(disposing);
        }

        sealed class HintWindow : Form
        {
            public readonly Label Label = new Label();
            public HintWindow()
            {
                FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; TopMost = true;
                StartPosition = FormStartPosition.Manual; BackColor = SystemColors.Info;
                Label.AutoSize = true; Label.MaximumSize = new Size(420, 0); Label.Location = new Point(4, 3);
                Label.ForeColor = SystemColors.InfoText; Label.BackColor = SystemColors.Info;
                Controls.Add(Label);
            }
            protected override bool ShowWithoutActivation { get { return true; } }
            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                e.Graphics.DrawRectangle(SystemPens.WindowFrame, 0, 0, Width - 1, Height - 1);
            }
        }
    }

    /// <summary>The form-wide tooltip controller placed on a form by the designer.</summary>
    public class DefaultToolTipController : Component
    {
        readonly ToolTipController controller = new ToolTipController();
        readonly Dictionary<Control, DefaultBoolean> allowHtml = new Dictionary<Control, DefaultBoolean>();
        public DefaultToolTipController() { }
        public DefaultToolTipController(IContainer container) { if (container != null) container.Add(this); }
        public ToolTipController DefaultController { get { return controller; } }
        public void SetAllowHtmlText(Control control, DefaultBoolean value) { if (control != null) allowHtml[control] = value; }
        public DefaultBoolean GetAllowHtmlText(Control control) { DefaultBoolean v; return control != null && allowHtml.TryGetValue(control, out v) ? v : DefaultBoolean.Default; }
        protected override void Dispose(bool disposing) { if (disposing) controller.Dispose(); base.Dispose(disposing); }
    }
}

namespace DevExpress.Utils.Win
{
    /// <summary>An editor that owns a popup window.</summary>
    public interface IPopupControl
    {
        Control PopupWindow { get; }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>Receives editor context menus; nothing in this program uses menus beyond assigning it.</summary>
    public interface IDXMenuManager { }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Remembers the chosen skin name; controls draw with the standard Windows Forms look.</summary>
    public class UserLookAndFeel
    {
        static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel();
        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }
        public string SkinName { get; private set; }
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static bool FormSkinsEnabled { get; private set; }
        /// <summary>
        /// Only sets a flag, and forms keep the standard Windows border, whereas DevExpress then
        /// paints the title bars of its XtraForm windows with the chosen skin.
        /// </summary>
        public static void EnableFormSkins() { FormSkinsEnabled = true; }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static bool Registered { get; private set; }
        /// <summary>
        /// Only sets a flag and adds no skins, whereas DevExpress registers the bonus skin library
        /// so its skin names can be passed to SetSkinStyle.
        /// </summary>
        public static void Register() { Registered = true; }
    }
}
