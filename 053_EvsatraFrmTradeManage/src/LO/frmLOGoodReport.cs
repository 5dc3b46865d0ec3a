/*
 * Drives a dialog that edits or deletes one line of a loss/overflow (损溢) document. Load first
 * looks up the good's master data so the unit and batch lists exist, then copies the passed-in
 * line (listModel) into the controls. After that, changes to unit, batch, price and quantity
 * cascade through event handlers that reload batches, date formats, the default purchase price and
 * the line total. Save and delete first adjust the header total in mainModel, then read the
 * controls back into listModel. If the header is already audited (ChkState), they also check for
 * negative stock and build batch and stock-adjustment records from the difference against the
 * original quantity; otherwise they only update the document. The flag property picks a read-only
 * view (1), a restricted edit (2) or the default layout (0).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.QueryGood;

namespace Evsatra.Frm.TradeManage.LO
{
    public partial class frmLOGood : frmEdit
    {
        #region 成员、属性
        /// <summary>
        /// Mode set by the caller. 1 hides save, reset and delete and disables the controls. 2
        /// locks txtMonCode, loss type, unit, good and batch, and also stops BindBatch from
        /// filtering out batches without stock. 0 only decides where focus lands.
        /// </summary>
        public int flag { get; set; }
        /// <summary>
        /// The line being edited. It must be assigned before the form loads, because Load reads its
        /// Quantity and Price at once. GetListModelFromFrm writes the control values back into this
        /// same instance, and delete sets it to null.
        /// </summary>
        public JXC_Trd_LOList listModel { get; set; }
        /// <summary>
        /// Header of the document the line belongs to. Its ChkState decides whether save and delete
        /// also touch stock, and its TotalAmt is adjusted here before it is passed to the service.
        /// </summary>
        public JXC_Trd_LOMain mainModel { get; set; }

        /// <summary>
        /// Service objects for persistence (loService), for the current time
        /// (commonService.GetNow), and for good, batch and stock lookups (trdService).
        /// </summary>
        JXC_Trd_LOService loService=new JXC_Trd_LOService();
        CommonService commonService = new CommonService();
        TradeService trdService = new TradeService();
        /// <summary>
        /// Besides the listed values, the audited save path sets 3 and the audited delete path sets
        /// 4. GetBatchModel and GetAdjustModel compute a nonzero quantity only for 3 and 4, so this
        /// must be set before they are called.
        /// </summary>
        int goodFlag = 0;  //0查询(不用审核时调用，不更新库存),1修改,2删除
        /// <summary>
        /// Quantity of the line as it was when the form opened. It is the baseline for stock deltas
        /// on save, the quantity reversed on delete, and the amount shown in the delete prompt.
        /// </summary>
        int oGoodCount = 0;
        decimal oPrice = 0;
        /// <summary>
        /// Master data of the good currently shown. BindGoodInfo replaces it when a different good
        /// is chosen. cbBatchNo_SelectedIndexChanged overwrites its two date-accuracy values with
        /// the selected batch's, and ValidateList and GetListModelFromFrm then read them.
        /// </summary>
        JXC_Good_BaseInfo baseInfoModel = new JXC_Good_BaseInfo();
        #endregion

        #region 构造、初始化
        public frmLOGood()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the form in a fixed order: combo sources first, so the line's loss type can be
        /// selected; then the line's values; then the mode-dependent locking, which can override
        /// what binding enabled.
        /// </summary>
        private void frmLOGood_Load(object sender, EventArgs e)
        {
            try
            {
                this.goodSelectControl1.State = 5;

                // Price and line total show as many decimals as the global price precision
                // setting.
                this.txtPrice.DecimalPlaces = Evsatra.Common.SysCommon.Global.GetInstance().PrcDcPlaceDigit;
                this.txtTotalAmt_list.DecimalPlaces = Evsatra.Common.SysCommon.Global.GetInstance().PrcDcPlaceDigit;

                StyleSet.SetfrmEdit(this);
                BindCmBox();

                // Captured before binding, since binding changes the controls but not these
                // counters; SetValueToControl captures the same values again.
                oGoodCount = this.listModel.Quantity;
                oPrice = this.listModel.Price;

                SetValueToControl();
                // Nothing in this form sets txtMonCode back to editable after this point.
                this.txtMonCode.ReadOnly = true;

                SetControlState();
                // A line that already has a MonCode keeps its good and quantity fixed, so only the
                // remaining fields can change.
                if (!string.IsNullOrEmpty(this.listModel.MonCode))
                {
                    this.txtMonCode.ReadOnly = true;
                    this.txtQuantity.Enabled = false;
                    this.goodSelectControl1.txtGoodCode.ReadOnly = true;
                    this.goodSelectControl1.btnSelectGood.Enabled = false;
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损溢单商品初始化失败!", ex, true);
            }
        }
        #endregion

        #region 保存

        /// <summary>
        /// Saves the edited line. When the header is unaudited it only updates the document. When
        /// audited, it asks for confirmation, checks negative stock for the quantity change, then
        /// sends header, line, batch delta and stock adjustment to AdjUpdateLOModel in one call.
        /// </summary>
        private void btnSaveGood_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateList())
                { 
                    // ChkState true means the document is already audited, so stock changes
                    // immediately.
                    if (mainModel.ChkState)
                    {
                        if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？"))
                        {
                            return;
                        }  

                        //验证负库存
                        if (!ValidateGoodQuanty(listModel.GoodCode, listModel.GoodName, listModel.BatchNo, Convert.ToInt32(txtQuantity.Value),0))
                        {
                            return;
                        }  
                        
                        // Must be 3 before GetBatchModel and GetAdjustModel run, so they use the
                        // difference between the new quantity and oGoodCount.
                        goodFlag = 3;

                        //重新计算合计金额
                        mainModel.TotalAmt = mainModel.TotalAmt - listModel.TotalAmt;
                        //报损
                        if (this.cbLoType.SelectedIndex == 1)
                        {
                            // Index 1 is 报损 and index 2 is 报溢 (see BindCmBox), so losses subtract
                            // and overflows add. Example: header 100, old line total −20, new loss
                            // of 5 at 3.00: 100 − (−20) = 120, then 120 − 15 = 105.
                            mainModel.TotalAmt = mainModel.TotalAmt - txtQuantity.Value * txtPrice.Value;
                        }
                        else if (this.cbLoType.SelectedIndex == 2)
                        {
                            mainModel.TotalAmt = mainModel.TotalAmt + txtQuantity.Value * txtPrice.Value;
                        }
                        // Must follow the total update. GetListModelFromFrm writes into the same
                        // listModel instance, so listModel.TotalAmt above holds the old line total
                        // only until this call.
                        listModel = GetListModelFromFrm(); 
                        // Stamps the adjustment submit time on the header from
                        // commonService.GetNow rather than DateTime.Now.
                        mainModel.AdjSubmitTime=commonService.GetNow();

                        // Both are built from the refreshed listModel with goodFlag 3, so they
                        // carry the quantity change, signed by loss type.
                        JXC_Good_Batch batchModel = GetBatchModel(listModel);
                        JXC_Trd_StkAdjust adjModel = GetAdjustModel(listModel);

                       
                        this.loService.AdjUpdateLOModel(mainModel, listModel, batchModel, adjModel);
                    }
                    else
                    {
                        // Unaudited path: only the document is rewritten, with no stock check,
                        // batch or adjustment record.
                        goodFlag = 1;
                        
                        //重新计算合计金额
                        mainModel.TotalAmt = mainModel.TotalAmt - listModel.TotalAmt;
                        //报损
                        if (this.cbLoType.SelectedIndex == 1)
                        {
                            mainModel.TotalAmt = mainModel.TotalAmt - txtQuantity.Value * txtPrice.Value;
                        }
                        else if (this.cbLoType.SelectedIndex == 2)
                        {
                            mainModel.TotalAmt = mainModel.TotalAmt + txtQuantity.Value * txtPrice.Value;
                        }
                        // Same order as the audited path: the old line total must be removed
                        // before listModel is overwritten.
                        listModel = GetListModelFromFrm();
                        //保存单据和商品
                        this.loService.UpdateLOModel(this.mainModel, listModel);
                    }

                    // OK is set only after the service call returns; an exception is logged and
                    // leaves DialogResult unchanged.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损溢单商品保存失败!", ex, true);
            }
        } 
        #endregion

        #region 删除
        /// <summary>
        /// Deletes the line after confirmation. On an audited document it reverses the original
        /// quantity in stock. A 报溢 line is first checked for negative stock, because removing it
        /// lowers stock; removing a 报损 line only raises it.
        /// </summary>
        private void btnDelGood_Click(object sender, EventArgs e)
        {
            try
            {
                // The prompt shows the original quantity oGoodCount, not the value currently in
                // the quantity box.
                if (CommonUtil.ShowQuestion("将删除商品" + listModel.GoodName + oGoodCount + listModel.Unit + ",是否继续?"))
                {
                    if (mainModel.ChkState)
                    {
                        // LoType 0 is 报损.
                        if (listModel.LoType != 0)
                        { 
                            //验证负库存
                            if (!ValidateGoodQuanty(listModel.GoodCode, listModel.GoodName, listModel.BatchNo, oGoodCount,1))
                            {
                                return;
                            }
                        }
                       
                        // 4 makes GetBatchModel and GetAdjustModel use the negated quantity.
                        goodFlag = 4;

                        //重新计算合计金额
                        mainModel.TotalAmt = mainModel.TotalAmt - listModel.TotalAmt; 

                        // The header total above has already lost the old line total, which
                        // listModel still held before this call.
                        listModel = GetListModelFromFrm(); 
                        // Deletion reverses what was stored, so any quantity typed into the form
                        // is replaced by oGoodCount. Example: a 报损 line of 10 gives −10, and the
                        // loss sign turns it into +10 back into stock.
                        listModel.Quantity = oGoodCount;

                        JXC_Good_Batch batchModel = GetBatchModel(listModel);
                        JXC_Trd_StkAdjust adjModel = GetAdjustModel(listModel); 
                        this.loService.AdjDelLOModel(mainModel, listModel, batchModel, adjModel);
                    }
                    else
                    {
                        // Unaudited: only removes the line and updates the header total; stock is
                        // untouched.
                        goodFlag = 2;

                        //重新计算合计金额
                        mainModel.TotalAmt = mainModel.TotalAmt - listModel.TotalAmt; 
                        listModel = GetListModelFromFrm();
                        this.loService.DelLOModel(mainModel, listModel);
                    }
                    // After a delete, a caller that reads listModel following the OK result gets
                    // null.
                    listModel = null;
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损溢单商品删除失败!", ex, true);
            }
        } 
        #endregion

        #region 关闭、重置
        /// <summary>
        /// Rebinds the controls from listModel and returns focus to the first editable field.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                BindListModelToForm(this.listModel);
                // txtMonCode is made read-only in Load and never made editable again here, so
                // focus goes to the good code box.
                if (this.txtMonCode.ReadOnly)
                {
                    CommonUtil.SetControlFocus(this.goodSelectControl1.txtGoodCode);
                }
                else
                {
                    CommonHandle.SetMonCodeFocus(this.txtMonCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损溢单商品重置失败!", ex, true);
            }
        } 
        #endregion

        #region 光标跳转事件
        /// <summary>
        /// 回车
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in the parent's tab order.
            if (e.KeyCode == Keys.Return)
            {
                Control currentControl = sender as Control;
                Control nextControl = currentControl.Parent.GetNextControl(currentControl, true);
                if (nextControl != null)
                {
                    // A disabled control is skipped by calling this handler again with it as
                    // sender, so a run of disabled controls is passed over. At the end of the
                    // parent's controls GetNextControl returns null and focus stays where it is.
                    if (!nextControl.Enabled)
                    {
                        control_KeyDown(nextControl, e);
                    }
                    else
                    {
                        // The composite good selector is entered through its inner txtGoodCode
                        // box.
                        if (nextControl is GoodSelectControl)
                        {
                            this.goodSelectControl1.txtGoodCode.Select();
                        }
                        else
                        {
                            // Clears marks left by ValidateList as the user moves on.
                            this.error.Clear();
                            CommonUtil.SetControlFocus(nextControl);
                        }
                    }
                }
            }
        }      
        #endregion

        #region txtGoodCode 选择商品控件回车跳转事件
        /// <summary>
        /// When focus leaves the good selector, the selected good, if any, is bound. BindGoodInfo
        /// only refreshes the stock figures when it is the good already shown.
        /// </summary>
        private void goodSelectControl1_Leave(object sender, EventArgs e)
        {
            try
            {
                JXC_Good_BaseInfo model = goodSelectControl1.Model;
                if (model != null)
                {
                    this.error.Clear();
                    BindGoodInfo(model);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定商品信息出错!", ex, true);
            }
        }  
        #endregion

        #region 切换批次所需事件
        /// <summary>
        /// 批次切换 加载有效期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbBatchNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Does nothing until both a good code and a batch number are present.
                if (!string.IsNullOrEmpty(this.goodSelectControl1.txtGoodCode.Text.Trim())
               && !string.IsNullOrEmpty(this.cbBatchNo.Text.Trim()))
                {
                    JXC_Good_Batch batchModel = trdService.GetGoodBatchModel(this.goodSelectControl1.txtGoodCode.Text, this.cbBatchNo.Text);
                    if (batchModel != null)
                    {
                        // The batch's date accuracies replace the good's defaults.
                        // GetListModelFromFrm and ValidateList read them from baseInfoModel.
                        this.baseInfoModel.MftDateAccuracy = batchModel.MftDateAccuracy;
                        this.baseInfoModel.ValidPeriodAccuracy = batchModel.ValidPeriodAccuracy;

                        // The accuracy decides both the picker's display format and whether it
                        // uses up-down mode, via CommonHandle.
                        this.dateMftDate.ShowUpDown = CommonHandle.GetDateControlDropDown(batchModel.MftDateAccuracy);
                        this.dateMftDate.CustomFormat = CommonHandle.GetDateControlCustomFormat(batchModel.MftDateAccuracy);
                        this.dateUseMonth.ShowUpDown = CommonHandle.GetDateControlDropDown(batchModel.ValidPeriodAccuracy);
                        this.dateUseMonth.CustomFormat = CommonHandle.GetDateControlCustomFormat(batchModel.ValidPeriodAccuracy);

                        // GetListModelFromFrm reads Checked only for good type 5, where an
                        // unchecked picker saves no date.
                        if (batchModel.MftDate.HasValue)
                        {
                            this.dateMftDate.Value = batchModel.MftDate.Value;
                            this.dateMftDate.Checked = true;
                        }
                        else
                        {
                            this.dateMftDate.Checked = false;
                        }
                        if (batchModel.UsefulDate.HasValue)
                        {
                            this.dateUseMonth.Value = batchModel.UsefulDate.Value;
                            this.dateUseMonth.Checked = true;
                        }
                        else
                        {
                            this.dateUseMonth.Checked = false;
                        }
                    }
                    else
                    {
                        // Unknown batch: both pickers fall back to the local current time.
                        this.dateMftDate.Value= System.DateTime.Now;
                        this.dateUseMonth.Value =System.DateTime.Now;
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算有效期出错!", ex, true);
            }
        } 
        #endregion

        #region 合计金额计算

        /// <summary>
        /// 单算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtQuantity_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Any quantity change recomputes the line total; see CalcSum for the sign rules.
                this.txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算合计金额出错!", ex, true);
            }
        }

        #endregion

        /// <summary>
        /// Changing the loss type resets the unit to the first entry. When that changes the index,
        /// cbUnit_SelectedIndexChanged reloads the price and the batch list.
        /// </summary>
        private void cbLoType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbUnit.Items.Count > 0)
            {
                this.cbUnit.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Index 0 is the whole unit and index 1 the retail unit, matching the item order built in
        /// BindGoodInfo. Each switch loads that unit's default purchase price and batches, and sets
        /// cbIsRetailUnit, whose change recomputes the total.
        /// </summary>
        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //批次源
                if (this.cbUnit.SelectedIndex == 1)
                {
                    if (this.baseInfoModel != null)
                    {
                        this.txtPrice.Value = baseInfoModel.NewRetailPurcPrice;
                    }
                    BindBatch(true);
                    this.cbIsRetailUnit.Checked = true;
                }
                else if  (this.cbUnit.SelectedIndex == 0)
                {
                    if (this.baseInfoModel != null)
                    {
                        this.txtPrice.Value = baseInfoModel.NewPurcPrice;
                    }
                    BindBatch(false);
                    this.cbIsRetailUnit.Checked = false;
                }
                else
                {
                    // Any other index, such as −1 after the unit list is cleared, empties the
                    // batch list and zeroes the price.
                    this.cbIsRetailUnit.Checked = false;
                    this.cbBatchNo.DataSource = null;
                    this.txtPrice.Value = 0;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择单位出错!", ex, true);
            }
        }

        #region 绑定批次下拉列表

        /// <summary>
        /// Fills cbBatchNo with the batches of the good in txtGoodCode and selects the first.
        /// Unless flag is 2 or negative stock is allowed, only batches with positive stock in the
        /// chosen unit are listed. The condition text is passed as written to GetBatchNoByGoodCode.
        /// </summary>
        public void BindBatch(bool isRetail)
        {
            //查询显示商品批次（不显示零库存）
            ComboBoxItemService cbService = new ComboBoxItemService(); 
            List<ComboBoxItem> listType = new List<ComboBoxItem>();

            string condition = "";
            // cbLoType has no items only before BindCmBox runs; until then the batch list is
            // cleared.
            if (this.cbLoType.Items.Count == 0)
            {
                this.cbBatchNo.DataSource = null;
                return;
            }
            else
            {
                //修改时不验证
                if (flag != 2)
                {
                    if (isRetail)
                    {
                        if (!Global.GetInstance().CanNgtvStk)
                        {
                            condition = " RetailsStkQty>0";
                        }
                    }
                    else
                    {
                        if (!Global.GetInstance().CanNgtvStk)
                        {
                            condition = " StkQty>0";
                        }
                    } 
                }
                listType = cbService.GetBatchNoByGoodCode(0, goodSelectControl1.txtGoodCode.Text, condition);
                //前面没选商品则选择第一个库存批次
                cbBatchNo.DataSource = listType;
                cbBatchNo.DisplayMember = "Text";
                cbBatchNo.ValueMember = "Value";
                // When this changes the index, cbBatchNo_SelectedIndexChanged loads that batch's
                // dates and accuracies.
                this.cbBatchNo.SelectedIndex = 0;
            }
        }
        #endregion

        private void cbIsRetailUnit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Recomputes the line total whenever the unit switch flips this box.
                this.txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "机选合计金额出错!", ex, true);
            }
        }

        private void txtPrice_ValueChanged(object sender, EventArgs e)
        {
            // Unlike the other handlers this has no try/catch, but CalcSum catches its own
            // arithmetic errors.
            this.txtTotalAmt_list.Value = CalcSum();
        }

        #region 绑定控件数据源

        /// <summary>
        /// 给ComboBox绑定数据源
        /// </summary>
        public void BindCmBox()
        {
            ComboBoxItemService cbService = new ComboBoxItemService();
            List<ComboBoxItem> listType = new List<ComboBoxItem>();
            // Loss types are fixed. Index 0 is the placeholder with value "-1", index 1 is 报损 with
            // value 0, and index 2 is 报溢 with value 1. CalcSum and save use the index;
            // ValidateGoodQuanty, the stored LoType and the batch and adjust models use the value.
            listType.Add(new ComboBoxItem() { Value = "-1", Text = "请选择" });
            listType.Add(new ComboBoxItem() { Value = 0, Text = "报损" });
            listType.Add(new ComboBoxItem() { Value = 1, Text = "报溢" });
            cbLoType.DataSource = listType;
            cbLoType.DisplayMember = "Text";
            cbLoType.ValueMember = "Value";
             
            // Loss reasons come from the key list named LoReason; the line stores the selected
            // value as a string.
            listType = cbService.GetKeyList(0, "LoReason");
            this.cbLoReason.DataSource = listType;
            this.cbLoReason.DisplayMember = "Text";
            this.cbLoReason.ValueMember = "Value";
        }

        #endregion

        #region 名称： ValidateList() 信息验证
        /// <summary>
        /// 输入验证
        /// </summary>
        /// <returns></returns>
        public bool ValidateList( )
        {
            // Checks the form in a fixed order and stops at the first failure, marking the
            // offending control through the ErrorProvider. Only a zero price asks the user instead
            // of failing outright.
            this.error.Clear();

            if (Global.GetInstance().IsUseMonCode)
            {
                // An empty code passes. A non-empty code must be at least start index plus length
                // characters long. Example: start 10, length 20 gives 30, so a 29-character code
                // is rejected and 30 passes.
                int maxCodeLength = Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength;
                if (!string.IsNullOrEmpty(this.txtMonCode.Text.Trim()) && this.txtMonCode.Text.Trim().Length < maxCodeLength)
                {
                    CommonUtil.SetError(this.error, this.txtMonCode, "请输入监管码(大于" + maxCodeLength + "位)！");
                    return false;
                }
            }
             
            if (string.IsNullOrEmpty(this.goodSelectControl1.txtGoodCode.Text.Trim()))
            {
                CommonUtil.SetError(this.error, this.goodSelectControl1.txtGoodCode, "请选择商品！");
                return false;
            }
            else if (trdService.GetBaseInfoModel(this.goodSelectControl1.txtGoodCode.Text.Trim()) == null)
            {
                // The typed code must exist in the good master data, not just be non-empty.
                CommonUtil.SetError(this.error, this.goodSelectControl1.txtGoodCode, "商品编码不存在！");
                return false;
            }
            else if (string.IsNullOrEmpty(this.cbBatchNo.Text.Trim()) || string.IsNullOrEmpty(this.cbBatchNo.Text.Trim()))
            {
                CommonUtil.SetError(this.error, this.cbBatchNo, "请输入批号！");
                return false;
            }

            // Dates are compared with commonService.GetNow. The production-date check uses the
            // accuracy now in baseInfoModel, which the selected batch may have set.
            DateTime now = commonService.GetNow(); 

            if (!CommonHandle.ValidateGoodDate(now, dateMftDate.Value, baseInfoModel.MftDateAccuracy, true))
            {
                CommonUtil.SetError(this.error, this.dateMftDate, String.Format("生产日期不能大于当前系统日期{0}，请重新录入！", now.ToString(dateMftDate.CustomFormat)));
                return false;
            }

            else if (string.IsNullOrEmpty(this.cbLoType.Text) || this.cbLoType.Text.Equals("请选择"))
            {
                // The text check catches the 请选择 placeholder at index 0.
                CommonUtil.SetError(this.error, this.cbLoType, "请选择损溢类型！");
                return false;
            }
            else if (this.txtQuantity.Value == 0)
            {
                // Only zero is rejected here.
                CommonUtil.SetError(this.error, this.txtQuantity, "请输入数量!");
                return false;
            }
            else if (string.IsNullOrEmpty(this.cbUnit.Text))
            {
                CommonUtil.SetError(this.error, this.cbUnit, "请选择单位!");
                return false;
            }
            else if (this.txtPrice.Value == Convert.ToDecimal(0))
            {
                // A zero price is allowed after confirmation; declining moves focus to the price
                // box.
                if (!CommonUtil.ShowQuestion("价格为0，是否继续？"))
                {
                    CommonUtil.SetControlFocus(this.txtPrice);
                    return false;
                }
            } 
            
            return true;
        }

        /// <summary>
        /// 验证负库存
        /// </summary>
        /// <returns></returns>
        public bool ValidateGoodQuanty(string goodCode, string goodName, string batchNo, int quanty, int flag)
        {
            // Works out how much extra stock the operation removes and asks trdService whether
            // that would go negative. The parameter flag, which hides the form's flag, is 0 for a
            // save with the new quantity and 1 for a delete with the original quantity. For 报损 on
            // save only an increase counts: original 10, new 15 gives 5; new 8 passes at once. For
            // 报溢 on save only a decrease counts: original 10, new 6 gives 4. On delete the whole
            // quantity counts.
            int adjustQty = 0;
            if (cbLoType.SelectedValueEX_Int == 0)
            {
                if (flag == 0)
                {
                    if (oGoodCount >= quanty)
                    {
                        return true;
                    }
                    adjustQty = quanty - oGoodCount;
                }
            }
            else if (cbLoType.SelectedValueEX_Int == 1)
            {
                if (flag == 0)
                {
                    if (quanty >= oGoodCount)
                    {
                        return true;
                    }
                    adjustQty = oGoodCount - quanty;
                }
                else if (flag == 1)
                {
                    adjustQty = quanty;
                }
            }
        
            string validateMsg = "";
            // The unit kind comes from cbIsRetailUnit. A non-empty reply means the operation would
            // leave stock negative.
            validateMsg=validateMsg + trdService.ValidateGoodQuanty(goodCode, goodName, batchNo, cbIsRetailUnit.Checked, adjustQty);
            if (!string.IsNullOrEmpty(validateMsg))
            {
                // With negative stock forbidden the message is an error; otherwise the user may
                // choose to continue.
                if (!Global.GetInstance().CanNgtvStk)
                {
                    validateMsg = "执行此操作将出现负库存:\r\n" + validateMsg;
                    CommonUtil.ShowError(validateMsg);
                    return false;
                }
                else
                {
                    validateMsg = "执行此操作将出现负库存:\r\n" + validateMsg + "是否继续？";
                    if (!CommonUtil.ShowQuestion(validateMsg))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        #endregion

        #region 名称： BindListModelToForm(JXC_Trd_LOList model) 将当前列表明细数据绑定到窗体
        /// <summary>
        /// 将当前列表明细数据绑定到窗体
        /// </summary>
        public void BindListModelToForm(JXC_Trd_LOList model)
        {
            //商品
            this.goodSelectControl1.txtGoodCode.Tag = model.ID;
            // Copies every stored field of the line into the controls. Setting the loss type and
            // unit can fire handlers that reload the price and the batch list. The batch is
            // therefore set after the unit, and quantity, price and total are written last,
            // overriding the price those handlers loaded.
            this.goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            this.lbGoodStdCode.Text = model.GoodStdCode;
            this.txtStyle.Text = model.Style;
            this.lbGoodType.Text = model.GoodType.ToString();
            this.txtDrugName.Text = model.DrugName;
            this.txtGoodName.Text = model.GoodName;
            this.txtFactory.Text = model.Factory;

            //批次
            this.cbLoType.SelectedValueEX = model.LoType;
            this.cbUnit.Text = model.Unit;
            this.cbBatchNo.Text = model.BatchNo;
            string tip = "";
            // If the stored unit or batch is missing from its list, one warning lists both
            // problems and asks the user to delete and re-add the line; binding still continues.
            if (this.cbUnit.FindStringExact(model.Unit) < 0)
            {
                tip += string.Format("当前商品单位({0})不存在;\r\n", model.Unit);
            }
            if (this.cbBatchNo.FindStringExact(model.BatchNo) < 0)
            {
                tip += string.Format("当前商品批次({0})无效或不存在;\r\n", model.BatchNo);
            }
            if (!string.IsNullOrEmpty(tip))
            {
                CommonUtil.ShowWarning(string.Format("加载错误提示：\r\n{0}请删除后重新添加！", tip));
            }
            if (model.MftDate.HasValue)
            {
                this.dateMftDate.Value = model.MftDate.Value;
            }
            if (model.UsefulDate.HasValue)
            {
                this.dateUseMonth.Value = model.UsefulDate.Value;
            }
            // Good type 5 uses optional dates: the pickers show a checkbox, ticked only where the
            // line has that date.
            if (this.lbGoodType.Text == "5")
            {
                this.dateMftDate.ShowCheckBox = true;
                this.dateUseMonth.ShowCheckBox = true;
                this.dateMftDate.Checked = model.MftDate.HasValue;
                this.dateUseMonth.Checked = model.UsefulDate.HasValue;
            }
            this.txtQuantity.Value = model.Quantity;
            this.cbIsRetailUnit.Checked = model.IsRetailUnit;
            this.txtPrice.Value = model.Price;
            this.txtTotalAmt_list.Value = model.TotalAmt;

            this.txtMonCode.Text = model.MonCode;
            // Hidden labels carry packaging and unit-conversion figures as text between
            // BindGoodInfo, this method and GetListModelFromFrm.
            this.lbPackLevel.Text = model.PackLevel.ToString();
            this.lbPackRate.Text = model.PackRate.ToString();
            this.cbLoReason.SelectedValueEX_Str = model.LoReason;
            this.lbGbCode.Text = model.GbCode;
            this.lbMinUnit.Text = model.MinUnit;
            this.lbMinUnitCount.Text = model.MinUnitCount.ToString();
            this.lbConvertRate.Text = model.ConvertRate.ToString();
            this.lbRetailRate.Text = model.RetailRate.ToString();
            this.txtDoesType.Text = model.DoesType;
        }

        #endregion

        #region 名称： GetListModelFromFrm() 将页面控件的值带到表对象中
        /// <summary>
        /// 将页面控件的值带到表对象中
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_LOList GetListModelFromFrm()
        {
            // Writes into the existing listModel rather than a copy, so callers that need old
            // values must read them before calling. A new object is created only when listModel is
            // null.
            JXC_Trd_LOList model = this.listModel;
            if (model == null)
            {
                model = new JXC_Trd_LOList();
            }
            //明细
            if ((this.goodSelectControl1.txtGoodCode.Tag != null) && !string.IsNullOrEmpty(this.goodSelectControl1.txtGoodCode.Tag.ToString().Trim()))
            {
                // txtGoodCode.Tag carries the line ID set by BindListModelToForm.
                model.ID = this.goodSelectControl1.txtGoodCode.Tag.ToString();
            }
            model.LoNo = this.txtLoNo.Text.Trim();
            model.LoNo = this.txtLoNo.Text.Trim();
            model.GoodCode = this.goodSelectControl1.txtGoodCode.Text.Trim();
            model.GoodStdCode = this.lbGoodStdCode.Text.Trim();
            model.Style = this.txtStyle.Text.Trim();
            model.GoodType = Convert.ToInt32(this.lbGoodType.Text);
            model.DrugName = this.txtDrugName.Text.Trim();
            model.GoodName = this.txtGoodName.Text.Trim();
            model.Factory = this.txtFactory.Text.Trim();
            model.BatchNo = this.cbBatchNo.Text.Trim();
            if (this.baseInfoModel!=null)
            {
                // For goods other than type 5, both dates are always taken from the pickers and
                // converted according to the recorded accuracy. For type 5, an unchecked picker
                // stores null in both the date and its text form.
                if (this.lbGoodType.Text != "5")
                {
                    model.MftDate = CommonHandle.GetDateTimeByAccurate(this.baseInfoModel.MftDateAccuracy, true, this.dateMftDate.Value);
                    model.MftDateEx = CommonHandle.GetDateStrByAccurate(this.baseInfoModel.MftDateAccuracy, true, this.dateMftDate.Value);
                    model.UsefulDate = CommonHandle.GetDateTimeByAccurate(this.baseInfoModel.ValidPeriodAccuracy, false, this.dateUseMonth.Value);
                    model.UsefulDateEx = CommonHandle.GetDateStrByAccurate(this.baseInfoModel.ValidPeriodAccuracy, false, this.dateUseMonth.Value);
                }
                else
                {
                    if (this.dateMftDate.Checked)
                    {
                        model.MftDate = CommonHandle.GetDateTimeByAccurate(this.baseInfoModel.MftDateAccuracy, true, this.dateMftDate.Value);
                        model.MftDateEx = CommonHandle.GetDateStrByAccurate(this.baseInfoModel.MftDateAccuracy, true, this.dateMftDate.Value);
                    }
                    else
                    {
                        model.MftDate = null;
                        model.MftDateEx = null;
                    }
                    if (this.dateUseMonth.Checked)
                    {
                        model.UsefulDate = CommonHandle.GetDateTimeByAccurate(this.baseInfoModel.ValidPeriodAccuracy, false, this.dateUseMonth.Value);
                        model.UsefulDateEx = CommonHandle.GetDateStrByAccurate(this.baseInfoModel.ValidPeriodAccuracy, false, this.dateUseMonth.Value);
                    }
                    else
                    {
                        model.UsefulDate = null;
                        model.UsefulDateEx = null;
                    }
                }
            }
            model.Quantity = Convert.ToInt32(this.txtQuantity.Value);
            // The placeholder text is stored as an empty unit.
            model.Unit = this.cbUnit.Text.Equals("请选择") ? "" : this.cbUnit.Text;
            model.IsRetailUnit = this.cbIsRetailUnit.Checked;
            model.Price = this.txtPrice.Value;
            model.TotalAmt = this.txtTotalAmt_list.Value;

            model.MonCode = this.txtMonCode.Text.Trim();

            // Empty labels leave the model's earlier numeric value in place.
            if (!string.IsNullOrEmpty(this.lbPackLevel.Text  ))
            {
                model.PackLevel = Convert.ToInt32(this.lbPackLevel.Text.Trim());
            }
            if (!string.IsNullOrEmpty(this.lbPackRate.Text))
            {
                model.PackRate = Convert.ToInt32(this.lbPackRate.Text.Trim());
            }
            // ChkState is only ever set to true here, never cleared.
            if (this.lbChkState.Text.Equals("已审核"))
            {
                model.ChkState = true;
            }
            model.FirstChkTime = this.dateFirstChkTime.Value;
            model.AdjSubmitTime =this.dateAdjSubmitTime.Value;
            model.EnterTime = model.EnterTime = this.dateEnterTime.Value;

            // Stores the combo's value (0 or 1), not its index.
            model.LoType = this.cbLoType.SelectedValueEX_Int;

            model.LoReason = this.cbLoReason.SelectedValueEX_Str;
            
            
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
            // Unlike the labels above, this one is converted without an empty check; it starts as
            // "0" in the designer and is set from numbers when bound.
            model.RetailRate = Convert.ToInt32(this.lbRetailRate.Text);
            return model;
        }

        #endregion

        #region 查询商品信息
        /// <summary>
        /// 绑定商品信息
        /// </summary>
        /// <param name="model"></param>
        public void BindGoodInfo(JXC_Good_BaseInfo model)
        {
            // The stock boxes are zeroed first, then filled from the model in either branch.
            this.txtStk.Value = 0;
            this.txtRetailStk.Value=0;
            if (model == null)
            {
                model = new JXC_Good_BaseInfo();
            }
            // Re-selecting the good already shown only refreshes the two stock figures. Keeping
            // baseInfoModel then preserves any batch date accuracies, as well as the current unit
            // list and price.
            if (model.GoodCode == baseInfoModel.GoodCode)
            {
                this.txtStk.Value = model.StkQty;
                this.txtRetailStk.Value = model.RetailStkQty;
            }
            else
            {
                this.baseInfoModel = model;

                this.goodSelectControl1.txtGoodCode.Text = model.GoodCode;
                this.txtGoodName.Text = model.GoodName;
                this.txtDrugName.Text = model.ProductName;
                this.txtFactory.Text = model.Factory;
                this.dateUseMonth.Tag = model.UseMonth;
                // The whole-unit purchase price becomes the default; cbUnit_SelectedIndexChanged
                // changes it when the unit switches.
                this.txtPrice.Value =model.NewPurcPrice;
                this.lbGoodStdCode.Text = model.GoodStdCode;
                this.lbGoodType.Text = model.GoodType.ToString();
                this.txtStyle.Text = model.Style;
                this.lbGbCode.Text = model.GbCode;
                this.lbMinUnit.Text = model.MinUnit;
                this.txtStk.Value = model.StkQty;
                this.txtRetailStk.Value = model.RetailStkQty;
                this.lbMinUnitCount.Text = model.MinUnitCount.ToString();
                this.lbConvertRate.Text = model.ConvertRate.ToString();
                this.lbRetailRate.Text = model.RetailRate.ToString();
                List<ComboBoxItem> listType = new List<ComboBoxItem>();
                // Unit items carry values "0" and "1". When both names exist, the whole unit is
                // index 0 and the retail unit index 1, as cbUnit_SelectedIndexChanged expects.
                // Assigning a non-empty DataSource selects the first item, which reloads the
                // batches.
                if (model.Unit != null)
                {
                    listType.Add(new ComboBoxItem() { Value = "0", Text = model.Unit });
                }
                if (model.RetailUnit != null)
                {
                    listType.Add(new ComboBoxItem() { Value = "1", Text = model.RetailUnit });
                }
                this.cbUnit.DataSource = listType;
                this.cbUnit.DisplayMember = "Text";
                this.cbUnit.ValueMember = "Value";
            }
        }

        #endregion

        #region 生成批次
        /// <summary>
        /// 生成批次信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_LOList model)
        {
            // Builds the batch stock delta for the audited paths. The quantity is new minus
            // original for goodFlag 3 and minus the quantity for goodFlag 4, then negated for 报损
            // (LoType 0). It goes into the retail or whole-unit stock field, with the line price
            // as that unit's new purchase price. Example: 报损, original 10, saved as 15 gives 5,
            // then −5. Deleting a 报溢 line of 8 gives −8.
            JXC_Good_Batch model_Batch = new JXC_Good_Batch();
            model_Batch.GoodCode = model.GoodCode;
            model_Batch.GoodStdCode = model.GoodStdCode;
            model_Batch.BatchNo = model.BatchNo;

            model_Batch.MftDate = model.MftDate;
            model_Batch.UsefulDate = model.UsefulDate;
            model_Batch.MftDateEx = model.MftDateEx;
            model_Batch.UsefulDateEx = model.UsefulDateEx;

            //从baseinfomodel 取批次精度
            JXC_Good_BaseInfo baseModel = trdService.GetBaseInfoModel(model.GoodCode);
            // Date accuracies here come from the good master data, not from the batch chosen in
            // the form.
            if (baseModel != null)
            {
                model_Batch.MftDateAccuracy = baseModel.MftDateAccuracy;
                model_Batch.ValidPeriodAccuracy = baseModel.ValidPeriodAccuracy;
            }

            model_Batch.IsRetailUnit = model.IsRetailUnit;
            int qty = 0;
            if (goodFlag==3)
            { 
                qty = model.Quantity - oGoodCount;
            }
            else if (goodFlag == 4)
            {
                qty = -model.Quantity;
            }
            if (model.LoType==0)
            {
                qty = -qty;
            }
            if (model.IsRetailUnit)
            {
                model_Batch.RetailsStkQty = qty;
                model_Batch.NewRetailsPurcPrice = model.Price;
            }
            else
            {
                model_Batch.StkQty = qty;
                model_Batch.NewPurcPrice = model.Price;
            }
            // Both timestamps get the same GetNow value.
            DateTime now = commonService.GetNow();
            model_Batch.FirstCreateTime = now;
            model_Batch.LastMdfTime = now;

            return model_Batch;
        }
        #endregion

        #region 生成调整单

        /// <summary>
        /// 生成调整单
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_LOList model)
        {
            // Builds the stock adjustment record with the same quantity rule as GetBatchModel, so
            // the two records agree. Trdype is "BS" for 报损 and "BY" for 报溢, and the record links
            // to the document by LoNo and line ID.
            JXC_Trd_StkAdjust adjModel = new JXC_Trd_StkAdjust();
            adjModel.GoodCode = model.GoodCode;
            adjModel.GoodStdCode = model.GoodStdCode;
            adjModel.BatchNo = model.BatchNo;
            adjModel.TrdMainID = model.LoNo;
            adjModel.TrdListID = model.ID;
            adjModel.AdjTime =commonService.GetNow();
            int qty = 0;
            if (goodFlag == 3)
            {
                qty = model.Quantity - oGoodCount;
            }
            else if (goodFlag == 4)
            {
                qty = -model.Quantity;
            }
            if (model.LoType==0)
            {
                adjModel.Trdype = "BS";
                qty = -qty;
            }
            else if (model.LoType == 1)
            {
                adjModel.Trdype = "BY";
            }

            adjModel.IsRetailUnit = model.IsRetailUnit;
            // Only one of the two adjustment quantities is filled, chosen by the unit kind.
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

        #endregion 

        #region 计算合计
        /// <summary>
        /// 计算合计
        /// </summary>
        /// <returns></returns>
        public decimal CalcSum()
        {

            // Line total is price × quantity: negative for 报损 (index 1), positive for 报溢 (index
            // 2), and 0 while the placeholder is selected. Example: price 2.50, quantity 4, 报损
            // gives −10.00. An arithmetic error inside the try is logged and 0 is returned.
            decimal priceTotal = this.txtPrice.Value;  

            int qty = Convert.ToInt32(this.txtQuantity.Value);
            decimal total;
            total = 0;
            try
            {
                //报损
                if (this.cbLoType.SelectedIndex == 1)
                {
                    total = 0 - priceTotal * qty;
                }
                else if (this.cbLoType.SelectedIndex == 2)
                {
                    total = priceTotal * qty;
                }
            }
            catch (Exception e)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", e, true);
            }
            return total;
        }

        #endregion

        #region 辅助函数
          
        /// <summary>
        /// 重置窗体
        /// </summary>
        public void ResetFrm()
        {
            // Returns the form to an empty line. goodFlag goes back to 0, a fresh baseInfoModel
            // makes the next good bind in full, and the unit and batch lists are emptied.
            this.goodFlag = 0;
            this.baseInfoModel = new JXC_Good_BaseInfo();
            BindListModelToForm(new JXC_Trd_LOList());
            this.txtStk.Value = 0;
            this.txtRetailStk.Value =0;
            this.cbBatchNo.DataSource =null;
            this.cbUnit.DataSource = null;
            this.cbBatchNo.Enabled = true;

            CommonHandle.SetMonCodeFocus(this.txtMonCode);

        }

        /// <summary>
        /// 设置状态
        /// </summary>
        public void SetControlState()
        {
            // Applies the mode in flag after the values have been bound.
            this.txtMonCode.Focus();
            CommonUtil.SetContainerReadEable(this.gbMain, false);

            if (flag == 1)
            {
                this.btnDelGood.Visible = false;
                this.btnSaveGood.Visible = false;
                this.btnReset.Visible = false;

                // Read-only view: every control is disabled, and the good selector's button is
                // disabled explicitly as well.
                Evsatra.Common.SysCommon.StyleSet.ControlEnabled(false, this);
                this.goodSelectControl1.btnSelectGood.Enabled = false;

            }
            else if (flag == 2)
            {
                // Edit mode: the good, its unit, batch and loss type are fixed, leaving quantity,
                // price and reason among the editable fields.
                this.txtMonCode.ReadOnly = true;
                this.cbLoType.Enabled = false;
                this.goodSelectControl1.btnSelectGood.Enabled = false;
                this.cbUnit.Enabled = false;
                this.goodSelectControl1.txtGoodCode.ReadOnly = true;
                this.cbBatchNo.Enabled = false;

                this.dateMftDate.Focus();
            }
            if (flag == 0)
            {
                if (this.txtMonCode.ReadOnly)
                {
                    CommonUtil.SetControlFocus(this.goodSelectControl1.txtGoodCode);
                }
                else
                {
                    CommonHandle.SetMonCodeFocus(this.txtMonCode);
                }
            }
            // An audited line shows the red 已审核 banner; GetListModelFromFrm reads this text back
            // into ChkState.
            if (listModel.ChkState)
            {
                lbChkState.Visible =true;
                lbChkState.Text = "已审核";
            }
        }

        /// <summary>
        /// 初始化显示
        /// </summary>
        public void SetValueToControl()
        {
            // Binds in two steps: the good's master data first, so the unit list exists, then the
            // line's own values over it.
            oGoodCount = listModel.Quantity;
            oPrice = listModel.Price;

            this.txtLoNo.Text = listModel.LoNo;

            DateTime enterTime = listModel.EnterTime;
            // DateTimePicker throws when given a value outside MinDate..MaxDate. Times not later
            // than 1900-01-01, such as an unset DateTime, therefore leave the picker's default.
            if (listModel.EnterTime > this.dateEnterTime.MinDate)
            {
                this.dateEnterTime.Value = Convert.ToDateTime(listModel.EnterTime);
            }

            DateTime firstChkTime = listModel.FirstChkTime;
            if (listModel.FirstChkTime > this.dateFirstChkTime.MinDate)
            {
                this.dateFirstChkTime.Value = Convert.ToDateTime(listModel.FirstChkTime);
            }

            DateTime adjSubmitTime = listModel.AdjSubmitTime;
            if (listModel.AdjSubmitTime > this.dateAdjSubmitTime.MinDate)
            {
                this.dateAdjSubmitTime.Value = Convert.ToDateTime(listModel.AdjSubmitTime);
            }

            // If the good is no longer in the master data, BindGoodInfo is skipped and the unit
            // list stays empty, so BindListModelToForm warns that the unit is missing.
            JXC_Good_BaseInfo baseModel= trdService.GetBaseInfoModel(listModel.GoodCode);
            if (baseModel != null)
            {
                BindGoodInfo(baseModel);
            }

            BindListModelToForm(listModel);
        }

        public void SetDateTimeStyle()
        {
            // Type 5 goods get optional, initially unticked dates moved to the end of the tab
            // order (100 and 101). Other goods get mandatory dates at positions 3 and 4.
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
                this.dateMftDate.TabIndex =3;

                this.dateUseMonth.ShowCheckBox = false;
                this.dateUseMonth.Checked = true;
                this.dateUseMonth.TabIndex = 4;
            }
        }

        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            // btnClose is also the form's CancelButton, so Esc closes the form as well.
            this.Close();
        }

        /// <summary>
        /// 切换损益原因按回车保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbLoReason_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the reason jumps to Save, or to Close when Save is hidden in read-only
            // mode.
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
    }
}
