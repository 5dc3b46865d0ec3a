using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Evsatra.Base.UserCrl.BaseCrl
{
    /// <summary>
    /// 边框面板：a panel drawn with a LineColor border LineSize wide, with corners rounded by
    /// RadiusValue when IsRadius.
    /// </summary>
    public class Boder : Panel
    {
        private Color lineColor = Color.Gray;
        private float lineSize = 1F;
        private bool isRadius;
        private float radiusValue = 1F;

        public Boder()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Color LineColor
        {
            get { return lineColor; }
            set { lineColor = value; Invalidate(); }
        }

        public float LineSize
        {
            get { return lineSize; }
            set { lineSize = value; Invalidate(); }
        }

        public bool IsRadius
        {
            get { return isRadius; }
            set { isRadius = value; Invalidate(); }
        }

        public float RadiusValue
        {
            get { return radiusValue; }
            set { radiusValue = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            RectangleF rect = new RectangleF(lineSize / 2, lineSize / 2, Width - lineSize, Height - lineSize);
            using (Pen pen = new Pen(lineColor, lineSize))
            using (GraphicsPath path = Btn.Outline(rect, isRadius ? radiusValue : 0))
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.DrawPath(pen, path);
            }
        }
    }
}
