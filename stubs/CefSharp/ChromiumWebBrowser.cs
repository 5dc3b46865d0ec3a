// Stand-in for CefSharp.WinForms.ChromiumWebBrowser (not served by any registry): a plain control
// that keeps the address it is asked to load and shows it, with no browser engine behind it.
using System.Drawing;
using System.Windows.Forms;

namespace CefSharp.WinForms
{
    public class ChromiumWebBrowser : Control, IWebBrowser
    {
        public ChromiumWebBrowser(string address)
        {
            Load(address);
        }

        public string Address { get; private set; }

        public ILifeSpanHandler LifeSpanHandler { get; set; }

        public IContextMenuHandler MenuHandler { get; set; }

        public IDragHandler DragHandler { get; set; }

        public void Load(string url)
        {
            Address = url;
            Text = url;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.WordBreak);
        }
    }
}
