using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Evsatra.Common.DocPrint
{
    /// <summary>
    /// 并口（LPT1）小票机：经 Win32 CreateFile/WriteFile 写原始字节。
    /// </summary>
    public class LPTPrint
    {
        private IntPtr iHandle = new IntPtr(-1);

        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern IntPtr CreateFile(string lpFileName, uint dwDesiredAccess, int dwShareMode,
            IntPtr lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, IntPtr hTemplateFile);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool WriteFile(IntPtr hFile, byte[] lpBuffer, int nNumberOfBytesToWrite,
            out int lpNumberOfBytesWritten, IntPtr lpOverlapped);

        [DllImport("kernel32.dll")]
        private static extern bool CloseHandle(IntPtr hObject);

        public enum HorPos
        {
            Left,
            Center,
            Right,
            LEFT = Left,
            HOR_CENTER = Center,
            左 = Left, 中 = Center, 右 = Right
        }

        /// <summary>
        /// 打开打印机（GENERIC_WRITE, OPEN_EXISTING）
        /// </summary>
        public bool Open()
        {
            try
            {
                iHandle = CreateFile("LPT1", 0x40000000, 0, IntPtr.Zero, 3, 0, IntPtr.Zero);
            }
            catch (DllNotFoundException)
            {
                iHandle = new IntPtr(-1);
            }
            return iHandle != new IntPtr(-1);
        }

        public bool Write(byte[] data)
        {
            int written;
            return iHandle != new IntPtr(-1) && data.Length > 0 && WriteFile(iHandle, data, data.Length, out written, IntPtr.Zero);
        }

        public bool Write(string data)
        {
            return Write(Encoding.Default.GetBytes(data ?? ""));
        }

        public bool WriteLine(string data)
        {
            return Write(data) && NewRow();
        }

        public bool WriteLine(string data, HorPos horpos)
        {
            return WriteLine(Escpos.Align(data, (int)horpos));
        }

        public bool NewRow()
        {
            return Write(Escpos.NewRow);
        }

        public bool PrintLine()
        {
            return WriteLine(Escpos.PrintLine());
        }

        public bool PrintDate()
        {
            return WriteLine(Escpos.PrintDate());
        }

        /// <summary>
        /// 走纸 intRow 行后切纸
        /// </summary>
        public bool CutPaper(int intRow)
        {
            for (int i = 0; i < intRow; i++)
                NewRow();
            return Write(Escpos.Cut);
        }

        /// <summary>
        /// 开钱箱
        /// </summary>
        public bool OpenBox()
        {
            return Write(Escpos.OpenBox);
        }

        public bool Close()
        {
            bool closed = iHandle != new IntPtr(-1) && CloseHandle(iHandle);
            iHandle = new IntPtr(-1);
            return closed;
        }
    }
}
