/*
 * Drives a serial receipt printer whose port stays open from construction to Dispose. The
 * constructor tries to open the port. Failures of the listed kinds leave it closed, and every
 * later write then returns false. Strings go out as default-code-page bytes, and WriteLine adds
 * the Escpos.NewRow bytes only after a successful write. Cut and cash-drawer commands come from
 * Escpos and leave the port open.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Text;

namespace Evsatra.Common.DocPrint
{
    /// <summary>
    /// 串口 POS 小票机：构造时打开串口（如 COM1），写原始字节，Dispose 释放。
    /// </summary>
    public class PosPrint : IDisposable
    {
        private readonly SerialPort port;

        public enum HorPos
        {
            Left,
            Center,
            Right,
            LEFT = Left,
            HOR_CENTER = Center,
            左 = Left, 中 = Center, 右 = Right
        }

        /// <param name="comNum">串口名，如 COM1</param>
        public PosPrint(string comNum)
        {
            // A null or empty name falls back to COM1. The port runs at 9600 baud, no parity, 8
            // data bits and one stop bit.
            port = new SerialPort(string.IsNullOrEmpty(comNum) ? "COM1" : comNum, 9600, Parity.None, 8, StopBits.One);
            port.Encoding = Encoding.Default;
            try
            {
                port.Open();
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException || ex is InvalidOperationException)
            {
                // 打开失败时 IsOpen 为 false
            }
        }

        public bool IsOpen()
        {
            return port.IsOpen;
        }

        private bool Write(byte[] data)
        {
            // This check gives false for a port that failed to open, rather than the exception
            // SerialPort throws on a closed port.
            if (!port.IsOpen)
                return false;
            try
            {
                port.Write(data, 0, data.Length);
                return true;
            }
            catch (Exception ex) when (ex is IOException || ex is TimeoutException || ex is InvalidOperationException)
            {
                return false;
            }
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
            // The HorPos value, 0 to 2 through its aliases, is passed to Escpos.Align as an int.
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

        public bool CutPaper()
        {
            return Write(Escpos.Cut);
        }

        public bool OpenBox()
        {
            return Write(Escpos.OpenBox);
        }

        public void Dispose()
        {
            port.Dispose();
        }
    }
}
