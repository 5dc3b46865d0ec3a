// Stand-in for CefSharp.Wpf.ChromiumWebBrowser (not served by any registry): a plain control that
// keeps the addresses it is sent to, goes back and forward through them and shows the current one,
// with no browser engine behind it.
using System.Collections.Generic;
using System.Windows.Controls;

namespace CefSharp.Wpf
{
    public class ChromiumWebBrowser : ContentControl, IWebBrowser
    {
        private readonly List<string> history = new List<string>();
        private int current = -1;

        public string Address
        {
            get { return current < 0 ? null : history[current]; }
            set { Load(value); }
        }

        public void Load(string url)
        {
            history.RemoveRange(current + 1, history.Count - current - 1);
            history.Add(url);
            current = history.Count - 1;
            Show();
        }

        public void Back()
        {
            if (current > 0)
            {
                current--;
                Show();
            }
        }

        public void Forward()
        {
            if (current < history.Count - 1)
            {
                current++;
                Show();
            }
        }

        public void Reload()
        {
            Show();
        }

        private void Show()
        {
            Content = new TextBlock { Text = Address };
        }
    }
}
