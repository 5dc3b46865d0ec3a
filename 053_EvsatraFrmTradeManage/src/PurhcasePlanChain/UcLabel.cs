/*
 * A clickable text tile that paints its own ShowText centred. When IsUseSelected is set, each
 * click toggles a selected state, which draws the text in blue with a border and a check image and
 * raises SelectChanged. Setting ShowText to a new value raises TextChanged, and that handler calls
 * Refresh, so the tile repaints at once; ForeColor changes repaint the same way. RefreshCloaseImg
 * draws a skin image straight onto the control, outside the Paint cycle.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Evsatra.Frm.TradeManage.PurhcasePlanChain
{
    public partial class UcLabel : UserControl
    {
        [Browsable(true)]
        public bool IsSelected { get; set; } = false;
        [Browsable(true)]
        [Description("是否使用选择，使用后选中时右上角显示红叉")]
        public bool IsUseSelected { get; set; } = false;
        /// <summary>
        /// Backing value for ShowText, so a new control paints "Text" until ShowText is set.
        /// </summary>
        private string showShowText = "Text";

        public UcLabel()
        {
            InitializeComponent();
            this.TextChanged += UcLabel_TextChanged;
            this.ForeColorChanged += UcLabel_ForeColorChanged;
        }
        public delegate void SelectChangedEventHandler(object sender, System.EventArgs arg);

        public event SelectChangedEventHandler SelectChanged;
        protected void OnSelectChanged(System.EventArgs arg)
        {
            if (SelectChanged != null)
            {
                SelectChanged(this, arg);
            }
        }

        private void UcLabel_ForeColorChanged(object sender, System.EventArgs e)
        {
            this.Refresh();
        }

        private void UcLabel_TextChanged(object sender, System.EventArgs e)
        {
            this.Refresh();
        }
        [Browsable(true)]
        public string ShowText
        {
            get
            {
                return this.showShowText;
            }
            set
            {
                // An equal value returns early, so assigning the same string raises no TextChanged
                // and causes no repaint.
                if ((this.showShowText == value))
                {
                    return;
                }
                this.showShowText = value;
                this.OnTextChanged(new System.EventArgs());
            }
        }

        private void UcLabel_Paint(object sender, PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            this.DrawText(graphics);
            this.DrawBorder(graphics);
        }


        private void DrawText(Graphics graphics)
        {
            SizeF sizef = graphics.MeasureString(ShowText, this.Font);
            float startPointX = 0;
            float startPointY = 0;
            // Centring applies only when the control is larger than the text. For example, a width
            // of 82 and a text width of 40 give x = 21. Text wider than the control starts at 0
            // and is clipped.
            if (this.Width > sizef.Width)
            {
                startPointX = (this.Width - sizef.Width) / 2;
            }
            if (this.Height > sizef.Height)
            {
                startPointY = (this.Height - sizef.Height) / 2 + 0.5f;
            }
            Brush brush = new SolidBrush(this.ForeColor);
            // The selected state replaces ForeColor with the same blue that DrawBorder uses.
            if (this.IsSelected)
            {
                brush = new SolidBrush(Color.FromArgb(82, 190, 235));
            }
            graphics.DrawString(this.ShowText, this.Font, brush, new PointF(startPointX, startPointY));
        }
        private void DrawBorder(Graphics graphics)
        {
            if (this.IsSelected)
            {
                Pen fcolor = new Pen(Color.FromArgb(82, 190, 235), 2);
                graphics.DrawImage(Properties.Resources.ClassChecked, new PointF(this.DisplayRectangle.Width - 18, 10));
                graphics.DrawRectangle(fcolor, this.DisplayRectangle);
            }
        }

        private void DrawPic(Graphics graphics)
        {
            // Draws only when both flags are set: a 10 by 10 image, inset 2 pixels from the
            // top-right corner, loaded from the current skin's path on every call.
            if (this.IsSelected && this.IsUseSelected)
            {
                int width = 10;
                int height = 10;

                Rectangle rect = new Rectangle(this.Width - width - 2, 2, width, height);
                graphics.DrawImage(Image.FromFile(Common.UserDataCrl.Skin.SkinClassChain.Instance.CurrentDetial.UcLabel_schtp), rect);

            }
        }
        /// <summary>
        /// 刷新关闭按钮的图片，主要用于换肤
        /// </summary>
        public void RefreshCloaseImg()
        {
            // Paint never calls DrawPic, so the next repaint of the control covers this image.
            DrawPic(this.CreateGraphics());
        }
        private void UcLabel_Click(object sender, System.EventArgs e)
        {
            // Clicks do nothing unless IsUseSelected is set. The repaint happens before
            // SelectChanged fires, so handlers see the updated IsSelected.
            if (IsUseSelected)
            {
                this.IsSelected = !this.IsSelected;
                this.Refresh();
                OnSelectChanged(e);
            }
        }
    }
}
