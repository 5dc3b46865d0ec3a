using System.Windows.Controls;
using System.Windows.Forms.Integration;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// The news window's browser: a WinForms WebBrowser hosted in the given frame (script errors kept quiet,
    /// as a news page's own scripts are none of the cashier's business).
    /// </summary>
    public class FormsWebBrowser
    {
        public System.Windows.Forms.WebBrowser WebBrowser { get; private set; }

        public FormsWebBrowser(Frame frame)
        {
            WebBrowser = new System.Windows.Forms.WebBrowser { ScriptErrorsSuppressed = true };
            frame.Content = new WindowsFormsHost { Child = WebBrowser };
        }
    }
}
