/*
 * Draws one row of a supplier list: a checkbox image on the left, then the supplier's ID, name and
 * phone in columns, with a separator line at the bottom. The column rectangles are computed in the
 * Resize handler, which the constructor also calls once. Hovering tints the background. Setting
 * IsSelected redraws only the checkbox image.
 */
using System;
using Evsatra.Frm.TradeManage.Properties;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using EvsaTra.Base.Busi.Api.Order;
namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    public partial class UcSupplierItem : UserControl
    {
        /// <summary>
        /// Data shown in the row; Paint reads supplier_id, supplier_name and tel from it.
        /// </summary>
        public SupplierItem supplierItem;
        private Rectangle imageRectangle;
        private Rectangle IDRectangle;
        private Rectangle nameRectangle;
        private Rectangle phoneRectangle;
        private Font font = new Font("微软雅黑", 10);
        private Pen penLine = new Pen(Color.FromArgb(220, 220, 220));
        private SolidBrush brush = new SolidBrush(Color.FromArgb(76, 76, 76));
        /// <summary>
        /// The setter draws the checkbox straight onto the control instead of asking for a full
        /// repaint.
        /// </summary>
        public bool IsSelected { get { return _IsSelect; } set { _IsSelect = value; using (Graphics graphics = this.CreateGraphics()) { DrawImage(graphics); } } }
        private bool _IsSelect = false;

        public UcSupplierItem(SupplierItem item)
        {
            InitializeComponent();
            supplierItem = item;
            // Runs the layout once so the rectangles exist before the first paint, even if no
            // Resize event follows.
            UcSupplierItem_Resize(this, EventArgs.Empty);
        }

        private void UcSupplierItem_Resize(object sender, EventArgs e)
        {
            // At 492×38: the image square is 38 px, the ID runs from 43 with width 164 − 43 = 121,
            // the name runs from 164 with width 246, and the phone runs from 82 × 5 = 410 with
            // width 82.
            imageRectangle = new Rectangle(0, 0, this.Height, this.Height);
            IDRectangle = new Rectangle(this.Height + 5, 0, this.Width / 3 - this.Height - 5, this.Height);
            nameRectangle = new Rectangle(this.Width / 3, 0, this.Width / 2, this.Height);
            phoneRectangle = new Rectangle(this.Width / 6 * 5, 0, this.Width / 6, this.Height);
            this.Refresh();
        }
        private void UcSupplierItem_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            DrawImage(e.Graphics);
            StringFormat stringFormat = new StringFormat();
            stringFormat.LineAlignment = StringAlignment.Center;
            // Text is centred vertically and placed from the left edge of each rectangle.
            e.Graphics.DrawString(supplierItem.supplier_id, font, brush, IDRectangle, stringFormat);
            e.Graphics.DrawString(supplierItem.supplier_name, font, brush, nameRectangle, stringFormat);
            e.Graphics.DrawString(supplierItem.tel, font, brush, phoneRectangle, stringFormat);
            // The separator uses the bottom pixel row, Height − 1, so it stays visible.
            e.Graphics.DrawLine(penLine, 0, this.Height - 1, this.Width, this.Height - 1);
        }

        private void DrawImage(Graphics graphics)
        {
            // The checkbox image is inset 4 px on every side of the square.
            graphics.DrawImage(IsSelected ? Resources.Checked : Resources.UnChecked, imageRectangle.X + 4, imageRectangle.Y + 4, imageRectangle.Width - 8, imageRectangle.Height - 8);
        }

        private void UcSupplierItem_Load(object sender, EventArgs e)
        {
        }

        private void UcSupplierItem_MouseHover(object sender, EventArgs e)
        {
            // MouseHover fires only after the pointer rests, so the tint shows after a pause;
            // MouseLeave restores the window colour.
            BackColor = Color.FromArgb(230, 230, 230);
        }

        private void UcSupplierItem_MouseLeave(object sender, EventArgs e)
        {
            BackColor = SystemColors.Window;
        }
    }
}
