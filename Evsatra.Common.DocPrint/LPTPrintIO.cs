/*
 * Sends receipt text and control bytes to a parallel-port printer through a FileStream opened over
 * a kernel32 handle. Open must succeed first, because every print method goes through Write, which
 * returns false while the stream field is null. Each text line is encoded with the system default
 * code page and followed by the Escpos.NewRow bytes. PrintESC and OpenBox both dispose the stream
 * and clear the field, so printing again needs another Open.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32.SafeHandles;

namespace Evsatra.Common.DocPrint
{
    /// <summary>
    /// 并口小票机（57M 驱动模式）：LPT1 打开成流，逐行写原始字节，PrintESC 结束并释放端口。
    /// </summary>
    public class LPTPrintIO
    {
        private FileStream stream;

        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern SafeFileHandle CreateFile(string lpFileName, uint dwDesiredAccess, int dwShareMode,
            IntPtr lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, IntPtr hTemplateFile);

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
        /// 打开 LPT1
        /// </summary>
        public bool Open()
        {
            try
            {
                // 0x40000000 asks for write access. Share mode 0 keeps other openers out while the
                // handle lives. Disposition 3 opens only an existing device, so a missing port
                // gives an invalid handle and false.
                SafeFileHandle handle = CreateFile("LPT1", 0x40000000, 0, IntPtr.Zero, 3, 0, IntPtr.Zero);
                if (handle.IsInvalid)
                    return false;
                stream = new FileStream(handle, FileAccess.Write);
                return true;
            }
            catch (Exception)
            {
                stream = null;
                return false;
            }
        }

        private bool Write(byte[] data)
        {
            if (stream == null)
                return false;
            try
            {
                stream.Write(data, 0, data.Length);
                // Flushing on each call pushes every line to the port at once. Only IOException
                // becomes false; other exceptions reach the caller.
                stream.Flush();
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// 打印一行文字
        /// </summary>
        public bool PrintLine(string data)
        {
            // A null string prints as an empty line. The row feed is skipped when the text write
            // fails.
            return Write(Encoding.Default.GetBytes(data ?? "")) && NewRow();
        }

        /// <summary>
        /// 打印一行"="
        /// </summary>
        public bool PrintLine()
        {
            return PrintLine(Escpos.PrintLine());
        }

        public bool WriteLine(string data, HorPos horpos)
        {
            return PrintLine(Escpos.Align(data, (int)horpos));
        }

        public bool PrintDate()
        {
            return PrintLine(Escpos.PrintDate());
        }

        public bool NewRow()
        {
            return Write(Escpos.NewRow);
        }

        /// <summary>
        /// 结尾走纸三行
        /// </summary>
        public bool PrintEnd()
        {
            // Feeding stops at the first failed write, and that failure is returned.
            return NewRow() && NewRow() && NewRow();
        }

        /// <summary>
        /// 发切纸指令 GS V n（0 全切、1 半切）并释放端口
        /// </summary>
        public bool PrintESC(int n)
        {
            // Only the low eight bits of n are sent. The port is released even when this write
            // fails.
            bool flag = Write(new byte[] { 0x1D, 0x56, (byte)n });
            if (stream != null)
            {
                stream.Dispose();
                stream = null;
            }
            return flag;
        }

        /// <summary>
        /// 开钱箱：自行打开端口，发指令后释放
        /// </summary>
        public bool OpenBox()
        {
            // An already open stream is reused, but it is closed afterwards all the same.
            if (stream == null && !Open())
                return false;
            bool flag = Write(Escpos.OpenBox);
            stream.Dispose();
            stream = null;
            return flag;
        }
    }
}
