/*
 * A menu-item control made of a label on a background panel. Moving over, or leaving, either the
 * panel or the label swaps the panel image and back colour and the label font and colour between
 * the Up set and the Leave set. A click on either is forwarded to the controlClick delegate. The
 * ReDefault properties apply their values to the label at once, while the Up and Leave values take
 * effect only at the next mouse event.
 */
using System;
using System.Drawing;
using System.ComponentModel;

namespace Evsatra.Base.UserCrl.CommonCrl
{
    public partial class UCSubMenu : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// UC点击事件
        /// </summary>
        public dClick controlClick;
        /// <summary>
        /// Signature of controlClick; the sender passed on is the clicked panel or label, not this
        /// UCSubMenu.
        /// </summary>
        public delegate void dClick(object sender, EventArgs e);

        //菜单字体:选中时
        private Font _upfont = new Font("宋体", Convert.ToSingle(10.5), System.Drawing.FontStyle.Bold);
        /// <summary>
        /// Applied to the label on every MouseMove; setting it changes nothing visible until the
        /// mouse next moves over the item.
        /// </summary>
        [Category("菜单名称"), Description("菜单名称字体格式")]
        public Font UpFont
        {
            get { return _upfont; }
            set { _upfont = value; }
        }
        //菜单字体颜色:选中时
        private Color _upforecolor = Color.FromArgb(0xbb, 0xbb, 0xbb);
        [Category("菜单名称"), Description("菜单名称的颜色")]
        public Color UpForeColor
        {
            get { return _upforecolor; }
            set { _upforecolor = value; }
        }
        //菜单字体:鼠标离开时
        private Font _leavefont = new Font("宋体", Convert.ToSingle(10.5), System.Drawing.FontStyle.Bold);
        /// <summary>
        /// Applied on MouseLeave; the label shows the constructor's font until the mouse has left
        /// once.
        /// </summary>
        [Category("菜单名称"), Description("菜单名称字体格式")]
        public Font LeaveFont
        {
            get { return _leavefont; }
            set { _leavefont = value; }
        }
        //菜单字体颜色:鼠标离开时
        private Color _leaveforecolor = Color.FromArgb(0xbb, 0xbb, 0xbb);
        [Category("菜单名称"), Description("菜单名称的颜色")]
        public Color LeaveForeColor
        {
            get { return _leaveforecolor; }
            set { _leaveforecolor = value; }
        }
        //菜单字体:默认
        private Font _defaultfont = new Font("宋体", Convert.ToSingle(10.5), System.Drawing.FontStyle.Bold);
        /// <summary>
        /// Unlike the Up and Leave properties, the setter applies the font to the label
        /// immediately, and the first hover then replaces it.
        /// </summary>
        [Category("菜单名称"), Description("菜单名称字体格式")]
        public Font ReDefaultFont
        {
            get { return _defaultfont; }
            set { _defaultfont = value; lblBMenuName.Font = _defaultfont; }
        }
        //菜单字体颜色:默认
        private Color _defaultforecolor = Color.FromArgb(0xbb, 0xbb, 0xbb);
        /// <summary>
        /// Also applied to the label at once; the next mouse event overrides it with UpForeColor or
        /// LeaveForeColor.
        /// </summary>
        [Category("菜单名称"), Description("菜单名称的颜色")]
        public Color ReDefaultForeColor
        {
            get { return _defaultforecolor; }
            set { _defaultforecolor = value; lblBMenuName.ForeColor = _defaultforecolor; }
        }

        /// <summary>
        /// 菜单名称
        /// </summary>
        [Category("菜单名称"), Description("菜单名称")]
        public string MenuName
        {
            // Kept only in the label's Text, with no separate field.
            get { return this.lblBMenuName.Text; }
            set { this.lblBMenuName.Text = value; }
        }
        /// <summary>
        /// 菜单默认背景图像
        /// </summary>
        [Category("菜单图片"), Description("菜单图像")]
        public Image DefaultImage
        {
            // Reads and writes the panel's current BackgroundImage directly, so after a handler
            // swaps in UpImage or LeaveImage, this getter returns that swapped image rather than
            // the one first assigned.
            get { return pnlBImage.BackgroundImage; }
            set { this.pnlBImage.BackgroundImage = value; }
        }
        /// <summary>
        ///菜单默认背景图像背景色
        /// </summary>
        [Category("菜单图片"), Description("菜单图像背景色")]
        public Color DefaultColor
        {
            // Likewise the panel's live BackColor; after any mouse event it holds UpColor or
            // LeaveColor.
            get { return this.pnlBImage.BackColor; }
            set { this.pnlBImage.BackColor = value; }
        }
        /// <summary>
        ///菜单图像鼠标移上效果
        /// </summary>
        private Image _upimage;
        /// <summary>
        /// Only stored here; MouseMove shows it. When it is null, the panel falls back to whatever
        /// DefaultImage currently returns.
        /// </summary>
        [Category("菜单图片"), Description("菜单图像")]
        public Image UpImage
        {
            get { return _upimage; }
            set { this._upimage = value; }
        }
        /// <summary>
        ///菜单图像鼠标移上效果背景色
        /// </summary>
        private Color _upcolor = Color.Transparent;
        /// <summary>
        /// Assigned to the panel on every MouseMove even without an UpImage, so the default
        /// Transparent replaces the panel's colour on first hover.
        /// </summary>
        [Category("菜单图片"), Description("菜单图像背景色")]
        public Color UpColor
        {
            get { return this._upcolor; }
            set { this._upcolor = value; }
        }
        /// <summary>
        ///菜单图像鼠标离开效果
        /// </summary>
        private Image _leaveimage;
        /// <summary>
        /// Only stored here; MouseLeave shows it, with the same DefaultImage fallback when null.
        /// </summary>
        [Category("菜单图片"), Description("菜单图像")]
        public Image LeaveImage
        {
            get { return _leaveimage; }
            set { this._leaveimage = value; }
        }
        /// <summary>
        ///菜单图像鼠标离开效果背景色
        /// </summary>
        private Color _leavecolor = Color.Transparent;
        [Category("菜单图片"), Description("菜单图像背景色")]
        public Color LeaveColor
        {
            get { return this._leavecolor; }
            set { this._leavecolor = value; }
        }

        /// <summary>
        /// Gives the label the same 10.5 pt bold font and grey colour held by the font and colour
        /// fields, so the item already looks like its leave state before any mouse event.
        /// </summary>
        public UCSubMenu()
        {
            InitializeComponent();

            this.lblBMenuName.ForeColor = Color.White;
            this.lblBMenuName.Font = new System.Drawing.Font("宋体", Convert.ToSingle(10.5), System.Drawing.FontStyle.Bold);
            this.lblBMenuName.ForeColor = Color.FromArgb(0xbb, 0xbb, 0xbb);
        }

        /// <summary>
        /// 鼠标离开
        /// </summary>
        private void UCMainMenu_MouseLeave(object sender,EventArgs e)
        {
            // Image precedence on leave is LeaveImage, then the current DefaultImage; with neither
            // set, the image is left unchanged.
            if (this.LeaveImage != null)
            {
                this.pnlBImage.BackgroundImage = LeaveImage;
            }
            else if (this.DefaultImage != null)
            {
                this.pnlBImage.BackgroundImage = this.DefaultImage;
            }
            // The back colour, font and text colour are applied whichever image branch ran.
            this.pnlBImage.BackColor = LeaveColor;

            this.lblBMenuName.Font = LeaveFont;
            this.lblBMenuName.ForeColor = LeaveForeColor;
        }
        /// <summary>
        /// 鼠标移到显示样式上
        /// </summary>
        private void UCMainMenu_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Runs on every mouse move, not just on entry, so the hover look is reapplied for as
            // long as the pointer moves over the panel or label.
            if (this.UpImage != null)
            {
                this.pnlBImage.BackgroundImage = this.UpImage;
            }
            else if (this.DefaultImage != null)
            {
                this.pnlBImage.BackgroundImage = this.DefaultImage;
            }
            this.pnlBImage.BackColor = UpColor;

            this.lblBMenuName.Font = UpFont;
            this.lblBMenuName.ForeColor = UpForeColor;
        }

        private void uc_Click(object sender, EventArgs e)
        {
            // Clicks are ignored when no handler is set; because controlClick is a public field,
            // assigning it with = replaces any earlier handler.
            if (controlClick != null)
            {
                controlClick(sender, e); 
            }
        }
    }
}
