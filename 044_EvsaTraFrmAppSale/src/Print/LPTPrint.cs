/*
 * Sends text and raw bytes to a printer on the first parallel port through Win32 file calls. Open
 * must succeed before any write: it stores the handle in iHandle, which the Write, WriteLine,
 * NewRow, CutPaper and OpenBox calls use, and Close releases it. Text goes through Write(string),
 * which encodes with Encoding.Default, and WriteLine then adds the line-feed bytes from NewRow.
 * Alignment pads lines to a ColWidth of 32 bytes.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Evsatra.Frm.AppSale.Print
{
    public class LPTPrint
    {
        /// <summary>
        /// Starts at 0 and holds the CreateFile result. A value of -1 marks a failed Open.
        /// </summary>
        private int iHandle = 0;

        #region windows动态链接库函数声明
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern int CreateFile(string lpFileName, UInt32 dwDesiredAccess, int dwShareMode,
            int lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, int hTemplateFile);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool WriteFile(int hFile, byte[] lpBuffer, int nNumberOfBytesToWrite,
            out int lpNumberOfBytesWritten, out OVERLAPPED lpOverlapped);

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
        private struct OVERLAPPED
        {
            int Internal;
            int InternalHigh;
            int Offset;
            int OffSetHigh;
            int hEvent;
        }

        [DllImport("kernel32.dll")]
        private static extern bool CloseHandle(int hObject);
        #endregion

        /// <summary>
        /// 打开打印机
        /// </summary>
        /// <returns>成功/失败</returns>
        public bool Open()
        {
            // Opens LPT1 for generic write (0x40000000) as an existing device (3), without
            // sharing. A result of -1 is INVALID_HANDLE_VALUE.
            iHandle = CreateFile("LPT1", 0x40000000, 0, 0, 3, 0, 0);
            if (iHandle == -1)
                return false;
            return true;
        }
        /// <summary>
        /// 并行端口打印
        /// </summary>
        /// <param name="Data">内容</param>
        /// <returns>成功/失败</returns>
        public bool Write(string Data)
        {
            // Returns false when the handle is -1 or WriteFile fails. Exceptions from encoding or
            // from the call also become false, so a null string yields false.
            bool bFlag;
            try
            {
                if (iHandle != -1)
                {
                    Byte[] TempData;
                    int iSize;
                    OVERLAPPED os;
                    TempData = Encoding.Default.GetBytes(Data);
                    bFlag = WriteFile(iHandle, TempData, TempData.Length, out iSize, out os);
                }
                else
                {
                    bFlag = false;
                }
            }
            catch
            {
                bFlag = false;
            }

            return bFlag;
        }

        //字节数据
        public bool Write(byte[] bdata)
        {
            // An empty array returns false without calling WriteFile. The count of bytes written
            // is discarded.
            int iSizes;
            OVERLAPPED os; if (bdata.Length == 0 || iHandle == -1 || (!WriteFile(iHandle, bdata, bdata.Length, out iSizes, out os)))
                return false;
            return true;
        }

        /// <summary>
        /// 并行端口打印
        /// </summary>
        /// <param name="Data">内容</param>
        /// <returns>成功/失败</returns>
        public bool WriteLine(string Data)
        {
            // The line break is sent only if the text was written.
            bool bFlag = Write(Data);
            if (bFlag)
                bFlag = NewRow();
            return bFlag;
        }

        /// <summary>
        /// 并行端口打印
        /// </summary>
        /// <param name="Data">内容</param>
        /// <param name="horpos">位置</param>
        /// <returns>成功/失败</returns>
        public bool WriteLine(string Data, HorPos horpos)
        {
            // Width is measured in encoded bytes while PadLeft counts characters, so the extra
            // bytes (iSize - Data.Length) are subtracted. With ColWidth 32, "ABC" centred pads to
            // 17 characters, which is 14 spaces. A 2-character text of 4 bytes right-aligned pads
            // to 30 characters: 28 spaces plus 4 bytes makes 32. Text wider than 32 bytes is
            // printed unpadded.
            int iSize = Encoding.Default.GetBytes(Data).Length;
            bool flage;
            if ((iSize > ColWidth) || (horpos == HorPos.Left))
            {
                flage = WriteLine(Data);
            }
            else
            {
                switch (horpos)
                {
                    case HorPos.Center:
                        Data = Data.PadLeft(iSize + (ColWidth - iSize) / 2 - (iSize - Data.Length), ' ');
                        break;
                    case HorPos.Right:
                        Data = Data.PadLeft(ColWidth - (iSize - Data.Length), ' ');
                        break;
                }
                flage = WriteLine(Data);
            }

            return flage;
        }

        /// <summary>
        /// 关闭与打印机的连接
        /// </summary>
        public bool Close()
        {
            // Closes whatever handle Open stored. Call it once printing is done.
            return CloseHandle(iHandle);
        }

        /// <summary>
        /// 打印一行"===========" 
        /// </summary>
        /// <returns></returns>
        public bool PrintLine()
        {
            return WriteLine("================================");
        }

        /// <summary>
        /// 打印当前系统的时间
        /// </summary>
        /// <returns></returns>
        public bool PrintDate()
        {
            return WriteLine("打印时间：" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        /// <summary>
        /// 换行
        /// </summary>
        /// <returns></returns>
        public bool NewRow()
        {
            return Write(new byte[] { 0x1B, 0x4A, 0x0D });
        }
        /// <summary>
        /// 换行
        /// </summary>
        /// <param name="iRow">换行行数</param>
        /// <returns></returns>
        public bool NewRow(int iRow)
        {
            // Returns false for an iRow of 0 or less, since nothing is sent, and stops at the
            // first failed line feed.
            bool bFlag = false;
            for (int i = 0; i < iRow; i++)
            {
                bFlag = NewRow();
                if (!bFlag) break;
            }
            return bFlag;
        }
        /// <summary>
        /// 切纸
        /// </summary>
        /// <param name="intRow">切纸前走纸行数</param>
        /// <returns></returns>
        public bool CutPaper(int intRow)
        {
            // The result of feeding lines is not checked; only the cut command's result is
            // returned.
            NewRow(intRow);
            return Write(new byte[] { 0x1B, 0x69 });
        }
        /// <summary>
        /// Receipt width in bytes, used by WriteLine(string, HorPos) for centring and right
        /// alignment.
        /// </summary>
        private int ColWidth = 32;//列宽


        /// <summary>
        /// 开钱箱
        /// </summary>
        /// <returns></returns>
        public bool OpenBox()
        {
            // The command characters are copied one per byte into an 80-byte buffer whose
            // remaining bytes stay zero, and the whole buffer is written.
            string strbag = '\x1B' + "p" + '\x00' + '\x3c' + '\xff';
            byte[] bag = new byte[80];
            for (int i = 0; i < strbag.Length; i++)
            {

                bag[i] = (byte)strbag[i];
            }
            return Write(bag);
        }

        public enum HorPos
        {
            Left,
            Center,
            Right
        }
    }
}
