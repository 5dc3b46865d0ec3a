// Stand-in for Tools.Wpf's WaitingBox (the library is not served by any registry): a small modal
// "please wait" window that runs the caller's work once it is shown; the work closes it.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Tools.Wpf.Dialogs
{
    public class WaitingBox : Window
    {
        private readonly Action work;
        private readonly TextBlock text = new TextBlock { Margin = new Thickness(20), TextWrapping = TextWrapping.Wrap };
        private bool started;

        public WaitingBox(Action work)
        {
            this.work = work;
            WindowStyle = WindowStyle.None;
            ResizeMode = ResizeMode.NoResize;
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            ShowInTaskbar = false;
            Content = text;
            ContentRendered += (s, e) =>
            {
                if (started)
                    return;
                started = true;
                Dispatcher.BeginInvoke(DispatcherPriority.Background, work);
            };
        }

        /// <summary>The message shown.</summary>
        public string Text
        {
            get { return text.Text; }
            set { text.Text = value; }
        }

        /// <summary>Shows another message while the work goes on.</summary>
        public void ChangeText(string message)
        {
            Dispatcher.Invoke(() => Text = message);
        }
    }
}
