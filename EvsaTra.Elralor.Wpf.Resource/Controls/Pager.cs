/*
 * Draws a right-aligned paging bar. Each button works out its target page when clicked and clamps
 * it into 1 to PageCount. Only if that differs from the current page does the bar store it,
 * refresh the label and raise PageChanged. The label reads PageIndex, PageCount and TotalCount.
 * Assigning TotalCount refreshes it, while assigning PageIndex or PageSize does not until the next
 * move or TotalCount update.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace EvsaTra.Elralor.Wpf.Resource.Controls
{
    public class PageChangedEventArgs : EventArgs
    {
        public int PageIndex { get; set; }
    }

    /// <summary>
    /// 分页条：首页、上一页、下一页、末页；换页后 PageIndex 已是新页，再发出 PageChanged
    /// </summary>
    public class Pager : UserControl
    {
        private readonly TextBlock txtInfo = new TextBlock { VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(10, 0, 10, 0) };
        private int totalCount;

        public event EventHandler<PageChangedEventArgs> PageChanged;

        public int PageIndex { get; set; } = 1;
        public int PageSize { get; set; } = 10;
        public int TotalCount
        {
            get { return totalCount; }
            set { totalCount = value; ShowInfo(); }
        }
        public int PageCount
        {
            // Rounds up: 23 items at 10 per page gives (23 + 9) / 10 = 3 pages, and a PageSize of
            // 0 or less gives 0 pages.
            get { return PageSize <= 0 ? 0 : (TotalCount + PageSize - 1) / PageSize; }
        }

        public Pager()
        {
            StackPanel panel = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            panel.Children.Add(NewButton("首页", () => 1));
            panel.Children.Add(NewButton("上一页", () => PageIndex - 1));
            panel.Children.Add(txtInfo);
            panel.Children.Add(NewButton("下一页", () => PageIndex + 1));
            panel.Children.Add(NewButton("末页", () => PageCount));
            Content = panel;
            ShowInfo();
        }

        private Button NewButton(string text, Func<int> target)
        {
            Button btn = new Button { Content = text, Margin = new Thickness(2), Padding = new Thickness(6, 0, 6, 0) };
            // target runs at click time, so the previous and next buttons read the current
            // PageIndex and the last button reads the current PageCount.
            btn.Click += (s, e) => GoTo(target());
            return btn;
        }

        private void GoTo(int page)
        {
            if (page > PageCount) page = PageCount;
            // With no items PageCount is 0, so the check above sets page to 0 and this one lifts
            // it back to 1.
            if (page < 1) page = 1;
            if (page == PageIndex) return;
            PageIndex = page;
            ShowInfo();
            PageChanged?.Invoke(this, new PageChangedEventArgs { PageIndex = page });
        }

        private void ShowInfo()
        {
            txtInfo.Text = string.Format("第{0}/{1}页 共{2}条", PageIndex, PageCount, TotalCount);
        }
    }
}
