/*
 * Edits or deletes one goods line of a return-in document inside a modal dialog. The caller sets
 * flag, listModel and mainModel before showing it. Load records the loaded quantity and price,
 * binds the combo lists, fills the controls from the good's base info and then from the line, and
 * applies the mode from flag. Save and delete branch on mainModel.ChkState. An audited document
 * first checks for negative stock and then sends batch and stock-adjustment records built from the
 * quantity change; an unaudited one only updates or removes the line. Both paths rewrite the
 * header's TotalAmt and, for members, TotalIntegral in place, and goodFlag tells GetBatchModel and
 * GetAdjustModel which quantity delta to write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.TradeManage.RtnIn
{
    public partial class frmRtnInGood : Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// Mode read by SetControlState. 1 hides save, delete and reset and disables the controls,
        /// 2 locks the good, unit and batch number, and 0 only sets the first focus. Any other
        /// value leaves the controls as designed.
        /// </summary>
        public int flag { get; set; }
        /// <summary>
        /// Service that persists the line and header changes for both the audited and unaudited
        /// paths.
        /// </summary>
        private JXC_Trd_RtnInService rtnService = new JXC_Trd_RtnInService();
        /// <summary>
        /// The line being edited. Load reads it without a null check, so it must be set before the
        /// form is shown. GetListModelFromFrm writes form values back into this same instance, and
        /// a delete sets it to null.
        /// </summary>
        public JXC_Trd_RtnInList listModel { get; set; }
        /// <summary>
        /// Header of the document. ChkState chooses the audited or unaudited path, and TotalAmt,
        /// TotalIntegral and AdjSubmitTime are changed on this object before it is passed to the
        /// service.
        /// </summary>
        public JXC_Trd_RtnInMain mainModel { get; set; }
   
        /// <summary>
        /// Used for batch lookups, base info lookups and the negative-stock check.
        /// </summary>
        private TradeService trdService = new TradeService();
        /// <summary>
        /// Source of every timestamp the form writes.
        /// </summary>
        private CommonService commonService = new CommonService();
        private int goodFlag = 0; //0 未修改 1 修改库存 2 删除(不修改库存)  3 修改商品库存 4 删除商品(库存回归)
        /// <summary>
        /// Quantity of the line as loaded. It is the baseline for the stock delta (new minus
        /// loaded) and for removing the old amount from the header total.
        /// </summary>
        private int oGoodCount = 0;
        /// <summary>
        /// Price as loaded, paired with oGoodCount to give the line's old amount (10 × 3.00 =
        /// 30.00) that save and delete subtract from the header.
        /// </summary>
        private decimal oPrice = 0;
        /// <summary>
        /// Integral of the line as last bound by BindListModelToForm; save uses it to swap the old
        /// line integral out of the header total.
        /// </summary>
        private decimal oldIntegral = 0;

        /// <summary>
        /// Base info of the current good. It starts empty and is replaced by BindGoodInfo when a
        /// different GoodCode arrives; prices, date accuracies, GradeRate and the commission
        /// settings are read from it.
        /// </summary>
        JXC_Good_BaseInfo baseInfoModel = new JXC_Good_BaseInfo();

        public frmRtnInGood()
        {
            InitializeComponent();
        }

        private void frmRtnInGood_Load(object sender, EventArgs e)
        {
            try
            {
                goodSelectControl1.State = 5;
                Evsatra.Common.SysCommon.Global global = Global.GetInstance();
                // Price and total show as many decimals as the global price setting, overriding
                // the designer's 2.
                this.txtPrice.DecimalPlaces = global.PrcDcPlaceDigit;
                this.txtTotalAmt_list.DecimalPlaces = global.PrcDcPlaceDigit;

                Common.SysCommon.StyleSet.SetfrmEdit(this);
                // Baseline for the stock and amount deltas; SetValueToControl records the same
                // values again.
                oGoodCount = listModel.Quantity;
                oPrice = listModel.Price;
                // Combo data sources are bound before values are filled, so the SelectedValueEX
                // assignments in BindListModelToForm have items to select.
                BindCmBox();
                SetValueToControl();
                // A MonCode line locks quantity and good selection, and the code panel is loaded
                // for this document number and line ID and then shown.
                if (listModel.MonCode)
                {
                    txtQuantity.Enabled = false;
                    this.goodSelectControl1.txtGoodCode.ReadOnly = true;
                    this.goodSelectControl1.btnSelectGood.Enabled = false;
                    ucMonCode1.strTrdNo = listModel.RtnNo;
                    ucMonCode1.strTrdID = listModel.ID;
                    ucMonCode1.BindMonCode();
                    ucMonCode1.Visible = true;
                }
                // The mode is applied last, so disabling and focus are not undone by the binding
                // above, which re-enables the date pickers by accuracy.
                SetControlState();
            }
            catch (Exception ex)
            {
                // Errors during load are logged and the form stays open with whatever was bound so
                // far.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退入单商品信息初始化失败!", ex, true);
                return;
            }
        }

        /// <summary>
        /// Nothing is sent unless ValidateList passes. A cancel at the confirmation or the stock
        /// check returns before mainModel or listModel is touched.
        /// </summary>
        private void btnSaveGood_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateList())
                {
                    if (mainModel.ChkState)
                    {
                        if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？"))
                        {
                            return;
                        }
                        // Mode 0 checks only a reduction from the loaded quantity, so raising the
                        // quantity never prompts.
                        if (!this.ValidateGoodQuanty(listModel.GoodCode, listModel.GoodName, listModel.BatchNo,
                            Convert.ToInt32(txtQuantity.Value), 0))
                        {
                            return;
                        }
                        // Set before GetListModelFromFrm and the builders, so the batch and
                        // adjustment records carry the new quantity minus the loaded quantity.
                        goodFlag = 3;
                        // The header total swaps the old line amount for the new one computed from
                        // the controls. With old 10 × 3.00 and new 8 × 3.00, a total of 100.00
                        // becomes 94.00.
                        mainModel.TotalAmt = mainModel.TotalAmt + (decimal)txtQuantity.Value * (decimal)txtPrice.Value - oGoodCount * oPrice;
                        listModel = this.GetListModelFromFrm();
                        if (mainModel.MemberID > 0)
                        {
                            // Members earn integral as the line total times the good's GradeRate,
                            // e.g. 24.00 × 0.1 = 2.4.
                            listModel.Integral = listModel.TotalAmt * baseInfoModel.GradeRate;//计算积分
                        }
                        // Only the change in integral goes to the header and the service. For a
                        // non-member the line's Integral is kept from the loaded instance, so the
                        // change is normally 0.
                        decimal lintegral = listModel.Integral - oldIntegral;
                        if (mainModel.MemberID > 0)
                        {
                            mainModel.TotalIntegral = mainModel.TotalIntegral + lintegral;
                        }
                        // Audited edits stamp the header's adjustment time from
                        // commonService.GetNow().
                        mainModel.AdjSubmitTime = commonService.GetNow();
                        JXC_Good_Batch batchModel = GetBatchModel(listModel);
                        JXC_Trd_StkAdjust adjModel = GetAdjustModel(listModel);
                        // Header, line, batch delta and adjustment record are sent in one call,
                        // with an empty MonCode record and the integral change.
                        rtnService.AdjUpdateRtnInModel( mainModel, listModel, batchModel, adjModel, new JXC_Trd_MonCode(), true, lintegral);
                    }
                    else
                    {
                        // Unaudited documents change no stock; only the line and header are
                        // updated.
                        goodFlag = 1;
                        mainModel.TotalAmt = mainModel.TotalAmt + (decimal)txtQuantity.Value * (decimal)txtPrice.Value - oGoodCount * oPrice;
                        listModel = this.GetListModelFromFrm();
                        JXC_Good_Batch batchModel = GetBatchModel(listModel);
                        JXC_Trd_StkAdjust adjModel = GetAdjustModel(listModel);
                        if (mainModel.MemberID > 0)
                        {
                            listModel.Integral = listModel.TotalAmt * baseInfoModel.GradeRate;//计算积分
                            // Header integral drops the old line value and adds the new one: 50 −
                            // 3 + 2.4 = 49.4.
                            mainModel.TotalIntegral = mainModel.TotalIntegral - oldIntegral + listModel.Integral;
                        }
                        rtnService.UpdateRtnInModel(mainModel, listModel, new JXC_Trd_MonCode(), true);
                    }

                    // The OK result tells the caller the line changed before the form closes.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged and the form stays open without a dialog result.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退入单商品保存失败!", ex, true);
                return;
            }
        }

        private void btnDelGood_Click(object sender, EventArgs e)
        {
            try
            {
                // The confirmation quotes the good name, the loaded quantity and the unit, not the
                // edited values.
                if (CommonUtil.ShowQuestion("将删除商品" + listModel.GoodName + oGoodCount + listModel.Unit + ",是否继续?"))
                {
                    if (mainModel.ChkState)
                    {
                        // Mode 1 checks removal of the full quantity as loaded.
                        if (!this.ValidateGoodQuanty(listModel.GoodCode, listModel.GoodName, listModel.BatchNo,
                             oGoodCount, 1))
                        {
                            return;
                        }
                        // Set before the builders so they write minus the loaded quantity,
                        // returning that stock.
                        goodFlag = 4;
                        listModel = this.GetListModelFromFrm();
                        // Removes the loaded amount, e.g. 10 × 3.00 = 30.00 from 100.00 leaves
                        // 70.00. Edits made on the form are ignored.
                        mainModel.TotalAmt = mainModel.TotalAmt - oGoodCount * oPrice;
                        JXC_Good_Batch batchModel = GetBatchModel(listModel);
                        JXC_Trd_StkAdjust adjModel = GetAdjustModel(listModel);
                        if (mainModel.MemberID > 0)
                        {
                            // The line's Integral here is the loaded value, because
                            // GetListModelFromFrm keeps it on the same instance.
                            mainModel.TotalIntegral = mainModel.TotalIntegral - listModel.Integral;
                        }
                        rtnService.AdjDelRtnInModel(mainModel, listModel, batchModel, adjModel);
                    }
                    else
                    {
                        // An unaudited delete removes the line without touching stock.
                        goodFlag = 2;
                        listModel = this.GetListModelFromFrm();
                        mainModel.TotalAmt = mainModel.TotalAmt - oGoodCount * oPrice;
                        if (mainModel.MemberID > 0)
                        {
                            mainModel.TotalIntegral = mainModel.TotalIntegral - listModel.Integral;
                        }
                        rtnService.DelRtnInModel(mainModel, listModel);
                    }
                    // After a delete listModel is null, unlike after a save, where it holds the
                    // rebuilt line. Setting DialogResult closes a form shown with ShowDialog.
                    listModel = null;
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退入单删除失败!", ex, true);
                return;
            }
        }

        /// <summary>
        /// Restores the controls from listModel; goodFlag and baseInfoModel are left as they are.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                BindListModelToForm(listModel);
                // Focus goes to the batch number for MonCode lines and otherwise to the good code
                // box.
                if (listModel.MonCode)
                {
                    CommonHandle.SetMonCodeFocus(this.txtBatchNo);
                }
                else
                {
                    CommonUtil.SetControlFocus(this.goodSelectControl1.txtGoodCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退入单商品信息重置失败!", ex, true);
                return;
            }
        }

        /// <summary>
        /// Enter on the last combo jumps to Save, or to Close when Save is hidden in view mode.
        /// </summary>
        private void cbResult_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (btnSaveGood.Visible)
                {
                    CommonUtil.SetControlFocus(this.btnSaveGood);
                }
                else
                {
                    CommonUtil.SetControlFocus(this.btnClose);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Show and hide have an effect only for MonCode lines; for other lines the panel stays
        /// hidden.
        /// </summary>
        private void lbShowMonCode_Click(object sender, EventArgs e)
        {
            if (listModel.MonCode)
            {
                ucMonCode1.Visible = true;
            }
        }

        private void lbHideMonCode_Click(object sender, EventArgs e)
        {
            if (listModel.MonCode)
            {
                ucMonCode1.Visible = false;
            }
        }

        /// <summary>
        /// Enter moves focus along the parent's tab order. A disabled next control is passed back
        /// in as if Enter were pressed on it, so a run of disabled controls is skipped. When there
        /// is no next control, nothing happens.
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            //Enter键，跳转到下一个控件
            if (e.KeyCode == Keys.Return)
            {
                Control currentControl = sender as Control;
                Control nextControl = currentControl.Parent.GetNextControl(currentControl, true);
                if (nextControl != null)
                {
                    if (!nextControl.Enabled)
                    {
                        control_KeyDown(nextControl, e);
                    }
                    else if (nextControl is Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl)
                    {
                        // The selector is a container, so focus goes to its inner good code box.
                        this.goodSelectControl1.txtGoodCode.Select();
                    }
                    else
                    {
                        //清除哪个控件的验证信息
                        error.Clear();
                        CommonUtil.SetControlFocus(nextControl);
                    }
                }
            }
        }

        /// <summary>
        /// Binds the chosen good only when the selector holds a model; leaving it without one keeps
        /// the current values.
        /// </summary>
        private void goodSelectControl1_Leave(object sender, EventArgs e)
        {
            try
            {
                JXC_Good_BaseInfo model = goodSelectControl1.Model;
                if (model != null)
                {
                    error.Clear();
                    BindGoodInfo(model);
                    // The date checkboxes depend on GoodType, which BindGoodInfo has just set.
                    SetDateTimeStyle();
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定商品信息出错!", ex, true);
                return;
            }
        }

        /// <summary>
        /// A batch lookup by good code and batch number drives how the date pickers behave.
        /// </summary>
        private void txtBatchNo_Leave(object sender, EventArgs e)
        {
            try
            {
                //由药品编码和批号获取批次信息
                JXC_Good_Batch model = trdService.GetGoodBatchModel(goodSelectControl1.txtGoodCode.Text, txtBatchNo.Text.Trim());
                // A known batch supplies its own date accuracies, which are stored into
                // baseInfoModel so later validation and saving use them. Any stored dates are
                // filled in and locked.
                if (model != null && !string.IsNullOrEmpty(model.GoodCode) && !string.IsNullOrEmpty(model.BatchNo))
                {
                    baseInfoModel.MftDateAccuracy = model.MftDateAccuracy;
                    baseInfoModel.ValidPeriodAccuracy = model.ValidPeriodAccuracy;

                    dateMftDate.Enabled = CommonHandle.GetDateControlEnable(model.MftDateAccuracy);
                    dateMftDate.ShowUpDown = CommonHandle.GetDateControlDropDown(model.MftDateAccuracy);
                    dateMftDate.CustomFormat = CommonHandle.GetDateControlCustomFormat(model.MftDateAccuracy);
                    dateUseMonth.Enabled = CommonHandle.GetDateControlEnable(model.ValidPeriodAccuracy);
                    dateUseMonth.ShowUpDown = CommonHandle.GetDateControlDropDown(model.ValidPeriodAccuracy);
                    dateUseMonth.CustomFormat = CommonHandle.GetDateControlCustomFormat(model.ValidPeriodAccuracy);

                    if (model.MftDate.HasValue)
                    {
                        dateMftDate.Value = model.MftDate.Value;
                        dateMftDate.Enabled = false;
                    }
                    if (model.UsefulDate.HasValue)
                    {
                        dateUseMonth.Value = model.UsefulDate.Value;
                        dateUseMonth.Enabled = false;
                    }
                }
                else
                {
                    // For an unknown batch both dates become editable. When a date can be read
                    // from the batch number, it becomes the manufacture date.
                    dateMftDate.Enabled = true;
                    dateUseMonth.Enabled = true;

                    String strBatchNoTmp = CommonHandle.GetDateFromStr(txtBatchNo.Text.Trim());
                    if (!string.IsNullOrEmpty(strBatchNoTmp))
                    {
                        DateTime dtTmp = Convert.ToDateTime(strBatchNoTmp);
                        dateMftDate.Value = dtTmp;
                        // The Tag holds the good's UseMonth set in BindGoodInfo, so a Tag of 24
                        // puts the useful date 24 months after the manufacture date. Without a Tag
                        // only the manufacture date changes.
                        if (dateUseMonth.Tag != null)
                        {
                            int monthTmp = 5;
                            int.TryParse(dateUseMonth.Tag.ToString(), out monthTmp);
                            dateUseMonth.Value = dtTmp.AddMonths(monthTmp);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算有效期出错!", ex, true);
                return;
            }
        }

        private void txtQuantity_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A quantity change recomputes the line total directly and then the commission,
                // which also depends on quantity.
                txtTotalAmt_list.Value = (decimal)txtQuantity.Value * (decimal)txtPrice.Value;
                CommAmtSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
                return;
            }
        }

        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The box is cleared first and set again only for index 1. Each selection
                // therefore ends with the box matching the unit, and CheckedChanged recomputes the
                // total.
                cbIsRetailUnit.Checked = false;

                if (baseInfoModel != null)
                {
                    // Index 1 is the retail unit when BindGoodInfo added both units. If the good
                    // has no whole unit, its retail unit sits at index 0 and gets the sale price.
                    if (cbUnit.SelectedIndex == 1)
                    {
                        txtPrice.Value = baseInfoModel.RetailPrice;
                    }
                    else
                    {
                        txtPrice.Value = baseInfoModel.SalePrice;
                    }
                }

                if (cbUnit.SelectedIndex == 1)
                {
                    cbIsRetailUnit.Checked = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择单位出错!", ex, true);
                return;
            }
        }

        private void cbIsRetailUnit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The total follows the retail flag through CalcSum.
                txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
                return;
            }
        }

        private void txtRetailPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
                return;
            }
        }

        private void txtPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A price change feeds both the total and the commission. It also fires when code
                // sets the price, e.g. on a unit change.
                txtTotalAmt_list.Value = CalcSum();
                CommAmtSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
                return;
            }
        }

        /// <summary>
        /// Checks stock before an audited change and returns false to cancel. Mode 0 (save) checks
        /// only a reduction: loaded 10 and new 8 asks about 2 units, while a new quantity of 10 or
        /// more returns true without a check. Mode 1 (delete) checks the given quantity, and any
        /// other mode asks about 0. The retail checkbox decides which unit is checked.
        /// </summary>
        public bool ValidateGoodQuanty(string goodCode, string goodName, string batchNo, int quanty, int flag)
        {
            int newquanty = 0;
            if (flag == 0)
            {
                if (quanty >= oGoodCount)
                {
                    return true;
                }
                else
                {
                    newquanty = oGoodCount - quanty;
                }
            }
            else if (flag == 1)
            {
                newquanty = quanty;
            }

            String err = "";
            // The service returns message text; empty text means no shortage.
            err = err + trdService.ValidateGoodQuanty(goodCode, goodName, batchNo, cbIsRetailUnit.Checked, newquanty);

            if (!string.IsNullOrEmpty(err))
            {
                // Without the global negative-stock permission the error blocks the change. With
                // it, the user may choose to go on.
                if (!Global.GetInstance().CanNgtvStk)
                {
                    err = "执行此操作将出现负库存:\r\n" + err;
                    CommonUtil.ShowError(err);
                    return false;
                }
                err = "执行此操作将出现负库存:\r\n" + err + "是否继续？";
                if (!CommonUtil.ShowQuestion(err))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Validates in order and stops at the first failure, either setting the error icon or
        /// showing a message. GoodType 5 goods need no batch number, and their dates are checked
        /// only where the picker is checked.
        /// </summary>
        public bool ValidateList()
        {
            error.Clear();
            if (string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()))
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "请选择商品！");
                return false;
            }
            // The code must exist as a good, not just be non-empty.
            if (trdService.GetBaseInfoModel(goodSelectControl1.txtGoodCode.Text.Trim()) == null)
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "商品编码不存在！");
                return false;
            }
            if (string.IsNullOrEmpty(this.txtBatchNo.Text.Trim())
                && lbGoodType.Text != "5")
            {
                CommonUtil.SetError(error, this.txtBatchNo, "请输入批号！");
                return false;
            }
            // Both dates are compared with commonService.GetNow().
            DateTime AppTime = commonService.GetNow();
            if (lbGoodType.Text != "5")
            {
                if (!CommonHandle.ValidateGoodDate(AppTime, dateMftDate.Value, baseInfoModel.MftDateAccuracy, true))
                {
                    CommonUtil.ShowWarning(string.Format("生产日期不能大于当前系统日期{0}，请重新录入！", AppTime.ToString(dateMftDate.CustomFormat)));
                    return false;
                }
                if (!CommonHandle.ValidateGoodDate(AppTime, dateUseMonth.Value, baseInfoModel.ValidPeriodAccuracy, false))
                {
                    CommonUtil.ShowWarning(string.Format("有效期不能小于当前系统日期{0}，请重新录入！", AppTime.ToString(dateMftDate.CustomFormat)));
                    return false;
                }
            }
            else
            {
                if (!ValidateGoodDate(AppTime, dateMftDate.Value, baseInfoModel.MftDateAccuracy, true, dateMftDate.Checked))
                {
                    CommonUtil.ShowWarning(string.Format("生产日期不能大于当前系统日期{0}，请重新录入！", AppTime.ToString(dateMftDate.CustomFormat)));
                    return false;
                }
                if (!ValidateGoodDate(AppTime, dateUseMonth.Value, baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Checked))
                {
                    CommonUtil.ShowWarning(string.Format("有效期不能小于当前系统日期{0}，请重新录入！", AppTime.ToString(dateMftDate.CustomFormat)));
                    return false;
                }
            }
            // A zero quantity is refused, while a zero price only needs confirmation.
            if (txtQuantity.Value == 0)
            {
                CommonUtil.SetError(error, txtQuantity, "请输入数量!");
                return false;
            }
            if (string.IsNullOrEmpty(cbUnit.Text))
            {
                CommonUtil.SetError(error, cbUnit, "请选择单位!");
                return false;
            }
            if (txtPrice.Value == Convert.ToDecimal(0))
            {
                if (!CommonUtil.ShowQuestion("价格为0，是否继续？"))
                {
                    // Declining the zero-price question moves focus to the price.
                    CommonUtil.SetControlFocus(this.txtPrice);
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Checks a date at day or month accuracy; any other or null accuracy, or an unchecked
        /// picker, passes. The manufacture date must not be after now and the useful date not
        /// before now, compared as zero-padded strings, which order the same as the dates. At month
        /// accuracy only year and month count, so a useful date earlier in the current month still
        /// passes.
        /// </summary>
        public Boolean ValidateGoodDate(DateTime dt, DateTime dtGood, int? accurate, Boolean isMft, Boolean dTCtrChecked)
        {
            if (accurate != Convert.ToInt32(DATE_ACCURACY_TYPE.到日) &&
                accurate != Convert.ToInt32(DATE_ACCURACY_TYPE.到月))
            {
                return true;
            }
            if (isMft) //生产日期判断
            {
                if (!dTCtrChecked)
                {
                    return true;
                }
                if (accurate == Convert.ToInt32(DATE_ACCURACY_TYPE.到日)
                    && dtGood.ToString("yyyy-MM-dd").CompareTo(dt.ToString("yyyy-MM-dd")) <= 0)
                {
                    return true;
                }
                if (accurate == Convert.ToInt32(DATE_ACCURACY_TYPE.到月)
                    && dtGood.ToString("yyyy-MM").CompareTo(dt.ToString("yyyy-MM")) <= 0)
                {
                    return true;
                }
            }
            else   //有效期判断
            {
                if (!dTCtrChecked)
                {
                    return true;
                }
                if (accurate == Convert.ToInt32(DATE_ACCURACY_TYPE.到日)
                    && dtGood.ToString("yyyy-MM-dd").CompareTo(dt.ToString("yyyy-MM-dd")) >= 0)
                {
                    return true;
                }
                if (accurate == Convert.ToInt32(DATE_ACCURACY_TYPE.到月)
                    && dtGood.ToString("yyyy-MM").CompareTo(dt.ToString("yyyy-MM")) >= 0)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Fills the code-list combos from ComboBoxItemService by category key and the seller combo
        /// from the user list. Each shows Text and selects by Value.
        /// </summary>
        public void BindCmBox()
        {
            Evsatra.Common.SysCommon.ComboBoxItemService cbis = new Evsatra.Common.SysCommon.ComboBoxItemService();
            List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> list = cbis.GetKeyList(0, "QltyCase");

            cbQltyCase.DataSource = list;
            cbQltyCase.DisplayMember = "Text";
            cbQltyCase.ValueMember = "Value";

            list = cbis.GetKeyList(0, "RtnRsn");
            cbRtnRsn.DataSource = list;
            cbRtnRsn.DisplayMember = "Text";
            cbRtnRsn.ValueMember = "Value";

            list = cbis.GetKeyList(0, "Pretreatment");
            cbPretreatment.DataSource = list;
            cbPretreatment.DisplayMember = "Text";
            cbPretreatment.ValueMember = "Value";

            list = cbis.GetKeyList(0, "VerifyRst");
            cbVerifyRst.DataSource = list;
            cbVerifyRst.DisplayMember = "Text";
            cbVerifyRst.ValueMember = "Value";

            list = cbis.GetKeyList(0, "Result");
            cbResult.DataSource = list;
            cbResult.DisplayMember = "Text";
            cbResult.ValueMember = "Value";

            list = cbis.GetKeyList(0, "Client");
            cbClient.DataSource = list;
            cbClient.DisplayMember = "Text";
            cbClient.ValueMember = "Value";

            list = cbis.GetUserList(0);
            cbSaler.DataSource = list;
            cbSaler.DisplayMember = "Text";
            cbSaler.ValueMember = "Value";
        }
        /// <summary>
        /// Copies a line into the controls. The line ID rides in the good code box's Tag so
        /// GetListModelFromFrm can write it back.
        /// </summary>
        public void BindListModelToForm(JXC_Trd_RtnInList model)
        {
            this.goodSelectControl1.txtGoodCode.Tag = model.ID;
            goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            lbGoodStdCode.Text = model.GoodStdCode;
            this.txtStyle.Text = model.Style;
            this.txtDoesType.Text = model.DoesType;
            lbGoodType.Text = model.GoodType.ToString();
            txtDrugName.Text = model.DrugName;
            txtGoodName.Text = model.GoodName;
            txtFactory.Text = model.Factory;
            // "--" is the stored form of an empty batch number, the reverse of
            // GetListModelFromFrm.
            this.txtBatchNo.Text = model.BatchNo == "--" ? string.Empty : model.BatchNo;
            if (model.MftDate != null)
            {
                // Month-format pickers get the first of the month, so the shown value matches the
                // accuracy.
                if (this.dateMftDate.CustomFormat == "yyyy-MM")
                {
                    dateMftDate.Value = new DateTime(model.MftDate.Value.Year, model.MftDate.Value.Month, 1);
                }
                else
                {
                    dateMftDate.Value = model.MftDate.Value;
                }
            }
            if (model.UsefulDate != null)
            {
                if (this.dateUseMonth.CustomFormat == "yyyy-MM")
                {
                    dateUseMonth.Value = new DateTime(model.UsefulDate.Value.Year, model.UsefulDate.Value.Month, 1);
                }
                else
                {
                    dateUseMonth.Value = model.UsefulDate.Value;
                }
            }
            // GoodType 5 dates are optional, so the picker checkboxes show whether the line has
            // them.
            if (lbGoodType.Text == "5")
            {
                dateMftDate.ShowCheckBox = true;
                dateUseMonth.ShowCheckBox = true;
                dateMftDate.Checked = model.MftDate.HasValue;
                dateUseMonth.Checked = model.UsefulDate.HasValue;
            }
            cbClient.SelectedValueEX_Int = model.ClientID;
            txtQuantity.Value = model.Quantity;
            // Setting the text selects the matching unit and fires cbUnit_SelectedIndexChanged,
            // which overwrites the retail flag and price. Both are restored from the line right
            // after.
            cbUnit.Text = model.Unit;

            String retStr = "";
            // A unit missing from the bound list leaves the combo unmatched, and the user is told
            // to delete and re-add the line.
            if (cbUnit.FindStringExact(model.Unit) < 0)
            {
                retStr += string.Format("当前商品单位({0})不存在;\r\n", model.Unit);
            }
            if (!string.IsNullOrEmpty(retStr))
            {
                CommonUtil.ShowWarning(string.Format("加载错误提示：\r\n{0}请删除后重新添加！", retStr));
            }

            cbIsRetailUnit.Checked = model.IsRetailUnit;
            txtPrice.Value = model.Price;
            // Kept so save can subtract the old integral from the header.
            oldIntegral = model.Integral;
            txtTotalAmt_list.Value = model.TotalAmt;

            // Hidden labels carry pack and unit data so GetListModelFromFrm can return them
            // unchanged.
            lbPackLevel.Text = model.PackLevel.ToString();
            lbPackRate.Text = model.PackRate.ToString();
            lbGbCode.Text = model.GbCode;
            lbMinUnit.Text = model.MinUnit;
            lbMinUnitCount.Text = model.MinUnitCount.ToString();
            lbConvertRate.Text = model.ConvertRate.ToString();
            lbRetailRate.Text = model.RetailRate.ToString();
            cbQltyCase.SelectedValueEX_Str = model.QltyCase;
            cbVerifyRst.SelectedValueEX_Str = model.VerifyRst;
            cbRtnRsn.SelectedValueEX_Str = model.RtnRsn;
            cbResult.SelectedValueEX_Str = model.Result;
            cbPretreatment.SelectedValueEX_Str = model.Pretreatment;
            cbSaler.SelectedValueEX_Int = model.SellerID;
        }
        /// <summary>
        /// Builds the line from the controls. When listModel is set, that same instance is filled
        /// and returned, so values not on the form, such as Integral, carry over.
        /// </summary>
        public JXC_Trd_RtnInList GetListModelFromFrm()
        {
            JXC_Trd_RtnInList model = new JXC_Trd_RtnInList();
            if (listModel != null)
            {
                model = listModel;
            }
            // The ID is taken from the Tag only when one is present; otherwise the model keeps the
            // ID it already had.
            if (goodSelectControl1.txtGoodCode.Tag != null && !string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Tag.ToString().Trim()))
            {
                model.ID = goodSelectControl1.txtGoodCode.Tag.ToString();
            }
            model.RtnNo = txtRtnNo.Text.Trim();
            model.ClientID = cbClient.SelectedValueEX_Int;
            model.ClientName = cbClient.Text;
            model.RtnNo = txtRtnNo.Text.Trim();
            model.GoodCode = goodSelectControl1.txtGoodCode.Text.Trim();
            model.GoodStdCode = lbGoodStdCode.Text.Trim();
            model.Style = this.txtStyle.Text.Trim();
            model.GoodType = Convert.ToInt32(lbGoodType.Text);
            model.DrugName = txtDrugName.Text.Trim();
            model.GoodName = txtGoodName.Text.Trim();
            model.Factory =txtFactory.Text.Trim();
            // An empty batch number is stored as "--".
            model.BatchNo = string.IsNullOrEmpty(txtBatchNo.Text.Trim()) ? "--" : txtBatchNo.Text.Trim();
            if (baseInfoModel != null)
            {
                // Unchecked GoodType 5 dates are saved as null. All other dates are normalized to
                // the good's date accuracy through CommonHandle.
                if (lbGoodType.Text == "5" && !dateMftDate.Checked)
                {
                    model.MftDate = null;
                    model.MftDateEx = null;
                }
                else
                {
                    model.MftDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                    model.MftDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                }

                if (lbGoodType.Text == "5" && !dateUseMonth.Checked)
                {
                    model.UsefulDate = null;
                    model.UsefulDateEx = null;
                }
                else
                {
                    model.UsefulDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                    model.UsefulDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                }
            }
            model.Quantity = Convert.ToInt32(txtQuantity.Value);
            model.Unit = cbUnit.Text;
            model.IsRetailUnit = cbIsRetailUnit.Checked;
            model.Price = this.txtPrice.Value;
            model.TotalAmt = this.txtTotalAmt_list.Value;
            if (!string.IsNullOrEmpty(lbPackLevel.Text))
            {
                model.PackLevel = Convert.ToInt32(lbPackLevel.Text.Trim());
            }
            if (!string.IsNullOrEmpty(lbPackRate.Text))
            {
                model.PackRate = Convert.ToInt32(lbPackRate.Text.Trim());
            }
            // ChkState is only ever set to true here, from the label text SetControlState shows
            // for audited lines.
            if (lbChkState.Text.Equals("已审核"))
            {
                model.ChkState = true;
            }
            // All three times are stamped with the same GetNow() value.
            DateTime dtNow = commonService.GetNow();
            model.FirstChkTime = dtNow;
            model.AdjSubmitTime = dtNow;
            model.RtnTime = dtNow;
            model.GbCode = lbGbCode.Text;
            model.MinUnit = lbMinUnit.Text;
            if (!string.IsNullOrEmpty(lbMinUnitCount.Text))
            {
                model.MinUnitCount = Convert.ToInt32(lbMinUnitCount.Text);
            }
            if (!string.IsNullOrEmpty(lbConvertRate.Text))
            {
                model.ConvertRate = Convert.ToInt32(lbConvertRate.Text);
            }
            model.RetailRate = Convert.ToInt32(lbRetailRate.Text);
            model.QltyCase = cbQltyCase.SelectedValueEX_Str;
            model.VerifyRst = cbVerifyRst.SelectedValueEX_Str;
            model.RtnRsn = cbRtnRsn.SelectedValueEX_Str;
            model.Result = cbResult.SelectedValueEX_Str;
            model.Pretreatment = cbPretreatment.SelectedValueEX_Str;

            // Cost uses the batch's latest purchase price, retail or whole by the flag. It falls
            // back to the base info when no batch is found.
            JXC_Good_Batch batchModel = trdService.GetGoodBatchModel(model.GoodCode, model.BatchNo);
            if (batchModel != null && !string.IsNullOrEmpty(batchModel.GoodCode))
            {
                model.Cost = model.IsRetailUnit ? batchModel.NewRetailsPurcPrice : batchModel.NewPurcPrice;
            }
            else
            {
                model.Cost = model.IsRetailUnit ? baseInfoModel.NewRetailPurcPrice : baseInfoModel.NewPurcPrice;
            }

            model.CommAmt = txtCommAmt.Value;//提成金额
            // With no seller selected, -1 is saved.
            model.SellerID = cbSaler.SelectedValueEX_Int ?? -1;//销售员
            return model;
        }
        /// <summary>
        /// Shows a good's base info. If the GoodCode matches the current baseInfoModel, only the
        /// stock is refreshed, keeping the user's price and unit. Otherwise baseInfoModel is
        /// replaced and all fields, date formats and the unit list are rebuilt.
        /// </summary>
        public void BindGoodInfo(JXC_Good_BaseInfo model)
        {
            this.txtStk.Value = 0;
            this.txtRetailStk.Value = 0;
            if (model == null)
            {
                model = new JXC_Good_BaseInfo();
            }
            if (model.GoodCode == baseInfoModel.GoodCode)
            {
                this.txtStk.Value = model.StkQty;
                this.txtRetailStk.Value = model.RetailStkQty;
            }
            else
            {
                baseInfoModel = model;
                goodSelectControl1.txtGoodCode.Text = model.GoodCode;
                txtGoodName.Text = model.GoodName;
                txtDrugName.Text = model.ProductName;
                txtFactory.Text = model.Factory;
                // Stored for txtBatchNo_Leave to derive the useful date from the manufacture date.
                dateUseMonth.Tag = model.UseMonth;
                dateMftDate.Enabled = CommonHandle.GetDateControlEnable(model.MftDateAccuracy);
                dateMftDate.ShowUpDown = CommonHandle.GetDateControlDropDown(model.MftDateAccuracy);
                dateMftDate.CustomFormat = CommonHandle.GetDateControlCustomFormat(model.MftDateAccuracy);
                dateUseMonth.Enabled = CommonHandle.GetDateControlEnable(model.ValidPeriodAccuracy);
                dateUseMonth.ShowUpDown = CommonHandle.GetDateControlDropDown(model.ValidPeriodAccuracy);
                dateUseMonth.CustomFormat = CommonHandle.GetDateControlCustomFormat(model.ValidPeriodAccuracy);

                this.txtStk.Value = model.StkQty;
                this.txtRetailStk.Value = model.RetailStkQty;
                txtPrice.Value = model.NewPurcPrice;
                lbGoodStdCode.Text = model.GoodStdCode;
                this.txtStyle.Text = model.Style;
                lbGoodType.Text = model.GoodType.ToString();
                lbGbCode.Text = model.GbCode;
                lbMinUnit.Text = model.MinUnit;
                lbMinUnitCount.Text = model.MinUnitCount.ToString();
                lbConvertRate.Text = model.ConvertRate.ToString();
                lbRetailRate.Text = model.RetailRate.ToString();

                // The whole unit gets Value "0" and the retail unit "1". Either is skipped when
                // null, which moves the retail unit to index 0.
                List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> list = new List<Base.UserCrl.BaseCrl.ComboBoxItem>();
                if (model.Unit != null)
                {
                    list.Add(new Base.UserCrl.BaseCrl.ComboBoxItem() { Value = "0", Text = model.Unit });
                }
                if (model.RetailUnit != null)
                {
                    list.Add(new Base.UserCrl.BaseCrl.ComboBoxItem() { Value = "1", Text = model.RetailUnit });
                }

                txtDoesType.Text = model.DoesType;
                cbUnit.DataSource = list;
                cbUnit.DisplayMember = "Text";
                cbUnit.ValueMember = "Value";
            }
        }
        /// <summary>
        /// Builds the batch record for an audited change. Key fields and dates come from the line,
        /// date accuracies from a fresh base info lookup, and the stock delta goes into either the
        /// retail or the whole field.
        /// </summary>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_RtnInList model)
        {
            JXC_Good_Batch batchModel = new JXC_Good_Batch();
            batchModel.GoodCode = model.GoodCode;
            batchModel.GoodStdCode = model.GoodStdCode;
            batchModel.BatchNo = model.BatchNo;
            batchModel.MftDate = model.MftDate;
            batchModel.UsefulDate = model.UsefulDate;
            batchModel.MftDateEx = model.MftDateEx;
            batchModel.UsefulDateEx = model.UsefulDateEx;
            JXC_Good_BaseInfo gModel = trdService.GetBaseInfoModel(model.GoodCode);
            if (gModel != null)
            {
                batchModel.MftDateAccuracy = gModel.MftDateAccuracy;
                batchModel.ValidPeriodAccuracy = gModel.ValidPeriodAccuracy;
            }
            // The stock change for the batch depends on goodFlag. With 3 it is the new quantity
            // minus the loaded one (8 − 10 = −2). With 4 it is minus the loaded quantity. Otherwise it is
            // 0. Only the retail or the whole-unit field is set.
            int q = 0;
            if (goodFlag == 3)
            {
                q = model.Quantity - oGoodCount;
            }
            else if (goodFlag == 4)
            {
                q = -oGoodCount;
            }
            batchModel.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                batchModel.RetailsStkQty = q;
                batchModel.NewRetailsPurcPrice = baseInfoModel.NewRetailPurcPrice;
            }
            else
            {
                batchModel.StkQty = q;
                batchModel.NewPurcPrice = baseInfoModel.NewPurcPrice;
            }
            // Create and modify times share one GetNow() value.
            DateTime updTime = commonService.GetNow();
            batchModel.FirstCreateTime = updTime;
            batchModel.LastMdfTime = updTime;
            return batchModel;
        }
        /// <summary>
        /// Builds the stock adjustment record tied to the document number and line ID with type
        /// "TR". The quantity delta follows the same goodFlag rule as GetBatchModel, e.g. 8 − 10 =
        /// −2 on an edit.
        /// </summary>
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_RtnInList model)
        {
            JXC_Trd_StkAdjust adjModel = new JXC_Trd_StkAdjust();
            adjModel.GoodCode = model.GoodCode;
            adjModel.GoodStdCode = model.GoodStdCode;
            adjModel.BatchNo = model.BatchNo;
            adjModel.TrdMainID = model.RtnNo;
            adjModel.TrdListID = model.ID;
            adjModel.AdjTime = commonService.GetNow();
            adjModel.Trdype = "TR";
            int q = 0;
            if (goodFlag == 3)
            {
                q = model.Quantity - oGoodCount;
            }
            else if (goodFlag == 4)
            {
                q = -oGoodCount;
            }
            // Only one of the retail or whole adjustment quantities is set, matching the line's
            // unit.
            adjModel.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                adjModel.RetailStcAdjQty = q;
            }
            else
            {
                adjModel.AllStcAdjQty = q;
            }
            return adjModel;
        }
        /// <summary>
        /// Line total is price times quantity converted to int, e.g. 2.50 × 8 = 20.00. A product
        /// beyond decimal range throws, is logged and yields 0.
        /// </summary>
        public decimal CalcSum()
        {
            decimal retVal = 0;     //计算结果
            decimal n1 = this.txtPrice.Value;
            int n2 = Convert.ToInt32(txtQuantity.Value);
            try
            {
                retVal = n1 * n2;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", ex, true);
                return 0;
            }
            return retVal;
        }

        /// <summary>
        /// Clears the form for a new line: goodFlag back to 0, empty base info and line, the first
        /// entry in four combos, zero stock and no units. Focus goes to the batch number when
        /// MonCode use is on globally.
        /// </summary>
        public void ResetFrm()
        {
            goodFlag = 0;
            baseInfoModel = new JXC_Good_BaseInfo();
            BindListModelToForm(new JXC_Trd_RtnInList());
            cbPretreatment.SelectedIndex = 0;
            cbVerifyRst.SelectedIndex = 0;
            cbQltyCase.SelectedIndex = 0;
            cbRtnRsn.SelectedIndex = 0;
            txtStk.Value = 0;
            txtRetailStk.Value = 0;
            cbUnit.DataSource = null;
            this.txtBatchNo.ReadOnly = false;
            if (Global.GetInstance().IsUseMonCode)
            {
                CommonHandle.SetMonCodeFocus(this.txtBatchNo);
            }
            else
            {
                CommonHandle.SetMonCodeFocus(this.goodSelectControl1.txtGoodCode);
            }
        }
        /// <summary>
        /// Applies the mode from flag; the header group is always read-only.
        /// </summary>
        public void SetControlState()
        {
            CommonUtil.SetContainerReadEable(gbMain, false);
            if (flag == 1)//查看
            {
                this.btnDelGood.Visible = false;
                this.btnSaveGood.Visible = false;
                this.btnReset.Visible = false;

                Common.SysCommon.StyleSet.ControlEnabled(false, this);
                goodSelectControl1.btnSelectGood.Enabled = false;
            }
            else if (flag == 2) //编辑不能修改商品
            {
                goodSelectControl1.btnSelectGood.Enabled = false;
                cbUnit.Enabled = false;
                this.goodSelectControl1.txtGoodCode.ReadOnly = true;
                this.txtBatchNo.ReadOnly = true;
                // In edit mode focus starts on the manufacture date, since the good, unit and
                // batch are locked.
                this.dateMftDate.Focus();
            }

            if (flag == 0)
            {
                if (Global.GetInstance().IsUseMonCode)
                {
                    CommonHandle.SetMonCodeFocus(this.txtBatchNo);
                }
                else
                {
                    CommonUtil.SetControlFocus(this.goodSelectControl1.txtGoodCode);
                }
            }

            // The label text set here is what GetListModelFromFrm reads to keep ChkState. This
            // check uses the line's ChkState, while save and delete use the header's.
            if (listModel.ChkState)  //修改时检查是否审核的商品
            {
                this.lbChkState.Visible = true;
                this.lbChkState.Text = "已审核";
            }
        }
        /// <summary>
        /// Fills the form for the loaded line and records the baseline quantity and price.
        /// </summary>
        public void SetValueToControl()
        {
            oGoodCount = listModel.Quantity;
            oPrice = listModel.Price;

            txtRtnNo.Text = listModel.RtnNo;
            cbClient.SelectedValueEX_Int = listModel.ClientID;
            DateTime dtime = listModel.RtnTime;
            // Times are shown only when they are after the picker's MinDate. Assigning a value
            // below MinDate throws, and an unset DateTime is far below it.
            if (listModel.RtnTime > dateRtnTime.MinDate)
            {
                dateRtnTime.Value = Convert.ToDateTime(listModel.RtnTime);
            }
            DateTime firstchktime = listModel.FirstChkTime;
            if (listModel.FirstChkTime > dateFirstChkTime.MinDate)
            {
                dateFirstChkTime.Value = Convert.ToDateTime(listModel.FirstChkTime);
            }
            DateTime adjchktime = listModel.AdjSubmitTime;
            if (listModel.AdjSubmitTime > dateAdjSubmitTime.MinDate)
            {
                dateAdjSubmitTime.Value = Convert.ToDateTime(listModel.AdjSubmitTime);
            }

            // Base info is bound first and the line second, so the line's price, unit and dates
            // win over the good's defaults.
            JXC_Good_BaseInfo gModel = trdService.GetBaseInfoModel(listModel.GoodCode);
            if (gModel != null)
            {
                BindGoodInfo(gModel);
            }
            BindListModelToForm(listModel);
        }
        /// <summary>
        /// For commission, CommMethod 1 is price × quantity × CommQty (3.00 × 8 × 0.05 = 1.20) and
        /// 2 is the fixed CommQty. Any other method leaves the field as it is.
        /// </summary>
        public void CommAmtSum()
        {
            if (baseInfoModel.CommMethod == 1)//1按数量提成
            {
                txtCommAmt.Value = txtPrice.Value * txtQuantity.Value * baseInfoModel.CommQty;
            }
            else if (baseInfoModel.CommMethod == 2)//2按金额提成
            {
                txtCommAmt.Value = baseInfoModel.CommQty;
            }
        }
        /// <summary>
        /// GoodType 5 gets optional, unchecked dates moved to the end of the tab order (100, 101).
        /// Other goods get always-checked dates at tab positions 3 and 4. The Checked state decides
        /// whether GetListModelFromFrm saves the dates.
        /// </summary>
        public void SetDateTimeStyle()
        {
            if (lbGoodType.Text == "5")
            {
                dateMftDate.ShowCheckBox = true;
                dateMftDate.Checked = false;
                dateMftDate.TabIndex = 100;
                dateUseMonth.ShowCheckBox = true;
                dateUseMonth.Checked = false;
                dateUseMonth.TabIndex = 101;
            }
            else
            {
                dateMftDate.ShowCheckBox = false;
                dateMftDate.Checked = true;
                dateMftDate.TabIndex = 3;
                dateUseMonth.ShowCheckBox = false;
                dateUseMonth.Checked = true;
                dateUseMonth.TabIndex = 4;
            }
        }
    }
}
