using System;
using System.Runtime.InteropServices;

namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// Kernel32 SetSystemTime's SYSTEMTIME (frmSaleMain.SetSystemTime)
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SystemTime
    {
        public ushort wYear;
        public ushort wMonth;
        public ushort wDayOfWeek;
        public ushort wDay;
        public ushort wHour;
        public ushort wMinute;
        public ushort wSecond;
        public ushort wMiliseconds;
    }

    public partial class frmSaleMain
    {
        public delegate void UpdateLogDelegate(object log);
    }
}
