/*
 * Hosts a CefSharp browser in a WPF window whose title and start address both come from one
 * "title|address" argument, wires the toolbar buttons to back, forward and reload, and keeps the
 * browser sized to the window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using CefSharp;

namespace EvsaTra.Elralor.Wpf.Win.Cefs
{
    /// <summary>
    /// WinCef.xaml 的交互逻辑
    /// </summary>
    public partial class WinCef : Window
    {
        public WinCef(string url)
        {
            InitializeComponent();
            // A null argument, or one without a '|', ends the whole process before the parts are
            // used; text after a second '|' is ignored.
            var urlText = url?.Split('|');
            if (urlText == null || urlText.Length < 2)
                Environment.Exit(0);
            Title = urlText[0];
            webView.Address = urlText[1];
            webView.Height = Height;
            webView.Width = Width;

            //回退
            NavigationBack.Click += (s, e) => { webView.Back(); };
            //前进
            NavigationForward.Click += (s, e) => { webView.Forward(); };
            //刷新
            NavigationRefresh.Click += (s, e) => { webView.Reload(); };
        }

        private void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            webView.Height = ActualHeight;
            webView.Width = ActualWidth;
        }
    }
}
