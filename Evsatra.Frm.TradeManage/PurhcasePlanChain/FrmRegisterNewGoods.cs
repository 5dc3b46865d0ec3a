using System;
using System.Windows.Forms;
using EvsaTra.Base.Busi.Api.Chain;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.TradeManage.PurhcasePlanChain
{
    /// <summary>
    /// 新品登记 (UcRemoteGoodsSelect): a goods the chain does not carry yet is registered with the chain
    /// (ChainApiElralorService.RegisteNewGoods) by code, name, unit, factory, dosage form and style.
    /// </summary>
    public class FrmRegisterNewGoods : Form
    {
        private readonly TextBox txtGoodCode = new TextBox(), txtGoodName = new TextBox(), txtUnit = new TextBox(),
            txtFactory = new TextBox(), txtJx = new TextBox(), txtStyle = new TextBox();

        public FrmRegisterNewGoods()
        {
            Text = "新品登记";
            StartPosition = FormStartPosition.CenterParent;
            Width = 360;
            Height = 380;
            var btnOK = new Button { Text = "确定", Dock = DockStyle.Bottom };
            btnOK.Click += BtnOK_Click;
            Controls.Add(btnOK);
            AddField("剂型", txtJx);
            AddField("规格", txtStyle);
            AddField("生产厂家", txtFactory);
            AddField("单位", txtUnit);
            AddField("商品名称", txtGoodName);
            AddField("商品编码", txtGoodCode);
        }

        private void AddField(string caption, TextBox box)
        {
            box.Dock = DockStyle.Top;
            Controls.Add(box);
            Controls.Add(new Label { Text = caption, Dock = DockStyle.Top });
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtGoodName.Text))
            {
                MessageBox.Show("请输入商品名称!");
                return;
            }
            try
            {
                bool result;
                if (ChainApiElralorService.RegisteNewGoods(Global.CorpCode, txtGoodCode.Text.Trim(), txtGoodName.Text.Trim(), txtUnit.Text.Trim(),
                    txtFactory.Text.Trim(), txtJx.Text.Trim(), txtStyle.Text.Trim(), out result) && result)
                {
                    MessageBox.Show("新品登记成功!");
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("新品登记失败!");
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "新品登记出错!", ex, true);
            }
        }
    }
}
