/*
 * Shows a web page inside FrameNews through a FormsWebBrowser wrapper in a draggable window with
 * its own close button. The constructor that takes a URL stores it and navigates once the window
 * has loaded. The parameterless constructor checks url while it is still empty, so it creates the
 * wrapper without navigating.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Navigation;
using Evsatra.Frm.AppSale.BaseClass;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// WindowNews.xaml 的交互逻辑
    /// </summary>
    public partial class WindowNews : Window
    {
        private string url = string.Empty;

        public WindowNews()
        {
            InitializeComponent();

            FormsWebBrowser Forms = new FormsWebBrowser(FrameNews);

            if (!string.IsNullOrEmpty(url))
            {
                Forms.WebBrowser.Navigate(new Uri(url));
            }
        }

        public WindowNews(string _url)
        {
            InitializeComponent();
            url = _url;
            // Navigation is deferred to Loaded, and an empty URL leaves the frame without a page.
            this.Loaded += new RoutedEventHandler(WindowNews_Loaded);
        }

        private void WindowNews_Loaded(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(url))
            {
                FormsWebBrowser Forms = new FormsWebBrowser(FrameNews);
                Forms.WebBrowser.Navigate(new Uri(url));
            }
        }

        private void WebNews_LoadCompleted(object sender, NavigationEventArgs e)
        {
            // The window is made visible once a navigation has completed.
            this.Visibility = Visibility.Visible;
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // DragMove throws when the left button is not pressed; that exception is ignored.
                this.DragMove();
            }
            catch
            {
            }
        }

        private void ButClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
