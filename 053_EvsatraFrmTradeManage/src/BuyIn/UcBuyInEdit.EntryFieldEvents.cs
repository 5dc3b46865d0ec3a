/*
 * Handles the entry fields of the purchase-in edit control: scanning a supervision code, choosing
 * a good, and keeping quantities, prices and dates consistent. BindAllData first checks the
 * scanned good against the first-approval, business-scope and approval-number settings. It then
 * either adds the code's package quantity to an existing line and saves it through buyInService,
 * or fills the entry fields for a new line. The field handlers share the header Model,
 * baseInfoModel and rxTypeList, and most of them end by recomputing the line total with CalcSum.
 * Errors in the handlers are logged through ErrorHandler rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl.GoodMonCode;
using Evsatra.Common.UserDataCrl.UcGoodHst;
using Evsatra.Common.UserDataCrl.UcMonCode;

namespace Evsatra.Frm.TradeManage.BuyIn
{
    public partial class UcBuyInEdit : UserControl
    {
        /// <summary>
        /// Runs once a scanned code has resolved to a good and its package rows in monList. Every
        /// rejection clears txtMonCode and refocuses it so the next scan starts fresh. Any path
        /// that reaches monList[0] needs monList to hold at least one row, and PackRate must be
        /// numeric text for Convert.ToInt32. packLeave 1 means package level 1.
        /// </summary>
        private void BindAllData(JXC_Good_BaseInfo baseModel, List<JXC_Trd_BuyList> list, int packLeave, List<JXC_B_MonCodeMap> monList)
        {
            if (Global.GetInstance().ControlGoodName && !baseModel.IsFirstApvTable)
            {
                CommonUtil.ShowWarning("商品首营未通过！");
                txtMonCode.Text = "";
                CommonUtil.SetControlFocus(txtMonCode);
                return;
            }
            // Going by the warning text, rxTypeList holds the RxType values the chosen supplier
            // may trade; the check applies only when IsControlScope is on.
            if ((!rxTypeList.Contains(baseModel.RxType)) && Global.GetInstance().IsControlScope )
            {
                CommonUtil.ShowWarning("所选供应商不具备该商品的经营许可，请选择正确的供应商或完善该供商的经营范围！");
                txtMonCode.Text = "";
                CommonUtil.SetControlFocus(txtMonCode);
                return;
            }
            // The current time comes from commonService, not the local clock. Only GoodType 0 is
            // blocked, and a missing ApvNoValidity counts the same as an expired one.
            DateTime dtNow = commonService.GetNow();
            if (Global.GetInstance().ConApvUseful && baseModel.GoodType == 0 && (baseModel.ApvNoValidity == null || dtNow > baseModel.ApvNoValidity))
            {
                if (baseModel.ApvNoValidity == null)
                    CommonUtil.ShowWarning("请为该药品设置批准文号有效期！");
                else if (dtNow > baseModel.ApvNoValidity)
                    CommonUtil.ShowWarning("药品批准文号过期！");
                txtMonCode.Text = "";
                CommonUtil.SetControlFocus(txtMonCode);
                return;
            }
            //已录入数据
            foreach (JXC_Trd_BuyList item in list)
            {
                // Only lines for the same good that already carry supervision codes are merged. If
                // the dialog below is cancelled, the loop moves on to later matching lines and may
                // finally fall through to new-line binding.
                if (item.GoodCode.Equals(baseModel.GoodCode) && item.MonCode == true)
                {
                    //原监管码更新
                    if (packLeave == 1 && Global.GetInstance().IsPackLevelI)
                    {
                        JXC_Trd_MonCode monInfo = new JXC_Trd_MonCode();
                        monInfo.TrdNo = this.Model.InStkNo;
                        monInfo.TrdID = item.ID;
                        monInfo.MonCode = txtMonCode.Text.Trim();
                        monInfo.Quantity = Convert.ToInt32(monList[0].PackRate);
                        monInfo.MonCodeDrgFlag = monCodeDrgFlag;
                        monInfo.GoodCode = item.GoodCode;
                        Model.IsMonCode = true;
                        #region 单据复核手工增加
                        // ChkState marks a document that is already checked. Stock changes at once
                        // here, so the user must confirm, and batch and adjustment records are
                        // built and saved with the line.
                        if (Model.ChkState)
                        {
                            if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？"))
                            {
                                txtMonCode.Text = "";
                                CommonUtil.SetControlFocus(txtMonCode);
                                return;
                            }
                            // Worked example: line Quantity 10, QlfQty 10, Price 2, TotalAmt 20,
                            // PresellPrice 3, adding 5. Quantity and QlfQty become 15, TotalAmt
                            // becomes 30, PresellTotalAmt becomes 45 and PreProfit becomes 15; the
                            // header totals rise by 10 and 15.
                            item.Quantity += monInfo.Quantity;
                            item.QlfQty += monInfo.Quantity;
                           
                            item.TotalAmt = item.TotalAmt + item.Price * monInfo.Quantity;
                            // PresellTotalAmt is recomputed from the whole QlfQty, while TotalAmt
                            // is increased by the added amount only.
                            item.PresellTotalAmt = item.PresellPrice * item.QlfQty;
                            // A presale total of zero or less forces line profit to 0. The header
                            // PreProfit below has no such clamp.
                            if (item.PresellTotalAmt <= 0)
                            {
                                item.PreProfit = 0;
                            }
                            else
                            {
                                item.PreProfit = item.PresellTotalAmt - item.TotalAmt;
                            }

                            // Header totals change by the added quantity only, so they stay in
                            // step with the line deltas above.
                            Model.TotalAmt = Model.TotalAmt + monInfo.Quantity * item.Price;
                            Model.PresellTotalAmt = Model.PresellTotalAmt + monInfo.Quantity * item.PresellPrice;
                            Model.PreProfit = Model.PresellTotalAmt - Model.TotalAmt;
                            Model.WaitPayAmt = Model.TotalAmt;//应付金额

                            // Both records are built from the line after its quantity was raised,
                            // with the added quantity passed separately.
                            JXC_Good_Batch bat = this.GetBatchModelMonCode(item, monInfo.Quantity);
                            JXC_Trd_StkAdjust adj = this.GetAdjustModelMonCode(item, monInfo.Quantity);
                            buyInService.AdjUpdateBuyInModel(Model, item, bat, adj, monInfo, true);
                        }
                        #endregion
                        else
                        {
                            // Unchecked documents use the same arithmetic but save only the
                            // header, line and code record, with no stock records.
                            item.Quantity += monInfo.Quantity;
                            item.QlfQty += monInfo.Quantity;
                            item.TotalAmt = item.TotalAmt + item.Price * monInfo.Quantity;
                            item.PresellTotalAmt = item.PresellPrice * item.QlfQty;
                            if (item.PresellTotalAmt <= 0)
                            {
                                item.PreProfit = 0;
                            }
                            else
                            {
                                item.PreProfit = item.PresellTotalAmt - item.TotalAmt;
                            }

                            Model.TotalAmt = Model.TotalAmt + monInfo.Quantity * item.Price;
                            Model.PresellTotalAmt = Model.PresellTotalAmt + monInfo.Quantity * item.PresellPrice;
                            Model.PreProfit = Model.PresellTotalAmt - Model.TotalAmt;
                            Model.WaitPayAmt = Model.TotalAmt;//应付金额
                            
                            buyInService.UpdateBuyInModel(Model, item, monInfo, true);
                        }

                        // After saving, the header boxes, the code list for this document and the
                        // goods grid are refreshed, then focus returns for the next scan.
                        txtTotalAmt.Text = Model.TotalAmt.ToString();
                        txtPresellTotalAmt.Text = Model.PresellTotalAmt.ToString();
                        txtPreProfit.Text = Model.PreProfit.ToString();
                        ucMonCode1.strTrdNo = this.Model.InStkNo;
                        ucMonCode1.BindMonCode();
                        txtMonCode.Text = "";
                        BindGoodList();
                        CommonUtil.SetControlFocus(txtMonCode);
                        return;

                    }

                    //进入新监管码修改及录入
                    frmGoodMonCode frmMon = new frmGoodMonCode();
                    // For other package levels the dialog is preset to PackRate and lets the user
                    // change the quantity; the "GJ" type is passed as it stands.
                    frmMon.type = "GJ";
                    frmMon.buyInModel = item;
                    frmMon.Quantity = Convert.ToInt32(monList[0].PackRate);

                    frmMon.ShowDialog();

                    // Only OK continues; any other result leaves this line unchanged and the loop
                    // carries on.
                    if (frmMon.DialogResult == DialogResult.OK)
                    {
                        JXC_Trd_MonCode monInfo = new JXC_Trd_MonCode();
                        monInfo.TrdNo = this.Model.InStkNo;
                        monInfo.TrdID = frmMon.buyInModel.ID;
                        monInfo.MonCode = txtMonCode.Text.Trim();
                        // The quantity comes from the dialog, so it may differ from PackRate.
                        monInfo.Quantity = frmMon.Quantity;
                        monInfo.MonCodeDrgFlag = monCodeDrgFlag;
                        monInfo.GoodCode = item.GoodCode;
                        Model.IsMonCode = true;
                        #region 单据复核手工增加
                        if (Model.ChkState)
                        {
                            if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？"))
                            {
                                txtMonCode.Text = "";
                                CommonUtil.SetControlFocus(txtMonCode);
                                return;
                            }
                            // The line uses frmMon.Quantity and the header uses monInfo.Quantity;
                            // both hold the same value, set just above.
                            item.Quantity += frmMon.Quantity;
                            item.QlfQty += frmMon.Quantity;
                            item.TotalAmt = item.TotalAmt + item.Price * frmMon.Quantity;
                            item.PresellTotalAmt = item.PresellPrice * item.QlfQty;
                            if (item.PresellTotalAmt <= 0)
                            {
                                item.PreProfit = 0;
                            }
                            else
                            {
                                item.PreProfit = item.PresellTotalAmt - item.TotalAmt;
                            }

                            Model.TotalAmt = Model.TotalAmt + monInfo.Quantity * item.Price;
                            Model.PresellTotalAmt = Model.PresellTotalAmt + monInfo.Quantity * item.PresellPrice;
                            Model.PreProfit = Model.PresellTotalAmt - Model.TotalAmt;
                            Model.WaitPayAmt = Model.TotalAmt;//应付金额

                            JXC_Good_Batch bat = this.GetBatchModelMonCode(item, monInfo.Quantity);
                            JXC_Trd_StkAdjust adj = this.GetAdjustModelMonCode(item, monInfo.Quantity);
                            buyInService.AdjUpdateBuyInModel(Model, item, bat, adj, monInfo, true);
                        }
                        #endregion
                        else
                        {
                            item.Quantity += frmMon.Quantity;
                            item.QlfQty += frmMon.Quantity;
                            item.TotalAmt = item.TotalAmt + item.Price * frmMon.Quantity;
                            item.PresellTotalAmt = item.PresellPrice * item.QlfQty;
                            if (item.PresellTotalAmt <= 0)
                            {
                                item.PreProfit = 0;
                            }
                            else
                            {
                                item.PreProfit = item.PresellTotalAmt - item.TotalAmt;
                            }
                            Model.TotalAmt = Model.TotalAmt + monInfo.Quantity * item.Price;
                            Model.PresellTotalAmt = Model.PresellTotalAmt + monInfo.Quantity * item.PresellPrice;
                            Model.PreProfit = Model.PresellTotalAmt - Model.TotalAmt;
                            Model.WaitPayAmt = Model.TotalAmt;//应付金额
                            buyInService.UpdateBuyInModel(Model, item, monInfo, true);
                        }
                        // Same refresh sequence as the level-1 path, so both paths leave the
                        // control in the same state.
                        txtTotalAmt.Text = Model.TotalAmt.ToString();
                        txtPresellTotalAmt.Text = Model.PresellTotalAmt.ToString();
                        txtPreProfit.Text = Model.PreProfit.ToString();
                        ucMonCode1.strTrdNo = this.Model.InStkNo;
                        ucMonCode1.BindMonCode();
                        txtMonCode.Text = "";
                        BindGoodList();
                        CommonUtil.SetControlFocus(txtMonCode);
                        return;
                    }
                }
            }
            //新监管码绑定
            lbPackLevel.Text = monList[0].PackLevel;
            lbPackRate.Text = monList[0].PackRate;
            BindGoodInfo(baseModel); //基础资料
            goodSelectControl1.txtGoodCode.ReadOnly = true;
            goodSelectControl1.btnSelectGood.Enabled = false;
            txtQuantity.Value = Convert.ToDecimal(monList[0].PackRate);
            txtQlfQty.Value = Convert.ToDecimal(monList[0].PackRate);

            //默认等级1
            if (packLeave == 1)
            {
                txtQuantity.Enabled = false;
                txtQlfQty.Enabled = false;
            }
        }
        /// <summary>
        /// 获取监管码批次产地信息
        /// </summary>
        private string GetMonBatchB(string moncode, string area, string phone)
        {
            // Passes the code, area and phone to batchServices.GetResult and returns its string as
            // is.
            return batchServices.GetResult(moncode, area, phone);
        }
        /// <summary>
        /// 获取监管码批次产地信息
        /// </summary>
        private string GetMonBatchA(string moncode)
        {
            // Web variant taking only the code; returns the string from batchServices.GetWebResult
            // as is.
            return batchServices.GetWebResult(moncode);
        }
        private void txtMonCode_Enter(object sender, EventArgs e)
        {
            try
            {
                // Only when IsUseMonCode is on, entering the code box clears it and undoes the
                // locks BindAllData set on the good selector and quantities.
                if (Global.GetInstance().IsUseMonCode)
                {
                    txtMonCode.Text = "";
                    goodSelectControl1.txtGoodCode.ReadOnly = false;
                    goodSelectControl1.btnSelectGood.Enabled = true;
                    txtQuantity.Enabled = true;
                    txtQlfQty.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "商品选择禁启用设置失败！", ex, false);
            }
        }

        /// <summary>
        /// Runs the same three checks as BindAllData for a good picked by hand, but only when the
        /// code box is non-empty. A failed check clears the selector model and text and focuses the
        /// select button. A passing good clears the error provider, is bound, and sets the date
        /// style and labels for its GoodType.
        /// </summary>
        private void goodSelectControl1_Leave(object sender, EventArgs e)
        {
            try
            {
                JXC_Good_BaseInfo baseModel = goodSelectControl1.Model;
                // The time is fetched before the null check, so it is requested even when no good
                // is selected.
                DateTime dtNow = commonService.GetNow();
                if (baseModel != null)
                {
                    if (Global.GetInstance().ControlGoodName && !string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()) && !baseModel.IsFirstApvTable)
                    {
                        CommonUtil.ShowWarning("商品首营未通过！");
                        goodSelectControl1.Model = null;
                        goodSelectControl1.txtGoodCode.Text = "";
                        CommonUtil.SetControlFocus(goodSelectControl1.btnSelectGood);

                    }
                    else if (!string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()) && !rxTypeList.Contains(baseModel.RxType) && Global.GetInstance().IsControlScope)
                    {
                        // A null RxType gets its own message asking for a business scope instead
                        // of the supplier warning.
                        if (baseModel.RxType == null)
                        {
                            CommonUtil.ShowWarning("请为该药品划分经营范围！");

                        }
                        else
                        {
                            CommonUtil.ShowWarning("所选供应商不具备该商品的经营许可，请选择正确的供应商或完善该供商的经营范围！");
                        }
                        goodSelectControl1.Model = null;
                        goodSelectControl1.txtGoodCode.Text = "";
                        CommonUtil.SetControlFocus(goodSelectControl1.btnSelectGood);

                    }
                    else if (!string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()) && Global.GetInstance().ConApvUseful && baseModel.GoodType == 0 && (baseModel.ApvNoValidity == null || dtNow > baseModel.ApvNoValidity))
                    {
                        if (baseModel.ApvNoValidity == null)
                            CommonUtil.ShowWarning("请为该药品设置批准文号有效期！");
                        else if (dtNow > baseModel.ApvNoValidity)
                            CommonUtil.ShowWarning("药品批准文号过期！");
                        goodSelectControl1.Model = null;
                        goodSelectControl1.txtGoodCode.Text = "";
                        CommonUtil.SetControlFocus(goodSelectControl1.btnSelectGood);

                    }
                    else
                    {
                        error.Clear();
                        BindGoodInfo(baseModel);
                        SetDateTimeStyle();
                        SetlabelBaseDisplay(baseModel.GoodType);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "更新商品信息出错!", ex, true);
            }
        }

        /// <summary>
        /// Derives the manufacture and expiry dates from the batch number; if
        /// CommonHandle.GetDateFromStr returns nothing, both pickers are left alone.
        /// </summary>
        private void txtBatchNo_Leave(object sender, EventArgs e)
        {
            try
            {
                string strYearMon = CommonHandle.GetDateFromStr(txtBatchNo.Text.Trim());
                if (!string.IsNullOrEmpty(strYearMon))
                {
                    DateTime dtStart = Convert.ToDateTime(strYearMon);
                    // With a "yyyy-MM" format the day is set to 1, so a parsed day in mid-month
                    // becomes the first of that month.
                    if (dateMftDate.CustomFormat == "yyyy-MM")
                    {
                        dtStart = new DateTime(dtStart.Year, dtStart.Month, 1);
                    }
                    dateMftDate.Value = dtStart;
                    if (dateUseMonth.CustomFormat == "yyyy-MM")
                    {
                        dtStart = new DateTime(dtStart.Year, dtStart.Month, 1);
                    }
                    // The expiry picker's Tag holds a month count; with Tag "24", expiry is 24
                    // months after the start date. A non-numeric Tag parses to 0, so expiry equals
                    // the start date, and with no Tag the expiry is left unchanged.
                    if (dateUseMonth.Tag != null)
                    {
                        int useMonthTag = 0;
                        int.TryParse(dateUseMonth.Tag.ToString(), out useMonthTag);
                        dateUseMonth.Value = dtStart.AddMonths(useMonthTag);
                    }
                    // Both pickers are unchecked after being filled.
                    dateMftDate.Checked = false;
                    dateUseMonth.Checked = false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "根据批号计算有效期出错!", ex, true);
            }
        }

        private void txtQuantity_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Any quantity change resets qualified to the full quantity and unqualified to 0.
                // If the control raises ValueChanged on assignment and the value differs,
                // txtQlfQty_ValueChanged runs next and recomputes the total.
                txtQlfQty.Value = txtQuantity.Value;
                txtUnqlfQty.Value = 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "更新合格数量出错!", ex, true);
            }
        }

        private void txtQlfQty_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Example: quantity 10 and qualified 7 give unqualified 3 and a new total.
                // Qualified 12 would give -3, so it is reset to 10, and that assignment can run
                // this handler again with unqualified 0.
                int qlfQty = Convert.ToInt32(txtQlfQty.Value);
                int quantity = Convert.ToInt32(txtQuantity.Value);
                int unqlfQty = quantity - qlfQty;
                if (unqlfQty < 0)
                {
                    txtQlfQty.Value = txtQuantity.Value;
                }
                else
                {
                    txtUnqlfQty.Value = unqlfQty;
                    txtTotalAmt_list.Value = CalcSum();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算不合格数量和总金额出错!", ex, true);
            }
        }

        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 1 is the retail unit, which loads the retail purchase and retail prices;
                // any other index loads the standard purchase and sale prices. txtPrice is set
                // before txtSalePrice, so with IsAutoRetailPrice on, the sale price
                // txtPrice_ValueChanged computes is then overwritten by the stored one.
                if (cbUnit.SelectedIndex == 1)//零售单位
                {
                    if (baseInfoModel != null)
                    {
                        txtPrice.Value = baseInfoModel.NewRetailPurcPrice;
						txtSalePrice.Value = baseInfoModel.RetailPrice;

                    }
                    // Changing this checkbox fires cbIsRetailUnit_CheckedChanged, which recomputes
                    // the total.
                    cbIsRetailUnit.Checked = true;
                }
                else
                {
                    if (baseInfoModel != null)
                    {
                        txtPrice.Value = baseInfoModel.NewPurcPrice;
                        txtSalePrice.Value = baseInfoModel.SalePrice;
                    }
                    cbIsRetailUnit.Checked = false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "商品单位选择出错!", ex, true);
            }
        }

        private void cbIsRetailUnit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算总金额出错!", ex, true);
            }
        }

        private void txtPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Global.GetInstance().IsAutoRetailPrice)
                {
                    // PriceRate is a percentage: price 8 with rate 125 gives a sale price of 10.
                    txtSalePrice.Value = txtPrice.Value * (decimal)Global.GetInstance().PriceRate / 100;
                }
                txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算总金额出错!", ex, true);
            }
        }

        private void cbHstPrice_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Toggles on the panel's visibility, not on the checkbox state; showing goes
                // through DisPlayHisPrc(true).
                if (ucGoodHstPrc1.Visible)
                {
                    ucGoodHstPrc1.Visible = false;
                }
                else
                {
                    DisPlayHisPrc(true);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定历史价格出错!", ex, true);
            }
        }

        /// <summary>
        /// Sets expiry to manufacture date plus the good's UseMonth, so UseMonth 24 puts it two
        /// years later. A UseMonth of 0 or less leaves the expiry as entered. baseInfoModel must be
        /// set before this runs.
        /// </summary>
        private void dateMftDate_Leave(object sender, EventArgs e)
        {
            int useMonth = this.baseInfoModel.UseMonth;
            if (useMonth > 0)
            {
                DateTime newTime = this.dateMftDate.Value.AddMonths(useMonth);
                // A "yyyy-MM" picker gets the first of the computed month; otherwise the exact day
                // is kept.
                if (this.dateUseMonth.CustomFormat == "yyyy-MM")
                {
                    this.dateUseMonth.Value = new DateTime(newTime.Year, newTime.Month, 1);
                }
                else
                {
                    this.dateUseMonth.Value = newTime;//day
                }
            }
        }
    }
}
