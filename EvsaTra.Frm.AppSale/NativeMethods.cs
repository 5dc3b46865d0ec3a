/*
 * Managed layouts of the Win32 monitor and window-sizing structures used through interop.
 * Sequential layout keeps the fields in declared order, which must match the native structures
 * exactly.
 */
using System.Runtime.InteropServices;

namespace Evsatra.Frm.AppSale
{
    /// <summary>GetMonitorInfo's MONITORINFO (passed by reference as a class).</summary>
    [StructLayout(LayoutKind.Sequential)]
    public class MONITORINFO
    {
        /// <summary>
        /// GetMonitorInfo requires cbSize to hold the structure's size, which this initialiser sets
        /// at construction.
        /// </summary>
        public int cbSize = Marshal.SizeOf(typeof(MONITORINFO));
        public RECT rcMonitor = new RECT();
        public RECT rcWork = new RECT();
        public int dwFlags = 0;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    /// <summary>WM_GETMINMAXINFO's MINMAXINFO, which MainWindow sets to the monitor's work area.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct MINMAXINFO
    {
        public POINT ptReserved;
        public POINT ptMaxSize;
        public POINT ptMaxPosition;
        public POINT ptMinTrackSize;
        public POINT ptMaxTrackSize;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct POINT
    {
        public int x;
        public int y;
    }
}
