using System.Windows.Forms;

namespace Evsatra.Common.UserDataCrl.General
{
    /// <summary>
    /// 详细信息: a page the embedded web view asks to open, shown in a window of the size it names.
    /// </summary>
    public class FrmUrlDetail : Form
    {
        public FrmUrlDetail(string url, string title, int width, int height)
        {
            WebBrowser browser = new WebBrowser { Dock = DockStyle.Fill, ScriptErrorsSuppressed = true };
            this.Controls.Add(browser);
            this.Text = title;
            this.ClientSize = new System.Drawing.Size(width, height);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += (s, e) => browser.Navigate(url);
        }
    }
}
