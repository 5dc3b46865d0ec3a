using System.Windows.Forms;

namespace Evsatra.Frm.TradeManage.PurhcasePlanChain
{
    /// <summary>
    /// 商品图片: the goods picture a click on a goods card opens (UcRemoteGoodsSelect sets picImg.Image).
    /// </summary>
    public class FrmImgShow : Form
    {
        public PictureBox picImg = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };

        public FrmImgShow()
        {
            Text = "商品图片";
            StartPosition = FormStartPosition.CenterParent;
            Width = 600;
            Height = 600;
            Controls.Add(picImg);
        }
    }
}
