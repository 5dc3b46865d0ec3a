/*
 * A thin horizontal rule that paints one line across its full width in ForeColor. ForeColor
 * defaults to the system dark control colour, and the rule repaints whenever ForeColor changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Evsatra.Frm.TradeManage.PurhcasePlanChain
{
    public partial class UcLineHorizontal : UserControl
    {
        [Browsable(true)]
        public int LineWith { get; set; } = 2;

        public UcLineHorizontal()
        {
            InitializeComponent();
            this.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.ForeColorChanged += UcLineHorizontal_ForeColorChanged;
        }

        private void UcLineHorizontal_ForeColorChanged(object sender, EventArgs e)
        {
            this.Refresh();
        }

        private void UcLineHorizontal_Load(object sender, EventArgs e)
        {

        }

        private void UcLineHorizontal_Paint(object sender, PaintEventArgs e)
        {
            DrawLine(e.Graphics);
        }

        private void DrawLine(Graphics graphics)
        {
            Pen pen = new Pen(this.ForeColor, LineWith);
            // The line is centred at y 0.5 in a control held at 3 pixels tall, so with the default
            // LineWith of 2 the pen spans y -0.5 to 1.5 and its top half-pixel is clipped.
            graphics.DrawLine(pen, new PointF(0, 0.5f), new PointF(this.Width, 0.5f));
        }
    }
}
