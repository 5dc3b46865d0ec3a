/*
 * Lays out DrawInfo entries as a receipt and prints them with System.Drawing.Printing. Layout
 * computes each entry's top-left corner. PrintPreview uses it once to size a custom paper from the
 * width in millimetres. Doc_PrintPage runs it again against the page width the printer reports,
 * then draws every string in black. All content goes on a single page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace Evsatra.Common.DocPrint
{
    /// <summary>
    /// 把 DrawInfo 列表排成小票并通过 PrintDocument 打印到指定打印机。
    /// </summary>
    public class Print
    {
        private readonly string docName;
        private readonly string printName;
        private readonly int paperWidth;
        private readonly List<DrawInfo> drawList;

        /// <param name="docName">打印文档名</param>
        /// <param name="printName">打印机名称，空则用默认打印机</param>
        /// <param name="paperWidth">纸宽（毫米），0 则用打印机默认纸张</param>
        /// <param name="drawList">按先后顺序打印的内容</param>
        public Print(string docName, string printName, int paperWidth, List<DrawInfo> drawList)
        {
            this.docName = docName;
            this.printName = printName;
            this.paperWidth = paperWidth;
            this.drawList = drawList ?? new List<DrawInfo>();
        }

        /// <summary>
        /// 排版：每段的左上角坐标（百分之一英寸）。另起一行时下移上一行中最高一段的高度。
        /// </summary>
        private static List<PointF> Layout(List<DrawInfo> drawList, float pageWidth)
        {
            List<PointF> points = new List<PointF>();
            float top = 0, rowHeight = 0;
            for (int i = 0; i < drawList.Count; i++)
            {
                DrawInfo info = drawList[i];
                if (i > 0 && info.NewLine)
                {
                    // Example: entries of heights 20 and 30 on the first row put the next NewLine
                    // entry at top 30. The first entry's NewLine flag is ignored.
                    top += rowHeight;
                    rowHeight = 0;
                }
                // Centering uses the entry's width: a page of 228 and a width of 100 give x 64. An
                // entry wider than the page starts at 0.
                float x = info.Algin == DrawAlgin.Center ? Math.Max(0, (pageWidth - info.Width) / 2) : info.Left;
                points.Add(new PointF(x, top));
                rowHeight = Math.Max(rowHeight, info.Height);
            }
            return points;
        }

        /// <summary>
        /// 生成打印文档（供预览或打印）
        /// </summary>
        public PrintDocument PrintPreview()
        {
            PrintDocument doc = new PrintDocument();
            doc.DocumentName = docName;
            if (!string.IsNullOrEmpty(printName))
                doc.PrinterSettings.PrinterName = printName;
            doc.DefaultPageSettings.Margins = new Margins(0, 0, 0, 0);
            if (paperWidth > 0)
            {
                // Converts millimetres to hundredths of an inch, truncated: 58 mm gives 228.
                int width = (int)(paperWidth / 25.4 * 100);
                List<PointF> points = Layout(drawList, width);
                // The page height is the last entry's top plus that entry's height, raised by one
                // after truncation. An empty list gives a height of 1.
                float height = drawList.Count == 0 ? 0 : points[points.Count - 1].Y + drawList[drawList.Count - 1].Height;
                doc.DefaultPageSettings.PaperSize = new PaperSize("Receipt", width, (int)height + 1);
            }
            doc.PrintPage += Doc_PrintPage;
            return doc;
        }

        private void Doc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Layout runs here against the printer's page width, so centering follows the real
            // page even when it differs from the custom paper.
            List<PointF> points = Layout(drawList, e.PageBounds.Width);
            for (int i = 0; i < drawList.Count; i++)
            {
                DrawInfo info = drawList[i];
                e.Graphics.DrawString(info.Line, info.LineFont, Brushes.Black, points[i]);
            }
            // Only one page is printed, however long the content runs.
            e.HasMorePages = false;
        }

        /// <summary>
        /// 打印
        /// </summary>
        public void print()
        {
            PrintPreview().Print();
        }
    }
}
