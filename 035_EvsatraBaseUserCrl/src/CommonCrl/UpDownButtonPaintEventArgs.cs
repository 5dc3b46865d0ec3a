/*
 * Paint event arguments for an up-down button, carrying three mouse flags beside the Graphics and
 * clip rectangle: whether the pointer is over the control, whether it is pressed, and whether it
 * is in the upper part. The flags are fixed at construction and exposed read-only.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Evsatra.Base.UserCrl.CommonCrl
{
    /// <summary>
    /// 上下按钮绘制事件参数
    /// </summary>
    public class UpDownButtonPaintEventArgs:PaintEventArgs
    {
        private bool _mouseOver;
        /// <summary>
        /// 鼠标是否在控件上
        /// </summary>
        public bool MouseOver
        {
            get { return _mouseOver; }
        }
        private bool _mousePress;
        /// <summary>
        /// 鼠标是否按下
        /// </summary>
        public bool MousePress
        {
            get { return _mousePress; }
        }
        bool _mouseInUpButton;
        /// <summary>
        /// 鼠标是否在控件的上部分
        /// </summary>
        public bool MouseInUpButton
        {
            get { return _mouseInUpButton; }
        }

        /// <summary>
        /// The three flags are stored independently; nothing ties MousePress or MouseInUpButton to
        /// MouseOver being true.
        /// </summary>
        public UpDownButtonPaintEventArgs(Graphics graphics, Rectangle clipRect, bool mouseOver, bool mousePress, bool mouseInUpButton)
            : base(graphics, clipRect)
        {
            _mouseOver = mouseOver;
            _mousePress = mousePress;
            _mouseInUpButton = mouseInUpButton;
        }
    }
}
