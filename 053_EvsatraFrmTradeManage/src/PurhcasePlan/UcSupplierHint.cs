/*
 * Shows one supplier name centred in a bordered box, with the same name as a tooltip. Until Init
 * is called it shows the default prompt text, and Init stores the ID and name and then repaints.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    public partial class UcSupplierHint : UserControl
    {
        public string SupplierID { get; set; }
        public string SupplierName { get; set; } = "请选择供应商";
        public UcSupplierHint()
        {
            InitializeComponent();
        }

        private void UcSupplierHint_Load(object sender, EventArgs e)
        {
        }

        private void UcSupplierHint_Resize(object sender, EventArgs e)
        {
            this.Refresh();
        }

        private void UcSupplierHint_Paint(object sender, PaintEventArgs e)
        {
            RefreshSkin(e.Graphics);
        }

        public void RefreshSkin(Graphics graphics)
        {
            graphics.CompositingQuality = CompositingQuality.HighQuality;
            graphics.SmoothingMode = SmoothingMode.HighQuality;
            // Text size comes from the height: at 30 px, border is 5 and height is 20. Integer
            // division then gives 20 / 12 × 5 = 5, a 5-point font.
            var border = Height / 6;
            var height = Height - 2 * border;
            //外边框
            graphics.DrawRectangle(new Pen(Color.FromArgb(6, 94, 12)), ClientRectangle.X + 1, ClientRectangle.Y + 1, ClientRectangle.Width - 2, ClientRectangle.Height - 2);
            Font font = new Font("微软雅黑", height / 12 * 5);
            var size = graphics.MeasureString(SupplierName, font);
            // A name wider than the control starts at x = 0 rather than at a negative offset.
            var left = Width - (int)size.Width > 0 ? (Width - (int)size.Width) / 2 : 0;
            graphics.DrawString(SupplierName, font, new SolidBrush(Color.FromArgb(51, 168, 2)), left, (Height - size.Height) / 2);
        }

        public void Init(string supplierID, string supplierName)
        {
            SupplierID = supplierID;
            SupplierName = supplierName;
            ttpTitle.SetToolTip(this, supplierName);
            this.Refresh();
        }
    }
}
