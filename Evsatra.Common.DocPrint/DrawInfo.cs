using System.Drawing;

namespace Evsatra.Common.DocPrint
{
    /// <summary>
    /// 小票行的对齐方式。Left/vbPrntLeft 靠左，Center/vbPrntCtr 居中，Middle 按 DrawInfo.Left 定位。
    /// </summary>
    public enum DrawAlgin
    {
        Left,
        Center,
        Middle,
        vbPrntLeft = Left,
        vbPrntCtr = Center
    }

    /// <summary>
    /// 小票上的一段文字：内容、字体、量得的宽高、对齐、横向位置，以及是否另起一行。
    /// </summary>
    public class DrawInfo
    {
        public string Line { get; set; }
        public Font LineFont { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public DrawAlgin Algin { get; set; }
        /// <summary>横向位置（与 Width 同一单位）</summary>
        public int Left { get; set; }
        /// <summary>true 时另起一行，false 时接在上一段的同一行</summary>
        public bool NewLine { get; set; } = true;
    }
}
