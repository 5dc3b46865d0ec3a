/*
 * Shows one item at a time: every item sits in the same Grid cell, and only the item at the
 * current index is Visible. A four-second timer moves to the next index. Loading the control shows
 * the first item and starts the timer, and unloading stops it.
 */
using System;
using System.Windows.Controls;
using System.Windows.Threading;

namespace EvsaTra.Elralor.Wpf.UserCrls.Controls
{
    /// <summary>
    /// 轮播框：一次显示 Items 中的一项，定时换到下一项
    /// </summary>
    public class RollBox : ItemsControl
    {
        private readonly DispatcherTimer timer = new DispatcherTimer { Interval = TimeSpan.FromSeconds(4) };
        private int index;

        public RollBox()
        {
            // A Grid panel puts every item in the same cell. Collapsing all but one item is what
            // makes the control show a single item.
            ItemsPanel = new ItemsPanelTemplate(new System.Windows.FrameworkElementFactory(typeof(Grid)));
            timer.Tick += (s, e) => Show(index + 1);
            Loaded += (s, e) => { Show(0); timer.Start(); };
            Unloaded += (s, e) => timer.Stop();
        }

        private void Show(int next)
        {
            if (Items.Count == 0) return;
            // The modulo wraps the index around. With 3 items, index 2 plus 1 gives 3, and 3 % 3
            // is 0, so the first item shows again.
            index = next % Items.Count;
            for (int i = 0; i < Items.Count; i++)
            {
                // Only items that are UIElements are shown or hidden. Any other item is never
                // collapsed.
                if (Items[i] is System.Windows.UIElement element)
                    element.Visibility = i == index ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
            }
        }
    }
}
