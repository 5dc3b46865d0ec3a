/*
 * A find-next dialog that keeps no list of its own. Each click or Enter hands the trimmed text and
 * the remembered row index to the subscriber of FindGoodsIndexEvent, which searches the owner's
 * rows and writes back where it stopped, so repeated clicks walk through the matches in turn.
 */
using System;
using System.Windows.Forms;

namespace Evsatra.Frm.TradeManage.Purchase
{
    /// <summary>
    /// 通过商品名查询 (FrmPickOrderInfo): each 查找下一个 hands the text typed and the row last found to
    /// FindGoodsIndexEvent, which moves to the next matching row and hands its index back.
    /// </summary>
    public class FrmPickOrderFind : Form
    {
        /// <summary>
        /// startIndex is passed by ref so the handler can store the row it found, and the next
        /// search continues from there instead of finding the same row again.
        /// </summary>
        public delegate void FindGoodsIndexHandler(string goods, ref int startIndex);

        public event FindGoodsIndexHandler FindGoodsIndexEvent;

        private int startIndex = 0;
        private TextBox txtGoods;
        private Button btnFind;

        public FrmPickOrderFind()
        {
            Label lbGoods = new Label() { Text = "商品名称/编号/助记码：", AutoSize = true, Left = 10, Top = 16 };
            txtGoods = new TextBox() { Left = 150, Top = 12, Width = 180 };
            btnFind = new Button() { Text = "查找下一个", Left = 340, Top = 11, Width = 80 };
            btnFind.Click += btnFind_Click;
            // Editing the text sends the next search back to row 0, so a new name is looked for
            // from the top.
            txtGoods.TextChanged += (s, e) => startIndex = 0;
            Controls.AddRange(new Control[] { lbGoods, txtGoods, btnFind });
            AcceptButton = btnFind;
            ClientSize = new System.Drawing.Size(430, 48);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.CenterParent;
            TopMost = true;
            Text = "查找商品";
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // With no subscriber a click does nothing.
            if (FindGoodsIndexEvent != null)
            {
                FindGoodsIndexEvent(txtGoods.Text.Trim(), ref startIndex);
            }
        }
    }
}
