using System;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl.QuerySeller;

namespace Evsatra.Frm.TradeManage.DisDrug
{
    /// <summary>
    /// 调拨单的往来单位选择 (the designer's btnSupplier, a handler no piece held), as the receipt editor picks
    /// its supplier: fixed once the bill has lines.
    /// </summary>
    public partial class UcDisDrugEdit
    {
        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDisDrugList.RowCount > 0)
                {
                    CommonUtil.ShowWarning("调拨单已添加商品，不能更改往来单位");
                    return;
                }
                frmQuerySeller seller = new frmQuerySeller();
                if (seller.ShowDialog() == DialogResult.OK)
                {
                    txtSupplier.Tag = seller.Model.ID;
                    txtSupplier.Text = seller.Model.SupplierName;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择往来单位失败!", ex, true);
            }
        }
    }
}
