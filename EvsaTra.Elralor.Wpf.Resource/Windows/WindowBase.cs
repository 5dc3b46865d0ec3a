/*
 * Derived windows default to 1000 by 650, and Esc is caught in the tunnelling preview phase, so it
 * closes the window before a focused control can handle it.
 */
using System.Windows;
using System.Windows.Input;

namespace EvsaTra.Elralor.Wpf.Resource.Windows
{
    /// <summary>
    /// 报表窗口的基类：居中显示，Esc 关闭
    /// </summary>
    public class WindowBase : Window
    {
        public WindowBase()
        {
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            Width = 1000;
            Height = 650;
            PreviewKeyDown += (s, e) => { if (e.Key == Key.Escape) Close(); };
        }
    }
}
