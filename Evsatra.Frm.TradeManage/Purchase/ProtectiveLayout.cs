using System;
using System.Drawing;
using System.Windows.Forms;

namespace Evsatra.Frm.TradeManage.Purchase
{
    /// <summary>
    /// 遮罩层: a dimmed borderless cover over its owner while an enlarged picture shows (the purchase editor's
    /// QR code); any click on it raises Click for the owner to hide the picture, and closes it.
    /// </summary>
    public class ProtectiveLayout : Form
    {
        public ProtectiveLayout()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            BackColor = Color.Black;
            Opacity = 0.3;
        }

        public new void Show(IWin32Window owner)
        {
            var form = owner as Control;
            if (form != null)
            {
                Bounds = form.RectangleToScreen(form.ClientRectangle);
            }
            base.Show(owner);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Close();
        }
    }
}
