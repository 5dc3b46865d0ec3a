/*
 * Edits a single line of a drug outbound document, with the header shown read-only above the line.
 * The caller sets listModel, mainModel and flag before the form loads. Load stores the line's
 * original quantity and price, then binds the good's base info and the stored line. Save and
 * delete adjust mainModel.DueAmt by the change in line amount. If the main record is unchecked
 * (ChkState false), only the document is updated. If it is checked, goodFlag is set and sale,
 * batch and stock-adjust records carrying the stock change are built and sent to the service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.UserDataCrl.QueryGood;

namespace Evsatra.Frm.TradeManage.DisDrug
{
    public partial class frmDisDrugGood : frmEdit
    {
        /// <summary>
        /// rtnService saves or deletes the line and reads sale records, trdService supplies goods,
        /// batches and stock checks, and commonService supplies server time and single field
        /// lookups.
        /// </summary>
        JXC_Trd_DisDrugService rtnService = new JXC_Trd_DisDrugService();
        TradeService trdService = new TradeService();
        CommonService commonService = new CommonService();

        /// <summary>
        /// Mode read by SetControlState and BindBatch. 1 hides the action buttons and disables the
        /// form. 2 locks good, unit and batch and lists all batches. 0 only sets initial focus.
        /// </summary>
        public int flag { get; set; }

        /// <summary>
        /// Must be set before the form loads, since Load reads it at once. GetListModelFromFrm
        /// writes into this same instance, and a delete sets it to null.
        /// </summary>
        public JXC_Trd_DisDrugList listModel { get; set; }

        /// <summary>
        /// Save and delete change DueAmt and WaitPayAmt on this instance in place. Its ChkState
        /// decides whether stock is adjusted directly.
        /// </summary>
        public JXC_Trd_DisDrugMain mainModel { get; set; }

        /// <summary>
        /// Only 3 and 4 change the stock delta in GetBatchModel and GetAdjustModel, so it must be
        /// set before either is called.
        /// </summary>
        int goodFlag = 0;   //1保存、2删除、3审核后保存、4审核后删除
        /// <summary>
        /// Line quantity as loaded. It is the baseline for the DueAmt change, the stock delta and
        /// the stock check on save.
        /// </summary>
        int oGoodCount = 0;
        /// <summary>
        /// Line price as loaded; subtracted together with oGoodCount when DueAmt is recomputed.
        /// </summary>
        decimal oPrice = 0.00M;
        /// <summary>
        /// The good currently bound. BindGoodInfo compares GoodCode against it to skip a full
        /// rebind, and its date accuracies and purchase prices feed validation, date conversion and
        /// unit changes.
        /// </summary>
        JXC_Good_BaseInfo baseInfoModel = new JXC_Good_BaseInfo();

        public frmDisDrugGood()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters. Decimal places are set before any value is bound, so prices display at
        /// the configured precision. SetControlState runs last so its enabling and focus win over
        /// the earlier steps.
        /// </summary>
        private void frmRtnOutGood_Load(object sender, EventArgs e)
        {
            try
            {
                goodSelectControl1.State = 5;
                txtPrice.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                txtTotalAmt_list.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                StyleSet.SetfrmEdit(this);

                // SetValueToControl assigns these two again from the same listModel, so both
                // places read the same values.
                oGoodCount = listModel.Quantity;
                oPrice = listModel.Price;
                SetValueToControl();

                DisPlayHisPrc(true);

                // For a line with monitoring codes, the quantity and good can't be changed here.
                // The code panel is bound to this document number and line ID and shown.
                if (listModel.MonCode)
                {
                    txtQuantity.Enabled = false;
                    goodSelectControl1.txtGoodCode.ReadOnly = true;
                    goodSelectControl1.btnSelectGood.Enabled = false;
                    ucMonCode1.strTrdNo = listModel.DisDrugNo;
                    ucMonCode1.strTrdID = listModel.ID;
                    ucMonCode1.BindMonCode();
                    ucMonCode1.Visible = true;
                }

                SetControlState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库单商品信息初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// Validates first and does nothing on failure. Every exception is logged and shown, and
        /// the form then stays open.
        /// </summary>
        private void btnSaveGood_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateList())
                {
                    // Checked branch: confirm, check stock for any increase, set goodFlag 3,
                    // recompute amounts, then send the line, sale main, sale line, batch delta and
                    // adjustment together.
                    if (mainModel.ChkState)             //审核状态直接更新商品库存
                    {
                        if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？"))
                        {
                            return;
                        }

                        // Final argument 0 means an update, so only the quantity above oGoodCount
                        // is checked. Example: original 10 and new 12 checks 2 units; new 8 passes
                        // without a query.
                        if (!ValidateGoodQuanty(listModel.GoodCode, listModel.GoodName, listModel.BatchNo, Convert.ToInt32(txtQuantity.Value), 0))
                        {
                            return;
                        }

                        // Needed before GetBatchModel and GetAdjustModel below, which read it to
                        // compute new minus old quantity.
                        goodFlag = 3;
                        // Replaces the old line amount with the new one. Example: DueAmt 500, old
                        // 10×5=50, new 12×5=60 gives 510. WaitPayAmt follows DueAmt.
                        mainModel.DueAmt = mainModel.DueAmt + (txtQuantity.Value * txtPrice.Value) - oGoodCount * oPrice;
                        mainModel.WaitPayAmt = mainModel.DueAmt;

                        // Returns the same listModel instance with form values written in, so the
                        // builders below see the edited quantity, unit and dates.
                        listModel = GetListModelFromFrm();
                        mainModel.AdjSubmitTime = commonService.GetNow();

                        // Finds the sale record whose RcpNo is this document number. Single quotes
                        // are doubled to keep the value inside the SQL literal.
                        object objSaleNo = commonService.GetFieldValue("jxc_trd_salemain", "SaleNo", "RcpNo='" + (mainModel.DisDrugNo ?? "").Replace("'", "''") + "'");
                        JXC_Trd_SaleMain saleMain = GetSaleMainModel(mainModel, objSaleNo.ToString());
                        // Only this line is passed in, so taleList[0] is its sale line.
                        List<JXC_Trd_SaleList> taleList = GetSaleModelList(new List<JXC_Trd_DisDrugList>() { listModel }, objSaleNo.ToString());
                        JXC_Good_Batch batchmodel = GetBatchModel(listModel);
                        JXC_Trd_StkAdjust adjustModel = GetAdjustModel(listModel);

                        rtnService.AdjUpdateDisDrugModel(mainModel, listModel, saleMain, taleList[0], batchmodel, adjustModel, new JXC_Trd_MonCode(), true, Global.GetInstance().RegisterNo);
                    }
                    else
                    {
                        goodFlag = 1;
                        mainModel.DueAmt = mainModel.DueAmt + (txtQuantity.Value * txtPrice.Value) - oGoodCount * oPrice;
                        mainModel.WaitPayAmt = mainModel.DueAmt;

                        listModel = GetListModelFromFrm();
                        rtnService.UpdateDisDrugModel(mainModel, listModel, new JXC_Trd_MonCode(), true);
                    }

                    // Tells the caller the document changed.
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库单商品信息保存失败!", ex, true);
            }
        }

        /// <summary>
        /// Confirmation text shows the good name, original quantity and unit. The original amount
        /// is removed from DueAmt, e.g. 510 − 12×5 = 450. A checked document sets goodFlag 4 so the
        /// batch and adjustment carry a negative stock delta.
        /// </summary>
        private void btnDelGood_Click(object sender, EventArgs e)
        {
            try
            {
                if (CommonUtil.ShowQuestion("将删除商品" + listModel.GoodName + oGoodCount + listModel.Unit + ",是否继续?"))
                {
                    // Read before the branch so both delete paths send the form's current line
                    // values.
                    listModel = GetListModelFromFrm();
                    mainModel.DueAmt = (mainModel.DueAmt) - oGoodCount * oPrice;
                    mainModel.WaitPayAmt = mainModel.DueAmt;

                    if (mainModel.ChkState)             //审核状态直接更新商品库存
                    {
                        goodFlag = 4;

                        object objSaleNo = commonService.GetFieldValue("jxc_trd_salemain", "SaleNo", "RcpNo='" + (mainModel.DisDrugNo ?? "").Replace("'", "''") + "'");
                        JXC_Trd_SaleMain saleMain = GetSaleMainModel(mainModel, objSaleNo.ToString());
                        List<JXC_Trd_SaleList> taleList = GetSaleModelList(new List<JXC_Trd_DisDrugList>() { listModel }, objSaleNo.ToString());
                        JXC_Good_Batch batchmodel = GetBatchModel(listModel);
                        JXC_Trd_StkAdjust adjustModel = GetAdjustModel(listModel);

                        rtnService.AdjDelDisDrugModel(mainModel, listModel, saleMain, taleList[0], batchmodel, adjustModel, Global.GetInstance().RegisterNo);
                    }
                    else
                    {
                        goodFlag = 2;
                        rtnService.DelDisDrugModel(mainModel, listModel);
                    }
                    // The property no longer refers to the deleted line once this returns.
                    listModel = null;

                    // On a form shown with ShowDialog, setting DialogResult also closes it, which
                    // is why no Close call is made here.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库单商品删除失败!", ex, true);
            }
        }

        /// <summary>
        /// Rebinds listModel, which still holds the loaded values while editing, because only save
        /// and delete write the form back into it.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                BindListModelToForm(listModel);

                // Monitoring-code lines start at the batch box, because their good code is
                // read-only.
                if (listModel.MonCode)
                {
                    CommonUtil.SetControlFocus(cbBatchNo);
                }
                else
                {
                    CommonUtil.SetControlFocus(goodSelectControl1.txtGoodCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库单商品信息重置失败!", ex, true);
            }
        }

        /// <summary>
        /// Only lines with monitoring codes have a bound code panel to show.
        /// </summary>
        private void lbShowMonCode_Click(object sender, EventArgs e)
        {
            if (listModel.MonCode)
            {
                ucMonCode1.Visible = true;
            }
        }

        /// <summary>
        /// Hiding is limited to monitoring-code lines, matching the show handler.
        /// </summary>
        private void lbHideMonCode_Click(object sender, EventArgs e)
        {
            if (listModel.MonCode)
            {
                ucMonCode1.Visible = false;
            }
        }
        #region ==========控件事件==========
        /// <summary>
        /// Enter moves focus to the next control in the parent's tab order. Disabled controls are
        /// skipped by recursing with the next control as sender. If nothing follows in the
        /// container, focus stays where it is.
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Control ctr = sender as Control;
                Control nextCtr = ctr.Parent.GetNextControl(ctr, true);
                if (nextCtr != null)
                {
                    if (nextCtr.Enabled == false)
                    {
                        this.control_KeyDown(nextCtr, e);
                        return;
                    }

                    // The selector is a composite control, so its inner code box is selected
                    // directly.
                    if (nextCtr is GoodSelectControl)
                    {
                        goodSelectControl1.txtGoodCode.Select();
                    }
                    else
                    {
                        // Old validation marks are cleared as the user moves on.
                        error.Clear();
                        CommonUtil.SetControlFocus(nextCtr);
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when the selector holds a chosen good. SetDateTimeStyle must follow
        /// BindGoodInfo, because it reads the good type label that BindGoodInfo fills.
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

                    SetDateTimeStyle();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定商品信息出错!", ex, true);
            }
        }

        /// <summary>
        /// Acts only when both a good code and a batch are present.
        /// </summary>
        private void cbBatchNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()) &&
                   !string.IsNullOrEmpty(cbBatchNo.Text.Trim()))
                {
                    //根据条件是否录入数据库有对应商品批次信息
                    JXC_Good_Batch batchModel = trdService.GetGoodBatchModel(goodSelectControl1.txtGoodCode.Text, cbBatchNo.Text);
                    // The batch's date accuracies are copied into baseInfoModel, so ValidateList
                    // and GetListModelFromFrm use the batch's precision rather than the good's.
                    if (batchModel != null)                                       //如果存在则指示出生产日期和有效日期
                    {
                        baseInfoModel.MftDateAccuracy = batchModel.MftDateAccuracy;
                        baseInfoModel.ValidPeriodAccuracy = batchModel.ValidPeriodAccuracy;
                        dateMftDate.ShowUpDown = CommonHandle.GetDateControlDropDown(batchModel.MftDateAccuracy);
                        dateMftDate.CustomFormat = CommonHandle.GetDateControlCustomFormat(batchModel.MftDateAccuracy);
                        dateUseMonth.ShowUpDown = CommonHandle.GetDateControlDropDown(batchModel.ValidPeriodAccuracy);
                        dateUseMonth.CustomFormat = CommonHandle.GetDateControlCustomFormat(batchModel.ValidPeriodAccuracy);

                        // A null batch date leaves the picker unchecked instead of showing a
                        // value.
                        if (batchModel.MftDate != null)
                        {
                            dateMftDate.Value = (DateTime)batchModel.MftDate;
                            dateMftDate.Checked = true;
                        }
                        else
                        {
                            dateMftDate.Checked = false;
                        }

                        if (batchModel.UsefulDate != null)
                        {
                            dateUseMonth.Value = (DateTime)batchModel.UsefulDate;
                            dateUseMonth.Checked = true;
                        }
                        else
                        {
                            dateUseMonth.Checked = false;
                        }
                    }
                    else
                    {
                        // A batch with no stored record gets today's date in both pickers.
                        dateMftDate.Value = DateTime.Now;
                        dateUseMonth.Value = DateTime.Now;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算有效期出错!", ex, true);
            }
        }

        private void txtQuantity_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Total is recomputed on every quantity change, including changes made by binding.
                txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }

        /// <summary>
        /// The retail test comes before the index test. Example: a good with only a RetailUnit has
        /// its single item at index 0 with Value "1", so it takes the retail branch.
        /// </summary>
        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The unit of Value "1" is the retail unit, as BindGoodInfo adds the units.
                if (cbUnit.SelectedItem is ComboBoxItem && "1".Equals(((ComboBoxItem)cbUnit.SelectedItem).Value))                    //零售单位
                {
                    if (baseInfoModel != null)
                    {
                        txtPrice.Value = baseInfoModel.NewRetailPurcPrice;
                    }

                    // BindBatch lists only batches with stock in the chosen unit. Checking the box
                    // then triggers a total recalculation.
                    BindBatch(true);
                    cbIsRetailUnit.Checked = true;
                }
                else if (cbUnit.SelectedIndex == 0)               //采购单位
                {
                    if (baseInfoModel != null)
                    {
                        txtPrice.Value = baseInfoModel.NewPurcPrice;
                    }

                    BindBatch(false);
                    cbIsRetailUnit.Checked = false;
                }
                else
                {
                    // With no usable unit selected, the batch list and price are cleared.
                    cbIsRetailUnit.Checked = false;
                    cbBatchNo.DataSource = null;
                    txtPrice.Value = 0.0M;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择单位出错!", ex, true);
            }
        }

        /// <summary>
        /// A positive-stock filter is added unless flag is 2 or negative stock is allowed. Retail
        /// checks RetailsStkQty and whole units check StkQty. Selecting the first batch raises
        /// cbBatchNo_SelectedIndexChanged, which loads that batch's dates.
        /// </summary>
        public void BindBatch(bool isRetail)
        {
            ComboBoxItemService service = new ComboBoxItemService();
            List<ComboBoxItem> list = new List<ComboBoxItem>();
            string strWhere = "";
            if (flag != 2)
            {

                if (isRetail)
                {
                    if (!Global.GetInstance().CanNgtvStk)
                    {
                        strWhere = " RetailsStkQty>0";
                    }
                }
                else
                {
                    if (!Global.GetInstance().CanNgtvStk)
                    {
                        strWhere = " StkQty>0";
                    }
                }
            }
            // With an empty filter, all batches of the good are listed.
            list = service.GetBatchNoByGoodCode(0, goodSelectControl1.txtGoodCode.Text, strWhere);

            cbBatchNo.DataSource = list;
            cbBatchNo.DisplayMember = "Text";
            cbBatchNo.ValueMember = "Value";
            cbBatchNo.SelectedIndex = 0;
        }

        /// <summary>
        /// Keeps the total in step whenever the retail box changes, including when a unit is
        /// chosen.
        /// </summary>
        private void cbIsRetailUnit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }

        /// <summary>
        /// Recomputes the total on every price change.
        /// </summary>
        private void txtPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }
        #endregion

        #region ==========操作==========
        //验证保存商品数量的合法性
        public bool ValidateGoodQuanty(string goodCode, string goodName, string batchNo, int quanty, int flag)
        {
            // Parameter flag hides the form's flag property. 0 checks only the increase over
            // oGoodCount, 1 checks the full quantity, and any other value checks 0. Stock is
            // checked in the unit given by cbIsRetailUnit.
            int tmpQuanty = 0;
            //如果是更新商品：判断
            if (flag == 0)
            {
                // A quantity that doesn't grow needs no stock check, e.g. 10 reduced to 8.
                if (oGoodCount >= quanty)
                {
                    return true;
                }
                else
                {
                    tmpQuanty = quanty - oGoodCount;
                }
            }
            //如果是保存一个新的商品：
            else if (flag == 1)
            {
                tmpQuanty = quanty;
            }
            string strErr = "";
            // Empty text means stock covers tmpQuanty. Otherwise the text describes the shortfall.
            strErr += trdService.ValidateGoodQuanty(goodCode, goodName, batchNo, cbIsRetailUnit.Checked, tmpQuanty);
            if (!string.IsNullOrEmpty(strErr))
            {
                // When negative stock is allowed, the user may accept the shortfall. Otherwise it
                // is shown as an error and the save stops.
                if (Global.GetInstance().CanNgtvStk)        //允许负库存
                {
                    strErr = "执行此操作将出现负库存:\r\n" + strErr + "是否继续？";
                    if (!CommonUtil.ShowQuestion(strErr))
                    {
                        return false;
                    }
                }
                else
                {
                    strErr = "执行此操作将出现负库存:\r\n" + strErr;
                    CommonUtil.ShowError(strErr);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, marking that control. Only a zero
        /// price can be overridden, by confirming.
        /// </summary>
        public bool ValidateList()
        {
            error.Clear();
            if (string.IsNullOrEmpty(this.goodSelectControl1.txtGoodCode.Text.Trim()))
            {
                CommonUtil.SetError(error, this.goodSelectControl1.txtGoodCode, "请选择商品！");
                return false;
            }
            // The typed code must match an existing good, not just be non-empty.
            JXC_Good_BaseInfo model = trdService.GetBaseInfoModel(this.goodSelectControl1.txtGoodCode.Text.Trim());
            if (model == null)
            {
                CommonUtil.SetError(error, this.goodSelectControl1.txtGoodCode, "商品编码不存在！");
                return false;
            }
            if (string.IsNullOrEmpty(cbBatchNo.Text.Trim()) || string.IsNullOrEmpty(cbBatchNo.Text.Trim()))
            {
                CommonUtil.SetError(error, cbBatchNo, "请输入批号！");
                return false;
            }
            DateTime dt = commonService.GetNow();
            // Compared against server time at the precision in baseInfoModel, so a date is judged
            // only to the accuracy the good or batch records.
            if (!CommonHandle.ValidateGoodDate(dt, dateMftDate.Value, baseInfoModel.MftDateAccuracy, true))
            {
                CommonUtil.SetError(error, this.dateMftDate, string.Format("生产日期不能大于当前系统日期{0}，请重新录入！", dt.ToString(dateMftDate.CustomFormat)));
                return false;
            }
            // Zero is refused; the control's minimum keeps the value from going negative.
            if (Convert.ToDecimal(txtQuantity.Value) == 0)
            {
                CommonUtil.SetError(error, this.txtQuantity, "请输入数量!");
                return false;
            }
            if (string.IsNullOrEmpty(cbUnit.Text))
            {
                CommonUtil.SetError(error, this.cbUnit, "请选择单位!");
                return false;
            }

            if (txtPrice.Value == Convert.ToDecimal(0))
            {
                if (!CommonUtil.ShowQuestion("价格为0，是否继续？"))
                {
                    CommonUtil.SetControlFocus(txtPrice);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Writes a stored line into the controls. Unit and batch are checked against the current
        /// lists, and any missing value raises one warning that asks the user to delete and re-add.
        /// Values kept in hidden labels round-trip through GetListModelFromFrm.
        /// </summary>
        public void BindListModelToForm(JXC_Trd_DisDrugList model)
        {
            // The line ID travels in this Tag, and GetListModelFromFrm copies it back into
            // model.ID.
            goodSelectControl1.txtGoodCode.Tag = model.ID;
            goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            lbGoodStdCode.Text = model.GoodStdCode;
            txtStyle.Text = model.Style;
            txtDoesType.Text = model.DoesType;
            lbGoodType.Text = model.GoodType.ToString();
            txtDrugName.Text = model.DrugName;
            txtGoodName.Text = model.GoodName;
            txtFactory.Text = model.Factory;
            cbUnit.Text = model.Unit;
            cbBatchNo.Text = model.BatchNo;

            string strErr = "";
            // FindStringExact returns −1 when absent. Both problems are gathered into one message.
            if (cbUnit.FindStringExact(model.Unit) < 0)
            {
                strErr += string.Format("当前商品单位({0})不存在;\r\n", model.Unit);
            }
            if (cbBatchNo.FindStringExact(model.BatchNo) < 0)
            {
                strErr += string.Format("当前商品批次({0})无效或不存在;\r\n", model.BatchNo);
            }
            if (!string.IsNullOrEmpty(strErr))
            {
                CommonUtil.ShowWarning(string.Format("加载错误提示：\r\n{0}请删除后重新添加！", strErr));
            }

            // !! 此处绑定日期控件一定要在后面绑定，否则绑定时间效验可能使指定日期还原为当前日期
            if (model.MftDate != null)
            {
                dateMftDate.Value = (DateTime)model.MftDate;
            }
            if (model.UsefulDate != null)
            {
                dateUseMonth.Value = (DateTime)model.UsefulDate;
            }

            // Type "5" goods have optional dates, so the check boxes show and are ticked only when
            // a date was stored.
            if (lbGoodType.Text == "5")
            {
                dateMftDate.ShowCheckBox = true;
                dateUseMonth.ShowCheckBox = true;

                dateMftDate.Checked = model.MftDate != null;
                dateUseMonth.Checked = model.UsefulDate != null;
            }

            // Setting quantity and price fires the total recalculation. The stored TotalAmt is set
            // last so it wins.
            this.txtQuantity.Value = model.Quantity;
            this.cbIsRetailUnit.Checked = model.IsRetailUnit;
            this.txtPrice.Value = model.Price;
            this.txtTotalAmt_list.Value = model.TotalAmt;

            this.lbPackLevel.Text = model.PackLevel.ToString();
            this.lbPackRate.Text = model.PackRate.ToString();
            this.lbGbCode.Text = model.GbCode;
            this.lbMinUnit.Text = model.MinUnit;
            this.lbMinUnitCount.Text = model.MinUnitCount.ToString();
            this.lbConvertRate.Text = model.ConvertRate.ToString();
            this.lbRetailRate.Text = model.RetailRate.ToString();
        }

        /// <summary>
        /// Returns the existing listModel when there is one, so callers get the same object back
        /// changed. A new instance is used only when listModel is null.
        /// </summary>
        public JXC_Trd_DisDrugList GetListModelFromFrm()
        {
            JXC_Trd_DisDrugList model = new JXC_Trd_DisDrugList();
            if (listModel != null) model = listModel;
            // An empty Tag keeps the model's current ID.
            if (goodSelectControl1.txtGoodCode.Tag != null && !string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Tag.ToString().Trim()))
                model.ID = goodSelectControl1.txtGoodCode.Tag.ToString();
            model.DisDrugNo = txtDisDrugNo.Text.Trim();
            // Supplier fields are copied only when the supplier box carries an ID in its Tag.
            if (txtSupplier.Tag != null && !string.IsNullOrEmpty(txtSupplier.Tag.ToString().Trim()))
            {
                model.SupplierID = txtSupplier.Tag.ToString();
                model.SupplierName = txtSupplier.Text.Trim();
            }
            model.GoodCode = goodSelectControl1.txtGoodCode.Text.Trim();
            model.GoodStdCode = lbGoodStdCode.Text.Trim();
            model.Style = txtStyle.Text.Trim();
            model.GoodType = Convert.ToInt32(lbGoodType.Text);
            model.DrugName = txtDrugName.Text.Trim();
            model.GoodName = txtGoodName.Text.Trim();
            model.Factory = txtFactory.Text.Trim();
            model.BatchNo = cbBatchNo.Text.Trim();

            // Non-"5" goods always get dates from the pickers. For type "5", a date is written
            // only when its box is ticked, and set to null otherwise.
            if (baseInfoModel != null)
            {
                if (lbGoodType.Text != "5")
                {
                    model.MftDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                    model.MftDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                    model.UsefulDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                    model.UsefulDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                }
                else
                {
                    if (dateMftDate.Checked)
                    {
                        model.MftDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                        model.MftDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                    }
                    else
                    {
                        model.MftDate = null;
                        model.MftDateEx = null;
                    }
                    if (dateUseMonth.Checked)
                    {
                        model.UsefulDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                        model.UsefulDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                    }
                    else
                    {
                        model.UsefulDate = null;
                        model.UsefulDateEx = null;
                    }
                }
            }
            // Convert.ToInt32 rounds a decimal to the nearest integer, with halves going to even.
            model.Quantity = Convert.ToInt32(txtQuantity.Value);
            model.Unit = cbUnit.Text;
            model.IsRetailUnit = cbIsRetailUnit.Checked;
            model.Price = txtPrice.Value;
            model.TotalAmt = txtTotalAmt_list.Value;
            if (!string.IsNullOrEmpty(lbPackLevel.Text))
            {
                model.PackLevel = Convert.ToInt32(lbPackLevel.Text);
            }
            if (!string.IsNullOrEmpty(lbPackRate.Text))
            {
                model.PackRate = Convert.ToInt32(lbPackRate.Text.Trim());
            }
            // State is only ever raised to true here, so a line already marked checked keeps true.
            if (lbChkState.Text.Equals("已审核"))
            {
                model.State = true;
            }

            // Both stamps get the same server time on every save.
            DateTime nowTime = commonService.GetNow();
            model.FirstChkTime = nowTime;
            model.AdjSubmitTime = nowTime;
            model.DisDrugTime = dateDisDrugTime.Value;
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
            // Parsed without an empty check. The label starts as "0" and every bind writes a
            // number into it.
            model.RetailRate = Convert.ToInt32(lbRetailRate.Text);

            return model;
        }

        //选择商品后绑定相关的信息
        public void BindGoodInfo(JXC_Good_BaseInfo model)
        {
            txtStk.Value = 0.0M;
            txtRetailStk.Value = 0.0M;
            if (model == null)
            {
                model = new JXC_Good_BaseInfo();
            }
            //如果选中的选中的商品和正在操作的商品一致，则只绑定部分信息
            if (model.GoodCode == baseInfoModel.GoodCode)
            {
                txtStk.Value = model.StkQty;
                txtRetailStk.Value = model.RetailStkQty;
                return;
            }

            // Replacing baseInfoModel here changes the date accuracies and prices used by the rest
            // of the form.
            baseInfoModel = model;
            //绑定商品
            goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            
            this.txtGoodName.Text = model.GoodName;
            this.txtDrugName.Text = model.ProductName;
            this.txtFactory.Text = model.Factory;
            this.dateUseMonth.Tag = model.UseMonth;
            this.txtPrice.Value = model.NewPurcPrice;
            this.lbGoodStdCode.Text = model.GoodStdCode;
            this.txtStyle.Text = model.Style;
            this.lbGoodType.Text = model.GoodType.ToString();
            this.lbGbCode.Text = model.GbCode;
            this.lbMinUnit.Text = model.MinUnit;
            this.lbMinUnitCount.Text = model.MinUnitCount.ToString();
            this.lbConvertRate.Text = model.ConvertRate.ToString();
            this.lbRetailRate.Text = model.RetailRate.ToString();

            if (model != null)
            {
                this.txtStk.Value = model.StkQty;
                this.txtRetailStk.Value = model.RetailStkQty;
            }

            //==========绑定单位==========
            List<ComboBoxItem> unitList = new List<ComboBoxItem>();
            // The purchase unit gets Value "0" and the retail unit "1", which
            // cbUnit_SelectedIndexChanged tests. With neither present the list is empty.
            if (model.Unit != null)
            {
                unitList.Add(new ComboBoxItem() { Value = "0", Text = model.Unit });
            }
            if (model.RetailUnit != null)
            {
                unitList.Add(new ComboBoxItem() { Value = "1", Text = model.RetailUnit });
            }

            this.txtDoesType.Text = model.DoesType;

            cbUnit.DataSource = unitList;
            cbUnit.DisplayMember = "Text";
            cbUnit.ValueMember = "Value";
            // Selecting the first unit runs cbUnit_SelectedIndexChanged. It replaces the
            // NewPurcPrice set above with that unit's price and rebinds the batches.
            if (cbUnit.Items.Count > 0)
            {
                cbUnit.SelectedIndex = 0;
            }

            DisPlayHisPrc(true);
        }
        #endregion

        #region ==========方法==========
        /// <summary>
        /// Reuses the sale record for saleNo when one exists, otherwise starts a new one. It then
        /// overwrites its time, amounts, operator and report fields. DueAmt and Payment both take
        /// the main record's Payment.
        /// </summary>
        public JXC_Trd_SaleMain GetSaleMainModel(JXC_Trd_DisDrugMain model, string saleNo)
        {
            JXC_Trd_SaleMain saleMain = new JXC_Trd_SaleMain();
            saleMain = rtnService.GetSaleMainModel(saleNo);
            if (saleMain == null)
            {
                saleMain = new JXC_Trd_SaleMain();
            }
            saleMain.SaleNo = saleNo;
            saleMain.DealType = 6;
            DateTime dt = commonService.GetNow();
            saleMain.TrdTime = dt;
            saleMain.RcpNo = model.DisDrugNo;
            saleMain.DueAmt = model.Payment;
            saleMain.FavorableAmt = 0;
            saleMain.Payment = model.Payment;
            saleMain.PayType = 0;
            saleMain.SBPayAmt = 0;
            saleMain.PerPayAmt = 0;
            saleMain.MemberID = 0;
            saleMain.OperID = Global.GetInstance().UserInfo.ID.Value;
            saleMain.OperName = Global.GetInstance().UserInfo.UserName;
            saleMain.OperTime = dt;
            saleMain.Integral = 0;

            saleMain.RptStatus = model.RptStatus;
            saleMain.RptFileName = model.RptFileName;
            saleMain.RptBeforeStatus = model.RptBeforeStatus;
            return saleMain;
        }

        /// <summary>
        /// Builds one sale line per document line. An existing sale line whose RcpID matches the
        /// line ID is reused, so updates keep its identity. Good details come from base info, and
        /// quantities, prices and dates come from the line.
        /// </summary>
        public List<JXC_Trd_SaleList> GetSaleModelList(List<JXC_Trd_DisDrugList> rcpList, string saleNo)
        {
            //会员信息
            JXC_B_Member memModel = null;
            List<JXC_Trd_SaleList> taleList = new List<JXC_Trd_SaleList>();
            foreach (JXC_Trd_DisDrugList disDrugList in rcpList)
            {
                JXC_Good_BaseInfo baseModel = trdService.GetBaseInfoModel(disDrugList.GoodCode);
                JXC_Trd_SaleList model = new JXC_Trd_SaleList();
                // Only the first match is used; the ID is quote-escaped for the filter.
                List<JXC_Trd_SaleList> tmplist = rtnService.GetSaleGoodList(" RcpID='" + (disDrugList.ID ?? "").Replace("'", "''") + "'","");
                if (tmplist.Count > 0)
                {
                    model = tmplist[0];
                }
                model.SaleNo = saleNo;
                DateTime dt = commonService.GetNow();
                model.TrdTime = dt;
                model.MonCode = disDrugList.MonCode;
                model.GoodCode = disDrugList.GoodCode;
                model.GoodStdCode = baseModel.GoodStdCode;
                model.GBCode = baseModel.GbCode;
                model.GoodType = baseModel.GoodType;
                model.GoodBarCode = baseModel.GoodBarCode;
                model.GoodName = disDrugList.GoodName;
                model.ProductName = disDrugList.DrugName;
                model.Factory = disDrugList.Factory;
                model.DoCode = baseModel.DoCode;
                model.DoesType = baseModel.DoesType;
                model.Style = baseModel.Style;
                model.BatchNo = disDrugList.BatchNo;
                // Null line dates leave the sale line's existing or default dates unchanged.
                if (disDrugList.MftDate != null)
                {
                    model.MftDate = (DateTime)disDrugList.MftDate;
                }
                if (disDrugList.UsefulDate != null)
                {
                    model.UsefulDate = (DateTime)disDrugList.UsefulDate;
                }
                model.MftDateEx = disDrugList.MftDateEx;
                model.UsefulDateEx = disDrugList.UsefulDateEx;
                model.IsImport = baseModel.IsImport;
                model.FactoryAddr = baseModel.FactoryAddr;
                model.DrgType = baseModel.DrugType;
                model.ApvNo = baseModel.ApvNo;
                model.IsRetail = disDrugList.IsRetailUnit;
                model.Unit = disDrugList.Unit;
                model.Quantity = disDrugList.Quantity;
                model.Price = disDrugList.Price;
                model.Payment = disDrugList.TotalAmt;
                model.CommAmt = CommonHandle.getCommAmt(baseModel, disDrugList.Quantity, disDrugList.Price);
                model.Integral = 0;
                model.RcpDrgType = baseModel.RcpDrgType;
                model.SBNo = baseModel.SBNo;
                model.YBDrgType = baseModel.YBDrgType.ToString();
                model.RxType = baseModel.RxType;
                model.SellerID = 0;
                model.MemberID = 0;
                model.DealType = 6;

                string salePriceTo = "";
                string saleType = "";
                // Passing memModel as null prices the sale with no member; only saleType is kept
                // from the call.
                CommonHandle.getTempPrice(baseModel, memModel, ref salePriceTo, disDrugList.Quantity, dt,
                    ref saleType, disDrugList.IsRetailUnit);
                //销售价
                model.SaleType = saleType;
                model.OperID = Global.GetInstance().UserInfo.ID.Value;
                model.OperTime = dt;
                model.RcpID = disDrugList.ID;
                model.MinUnit = disDrugList.MinUnit;
                model.MinUnitCount = disDrugList.MinUnitCount;
                model.ConvertRate = disDrugList.ConvertRate;
                model.RetailRate = disDrugList.RetailRate;

                //成本价
                JXC_Good_Batch batchModel = trdService.GetGoodBatchModel(disDrugList.GoodCode, disDrugList.BatchNo);
                // Cost is the batch purchase price in the line's unit, e.g. a retail-unit line
                // takes NewRetailsPurcPrice.
                model.Cost = disDrugList.IsRetailUnit ? batchModel.NewRetailsPurcPrice : batchModel.NewPurcPrice;
                
                taleList.Add(model);
            }
            return taleList;
        }

        /// <summary>
        /// Builds a batch record whose stock fields hold the change to apply, not a stock level.
        /// The change comes from goodFlag and oGoodCount, and is 0 for any other flag.
        /// </summary>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_DisDrugList model)
        {
            JXC_Good_Batch batchmodel = new JXC_Good_Batch();

            batchmodel.GoodCode = model.GoodCode;
            batchmodel.GoodStdCode = model.GoodStdCode;
            batchmodel.BatchNo = model.BatchNo;
            batchmodel.MftDate = model.MftDate;
            batchmodel.UsefulDate = model.UsefulDate;
            batchmodel.MftDateEx = model.MftDateEx;
            batchmodel.UsefulDateEx = model.UsefulDateEx;

            JXC_Good_BaseInfo baseinfo = trdService.GetBaseInfoModel(model.GoodCode);
            // An unknown good leaves the batch accuracies at their defaults.
            if (baseinfo != null)
            {
                batchmodel.MftDateAccuracy = baseinfo.MftDateAccuracy;
                batchmodel.ValidPeriodAccuracy = baseinfo.ValidPeriodAccuracy;
            }
            //==========库存==========
            int newBatchStk = 0;
            if (goodFlag == 3)
            {
                // Example: 12 after 10 gives 2, and 8 after 10 gives −2.
                newBatchStk = model.Quantity - oGoodCount;         //商品数量增加
            }
            else if (goodFlag == 4)
            {
                // On delete the original line quantity is taken as a negative delta, e.g. 15 gives
                // −15.
                newBatchStk = -oGoodCount;                         //商品数量减少
            }
            batchmodel.IsRetailUnit = model.IsRetailUnit;
            // Only the stock and price column for the line's unit is set. The other column keeps
            // its default.
            if (model.IsRetailUnit)
            {
                batchmodel.RetailsStkQty = newBatchStk;
                batchmodel.NewRetailsPurcPrice = model.Price;
            }
            else
            {
                batchmodel.StkQty = newBatchStk;
                batchmodel.NewPurcPrice = model.Price;
            }

            DateTime nowTime = commonService.GetNow();
            batchmodel.FirstCreateTime = nowTime;
            batchmodel.LastMdfTime = nowTime;

            return batchmodel;
        }

        /// <summary>
        /// Records the same delta as GetBatchModel as an adjustment of type "CK", tied to the
        /// document number and line ID. The two methods must compute the delta the same way.
        /// </summary>
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_DisDrugList model)
        {
            JXC_Trd_StkAdjust adjustModel = new JXC_Trd_StkAdjust();

            adjustModel.GoodCode = model.GoodCode;
            adjustModel.GoodStdCode = model.GoodStdCode;
            adjustModel.BatchNo = model.BatchNo;
            adjustModel.TrdMainID = model.DisDrugNo;
            adjustModel.TrdListID = model.ID;
            adjustModel.AdjTime = commonService.GetNow();
            adjustModel.Trdype = "CK";

            int newBatchStk = 0;
            if (goodFlag == 3)
            {
                newBatchStk = model.Quantity - oGoodCount;         //商品数量增加
            }
            else if (goodFlag == 4)
            {
                newBatchStk = -oGoodCount;                         //商品数量减少
            }
            // Like the batch record, the delta goes only into the column for the line's unit.
            adjustModel.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                adjustModel.RetailStcAdjQty = newBatchStk;
            }
            else
            {
                adjustModel.AllStcAdjQty = newBatchStk;
            }
            return adjustModel;
        }

        /// <summary>
        /// History prices load only when both the supplier ID and the good code are present.
        /// Otherwise the panel's visibility is left as it was.
        /// </summary>
        private void DisPlayHisPrc(bool check)
        {
            if (check)
            {
                if (txtSupplier.Tag != null && !string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()))
                {
                    ucGoodHstPrc1.SupplierID = txtSupplier.Tag.ToString();
                    ucGoodHstPrc1.GoodCode = goodSelectControl1.txtGoodCode.Text.Trim();
                    if (!string.IsNullOrEmpty(ucGoodHstPrc1.SupplierID) &&
                        !string.IsNullOrEmpty(ucGoodHstPrc1.GoodCode))
                    {
                        ucGoodHstPrc1.BindInfo();
                        ucGoodHstPrc1.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Price times whole quantity. Example: 3.25 × 4 = 13.00. The retail flag doesn't change
        /// the sum. An overflow in the multiply is logged and 0 is returned.
        /// </summary>
        public decimal CalcSum()
        {
            decimal prcGood = txtPrice.Value;
            int goodCount = Convert.ToInt32(txtQuantity.Value);
            decimal sg = 0;
            try
            {
                sg = (prcGood * goodCount);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", ex, true);
            }
            return sg;
        }

        /// <summary>
        /// Returns the form to a blank line. goodFlag, baseInfoModel, lists, dates and stock are
        /// cleared, and focus goes where monitoring-code use puts it.
        /// </summary>
        public void ResetFrm()
        {
            goodFlag = 0;

            baseInfoModel = new JXC_Good_BaseInfo();
            //清空商品主信息
            BindListModelToForm(new JXC_Trd_DisDrugList());
            txtStk.Value = 0.0M;
            txtRetailStk.Value = 0.0M;
            cbBatchNo.DataSource = null;
            dateMftDate.Value = DateTime.Now;
            dateUseMonth.Value = DateTime.Now;

            ucGoodHstPrc1.Visible = false;
            cbUnit.DataSource = null;
            //清空商品详细信息
            cbBatchNo.Enabled = true;
            if (Global.GetInstance().IsUseMonCode)
            {
                CommonHandle.SetMonCodeFocus(cbBatchNo);
            }
            else
            {
                CommonHandle.SetMonCodeFocus(goodSelectControl1.txtGoodCode);
            }
        }

        /// <summary>
        /// The main group is always made read-only. The mode then decides buttons, locks and focus,
        /// and a checked line shows the checked label.
        /// </summary>
        public void SetControlState()
        {
            CommonUtil.SetContainerReadEable(this.gbMain, false);
            if (flag == 1)
            {
                this.btnDelGood.Visible = false;
                this.btnSaveGood.Visible = false;
                this.btnReset.Visible = false;
                goodSelectControl1.btnSelectGood.Enabled = false;
                // Mode 1 disables every control, which also covers the monitoring-code locks
                // applied during Load.
                StyleSet.ControlEnabled(false, this);
            }
            if (flag == 2)
            {
                goodSelectControl1.btnSelectGood.Enabled = false;
                this.cbUnit.Enabled = false;
                goodSelectControl1.txtGoodCode.ReadOnly = true;

                this.cbBatchNo.Enabled = false;
                this.dateMftDate.Focus();
            }

            if (flag == 0)
            {
                if (Global.GetInstance().IsUseMonCode)
                {
                    CommonHandle.SetMonCodeFocus(cbBatchNo);
                }
                else
                {
                    CommonUtil.SetControlFocus(goodSelectControl1.txtGoodCode);
                }
            }
            if (listModel.State)
            {
                lbChkState.Visible = true;
                lbChkState.Text = "已审核";
            }
        }

        /// <summary>
        /// Header fields first, then the good's defaults through BindGoodInfo. The stored line is
        /// bound last so its unit, batch, price and dates win over those defaults.
        /// </summary>
        public void SetValueToControl()
        {
            oGoodCount = listModel.Quantity;
            oPrice = listModel.Price;
            txtDisDrugNo.Text = listModel.DisDrugNo;
            txtSupplier.Tag = listModel.SupplierID;
            txtSupplier.Text = listModel.SupplierName;

            // Only dates later than the picker minimum (1900-01-01) are assigned, since
            // DateTimePicker.Value throws below MinDate. An unset DateTime keeps the picker's
            // current value.
            if (listModel.DisDrugTime > this.dateDisDrugTime.MinDate)
            {
                this.dateDisDrugTime.Value = Convert.ToDateTime(listModel.DisDrugTime);
            }
            if (listModel.FirstChkTime > this.dateFirstChkTime.MinDate)
            {
                this.dateFirstChkTime.Value = Convert.ToDateTime(listModel.FirstChkTime);
            }
            if (listModel.AdjSubmitTime > this.dateAdjSubmitTime.MinDate)
            {
                this.dateAdjSubmitTime.Value = Convert.ToDateTime(listModel.AdjSubmitTime);
            }
            // The good is looked up by code. If it no longer exists, only the stored line values
            // are bound.
            JXC_Good_BaseInfo baseInfo = trdService.GetBaseInfoModel(listModel.GoodCode);
            if (baseInfo != null)
            {
                BindGoodInfo(baseInfo);
            }

            BindListModelToForm(listModel);
        }

        //!! 此控件一定要执行
        public void SetDateTimeStyle()
        {
            // Type "5" dates become optional and start unticked, even if dates were shown. Tab
            // indexes 100 and 101 put them after the other fields. Other types force both dates on
            // at tab 3 and 4.
            if (this.lbGoodType.Text == "5")
            {
                dateMftDate.ShowCheckBox = true;
                dateMftDate.Checked = false;
                dateMftDate.TabIndex = 100;        //相当于让Tab键不进入这个控件;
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

        /// <summary>
        /// The designer also makes this the CancelButton, so Esc closes the form the same way.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Enter on price jumps to save, or to close when save is hidden in mode 1.
        /// </summary>
        private void txtPrice_KeyDown(object sender, KeyEventArgs e)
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
        #endregion

    }
}
