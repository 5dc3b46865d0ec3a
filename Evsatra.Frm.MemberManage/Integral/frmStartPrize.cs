/*
 * Redeems a goods prize. On load, the goods' batches with stock are listed in order of expiry,
 * each with a proposed quantity. On OK, the edited quantities are checked, turned into a sale bill
 * and batch stock movements, and handed with the redemption record to
 * JXC_B_IntegralListService.Update. Rows are added in batchList order, and btnOK_Click reads row i
 * as batchList[i]. Model must be set before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;

namespace Evsatra.Frm.MemberManage.Integral
{
    /// <summary>
    /// 兑换出库：a goods prize taken from stock. The prize quantity is drawn from the goods' batches (those
    /// expiring first are filled in, the user may change them); confirming writes the redemption, a sale bill of
    /// deal type 3 (积分兑换) at no charge, the batch stock and the member's points in one transaction.
    /// </summary>
    public partial class frmStartPrize : Form
    {
        /// <summary>
        /// 兑换记录 (from UcIntegralPrize)
        /// </summary>
        public JXC_B_IntegralList Model { get; set; }

        JXC_B_IntegralListService listService = new JXC_B_IntegralListService();
        /// <summary>
        /// Filled on Load in grid row order; btnOK_Click reads batch numbers, dates and prices from
        /// it.
        /// </summary>
        List<JXC_Good_Batch> batchList = new List<JXC_Good_Batch>();

        public frmStartPrize()
        {
            InitializeComponent();
        }

        private void frmStartPrize_Load(object sender, EventArgs e)
        {
            try
            {
                lbGood.Text = string.Format("兑换商品：{0}    兑换数量：{1}{2}", Model.PrizeGoodName, Model.PrizeGoodQty, Model.Unit);
                // Retail-unit prizes draw on the retail stock and others on the whole-unit stock;
                // the same choice picks the quantity below.
                string stock = Model.IsRetail ? "bt.RetailsStkQty>0" : "bt.StkQty>0";
                // Batches of the prize goods with Status=1 and stock in that unit, ordered by
                // UsefulDate so the earliest expiry comes first.
                batchList = new JXC_Good_BaseInfoService().GetListBatch("bt.Status=1 and " + stock, Model.PrizeGoodCode, "bt.UsefulDate");
                int rest = Model.PrizeGoodQty;
                foreach (JXC_Good_Batch batch in batchList)
                {
                    int qty = Model.IsRetail ? batch.RetailsStkQty : batch.StkQty;
                    // Fills the batches in order until the prize quantity is met: 10 wanted from
                    // stocks 4, 3 and 8 gives 4, 3 and 3, and later batches get 0. With too little
                    // stock the sum stays short, and OK will refuse it.
                    int take = Math.Min(qty, rest);
                    rest -= take;
                    dgvBatch.Rows.Add(batch.BatchNo, batch.UsefulDate, qty, take);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage", "兑换批次加载失败！", ex, true);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                int total = 0;
                for (int i = 0; i < batchList.Count; i++)
                {
                    // Each entered quantity must lie between 0 and the stock shown in its row;
                    // text that is not a number throws and is logged by the catch below.
                    int qty = Convert.ToInt32(dgvBatch.Rows[i].Cells[colPrizeQty.Index].Value);
                    if (qty < 0 || qty > Convert.ToInt32(dgvBatch.Rows[i].Cells[colStkQty.Index].Value))
                    {
                        CommonUtil.ShowWarning("批号" + batchList[i].BatchNo + "的兑换数量超出库存！");
                        return;
                    }
                    total += qty;
                }
                // The quantities may be split across batches freely but must add up exactly: 10
                // wanted and 4+3+2 entered is refused.
                if (total != Model.PrizeGoodQty)
                {
                    CommonUtil.ShowWarning("各批次兑换数量之和须等于兑换数量" + Model.PrizeGoodQty + "！");
                    return;
                }

                JXC_Good_BaseInfo good = listService.GetBaseInfoModel(Model.PrizeGoodCode);
                // One time value stamps the bill number, the bill, its lines and the batches, so
                // they all agree.
                DateTime now = new CommonService().GetNow();
                JXC_S_User user = Global.GetInstance().UserInfo;
                int userID = Convert.ToInt32(user.ID);
                // The prefix is XS, then the deal type's number, then the register number padded
                // to two digits (3 becomes 03).
                string prefix = "XS" + (int)DealTypeEnum.CashCompensateSell + Global.GetInstance().RegisterNo.ToString("d2");
                // The highest existing SaleNo with that prefix is passed to GetBillNo together
                // with now to form the new number.
                object maxNo = new CommonService().GetMaxBillNo(prefix, "JXC_Trd_SaleMain", "SaleNo");

                JXC_Trd_SaleMain saleMain = new JXC_Trd_SaleMain();
                saleMain.SaleNo = CommonHandle.GetBillNo(prefix, maxNo.ToString(), now);
                saleMain.MemberID = Convert.ToInt32(Model.MemberID);
                saleMain.OperID = userID;
                saleMain.OperName = user.UserName;
                saleMain.OperTime = now;
                saleMain.TrdTime = now;
                saleMain.DealType = (int)DealTypeEnum.CashCompensateSell;

                List<JXC_Trd_SaleList> saleList = new List<JXC_Trd_SaleList>();
                List<JXC_Good_Batch> outList = new List<JXC_Good_Batch>();
                for (int i = 0; i < batchList.Count; i++)
                {
                    int qty = Convert.ToInt32(dgvBatch.Rows[i].Cells[colPrizeQty.Index].Value);
                    // Batches left at 0 get neither a sale line nor a stock movement.
                    if (qty == 0)
                    {
                        continue;
                    }
                    JXC_Good_Batch batch = batchList[i];
                    // Each line copies the goods master data and the batch's dates, with a new
                    // 32-character GUID as ID and the retail or sale price according to the unit
                    // kind.
                    saleList.Add(new JXC_Trd_SaleList()
                    {
                        ID = Guid.NewGuid().ToString("N"), SaleNo = saleMain.SaleNo, GoodCode = good.GoodCode, GoodName = good.GoodName,
                        ProductName = good.ProductName, Factory = good.Factory, FactoryAddr = good.FactoryAddr, DoCode = good.DoCode,
                        DoesType = good.DoesType, Style = good.Style, ApvNo = good.ApvNo, IsImport = good.IsImport, RxType = good.RxType,
                        SBNo = good.SBNo, RcpDrgType = good.RcpDrgType, YBDrgType = Convert.ToString(good.YBDrgType), GoodStdCode = good.GoodStdCode,
                        GoodType = good.GoodType, GoodBarCode = good.GoodBarCode, RetailRate = good.RetailRate,
                        BatchNo = batch.BatchNo, MftDate = batch.MftDate, MftDateEx = batch.MftDateEx, UsefulDate = batch.UsefulDate, UsefulDateEx = batch.UsefulDateEx,
                        IsRetail = Model.IsRetail, Unit = Model.Unit, Quantity = qty, Price = Model.IsRetail ? good.RetailPrice : good.SalePrice,
                        TrdTime = now, MemberID = saleMain.MemberID, SellerID = userID, OperID = userID, OperTime = now,
                        DealType = (int)DealTypeEnum.CashCompensateSell
                    });
                    // The movement carries only the quantity taken, in the stock field of the
                    // prize's unit; the other field stays at its default.
                    JXC_Good_Batch outBatch = new JXC_Good_Batch()
                    {
                        GoodCode = batch.GoodCode, BatchNo = batch.BatchNo, IsRetailUnit = Model.IsRetail,
                        NewPurcPrice = batch.NewPurcPrice, NewRetailsPurcPrice = batch.NewRetailsPurcPrice, LatelySaleTime = now
                    };
                    if (Model.IsRetail)
                    {
                        outBatch.RetailsStkQty = qty;
                    }
                    else
                    {
                        outBatch.StkQty = qty;
                    }
                    outList.Add(outBatch);
                }

                // The empty JXC_Trd_MonCode list adds no payment lines. On failure the dialog
                // stays open for another try.
                if (!listService.Update(Model, saleMain, saleList, outList, new List<JXC_Trd_MonCode>()))
                {
                    CommonUtil.ShowWarning("兑换失败!");
                    return;
                }
                CommonUtil.ShowInformation("兑换成功!");
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.MemberManage", "兑换失败！", ex, true);
            }
        }
    }
}
