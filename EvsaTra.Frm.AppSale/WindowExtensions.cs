using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// Flashes a window's caption and taskbar button to draw the cashier's eye (user32 FlashWindowEx).
    /// </summary>
    public static class WindowExtensions
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct FLASHWINFO
        {
            public uint cbSize;
            public IntPtr hwnd;
            public uint dwFlags;
            public uint uCount;
            public uint dwTimeout;
        }

        private const uint FLASHW_ALL = 3;

        [DllImport("user32.dll")]
        private static extern bool FlashWindowEx(ref FLASHWINFO pwfi);

        /// <summary>Flashes the window count times, interval milliseconds apart.</summary>
        public static bool FlashWindow(Window window, uint count, uint interval)
        {
            var fi = new FLASHWINFO
            {
                hwnd = new WindowInteropHelper(window).Handle,
                dwFlags = FLASHW_ALL,
                uCount = count,
                dwTimeout = interval
            };
            fi.cbSize = (uint)Marshal.SizeOf(fi);
            return FlashWindowEx(ref fi);
        }
    }
}
