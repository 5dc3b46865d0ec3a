using System;
using System.Text;

namespace Evsatra.Common.DocPrint
{
    /// <summary>
    /// 小票机共用的 ESC/POS 指令和按列宽排版（字节计宽，汉字两字节）。
    /// </summary>
    internal static class Escpos
    {
        /// <summary>58 毫米纸每行字节数</summary>
        public const int ColWidth = 32;
        /// <summary>各类 HorPos 的取值：0 靠左、1 居中、2 靠右</summary>
        public const int Left = 0, Center = 1;
        public static readonly byte[] NewRow = { 0x0D, 0x0A };
        public static readonly byte[] Cut = { 0x1D, 0x56, 0x01 };
        public static readonly byte[] OpenBox = { 0x1B, 0x70, 0x00, 0x3C, 0xFF };

        public static string PrintLine()
        {
            return new string('=', ColWidth);
        }

        public static string PrintDate()
        {
            return "打印时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 按对齐方式在左边补空格；超出列宽的照原样返回。
        /// </summary>
        public static string Align(string data, int horpos)
        {
            data = data ?? "";
            int size = Encoding.Default.GetBytes(data).Length;
            if (size >= ColWidth || horpos == Left)
                return data;
            int pad = horpos == Center ? (ColWidth - size) / 2 : ColWidth - size;
            return new string(' ', pad) + data;
        }
    }
}
