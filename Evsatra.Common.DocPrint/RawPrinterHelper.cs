/*
 * Sends bytes unchanged to a named printer through the Windows spooler. SendBytesToPrinter opens
 * the printer, starts a document and then a page, and writes the bytes. It then ends each stage in
 * reverse order. A stage is ended only if it started, and the handle is closed whenever
 * OpenPrinter succeeded. OpenCashDrawer uses it with the default printer.
 */
using System;
using System.Drawing.Printing;
using System.Runtime.InteropServices;

namespace Evsatra.Common.DocPrint
{
    /// <summary>
    /// 经 winspool 把原始字节作为一个 RAW 打印任务发给打印机（按名称）。
    /// </summary>
    public static class RawPrinterHelper
    {
        /// <summary>
        /// The field order matches the Win32 DOC_INFO_1 structure that StartDocPrinter reads at
        /// level 1. With pOutputFile left null, the job goes to the printer and not to a file.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class DOCINFO
        {
            public string pDocName;
            public string pOutputFile;
            public string pDataType;
        }

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, IntPtr pDefault);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In] DOCINFO di);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, int dwCount, out int dwWritten);

        /// <summary>
        /// 把字节发给指定打印机
        /// </summary>
        public static bool SendBytesToPrinter(string printerName, byte[] bytes)
        {
            IntPtr hPrinter;
            bool success = false;
            try
            {
                if (!OpenPrinter(printerName, out hPrinter, IntPtr.Zero))
                    return false;
            }
            catch (DllNotFoundException)
            {
                // A missing winspool.drv gives false instead of an exception.
                return false;
            }
            // The RAW data type makes the spooler pass the bytes to the printer without rendering
            // them.
            if (StartDocPrinter(hPrinter, 1, new DOCINFO { pDocName = "RAW", pDataType = "RAW" }))
            {
                if (StartPagePrinter(hPrinter))
                {
                    int written;
                    // The result is true only when WritePrinter reports success. Every other path
                    // leaves it false.
                    success = WritePrinter(hPrinter, bytes, bytes.Length, out written);
                    EndPagePrinter(hPrinter);
                }
                EndDocPrinter(hPrinter);
            }
            ClosePrinter(hPrinter);
            return success;
        }

        /// <summary>
        /// 经默认打印机开钱箱
        /// </summary>
        public static bool OpenCashDrawer()
        {
            // A new PrinterSettings names the system default printer.
            return SendBytesToPrinter(new PrinterSettings().PrinterName, Escpos.OpenBox);
        }
    }
}
