/*
 * Decides what a scanned supervision code does to the dispensing bill. For pack level 1, it takes
 * the first bill line of the same goods that carries codes, adds the pack rate, recomputes the
 * line total and points, and adds the difference to the bill totals. It then stores the change:
 * for an audited bill through AdjUpdateDrugDispModel, together with sale, batch and stock-adjust
 * models, and otherwise through UpdateDrugDispModel. After storing, it rebinds the code panel and
 * the grid and clears the scan box. Any other case loads the goods into the entry fields. It reads
 * and changes mainModel, txtMonCode and monCodeDrgFlag, and it reads monList[0] on every path, so
 * monList must not be empty.
 */
using System;
using System.Collections.Generic;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.TradeManage.DrugDisp
{
    /// <summary>
    /// The end of a supervision-code scan (txtMonCode_Leave): as DeleteMonCode takes a code's quantity off its
    /// line, a whole-pack code (pack level 1) of a goods already on the dispensing bill with codes adds its pack
    /// rate to that line (and to stock, asking first, once the bill is audited); any other scan puts
    /// the goods into the entry fields with the pack rate as quantity.
    /// </summary>
    public partial class UcDrugDispEdit
    {
        private void BindAllData(JXC_Good_BaseInfo baseModel, List<JXC_Trd_DrugDispList> list, int packLeave, List<JXC_B_MonCodeMap> monList)
        {
            if (list != null && packLeave == 1)
            {
                foreach (JXC_Trd_DrugDispList item in list)
                {
                    // Only lines with the scanned goods code and the MonCode flag qualify. The
                    // return further down means only the first such line is changed.
                    if (!item.GoodCode.Equals(baseModel.GoodCode) || !item.MonCode) continue;
                    JXC_Trd_MonCode monModel = new JXC_Trd_MonCode();
                    monModel.TrdNo = mainModel.DrugDispNo;
                    monModel.TrdID = item.ID;
                    monModel.MonCode = this.txtMonCode.Text.Trim();
                    // PackRate is text converted to int, for example "10" to 10. A non-numeric
                    // value makes Convert.ToInt32 throw.
                    monModel.Quantity = Convert.ToInt32(monList[0].PackRate);
                    monModel.MonCodeDrgFlag = this.monCodeDrgFlag;
                    monModel.GoodCode = item.GoodCode;
                    // On an audited bill, the user must confirm and ValidateGoodQuantyMonCode must
                    // accept the extra quantity. Both checks run before anything is changed, so a
                    // refusal only clears the scan box.
                    if (mainModel.ChkState)
                    {
                        if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？") || !ValidateGoodQuantyMonCode(item, monModel.Quantity))
                        {
                            this.txtMonCode.Text = "";
                            CommonUtil.SetControlFocus(this.txtMonCode);
                            return;
                        }
                    }
                    // Example: quantity 20 at price 2.5 with a pack rate of 10 becomes quantity 30
                    // and RcpQty 30, the line total becomes 75, and the bill total rises by 10 ×
                    // 2.5 = 25.
                    item.Quantity += monModel.Quantity;
                    item.RcpQty += monModel.Quantity;
                    item.TotalAmt = item.Quantity * item.Price;
                    // Points are recomputed from the new line total, and only the change is added
                    // to the bill. With GradeRate 0.1, a line total going from 50 to 75 takes the
                    // points from 5 to 7.5 and adds 2.5.
                    decimal integral = item.Integral;//原有可用积分
                    JXC_Good_BaseInfo baseInfoModel = trdService.GetBaseInfoModel(item.GoodCode);
                    // If the goods cannot be loaded, Integral stays the same and the bill's points
                    // are unchanged.
                    if (baseInfoModel != null)
                    {
                        item.Integral = item.TotalAmt * baseInfoModel.GradeRate;//可用积分 商品积分系数
                    }
                    decimal addCurIntegration = item.Integral - integral;
                    // The bill total is increased by the added amount, not recomputed from all its
                    // lines.
                    mainModel.TotalAmt = mainModel.TotalAmt + monModel.Quantity * item.Price;
                    mainModel.Integral = mainModel.Integral + addCurIntegration;
                    if (mainModel.ChkState)
                    {
                        mainModel.AdjSubmitTime = commonService.GetNow();
                        // Finds the sale number whose RcpNo equals this bill's number, with the
                        // number passed through EscapeSql. The sale header and sale line built
                        // below use that number.
                        object obj = commonService.GetFieldValue("jxc_trd_salemain", "SaleNo", "RcpNo='" + EscapeSql(mainModel.DrugDispNo) + "'");
                        JXC_Trd_SaleMain saleMain = GetSaleMainModel(mainModel, obj.ToString());
                        // Only this one line is converted, so saleDetails[0] is its sale row.
                        List<JXC_Trd_SaleList> saleDetails = GetSaleModelList(new List<JXC_Trd_DrugDispList>() { item }, obj.ToString());
                        JXC_Good_Batch batModel = GetBatchModelMonCode(item, monModel.Quantity);
                        JXC_Trd_StkAdjust staModel = GetAdjustModelMonCode(item, monModel.Quantity);
                        rcpService.AdjUpdateDrugDispModel(mainModel, item, saleMain, saleDetails[0], batModel, staModel, monModel, true, Global.GetInstance().RegisterNo);
                    }
                    else
                    {
                        rcpService.UpdateDrugDispModel(mainModel, item, monModel, true);
                    }
                    // The total shown comes from mainModel. The panel and the grid are rebound so
                    // they show the stored state.
                    this.txtTotalAmt.Text = mainModel.TotalAmt.ToString();
                    ucMonCode1.strTrdNo = mainModel.DrugDispNo;
                    ucMonCode1.BindMonCode();
                    BindGoodList();
                    this.txtMonCode.Text = "";
                    CommonUtil.SetControlFocus(this.txtMonCode);
                    // Returning here stops after the first matching line and skips filling the
                    // entry fields below.
                    return;
                }
            }
            // Reached when there is no list, the pack level is not 1, or no line matched.
            this.lbPackLevel.Text = monList[0].PackLevel;
            this.lbPackRate.Text = monList[0].PackRate;
            // The goods stays locked to the scanned code until txtMonCode_Enter unlocks it.
            this.goodSelectControl1.txtGoodCode.ReadOnly = true;
            this.goodSelectControl1.btnSelectGood.Enabled = false;
            BindGoodInfo(baseModel);
            // The quantity defaults to the pack rate and is locked only for pack level 1.
            this.txtQuantity.Value = Convert.ToInt32(monList[0].PackRate);
            if (packLeave == 1)
            {
                this.txtQuantity.Enabled = false;
            }
        }
    }
}
