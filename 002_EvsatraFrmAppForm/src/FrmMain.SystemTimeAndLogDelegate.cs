/*
 * Declares, nested in the main form, a struct of eight unsigned 16-bit date and time fields kept
 * in declaration order for native interop, and a delegate type that takes one log entry typed as
 * object.
 */
using CCWin;
using System;
using System.Runtime.InteropServices;

namespace Evsatra.Frm.AppForm
{
    public partial class FrmMain : CCSkinMain
    {
        #region 加密锁

        // SystemTime，这是调用GetLocalTime的时候需要的一个结构体   
        [StructLayout(LayoutKind.Sequential)]
        public struct SystemTime
        {
            /// <summary>
            /// Field order and widths must stay as declared, because sequential layout hands them
            /// to native code in exactly this order.
            /// </summary>
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMiliseconds;
        }

        #endregion 加密锁

        #region 变量

        public delegate void UpdateLogDelegate(Object log);

        #endregion
    }
}
