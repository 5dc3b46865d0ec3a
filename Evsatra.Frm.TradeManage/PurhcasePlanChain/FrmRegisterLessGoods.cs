using System;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.TradeManage.PurhcasePlanChain
{
    /// <summary>
    /// 缺货登记 of a goods card (UcGoodsInfo, UcCartInfo), as the sale front's WinPurchase keeps it in
    /// jxc_good_shortsupply: the count offered is the goods' open registration, else its MinStcQty, else 1; saving
    /// updates that registration (state back to 0) or adds one copied from the goods' own record.
    /// </summary>
    public class FrmRegisterLessGoods : Form
    {
        private readonly string goodCode;
        private readonly NumericUpDown numCount = new NumericUpDown { Minimum = 1, Maximum = 999999, Dock = DockStyle.Top };
        private readonly TextBox txtRemark = new TextBox { Dock = DockStyle.Top };

        public FrmRegisterLessGoods(string goodCode)
        {
            this.goodCode = goodCode;
            Text = "缺货登记 " + goodCode;
            StartPosition = FormStartPosition.CenterParent;
            Width = 360;
            Height = 180;
            var btnOK = new Button { Text = "确定", Dock = DockStyle.Bottom };
            btnOK.Click += BtnOK_Click;
            Controls.Add(txtRemark);
            Controls.Add(new Label { Text = "备注", Dock = DockStyle.Top });
            Controls.Add(numCount);
            Controls.Add(new Label { Text = "缺货数量", Dock = DockStyle.Top });
            Controls.Add(btnOK);
            Load += (s, e) =>
            {
                object count = DBHelper.ExecuteScalar("select ShortSupplyCount from jxc_good_shortsupply where GoodCode=?GoodCode", CommandType.Text, Paras());
                if (count == null || count == DBNull.Value || Convert.ToInt32(count) <= 0)
                {
                    count = DBHelper.ExecuteScalar("select MinStcQty from jxc_good_baseinfo where GoodCode=?GoodCode", CommandType.Text, Paras());
                }
                int n = count == null || count == DBNull.Value ? 1 : Convert.ToInt32(count);
                numCount.Value = n > 0 ? n : 1;
            };
        }

        private System.Data.Common.DbParameter[] Paras()
        {
            var user = Global.GetInstance().UserInfo;
            return new[] { DBFactory.CreateParameter("?GoodCode", DbType.String, goodCode), DBFactory.CreateParameter("?Count", DbType.Int32, (int)numCount.Value),
                DBFactory.CreateParameter("?Remark", DbType.String, txtRemark.Text), DBFactory.CreateParameter("?UserID", DbType.Int32, user?.ID ?? 0),
                DBFactory.CreateParameter("?UserName", DbType.String, user?.LoginName) };
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            try
            {
                int n = DBHelper.ExecuteNonQuery("update jxc_good_shortsupply set ShortSupplyCount=?Count,State=0,Remark=?Remark where GoodCode=?GoodCode", CommandType.Text, Paras());
                if (n <= 0)
                {
                    n = DBHelper.ExecuteNonQuery("insert into jxc_good_shortsupply(GoodCode,GoodBarCode,GoodStdCode,GBCode,GoodName,ProductName,DoCode,GoodType,SpecialDrgType,"
                        + "Factory,FactoryAddr,Style,Unit,DoesType,ApvNo,SBNo,Remark,StkQty,RetailStkQty,SalePrice,MemberPrice,NewPurcPrice,ShelfNo,StkNo,RegMarks,"
                        + "ShortSupplyCount,ShortSupplyId,ShortSupplyName,State,RecordTime) select GoodCode,GoodBarCode,GoodStdCode,GbCode,GoodName,ProductName,DoCode,"
                        + "GoodType,SpecialDrgType,Factory,FactoryAddr,Style,Unit,DoesType,ApvNo,SBNo,?Remark,StkQty,RetailStkQty,SalePrice,MemberPrice,NewPurcPrice,"
                        + "ShelfNo,StkNo,RegMarks,?Count,?UserID,?UserName,0,now() from jxc_good_baseinfo where GoodCode=?GoodCode", CommandType.Text, Paras());
                }
                if (n > 0)
                {
                    MessageBox.Show("缺货登记成功!");
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show("本地无此商品资料，无法缺货登记!");
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "缺货登记出错!", ex, true);
            }
        }
    }
}
