// Stand-in for HandyControl's button, carousel and message box (not served by any registry): plain
// WPF controls with the members the parts set.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace HandyControl.Controls
{
    public class ButtonEx : Button
    {
    }

    /// <summary>
    /// Lists its items; with AutoRun it selects the next one every Interval.
    /// </summary>
    public class Carousel : ListBox
    {
        private readonly DispatcherTimer timer = new DispatcherTimer();

        public Carousel()
        {
            Interval = TimeSpan.FromSeconds(5);
            timer.Tick += (s, e) =>
            {
                if (Items.Count > 0)
                    SelectedIndex = (SelectedIndex + 1) % Items.Count;
            };
        }

        public TimeSpan Interval
        {
            get { return timer.Interval; }
            set { timer.Interval = value; }
        }

        public bool AutoRun
        {
            get { return timer.IsEnabled; }
            set { timer.IsEnabled = value; }
        }
    }

    public static class MessageBox
    {
        public static MessageBoxResult Show(string messageBoxText, string caption = "")
        {
            return System.Windows.MessageBox.Show(messageBoxText, caption);
        }
    }
}
