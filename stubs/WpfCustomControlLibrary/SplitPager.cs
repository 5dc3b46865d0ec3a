// Stand-in for WpfCustomControlLibrary's SplitPager (not served by any registry): a pager bar. The caller
// sets TotalCount and calls LoadSplitPage to refresh it; a page change sets PageIndex and raises
// PagerIndexChanged, whose handler loads that page.
using System;
using System.Windows;
using System.Windows.Controls;

namespace WpfCustomControlLibrary.SplitPage
{
    public class SplitPager : UserControl
    {
        private readonly TextBlock txtInfo = new TextBlock { VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(8, 0, 8, 0) };

        public event EventHandler PagerIndexChanged;

        public int PageIndex { get; set; } = 1;
        public int PageSize { get; set; } = 20;
        public int TotalCount { get; set; }

        public int PageCount
        {
            get { return PageSize <= 0 ? 0 : (TotalCount + PageSize - 1) / PageSize; }
        }

        public SplitPager()
        {
            StackPanel panel = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            panel.Children.Add(NewButton("首页", () => 1));
            panel.Children.Add(NewButton("上一页", () => PageIndex - 1));
            panel.Children.Add(txtInfo);
            panel.Children.Add(NewButton("下一页", () => PageIndex + 1));
            panel.Children.Add(NewButton("末页", () => PageCount));
            Content = panel;
            LoadSplitPage();
        }

        /// <summary>
        /// Shows the current page, the page count and the total after TotalCount or PageIndex changed.
        /// </summary>
        public void LoadSplitPage()
        {
            txtInfo.Text = string.Format("第{0}/{1}页 共{2}条", PageIndex, PageCount, TotalCount);
        }

        private Button NewButton(string text, Func<int> target)
        {
            Button btn = new Button { Content = text, Margin = new Thickness(2), Padding = new Thickness(6, 0, 6, 0) };
            btn.Click += (s, e) =>
            {
                int page = Math.Max(1, Math.Min(target(), PageCount));
                if (page == PageIndex) return;
                PageIndex = page;
                LoadSplitPage();
                PagerIndexChanged?.Invoke(this, EventArgs.Empty);
            };
            return btn;
        }
    }
}
