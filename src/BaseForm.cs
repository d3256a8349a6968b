using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace Rimifier
{
    /// <summary>
    /// The base of the program's forms: it holds the tooltip controller that the forms' designer
    /// code hands to every control, created before the derived form builds its controls.
    /// </summary>
    public class BaseForm : XtraForm
    {
        protected readonly DefaultToolTipController DefaultToolTipControllerMain = new DefaultToolTipController();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DefaultToolTipControllerMain.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
