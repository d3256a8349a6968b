// Stand-in for the DevExpress WinForms library used by this program:
// the tab control, on the Windows Forms TabControl.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabOrientation { Default, Horizontal, Vertical }

    public class XtraTabPage : TabPage { }

    /// <summary>Header settings are remembered only; the headers are always drawn on top.</summary>
    public class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public TabHeaderLocation HeaderLocation { get; set; }
        public TabOrientation HeaderOrientation { get; set; }
        public DefaultBoolean MultiLine { get; set; }
        public DefaultBoolean ShowTabHeader { get; set; }
        public ToolTipController ToolTipController { get; set; }
        XtraTabPage pending;
        /// <summary>The shown page; a page not yet added is selected as soon as it is added.</summary>
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { if (value != null && !TabPages.Contains(value)) pending = value; else { pending = null; SelectedTab = value; } }
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (pending != null && e.Control == pending) { SelectedTab = pending; pending = null; }
        }
    }
}
