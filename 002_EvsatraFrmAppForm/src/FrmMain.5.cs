/*
 * Adds to the main form a struct of eight ushort fields for a system time, from year down to
 * milliseconds, and a delegate type that passes a log as one object.
 */
using CCWin;

namespace Evsatra.Frm.AppForm
{
    public partial class FrmMain : CCSkinMain
    {
        /// <summary>
        /// 系统时间
        /// </summary>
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

        public delegate void UpdateLogDelegate(object log);
    }
}
