/*
 * Edits one goods line of a return-out document. The Load handler stores the line's quantity and
 * price in oGoodCount and oPrice, fills the form from the goods record and the line, then sets
 * control states according to flag. Saving or deleting first moves the header's DueAmt by the
 * difference between the new and the stored amounts, then calls the return service. When the
 * header is already checked, the form also builds a batch change and a stock adjustment, whose
 * signed quantity is picked by goodFlag. Quantity, price and the retail checkbox all feed CalcSum,
 * which keeps the line total equal to price times quantity.
 */
namespace Evsatra.Frm.TradeManage.RtnOut
{
    #region 类引用部分
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using Evsatra.Base.DBUtility;
    using Evsatra.Base.Utility;
    using Evsatra.Base.UserCrl.BaseCrl;
    using Evsatra.Base.UserCrl.BaseForm;
    using Evsatra.Busi.Entity;
    using Evsatra.Common.SysCommon;
    using Evsatra.Common.UserDataCrl.QueryGood;
    using Evsatra.Common.UserDataCrl.UcGoodHst;
    using Evsatra.Common.UserDataCrl.UcMonCode;
    using Evsatra.Frm.CCSystem;
    #endregion

    /// <summary>
    /// 退货单商品明细录入
    /// </summary>
    public partial class frmRtnOutGood : frmEdit
    {
        #region 构造函数

        /// <summary>
        /// Only builds the controls. listModel and mainModel must be assigned before the form is
        /// shown, because the Load handler reads listModel.Quantity straight away and saving reads
        /// mainModel.ChkState.
        /// </summary>
        public frmRtnOutGood()
        {
            InitializeComponent();
        }

        #endregion

        #region 属性
        /// <summary>
        /// Mode read by SetControlState and BindBatch. 1 hides the save, reset and delete buttons
        /// and disables the form. 2 locks goods, unit and batch selection and lets BindBatch list
        /// batches without a stock filter. 0 only chooses where focus starts.
        /// </summary>
        public int flag { set; get; }

        /// <summary>
        /// The line being edited. GetListModelFromFrm writes the form values back into this same
        /// object, and a delete sets it to null after the service call.
        /// </summary>
        public JXC_Trd_RtnOutList listModel { set; get; }
        /// <summary>
        /// Header of the return document. Its ChkState chooses between the checked and unchecked
        /// service paths, and its DueAmt and WaitPayAmt are changed here before each service call.
        /// </summary>
        public JXC_Trd_RtnOutMain mainModel { set; get; }

        JXC_Trd_RtnOutService rtnService = new JXC_Trd_RtnOutService();
        TradeService trdService = new TradeService();
        CommonService commonService = new CommonService();
        /// <summary>
        /// GetBatchModel and GetAdjustModel read this value to choose the stock delta, so it must
        /// be set before either of them is called.
        /// </summary>
        int goodFlag = 0; //标记单条商品操作状态：1为未审核保存，2为未审核删除，3为已审核保存，4为已审核删除
        /// <summary>
        /// Baseline for the DueAmt delta, for the stock delta on checked saves and for the
        /// shortfall check in ValidateGoodQuanty.
        /// </summary>
        int oGoodCount = 0;//记录原有数量
        /// <summary>
        /// Together with oGoodCount it gives the line's old amount, which is subtracted from DueAmt
        /// on save and on delete.
        /// </summary>
        decimal oPrice = 0;//记录原有价格
        /// <summary>
        /// Starts as an empty record, so BindGoodInfo can compare GoodCode against it on first use.
        /// Its date accuracy fields drive date validation and the date conversion in
        /// GetListModelFromFrm.
        /// </summary>
        private JXC_Good_BaseInfo baseInfoModel = new JXC_Good_BaseInfo();//当前录入药品信息
        #endregion

        #region 事件
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void frmRtnOutGood_Load(object sender, EventArgs e)
        {
            // Any failure during initialisation is passed to ErrorHandler.LogError, and the form
            // still opens.
            try
            {
                goodSelectControl1.State = 5;//不包含二次分拣的商品
                // Price and total take their decimal-place count from the global settings, which
                // overrides the designer's value of 2.
                txtPrice.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                txtTotalAmt_list.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                //设置界面
                StyleSet.SetfrmEdit(this);
                //备份数量
                oGoodCount = listModel.Quantity;
                oPrice = listModel.Price;
                //将Model绑定到界面
                SetValueToControl();
                // Must run after SetValueToControl, because it needs the supplier tag and goods
                // code that call binds.
                DisPlayHisPrc(true);
                // A line tracked by supervision codes keeps its quantity and goods fixed on this
                // form. The code panel is bound to this line's document number and ID and then
                // shown.
                if (listModel.MonCode)
                {
                    txtQuantity.Enabled = false;
                    goodSelectControl1.txtGoodCode.ReadOnly = true;
                    goodSelectControl1.btnSelectGood.Enabled = false;
                    ucMonCode1.strTrdNo = listModel.RtnNo;
                    ucMonCode1.strTrdID = listModel.ID;
                    ucMonCode1.BindMonCode();
                    ucMonCode1.Visible = true;
                }
                // Applied after all binding, so the mode in flag decides which controls stay
                // usable and where focus starts.
                SetControlState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退货单商品信息初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// 保存按钮事件
        /// </summary>
        private void btnSaveGood_Click(object sender, EventArgs e)
        {
            try
            {
                // ValidateList marks the offending control itself and returns false, so nothing is
                // saved.
                if (ValidateList())
                {
                    // A checked document changes stock directly. This path therefore asks for
                    // confirmation and checks stock before it writes anything.
                    if (this.mainModel.ChkState)
                    {
                        if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？"))
                        {
                            return;
                        }
                        //验证药品数量
                        if (!ValidateGoodQuanty(this.listModel.GoodCode, this.listModel.GoodName, this.listModel.BatchNo, Convert.ToInt32(this.txtQuantity.Value), 0))
                        {
                            return;
                        }
                        // Set before GetBatchModel and GetAdjustModel run. Value 3 makes both of
                        // them use the new quantity minus oGoodCount as the stock delta.
                        goodFlag = 3;
                        // DueAmt moves by the new line amount minus the original one. For example,
                        // an original 10 at 2.50 changed to 12 at 2.50 adds 30 - 25 = 5.
                        this.mainModel.DueAmt = this.mainModel.DueAmt + this.txtQuantity.Value * this.txtPrice.Value - oGoodCount * oPrice;
                        // The amount still to be paid is set equal to the recalculated DueAmt.
                        this.mainModel.WaitPayAmt = this.mainModel.DueAmt;
                        // Form values are written back into listModel itself, so the service
                        // receives the edited object.
                        listModel = GetListModelFromFrm();
                        // The header's adjustment time is stamped with the time that commonService
                        // reports.
                        this.mainModel.AdjSubmitTime = commonService.GetNow();
                        JXC_Good_Batch batchMdl = GetBatchModel(listModel);
                        JXC_Trd_StkAdjust adjMdl = GetAdjustModel(listModel);
                        // Sends the header, the line, the batch change and the adjustment in one
                        // call, together with an empty supervision-code record.
                        rtnService.AdjUpdateRtnOutModel(mainModel, listModel, batchMdl, adjMdl, new JXC_Trd_MonCode(), true);
                    }
                    else
                    {
                        // An unchecked document only updates the document records. No batch or
                        // adjustment models are built on this path.
                        goodFlag = 1;
                        this.mainModel.DueAmt = this.mainModel.DueAmt + this.txtQuantity.Value * this.txtPrice.Value - oGoodCount * oPrice;
                        this.mainModel.WaitPayAmt = this.mainModel.DueAmt;
                        listModel = GetListModelFromFrm();
                        rtnService.UpdateRtnOutModel(mainModel, listModel, new JXC_Trd_MonCode(), true);
                    }
                    // DialogResult is set to OK before closing, so ShowDialog returns OK to the
                    // caller.
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退货单商品信息保存失败!", ex, true);
            }
        }

        /// <summary>
        /// 删除按钮事件
        /// </summary>
        private void btnDelGood_Click(object sender, EventArgs e)
        {
            try
            {
                // The prompt shows the original quantity, because the original quantity is what
                // gets removed, whatever was edited in the form.
                if (CommonUtil.ShowQuestion("将删除商品" + listModel.GoodName + oGoodCount + listModel.Unit + ",是否继续?"))
                {
                    listModel = GetListModelFromFrm();
                    // Quantity is forced back to the original, so the stock delta and the removed
                    // amount match what the document held.
                    listModel.Quantity = oGoodCount;
                    // A delete removes the original amount. For example, a line of 10 at 2.50
                    // lowers DueAmt by 25.
                    mainModel.DueAmt = this.mainModel.DueAmt - oGoodCount * oPrice;
                    mainModel.WaitPayAmt = this.mainModel.DueAmt;
                    if (this.mainModel.ChkState)
                    {
                        // Value 4 makes the batch and adjustment builders use the negated
                        // quantity, for example -10 for a line of 10.
                        goodFlag = 4;
                        JXC_Good_Batch batchMdl = GetBatchModel(listModel);
                        JXC_Trd_StkAdjust adjMdl = GetAdjustModel(listModel);
                        rtnService.AdjDelRtnOutModel(mainModel, listModel, batchMdl, adjMdl);
                    }
                    else
                    {
                        goodFlag = 2;
                        rtnService.DelRtnOutModel(mainModel, listModel);
                    }
                    listModel = null;
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退货单商品删除失败!", ex, true);
            }
        }

        /// <summary>
        /// 重置按钮事件
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                // Restores the form from listModel. The form writes back into listModel only on
                // save or delete, so it still holds the values loaded at open.
                BindListModelToForm(listModel);
                // Supervised lines have a read-only goods code, so focus goes to the batch list.
                // Other lines focus the goods code.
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
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退货单商品信息重置失败!", ex, true);
            }
        }

        /// <summary>
        /// Both show and hide labels act only on supervised lines. For other lines the code panel
        /// stays hidden.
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
        /// 输入框按回车自动跳到下一个输入框事件
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order.
            if (e.KeyCode == Keys.Enter)
            {
                Control ctl = sender as Control;
                // Searches forward in tab order inside ctl's parent. A null result at the last
                // control ends the chain.
                Control newCtl = ctl.Parent.GetNextControl(ctl, true);
                if (newCtl != null)
                {
                    // A disabled control is skipped by recursing from it, so a run of disabled
                    // fields is passed over one at a time.
                    if (!newCtl.Enabled)
                    {
                        control_KeyDown(newCtl, e);
                    }
                    else
                    {
                        // The goods selector is a composite control, so its inner text box gets
                        // the selection.
                        if (newCtl is GoodSelectControl)
                        {
                            goodSelectControl1.txtGoodCode.Select();
                        }
                        else
                        {
                            // Error markers are cleared whenever Enter moves focus to a normal
                            // field.
                            error.Clear();
                            CommonUtil.SetControlFocus(newCtl);
                        }                       
                    }
                }
            }
        }

        private void goodSelectControl1_Leave(object sender, EventArgs e)
        {
            try
            {
                // The selector's Model holds the goods that was picked. Null means nothing was
                // picked, and the form is left unchanged.
                JXC_Good_BaseInfo tempMdl = goodSelectControl1.Model;
                if (tempMdl != null)
                {
                    error.Clear();
                    BindGoodInfo(tempMdl);
                    // Runs after BindGoodInfo, because it reads the goods type that BindGoodInfo
                    // writes to lbGoodType.
                    SetDateTimeStyle();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定商品信息出错!", ex, true);
            }
        }

        /// <summary>
        /// 批号变化事件
        /// </summary>
        private void cbBatchNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The batch record is queried only when both a goods code and a batch are present.
                if (!string.IsNullOrEmpty(this.goodSelectControl1.txtGoodCode.Text.Trim()) && !string.IsNullOrEmpty(this.cbBatchNo.Text.Trim()))
                {
                    JXC_Good_Batch model = trdService.GetGoodBatchModel(this.goodSelectControl1.txtGoodCode.Text, this.cbBatchNo.Text);
                    if (model != null)
                    {
                        // Copies the batch's date accuracies into baseInfoModel. Validation and
                        // GetListModelFromFrm then use the batch's precision rather than the goods
                        // default.
                        this.baseInfoModel.MftDateAccuracy = model.MftDateAccuracy;
                        this.baseInfoModel.ValidPeriodAccuracy = model.ValidPeriodAccuracy;
                        // Picker style and format follow each accuracy, so the precision on screen
                        // matches the precision stored.
                        this.dateMftDate.ShowUpDown = CommonHandle.GetDateControlDropDown(model.MftDateAccuracy);
                        this.dateMftDate.CustomFormat = CommonHandle.GetDateControlCustomFormat(model.MftDateAccuracy);
                        this.dateUseMonth.ShowUpDown = CommonHandle.GetDateControlDropDown(model.ValidPeriodAccuracy);
                        this.dateUseMonth.CustomFormat = CommonHandle.GetDateControlCustomFormat(model.ValidPeriodAccuracy);
                        if (model.MftDate.HasValue)
                        {
                            this.dateMftDate.Value = model.MftDate.Value;
                            this.dateMftDate.Checked = true;
                        }
                        else {
                            this.dateMftDate.Checked = false;
                        }
                        if (model.UsefulDate.HasValue)
                        {
                            this.dateUseMonth.Value = model.UsefulDate.Value;
                            this.dateUseMonth.Checked = true;
                        }
                        else {
                            this.dateUseMonth.Checked = false;
                        }
                    }
                    else {
                        // When no batch record is found, both dates fall back to the local clock.
                        this.dateMftDate.Value = DateTime.Now;
                        this.dateUseMonth.Value = DateTime.Now;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算有效期出错!", ex, true);
            }
        }

        /// <summary>
        /// 数量变更事件
        /// </summary>
        private void txtQuantity_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Recomputes the total as price times whole quantity after every change.
                this.txtTotalAmt_list.Value = this.CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }

        /// <summary>
        /// 单位选择事件
        /// </summary>
        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 0 holds the pack unit and index 1 the retail unit, the order in which
                // BindGoodInfo adds them when both exist.
                if (this.cbUnit.SelectedIndex == 1)
                {
                    //拆零
                    if (baseInfoModel != null)
                    {
                        // Loads the retail purchase price. Setting txtPrice raises its change
                        // handler, which recomputes the total.
                        txtPrice.Value = baseInfoModel.NewRetailPurcPrice;
                    }
                    // Reloads the batch list, filtered on retail stock.
                    BindBatch(true);
                    cbIsRetailUnit.Checked = true;
                }
                else if (this.cbUnit.SelectedIndex == 0)
                {
                    //整包
                    if (baseInfoModel != null)
                    {
                        txtPrice.Value = baseInfoModel.NewPurcPrice;
                    }
                    BindBatch(false);
                    cbIsRetailUnit.Checked = false;
                }
                else
                {
                    // With no selection (index -1), the batch list is emptied and the price is set
                    // to zero.
                    cbIsRetailUnit.Checked = false;
                    this.cbBatchNo.DataSource = null;
                    this.txtPrice.Value = 0;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择单位出错!", ex, true);
            }
        }

        /// <summary>
        /// 绑定批次
        /// </summary>
        /// <param name="isRetail">是否拆零单位</param>
        public void BindBatch(bool isRetail)
        {
            ComboBoxItemService comSer = new ComboBoxItemService();
            List<ComboBoxItem> itemList = new List<ComboBoxItem>();
            // An empty filter returns every batch of the goods.
            string filter = "";
            // In mode 2, or when negative stock is allowed, all batches are listed. Otherwise only
            // batches with positive stock in the chosen unit are offered.
            if (this.flag != 2)
            {
                if (isRetail)
                {
                    if (!Global.GetInstance().CanNgtvStk)
                    {
                        filter = " RetailsStkQty>0";
                    }
                }
                else
                {
                    if (!Global.GetInstance().CanNgtvStk)
                    {
                        filter = " StkQty>0";
                    }
                }
            }
            // Batches are looked up by the code now in the selector, not by listModel, so the
            // goods must be bound first.
            itemList = comSer.GetBatchNoByGoodCode(0, this.goodSelectControl1.txtGoodCode.Text,filter);
            this.cbBatchNo.DataSource = itemList;
            this.cbBatchNo.DisplayMember = "Text";
            this.cbBatchNo.ValueMember = "Value";
            // Selecting the first batch raises cbBatchNo_SelectedIndexChanged, which loads that
            // batch's dates.
            if (this.cbBatchNo.Items.Count > 0)
            {
                this.cbBatchNo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 拆零
        /// </summary>
        private void cbIsRetailUnit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                this.txtTotalAmt_list.Value = this.CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }

        /// <summary>
        /// 计算金额
        /// </summary>
        private void txtPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.txtTotalAmt_list.Value = this.CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }
        #endregion

        #region 公共方法

        /// <summary>
        /// Returns whether stock can cover the requested quantity. Flag 0 checks only the increase
        /// over oGoodCount, flag 1 checks the whole quantity, and any other flag checks 0. With
        /// oGoodCount 10 and quanty 12, only 2 are checked. With quanty 8 it returns true at once.
        /// </summary>
        public bool ValidateGoodQuanty(string goodCode, string goodName, string batchNo, int quanty, int flag)
        {
            int validQuanty = 0;
            if (flag == 0)
            {
                if (oGoodCount >= quanty)
                {
                    return true;
                }
                validQuanty = quanty - oGoodCount;
            }
            else if (flag == 1)
            {
                validQuanty = quanty;
            }
            string message = "";
            // A non-empty message from the service describes a stock shortfall. An empty message
            // means stock is sufficient.
            message += this.trdService.ValidateGoodQuanty(goodCode, goodName, batchNo, this.cbIsRetailUnit.Checked, validQuanty);
            if (!string.IsNullOrEmpty(message))
            {
                // Without negative-stock permission, a shortfall blocks the operation. With
                // permission, the user may confirm and continue.
                if (!Global.GetInstance().CanNgtvStk)
                {
                    message = "执行此操作将出现负库存:\r\n" + message;
                    CommonUtil.ShowError(message);
                    return false;
                }
                else
                {
                    message = "执行此操作将出现负库存:\r\n" + message + "是否继续？";
                    if (!CommonUtil.ShowQuestion(message))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 检查界面数据是否合法
        /// </summary>
        public bool ValidateList()
        {
            // Checks run in order and stop at the first failure, which is marked on its control
            // through the ErrorProvider.
            error.Clear();
            if (string.IsNullOrEmpty(this.goodSelectControl1.txtGoodCode.Text.Trim()))
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "请选择商品！");
                return false;
            }
            else if (trdService.GetBaseInfoModel(this.goodSelectControl1.txtGoodCode.Text.Trim()) == null)
            {
                // The typed code must match an existing goods record.
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "商品编码不存在！");
                return false;
            }
            else if (string.IsNullOrEmpty(this.cbBatchNo.Text.Trim()) || string.IsNullOrEmpty(cbBatchNo.Text.Trim()))
            {
                CommonUtil.SetError(error, cbBatchNo, "请输入批号！");
                return false;
            }
            else
            {
                // Server time is the upper limit for the production date, so the check does not
                // depend on the client clock.
                DateTime sysDate = commonService.GetNow();
                //验证生产日期不能大于当前服务器时间
                if (!CommonHandle.ValidateGoodDate(sysDate, this.dateMftDate.Value, baseInfoModel.MftDateAccuracy, true))
                {
                    // The message formats the server date with the picker's current format, so it
                    // shows the same precision as the field.
                    CommonUtil.SetError(error, this.dateMftDate, string.Format("生产日期不能大于当前系统日期{0}，请重新录入！", sysDate.ToString(this.dateMftDate.CustomFormat)));
                    return false;
                }
                else if (this.txtQuantity.Value == 0)
                {
                    // Zero is rejected. txtQuantity keeps the default minimum of 0, so negative
                    // values cannot be entered.
                    CommonUtil.SetError(error, txtQuantity, "请输入数量!");
                    return false;
                }
                else if (string.IsNullOrEmpty(this.cbUnit.Text))
                {
                    CommonUtil.SetError(error, this.cbUnit, "请选择单位!");
                    return false;
                }
                else
                {
                    // A zero price is allowed only after the user confirms it. Declining returns
                    // focus to the price.
                    if (this.txtPrice.Value == Convert.ToDecimal(0))
                    {
                        if (!CommonUtil.ShowQuestion("价格为0，是否继续？"))
                        {
                            CommonUtil.SetControlFocus(this.txtPrice);
                            return false;
                        }
                    }
                    return true;
                }
            }
        }

        /// <summary>
        /// 将model绑定到界面
        /// </summary>
        public void BindListModelToForm(JXC_Trd_RtnOutList model)
        {
            // The line ID travels in the goods code's Tag, and GetListModelFromFrm reads it back
            // from there.
            this.goodSelectControl1.txtGoodCode.Tag = model.ID;
            this.goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            this.lbGoodStdCode.Text = model.GoodStdCode;
            this.txtStyle.Text = model.Style;
            this.lbGoodType.Text = model.GoodType.ToString();
            this.txtDrugName.Text = model.DrugName;
            this.txtGoodName.Text = model.GoodName;
            this.txtFactory.Text = model.Factory;
            // Unit and batch are set by text and then checked against the combo items. Any value
            // not found is reported, and the user is told to delete and re-add the line.
            this.cbUnit.Text = model.Unit;
            this.cbBatchNo.Text = model.BatchNo;
            string message = "";
            if (this.cbUnit.FindStringExact(model.Unit) < 0)
            {
                message += string.Format("当前商品单位({0})不存在;\r\n", model.Unit);
            }
            if (this.cbBatchNo.FindStringExact(model.BatchNo) < 0)
            {
                message += string.Format("当前商品批次({0})无效或不存在;\r\n", model.BatchNo);
            }
            if (!string.IsNullOrEmpty(message))
            {
                CommonUtil.ShowWarning(string.Format("加载错误提示：\r\n{0}请删除后重新添加！", message));
            }
            // Dates are written only when present, so a null date leaves the picker showing its
            // previous value.
            if (model.MftDate != null)
            {
                this.dateMftDate.Value = model.MftDate.Value;
            }
            if (model.UsefulDate != null)
            {
                this.dateUseMonth.Value = model.UsefulDate.Value;
            }
            // SetDateTimeStyle unchecks the pickers for type 5, so the line's own date presence is
            // applied after it.
            this.SetDateTimeStyle();
            //判断是否为13种限价管理药品
            if (this.lbGoodType.Text == "5")
            {
                // For type 5, each picker's check state shows whether the line has that date.
                this.dateMftDate.ShowCheckBox = true;
                this.dateUseMonth.ShowCheckBox = true;
                this.dateMftDate.Checked = model.MftDate.HasValue;
                this.dateUseMonth.Checked = model.UsefulDate.HasValue;
            }
            // Setting quantity and price raises the change handlers, which recompute the total.
            // The stored TotalAmt is then written over that result.
            this.txtQuantity.Value = model.Quantity;
            this.cbIsRetailUnit.Checked = model.IsRetailUnit;
            this.txtPrice.Value = model.Price;
            this.txtTotalAmt_list.Value = model.TotalAmt;
            // Packing, code and rate values are kept as text in hidden labels, and
            // GetListModelFromFrm parses them back into integers.
            this.lbPackLevel.Text = model.PackLevel.ToString();
            this.lbPackRate.Text = model.PackRate.ToString();
            this.lbGbCode.Text = model.GbCode;
            this.lbMinUnit.Text = model.MinUnit;
            this.lbMinUnitCount.Text = model.MinUnitCount.ToString();
            this.lbConvertRate.Text = model.ConvertRate.ToString();
            this.lbRetailRate.Text = model.RetailRate.ToString();
        }

        /// <summary>
        /// 从界面获取JXC_Trd_RtnOutList
        /// </summary>
        public JXC_Trd_RtnOutList GetListModelFromFrm()
        {
            JXC_Trd_RtnOutList model = new JXC_Trd_RtnOutList();
            if (this.listModel != null)//当Model不为空时为编辑状态
            {
                // In edit mode the existing object is reused, so fields not set below, such as
                // MonCode, keep their loaded values.
                model = this.listModel;
            }
            // The ID is replaced only when the Tag holds a non-blank value.
            if ((this.goodSelectControl1.txtGoodCode.Tag != null) && (!string.IsNullOrEmpty(this.goodSelectControl1.txtGoodCode.Tag.ToString().Trim())))
                model.ID = this.goodSelectControl1.txtGoodCode.Tag.ToString();
            model.RtnNo = this.txtRtnNo.Text.Trim();
            if ((this.txtSupplier.Tag != null) && (!string.IsNullOrEmpty(this.txtSupplier.Tag.ToString().Trim())))
            {
                model.SupplierID = this.txtSupplier.Tag.ToString();
                model.SupplierName = this.txtSupplier.Text.Trim();
            }
            model.GoodCode = this.goodSelectControl1.txtGoodCode.Text.Trim();
            model.GoodStdCode = this.lbGoodStdCode.Text.Trim();
            model.Style = this.txtStyle.Text.Trim();
            // lbGoodType must hold a number, because Convert.ToInt32 throws on empty text.
            model.GoodType = Convert.ToInt32(this.lbGoodType.Text);
            model.DrugName = this.txtDrugName.Text.Trim();
            model.GoodName = this.txtGoodName.Text.Trim();
            model.Factory = this.txtFactory.Text.Trim();
            model.BatchNo = this.cbBatchNo.Text.Trim();
            if (this.baseInfoModel != null)
            {
                //药品类型不为5时直接取日期，否则按勾选状态取日期
                if (this.lbGoodType.Text != "5")
                {
                    // The picker value is turned into a date and a string at the stored accuracy.
                    // The boolean argument is true for the production date and false for the
                    // expiry date.
                    model.MftDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.MftDateAccuracy, true, this.dateMftDate.Value);
                    model.MftDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.MftDateAccuracy, true, this.dateMftDate.Value);
                    model.UsefulDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.ValidPeriodAccuracy, false, this.dateUseMonth.Value);
                    model.UsefulDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.ValidPeriodAccuracy, false, this.dateUseMonth.Value);
                }
                else
                {
                    // For type 5, an unchecked picker stores null for both the date and its
                    // string.
                    if (this.dateMftDate.Checked)
                    {
                        model.MftDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.MftDateAccuracy, true, this.dateMftDate.Value);
                        model.MftDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.MftDateAccuracy, true, this.dateMftDate.Value);
                    }
                    else
                    {
                        model.MftDate = null;
                        model.MftDateEx = null;
                    }
                    if (this.dateUseMonth.Checked)
                    {
                        model.UsefulDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.ValidPeriodAccuracy, false, this.dateUseMonth.Value);
                        model.UsefulDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.ValidPeriodAccuracy, false, this.dateUseMonth.Value);
                    }
                    else
                    {
                        model.UsefulDate = null;
                        model.UsefulDateEx = null;
                    }
                }
            }
            // Quantity is stored as an integer. txtQuantity has no decimal places, so no fraction
            // is lost here.
            model.Quantity = Convert.ToInt32(this.txtQuantity.Value);
            model.Unit = this.cbUnit.Text;
            model.IsRetailUnit = this.cbIsRetailUnit.Checked;
            model.Price = this.txtPrice.Value;
            model.TotalAmt = this.txtTotalAmt_list.Value;
            if (!string.IsNullOrEmpty(this.lbPackLevel.Text))
            {
                model.PackLevel = Convert.ToInt32(this.lbPackLevel.Text);
            }
            if (!string.IsNullOrEmpty(this.lbPackRate.Text))
            {
                model.PackRate = Convert.ToInt32(this.lbPackRate.Text.Trim());
            }
            //审核状态
            if (this.lbChkState.Text.Equals("已审核"))
            {
                // State is set to true only when the label reads checked. It is not set to false
                // here.
                model.State = true;
            }
            // Both check times are stamped with the current server time each time this method
            // builds the model.
            DateTime now = commonService.GetNow();
            model.FirstChkTime = now;
            model.AdjSubmitTime = now;
            model.RtnTime = this.dateRtnTime.Value;
            model.GbCode = this.lbGbCode.Text;
            model.MinUnit = this.lbMinUnit.Text;
            if (!string.IsNullOrEmpty(this.lbMinUnitCount.Text))
            {
                model.MinUnitCount = Convert.ToInt32(this.lbMinUnitCount.Text);
            }
            if (!string.IsNullOrEmpty(this.lbConvertRate.Text))
            {
                model.ConvertRate = Convert.ToInt32(this.lbConvertRate.Text);
            }
            model.RetailRate = Convert.ToInt32(this.lbRetailRate.Text);
            return model;
        }

        /// <summary>
        /// 检索药品信息到界面
        /// </summary>
        public void BindGoodInfo(JXC_Good_BaseInfo model)
        {
            // The stock boxes are cleared first, so goods without stock figures show zero.
            this.txtStk.Value = 0;
            this.txtRetailStk.Value = 0;
            if (model == null)
            {
                model = new JXC_Good_BaseInfo();
            }
            // For the goods already bound, only the stock figures are refreshed. Unit, price and
            // batch choices stay as they are.
            if (model.GoodCode == this.baseInfoModel.GoodCode)
            {
                this.txtStk.Value = model.StkQty;
                this.txtRetailStk.Value = model.RetailStkQty;
            }
            else
            {
                // For different goods, the record becomes baseInfoModel, and every goods field,
                // the price and the unit list are replaced.
                this.baseInfoModel = model;
                this.goodSelectControl1.txtGoodCode.Text = model.GoodCode;
                this.txtGoodName.Text = model.GoodName;
                this.txtDrugName.Text = model.ProductName;
                this.txtFactory.Text = model.Factory;
                this.dateUseMonth.Tag = model.UseMonth;
                // The price starts from the pack purchase price. Choosing a unit later replaces
                // it.
                this.txtPrice.Value = model.NewPurcPrice;
                this.lbGoodStdCode.Text = model.GoodStdCode;
                this.txtStyle.Text = model.Style;
                this.txtDoesType.Text = model.DoesType;
                this.lbGoodType.Text = model.GoodType.ToString();
                this.lbGbCode.Text = model.GbCode;
                this.lbMinUnit.Text = model.MinUnit;
                this.lbMinUnitCount.Text = model.MinUnitCount.ToString();
                this.lbConvertRate.Text = model.ConvertRate.ToString();
                this.lbRetailRate.Text = model.RetailRate.ToString();
                this.txtStk.Value = model.StkQty;
                this.txtRetailStk.Value = model.RetailStkQty;
                // Unit items carry value 0 for the pack unit and 1 for the retail unit. A null
                // unit name is left out.
                List<ComboBoxItem> comBoList = new List<ComboBoxItem>();
                if (model.Unit != null)
                {
                    comBoList.Add(new ComboBoxItem() { Value = "0", Text = model.Unit });
                }
                if (model.RetailUnit != null)
                {
                    comBoList.Add(new ComboBoxItem() { Value = "1", Text = model.RetailUnit });
                }
                this.cbUnit.DataSource = comBoList;
                this.cbUnit.DisplayMember = "Text";
                this.cbUnit.ValueMember = "Value";
                if (this.cbUnit.Items.Count >0)
                {
                    // Selecting index 0 raises cbUnit_SelectedIndexChanged, which sets the price
                    // and loads the batches.
                    this.cbUnit.SelectedIndex = 0;
                }
                DisPlayHisPrc(true);
            }
        }

        /// <summary>
        /// 获取批次信息model
        /// </summary>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_RtnOutList model)
        {
            // Builds a batch change carrying the line's dates, the accuracies and a signed
            // quantity delta in either retail or pack stock.
            JXC_Good_Batch newModel = new JXC_Good_Batch();
            newModel.GoodCode = model.GoodCode;
            newModel.GoodStdCode = model.GoodStdCode;
            newModel.BatchNo = model.BatchNo;
            newModel.MftDate = model.MftDate;
            newModel.UsefulDate = model.UsefulDate;
            newModel.MftDateEx = model.MftDateEx;
            newModel.UsefulDateEx = model.UsefulDateEx;
            // Accuracies come from the goods record fetched again by code. A missing record leaves
            // them at the model defaults.
            JXC_Good_BaseInfo baseModel = this.trdService.GetBaseInfoModel(model.GoodCode);
            if (baseModel != null)
            {
                newModel.MftDateAccuracy = baseModel.MftDateAccuracy;
                newModel.ValidPeriodAccuracy = baseModel.ValidPeriodAccuracy;
            }
            int qty = 0;//商品数量
            // goodFlag 3 means an edit on a checked document, giving 12 - 10 = 2 for a line raised
            // from 10 to 12. goodFlag 4 gives minus the quantity, and any other value leaves 0.
            if (goodFlag == 3)
            {
                //修改商品，将填加后的数量减去之前的数量
                qty = model.Quantity - oGoodCount;
            }
            else if (goodFlag == 4)
            {
                //删除商品，数量取反
                qty = -model.Quantity;
            }
            newModel.IsRetailUnit = model.IsRetailUnit;
            // Only the stock column for the line's unit receives the delta and the price. The
            // other column is left unset.
            if (model.IsRetailUnit)
            {
                newModel.RetailsStkQty = qty;
                newModel.NewRetailsPurcPrice = model.Price;
            }
            else
            {
                newModel.StkQty = qty;
                newModel.NewPurcPrice = model.Price;
            }
            DateTime now = commonService.GetNow();
            newModel.FirstCreateTime = now;
            newModel.LastMdfTime = now;
            return newModel;
        }

        /// <summary>
        /// 获取调整单model
        /// </summary>
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_RtnOutList model)
        {
            // The adjustment is linked to the document by its number and to the line by its ID,
            // and carries the fixed type code set below.
            JXC_Trd_StkAdjust adjModel = new JXC_Trd_StkAdjust();
            adjModel.GoodCode = model.GoodCode;
            adjModel.GoodStdCode = model.GoodStdCode;
            adjModel.BatchNo = model.BatchNo;
            adjModel.TrdMainID = model.RtnNo;
            adjModel.TrdListID = model.ID;
            adjModel.AdjTime = commonService.GetNow();
            adjModel.Trdype = "TC";
            int qty = 0;//商品数量
            // Uses the same delta rule as GetBatchModel, so the batch change and the adjustment
            // carry the same quantity.
            if (goodFlag == 3)
            {
                qty = model.Quantity - oGoodCount;
            }
            else if (goodFlag == 4)
            {
                qty = -model.Quantity;
            }
            //商品数量
            adjModel.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                adjModel.RetailStcAdjQty = qty;
            }
            else
            {
                adjModel.AllStcAdjQty = qty;
            }
            return adjModel;
        }
        /// <summary>
        /// 显示历史价格
        /// </summary>
        /// <param name="check"></param>
        private void DisPlayHisPrc(bool check)
        {
            // Does nothing when passed false. Both calls in this form pass true.
            if (check)
            {
                // Requires a supplier tag and a goods code. The history panel is bound and shown
                // only when both are non-empty; otherwise its visibility is left unchanged.
                if ((this.txtSupplier.Tag != null) && (!string.IsNullOrEmpty(this.goodSelectControl1.txtGoodCode.Text.Trim())))
                {
                    this.ucGoodHstPrc1.SupplierID = this.txtSupplier.Tag.ToString();
                    this.ucGoodHstPrc1.GoodCode = this.goodSelectControl1.txtGoodCode.Text.Trim();
                    if (!string.IsNullOrEmpty(this.ucGoodHstPrc1.SupplierID) && (!string.IsNullOrEmpty(ucGoodHstPrc1.GoodCode)))
                    {
                        this.ucGoodHstPrc1.BindInfo();
                        this.ucGoodHstPrc1.Visible = true;
                    }
                }
            }
        }
         /// <summary>
        /// 自动计算金额
        /// </summary>
        /// <returns></returns>
        public decimal CalcSum()
        {
            // Price times quantity converted to an integer. For example, 3 at 12.50 gives 37.50.
            decimal applyPrice = this.txtPrice.Value;
            int quantyty = Convert.ToInt32(this.txtQuantity.Value);
            decimal sum = decimal.Zero;
            try
            {
                // If the multiplication overflows, the error is logged and the total stays 0.
                sum = applyPrice * quantyty;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", ex, true);
            }
            return sum;
        }

        /// <summary>
        /// Clears goodFlag, the goods record and every bound field by binding an empty line. It
        /// then empties both combos, resets the dates and hides the price history.
        /// </summary>
        public void ResetFrm()
        {
            goodFlag = 0;
            baseInfoModel = new JXC_Good_BaseInfo();
            BindListModelToForm(new JXC_Trd_RtnOutList());
            this.txtStk.Value = 0;
            this.txtRetailStk.Value = 0;
            this.cbBatchNo.DataSource = null;
            this.dateMftDate.Value = DateTime.Now;
            this.dateUseMonth.Value = DateTime.Now;
            this.ucGoodHstPrc1.Visible = false;
            this.cbUnit.DataSource = null;
            this.cbBatchNo.Enabled = true;
            // Reads listModel.MonCode, so listModel must not be null when this runs.
            if (listModel.MonCode)
            {
                CommonUtil.SetControlFocus(cbBatchNo);
            }
            else
            {
                CommonHandle.SetMonCodeFocus(goodSelectControl1.txtGoodCode);
            }
        }

        /// <summary>
        /// 设置控件状态
        /// </summary>
        public void SetControlState()
        {
            CommonUtil.SetContainerReadEable(this.gbMain, false);
            // Mode 1 is view only: the action buttons are hidden and the controls are disabled
            // through StyleSet.
            if (this.flag == 1)
            {
                this.btnDelGood.Visible = false;
                this.btnSaveGood.Visible = false;
                this.btnReset.Visible = false;
                this.goodSelectControl1.btnSelectGood.Enabled = false;
                StyleSet.ControlEnabled(false, this);
            }
            else if (this.flag == 2)
            {
                // Mode 2 fixes the goods, unit and batch of the line.
                this.goodSelectControl1.btnSelectGood.Enabled = false;
                this.cbUnit.Enabled = false;
                this.goodSelectControl1.txtGoodCode.ReadOnly = true;
                this.cbBatchNo.Enabled = false;
                this.dateMftDate.Focus();
            }
            if (this.flag == 0)
            {
                // In mode 0, focus starts at the batch list when supervision codes are in use, and
                // at the goods code otherwise.
                if (Global.GetInstance().IsUseMonCode)
                {
                    CommonUtil.SetControlFocus(this.cbBatchNo);
                }
                else
                {
                    CommonUtil.SetControlFocus(this.goodSelectControl1.txtGoodCode);
                }
            }

            // A checked line shows the red status label with the checked text, which
            // GetListModelFromFrm later reads back into State.
            if (this.listModel.State)
            {
                lbChkState.Visible = true;
                lbChkState.Text = "已审核";
            }
        }

        /// <summary>
        /// 绑定信息到界面
        /// </summary>
        public void SetValueToControl()
        {
            // Binding order is header fields, then the goods record through BindGoodInfo, then the
            // line itself. This way the line's unit, batch, price and quantity override the goods
            // defaults.
            oGoodCount = this.listModel.Quantity;
            oPrice = listModel.Price;
            this.txtRtnNo.Text = this.listModel.RtnNo;
            this.txtSupplier.Tag = this.listModel.SupplierID;
            this.txtSupplier.Text = this.listModel.SupplierName;
            // Times at or below the picker's minimum of 1900-01-01, such as an unset DateTime,
            // leave the picker at its current value.
            if (this.listModel.RtnTime > dateRtnTime.MinDate)
            {
                this.dateRtnTime.Value = Convert.ToDateTime(this.listModel.RtnTime);
            }
            if (this.listModel.FirstChkTime > dateFirstChkTime.MinDate)
            {
                this.dateFirstChkTime.Value = Convert.ToDateTime(this.listModel.FirstChkTime);
            }
            if (this.listModel.AdjSubmitTime > dateAdjSubmitTime.MinDate)
            {
                this.dateAdjSubmitTime.Value = Convert.ToDateTime(this.listModel.AdjSubmitTime);
            }
            // If the goods record is missing, BindGoodInfo is skipped, so the unit list is not
            // filled before the line is bound.
            JXC_Good_BaseInfo tempMdl = this.trdService.GetBaseInfoModel(this.listModel.GoodCode);
            if (tempMdl != null)
            {
                BindGoodInfo(tempMdl);
            }
            BindListModelToForm(this.listModel);
        }
        /// <summary>
        /// 设置时间Style
        /// </summary>
        public void SetDateTimeStyle()
        {
            // Type 5 goods get optional dates: the checkboxes are shown and unchecked, and the
            // pickers move to the end of the tab order. Other goods have checked dates at tab
            // positions 3 and 4.
            if (this.lbGoodType.Text == "5")
            {
                this.dateMftDate.ShowCheckBox = true;
                this.dateMftDate.Checked = false;
                this.dateMftDate.TabIndex = 100;
                this.dateUseMonth.ShowCheckBox = true;
                this.dateUseMonth.Checked = false;
                this.dateUseMonth.TabIndex = 101;
            }
            else
            {
                this.dateMftDate.ShowCheckBox = false;
                this.dateMftDate.Checked = true;
                this.dateMftDate.TabIndex = 3;
                this.dateUseMonth.ShowCheckBox = false;
                this.dateUseMonth.Checked = true;
                this.dateUseMonth.TabIndex = 4;
            }
        }
        #endregion

        #region 事件

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Enter in the price field jumps to the save button when it is visible; in mode 1 the
        /// button is hidden, so focus goes to the close button.
        /// </summary>
        private void txtPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (btnSaveGood.Visible)
                {
                    CommonUtil.SetControlFocus(btnSaveGood);
                }
                else
                {
                    CommonUtil.SetControlFocus(btnClose);
                }
            }
        }
        #endregion
    }
}
