using System;
using System.Drawing;
using System.Windows.Forms;

namespace Evsatra.Base.UserCrl.CommonCrl
{
    /// <summary>
    /// 功能按钮：a picture button of the portal; it shows MouseLeaveImage at rest, MouseEnterImage
    /// under the mouse and DisabledImage while disabled.
    /// </summary>
    public class UCFuncBtn : UserControl
    {
        private Image mouseEnterImage;
        private Image mouseLeaveImage;
        private Image disabledImage;
        private bool hover;

        public UCFuncBtn()
        {
            BackgroundImageLayout = ImageLayout.Stretch;
            Cursor = Cursors.Hand;
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public Image MouseEnterImage
        {
            get { return mouseEnterImage; }
            set { mouseEnterImage = value; ShowImage(); }
        }

        public Image MouseLeaveImage
        {
            get { return mouseLeaveImage; }
            set { mouseLeaveImage = value; ShowImage(); }
        }

        public Image DisabledImage
        {
            get { return disabledImage; }
            set { disabledImage = value; ShowImage(); }
        }

        private void ShowImage()
        {
            BackgroundImage = !Enabled ? disabledImage : hover ? mouseEnterImage : mouseLeaveImage;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            hover = true;
            ShowImage();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hover = false;
            ShowImage();
            base.OnMouseLeave(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            ShowImage();
            base.OnEnabledChanged(e);
        }
    }
}
