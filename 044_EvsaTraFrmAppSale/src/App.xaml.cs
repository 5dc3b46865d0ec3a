/*
 * Keeps process-wide static state (two window handles and a shared AppProperties instance) and
 * catches exceptions left unhandled on the UI dispatcher. When a main window handle has been
 * stored, it first posts a custom message to that window, then logs the exception and marks it
 * handled so the application keeps running.
 */
using System;
using System.Windows;
using System.Windows.Threading;
using System.Runtime.InteropServices;
using System.Reflection;
using EvsaTra.AppSale.TSQL;
using System.Security.Cryptography;
using Utility.Tool;
using System.Windows.Controls;
using Utility.Tool.Controls;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// App.xaml 的交互逻辑
    /// </summary>
    public partial class App : Application
    {
        public static IntPtr MainHandle;
        public static IntPtr MainWindowHandle;

        public static AppProperties AppProperties { get; private set; } = new AppProperties();

        public App()
        {
        }

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e); 
        }

        protected override void OnExit(ExitEventArgs e)
        {
            base.OnExit(e);
        }

        private void Application_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            // Skips the window notification while no main window handle has been stored.
            if (MainWindowHandle != IntPtr.Zero && MainWindowHandle.ToInt32() > 0)
            {
                System.Windows.Interop.HwndSource hwndSource = System.Windows.Interop.HwndSource.FromHwnd(MainWindowHandle);
                // PostMessage queues the message and returns at once, so logging is not held up by
                // the window's processing.
                PostMessage(hwndSource.Handle, WM_SHOWGANMSG, IntPtr.Zero, IntPtr.Zero);
            }

            ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", e.Exception, false);
            // Marking the exception handled stops WPF from shutting the application down after it
            // is logged.
            e.Handled = true;
        }

        [DllImport("user32.dll")]
        public static extern IntPtr PostMessage(
        IntPtr hWnd,      // 目标窗口的句柄
        uint Msg,      // 要发送的消息
        IntPtr wParam,    // 其他参数
        IntPtr lParam     // 其他参数
    );

        const uint WM_SHOWGANMSG = 0x1234;
    }
}
