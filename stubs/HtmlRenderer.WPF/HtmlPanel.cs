// Stand-in for HtmlRenderer.WPF's HtmlPanel (not served by any registry). No HTML renderer: the panel
// shows the text of the HTML it is given, tags stripped, in a scrolling text block.
using System.Net;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;

namespace TheArtOfDev.HtmlRenderer.WPF
{
    public class HtmlPanel : ScrollViewer
    {
        private readonly TextBlock textBlock = new TextBlock { TextWrapping = TextWrapping.Wrap };
        private string text;

        public HtmlPanel()
        {
            Content = textBlock;
        }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                string plain = Regex.Replace(value ?? "", @"<br\s*/?>|</p>", "\n", RegexOptions.IgnoreCase);
                textBlock.Text = WebUtility.HtmlDecode(Regex.Replace(plain, "<[^>]+>", ""));
            }
        }
    }
}
