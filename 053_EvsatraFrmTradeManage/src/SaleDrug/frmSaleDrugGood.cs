/*
 * Drives a dialog that edits or deletes one goods line of a prescription sale, given the line in
 * listModel and its order header in mainModel, both set by the caller before the form loads.
 * Loading keeps the line's quantity and price as a baseline, fills the goods details from the
 * goods master, then overlays the stored line values and locks controls according to flag. Unit,
 * batch, quantity and price controls chain through change events: a unit choice rebinds batches
 * and reprices, a batch choice sets the date pickers, and any quantity or price change recomputes
 * the line total. Saving or deleting moves the header's total and points by the difference from
 * the baseline, writes the controls back into listModel, and passes both to the service, plus the
 * linked sale records when the order is already a sale.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.UserDataCrl.QueryGood;

namespace Evsatra.Frm.TradeManage.SaleDrug
{
    public partial class frmSaleDrugGood : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// Mode set by the caller, read by SetControlState and BindBatch: 1 is view-only, 2 is edit
        /// with goods, unit and batch locked and no positive-stock filter on the batch list, and 0
        /// sets the initial focus.
        /// </summary>
        public int flag { get; set; }

        /// <summary>
        /// The line being edited; Load dereferences it, so it must be set before the form is shown.
        /// Saving refills this same object from the controls, and deleting sets it to null so the
        /// caller can tell the line is gone.
        /// </summary>
        public JXC_Trd_RcpList listModel { get; set; }
        /// <summary>
        /// The order header; save and delete change its TotalAmt and Integral in place, so the
        /// caller sees the new totals after the dialog returns.
        /// </summary>
        public JXC_Trd_RcpMain mainModel { get; set; }

        private SaleDrugService rcpService = new SaleDrugService();
        private TradeService trdService = new TradeService();
        private Evsatra.Base.DBUtility.CommonService commonService = new Evsatra.Base.DBUtility.CommonService();

        /// <summary>
        /// Save sets it to 1, delete to 2 and ResetFrm to 0; GetBatchModel and GetAdjustModel turn
        /// 3 and 4 into stock deltas, and every other value gives a zero delta.
        /// </summary>
        private int goodFlag = 0;//是否有数量或金额更改  0 =不用处理;1=修改;3=增加;4=删除
        /// <summary>
        /// Quantity and price of the line as loaded; save and delete move the header by the
        /// difference from this amount, and ValidateGoodQuanty uses it so only an increase is
        /// checked against stock.
        /// </summary>
        private int oGoodCount = 0;
        private decimal oPrice = 0;

        /// <summary>
        /// Master data of the goods now shown; BindGoodInfo replaces it when a different code is
        /// picked, and cbBatchNo_SelectedIndexChanged overwrites its date precisions with the
        /// chosen batch's, which ValidateList and GetListModelFromFrm then use to check and trim
        /// the dates.
        /// </summary>
        private JXC_Good_BaseInfo baseInfoModel = new JXC_Good_BaseInfo();

        public frmSaleDrugGood()
        {
            InitializeComponent();
        }

        private void frmRcpGood_Load(object sender, EventArgs e)
        {
            try
            {
                // Price and total boxes take the system-wide number of decimal places, replacing
                // the 2 set in InitializeComponent.
                this.txtPrice.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                this.txtTotalAmt_list.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;

                StyleSet.SetfrmEdit(this);

                oGoodCount = listModel.Quantity;
                oPrice = listModel.Price;

                SetValueToControl();

                SetControlState();

                // A line carrying monitor codes gets its quantity and goods locked, and the code
                // panel is bound to this line's document number and ID and shown.
                if (listModel.MonCode)
                {
                    this.txtQuantity.Enabled = false;
                    this.txtRcpQty.Enabled = false;
                    this.goodSelectControl1.txtGoodCode.ReadOnly = true;
                    this.goodSelectControl1.btnSelectGood.Enabled = false;

                    this.ucMonCode1.strTrdNo = listModel.RcpNo;
                    this.ucMonCode1.strTrdID = listModel.ID;
                    this.ucMonCode1.BindMonCode();
                    this.ucMonCode1.Visible = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "单据单商品初始化失败!", ex);
            }
        }

        /// <summary>
        /// Only the change in line amount reaches the header: c is new quantity × new price minus
        /// the loaded amount, and points move by c times the grade rate. For a line loaded as 2 ×
        /// 15.00 and saved as 3 × 15.00, c is 45.00 − 30.00 = 15.00, and with a rate of 0.1 the
        /// points rise by 1.5. lbGradeRate must hold a decimal number here or the conversion
        /// throws.
        /// </summary>
        private void btnSaveGood_Click(object sender, EventArgs e)
        {
            decimal c = 0;
            decimal ci = 0;
            bool applied = false;
            try
            {
                if (ValidateList())
                {
                    goodFlag = 1;
                    c = (this.txtQuantity.Value * this.txtPrice.Value) - oGoodCount * oPrice;
                    ci = c * Convert.ToDecimal(lbGradeRate.Text);
                    mainModel.TotalAmt = mainModel.TotalAmt + c;
                    mainModel.Integral = mainModel.Integral + ci;
                    // Marks that the header totals were changed, so the catch block reverses them
                    // if a later step throws, such as the sale lookups, GetListModelFromFrm or the
                    // service update.
                    applied = true;

                    this.listModel = GetListModelFromFrm();

                    // When the order has already become a sale, its sale header is found through
                    // this document number and its first sale line through this line's ID, and
                    // both are updated along with the prescription records. The sale line's
                    // payment is recomputed as price × quantity, e.g. 15.00 × 3 = 45.00.
                    if (mainModel.IsSale)
                    {
                        // Quotes in the document number are doubled so it can sit inside the SQL
                        // string literal of the filter.
                        object a = commonService.GetFieldValue("JXC_Trd_SaleMain", "SaleNo", "RcpNo='" + (mainModel.RcpNo ?? "").Replace("'", "''") + "'");
                        JXC_Trd_SaleMain saleMain = GetSaleMainModel(mainModel, a.ToString());
                        JXC_Trd_SaleList saleList = rcpService.GetSaleGoodList(" RcpID='" + (listModel.ID ?? "").Replace("'", "''") + "'", "")[0];
                        saleList.Price = this.txtPrice.Value;
                        saleList.Quantity = Convert.ToInt32(this.txtQuantity.Value);
                        saleList.Payment = saleList.Price * saleList.Quantity;

                        rcpService.UpdateRcpModel(mainModel, listModel, saleMain, saleList, new JXC_Trd_MonCode(), true);
                    }
                    else
                    {
                        rcpService.UpdateRcpModel(mainModel, listModel, new JXC_Trd_MonCode(), true);
                    }

                    // The OK result tells the caller the line and header were changed.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                if (applied)
                {
                    mainModel.TotalAmt = mainModel.TotalAmt - c;
                    mainModel.Integral = mainModel.Integral - ci;
                }
                ErrorHandler.LogError("JXC.Frm.TradeManage", "单据商品保存失败!", ex);
            }
        }

        /// <summary>
        /// Removal takes the loaded amount off the header rather than any edited values, then
        /// deletes through the service, with the linked sale header when the order is already a
        /// sale. On success listModel becomes null and the OK result is set, which closes the form
        /// when it was opened with ShowDialog.
        /// </summary>
        private void btnDelGood_Click(object sender, EventArgs e)
        {
            try
            {
                // The prompt shows the loaded quantity, the same quantity whose amount is taken
                // off the header below.
                if (CommonUtil.ShowQuestion("将删除商品" + listModel.GoodName + oGoodCount + listModel.Unit + ",是否继续?"))
                {
                    // The form values are written into listModel first so the service receives the
                    // line as currently shown, including the ID carried on the goods code box's
                    // Tag.
                    this.listModel = GetListModelFromFrm();

                    //对主档金额进行累计处理
                    mainModel.TotalAmt = mainModel.TotalAmt - oGoodCount * oPrice;
                    // The order total drops by the amount as loaded (oGoodCount × oPrice), not by
                    // what the form shows, e.g. 2 × 15.00 takes off 30.00. Points drop by that
                    // same loaded amount times the grade rate.
                    mainModel.Integral = mainModel.Integral - oGoodCount * oPrice * Convert.ToDecimal(lbGradeRate.Text);

                    goodFlag = 2;

                    if (mainModel.IsSale)
                    {
                        object a = commonService.GetFieldValue("JXC_Trd_SaleMain", "SaleNo", "RcpNo='" + (mainModel.RcpNo ?? "").Replace("'", "''") + "'");
                        JXC_Trd_SaleMain saleMain = GetSaleMainModel(mainModel, a.ToString());

                        //如果是全部删除单据和商品，与单据一起删除
                        if (ucMonCode1.dgvMonCode.Rows != null && ucMonCode1.dgvMonCode.Rows.Count <= 1)
                        {
                            // When the monitor-code grid holds one row or none, the sale header is
                            // flagged as no longer carrying monitor codes before the delete call.
                            saleMain.IsMonCode = false;
                        }

                        rcpService.DelRcpModel(mainModel, listModel, saleMain);
                    }
                    else
                    {
                        rcpService.DelRcpModel(mainModel, listModel);
                    }

                    this.listModel = null;
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "单据商品保存失败!", ex);
            }     
        }

        /// <summary>
        /// Restores the controls from listModel and puts focus on the batch box for monitor-coded
        /// lines, otherwise on the goods code box.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                BindListModelToForm(listModel);
                if (listModel.MonCode)
                {
                    CommonUtil.SetControlFocus(cbBatchNo);
                }
                else
                {
                    CommonUtil.SetControlFocus(this.goodSelectControl1.txtGoodCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "单据商品重置失败!", ex);
            }
        }

        private void lbShowMonCode_Click(object sender, EventArgs e)
        {
            // The show and hide links act only on monitor-coded lines, so the code panel never
            // appears for ordinary lines.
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

        //统一回车事件
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order within the same parent. A
            // disabled target is skipped by handling the key again as if it were pressed on that
            // control, which walks on until an enabled control is found or the order runs out;
            // GetNextControl then returns null and nothing happens. For the goods selector the
            // focus goes to its inner code box.
            if (e.KeyCode == Keys.Return)
            {
                Control controlSursor = sender as Control;
                Control control = controlSursor.Parent.GetNextControl(controlSursor, true); //获取下一个Tab Index 的控件  
                if (control != null)
                {
                    if (!control.Enabled)
                    {
                        control_KeyDown(control, e);
                    }
                    else
                    {
                        if (control is GoodSelectControl)
                        {
                            goodSelectControl1.txtGoodCode.Select();
                        }
                        else
                        {
                            this.error.Clear();
                            CommonUtil.SetControlFocus(control);
                        }
                    }
                }
            }
        }

        //选择商品
        private void goodSelectControl1_Leave(object sender, EventArgs e)
        {
            try
            {
                // When the selector holds no goods model, leaving it changes nothing on the form.
                JXC_Good_BaseInfo goodModel = goodSelectControl1.Model;

                if (goodModel != null)
                {
                    this.error.Clear(); //清除错误事件  
                    BindGoodInfo(goodModel);

                    // Runs after BindGoodInfo because it reads the goods type that BindGoodInfo
                    // just wrote into lbGoodType.
                    SetDateTimeStyle();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定商品信息!", ex);
            }
        }

        private void cbBatchNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Needs both a goods code and a batch; the batch record supplies the date
                // precision, which drives each picker's format and spin style, and the stored
                // dates.
                if (!string.IsNullOrEmpty(this.goodSelectControl1.txtGoodCode.Text.Trim())
                    && !string.IsNullOrEmpty(this.cbBatchNo.Text.Trim()))
                {
                    JXC_Good_Batch model = trdService.GetGoodBatchModel(this.goodSelectControl1.txtGoodCode.Text, cbBatchNo.Text);
                    if (model != null)
                    {
                        // Stored on baseInfoModel, so validation and saving use this batch's date
                        // precision from here on.
                        baseInfoModel.MftDateAccuracy = model.MftDateAccuracy;
                        baseInfoModel.ValidPeriodAccuracy = model.ValidPeriodAccuracy;

                        this.dateMftDate.ShowUpDown = CommonHandle.GetDateControlDropDown(model.MftDateAccuracy);
                        this.dateMftDate.CustomFormat = CommonHandle.GetDateControlCustomFormat(model.MftDateAccuracy);

                        this.dateUseMonth.ShowUpDown = CommonHandle.GetDateControlDropDown(model.ValidPeriodAccuracy);
                        this.dateUseMonth.CustomFormat = CommonHandle.GetDateControlCustomFormat(model.ValidPeriodAccuracy);

                        // A batch without a date unchecks the picker; for goods type "5"
                        // GetListModelFromFrm then saves that date as null.
                        if (model.MftDate.HasValue)
                        {
                            this.dateMftDate.Value = model.MftDate.Value;
                            this.dateMftDate.Checked = true;
                        }
                        else
                        {
                            this.dateMftDate.Checked = false;
                        }

                        if (model.UsefulDate.HasValue)
                        {
                            this.dateUseMonth.Value = model.UsefulDate.Value;
                            this.dateUseMonth.Checked = true;
                        }
                        else
                        {
                            this.dateUseMonth.Checked = false;
                        }
                    }
                    else
                    {
                        // A batch that is not found resets both pickers to the local clock time.
                        this.dateMftDate.Value = DateTime.Now;
                        this.dateUseMonth.Value = DateTime.Now;
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算有效期出错!", ex);
            }
        }

        //门店 数量合计
        private void txtQuantity_ValueChanged(object sender, EventArgs e)
        {
            try
            {               
                // Any quantity change, including one pushed from txtRcpQty_ValueChanged, refreshes
                // the line total.
                this.txtTotalAmt_list.Value = CalcSum();                
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex);
            }            
        }

        //总店  数量合计
        private void txtRcpQty_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Quantity is the per-prescription count times the header's Times, with 1 used
                // when there is no header or Times is 0. For Times 3 and a prescription count of
                // 2, txtQuantity becomes 6, and its change handler refreshes the total. A product
                // above txtQuantity's maximum of 999999999 makes the assignment throw, which is
                // logged.
                int times = 1;
                if (mainModel != null && mainModel.Times != 0)
                {
                    times = mainModel.Times;
                }
                this.txtQuantity.Value = times * this.txtRcpQty.Value;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算数量出错!", ex);
            }
        }

        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The branch follows the list positions built in BindGoodInfo: position 0 is the
                // main unit and position 1 the retail unit for goods sold loose. Any other index,
                // such as -1 after the list is cleared, drops the batch list. Every branch
                // reprices because getTempPrice takes the retail flag.
                if (cbUnit.SelectedIndex == 1)
                {
                    this.cbIsRetailUnit.Checked = true;
                    BindBatch(true);
                    UpdatePrice();
                }
                else if (cbUnit.SelectedIndex == 0)
                {
                    this.cbIsRetailUnit.Checked = false;
                    BindBatch(false);
                    UpdatePrice();
                }
                else
                {
                    this.cbIsRetailUnit.Checked = false;
                    this.cbBatchNo.DataSource = null;
                    UpdatePrice();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择单位出错!", ex);
            }
        }

        /// <summary>
        /// Lists the goods' batches, limited to those with stock left in the retail or whole-unit
        /// column unless flag is 2 or negative stock is allowed globally. Selecting the first entry
        /// fires cbBatchNo_SelectedIndexChanged, which loads that batch's dates.
        /// </summary>
        public void BindBatch(bool isRetail)
        {
            ComboBoxItemService boxService = new ComboBoxItemService();
            List<ComboBoxItem> boxData = new List<ComboBoxItem>();

            string strWhere = "";

            if (flag != 2)
            {
                //有效库存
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

            //批号绑定
            boxData = boxService.GetBatchNoByGoodCode(0, this.goodSelectControl1.txtGoodCode.Text, strWhere);

            this.cbBatchNo.DataSource = boxData;
            this.cbBatchNo.DisplayMember = "Text";
            this.cbBatchNo.ValueMember = "Value";
            this.cbBatchNo.SelectedIndex = 0;
        }

        /// <summary>
        /// Reprices from the goods master and the order's member, if any, at the current time with
        /// quantity 0; with no unit chosen the price is 0. The total is recomputed here as well
        /// because setting txtPrice to the value it already holds raises no ValueChanged.
        /// </summary>
        private void UpdatePrice()
        {
            try
            {
                JXC_Good_BaseInfo model = trdService.GetBaseInfoModel(this.goodSelectControl1.txtGoodCode.Text);
                string hasAdjust = "";
                if (model != null)
                {
                    JXC_B_Member member = null;
                    if (mainModel != null && mainModel.MemberID.HasValue)
                    {
                        member = rcpService.GetMemBerModel(Convert.ToInt32(mainModel.MemberID));
                    }

                    string saleType = "";
                    if (string.IsNullOrEmpty(cbUnit.Text))
                    {
                        txtPrice.Value = 0;
                    }
                    else
                    {
                        txtPrice.Value = CommonHandle.getTempPrice(model, member, ref hasAdjust, 0, DateTime.Now, ref saleType, this.cbIsRetailUnit.Checked);

                    }

                    this.txtTotalAmt_list.Value = CalcSum();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex);
            }
        }

        private void txtRetailPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex);
            }
        }

        private void txtPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex);
            }
        }

        private void txtPrice_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the price box jumps to Save, or to Close when Save is hidden in view mode,
            // instead of walking the tab order like control_KeyDown.
            if (e.KeyCode == Keys.Enter)
            {
                if (this.btnSaveGood.Visible)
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

        #region public method

        #region 赋值

        //验证
        public bool ValidateList()
        {
            // Checks run in a fixed order and stop at the first failure, which gets an error
            // marker beside its control: goods code present and known, batch present, production
            // and expiry dates against server time at the goods' date precision, nonzero quantity,
            // unit chosen. A zero price only asks for confirmation, and declining returns false
            // with focus on the price box.
            this.error.Clear(); //清除错误事件  

            if (string.IsNullOrEmpty(this.goodSelectControl1.txtGoodCode.Text.Trim()))
            {
                CommonUtil.SetError(this.error, this.goodSelectControl1.txtGoodCode, "请选择商品！");
                return false;
            }
            else if (trdService.GetBaseInfoModel(this.goodSelectControl1.txtGoodCode.Text.Trim()) == null)
            {
                CommonUtil.SetError(this.error, this.goodSelectControl1.txtGoodCode, "商品编码不存在！");
                return false;
            }
            else if (string.IsNullOrEmpty(cbBatchNo.Text.Trim())
                        || string.IsNullOrEmpty(cbBatchNo.Text.Trim()))
            {
                CommonUtil.SetError(this.error, this.cbBatchNo, "请输入批号！");
                return false;
            }
            else
            {
                // Dates are compared with the database server's time, not the local clock; per the
                // messages, production may not be later and expiry may not be earlier than that
                // time.
                DateTime now = commonService.GetNow();
                if (!CommonHandle.ValidateGoodDate(now, this.dateMftDate.Value, baseInfoModel.MftDateAccuracy, true))
                {
                    CommonUtil.SetError(this.error, this.dateMftDate, string.Format("生产日期不能大于当前系统日期{0}，请重新录入！", now.ToString(this.dateMftDate.CustomFormat)));
                    return false;
                }
                else if (!CommonHandle.ValidateGoodDate(now, this.dateUseMonth.Value, baseInfoModel.ValidPeriodAccuracy, false))
                {
                    CommonUtil.SetError(this.error, this.dateUseMonth, string.Format("有效期不能小于当前系统日期{0}，请重新录入！", now.ToString(this.dateMftDate.CustomFormat)));
                    return false;
                }
                else if (this.txtQuantity.Value == 0)
                {
                    CommonUtil.SetError(this.error, this.txtQuantity, "请输入数量!");
                    return false;
                }
                else if (string.IsNullOrEmpty(cbUnit.Text))
                {
                    CommonUtil.SetError(this.error, this.cbUnit, "请选择单位!");
                    return false;
                }
                else
                {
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

        //检查商品库存数量 
        public bool ValidateGoodQuanty(string goodCode, string goodName, string batchNo, int quanty, int flag)
        {
            // With flag 0 only the increase over the loaded quantity is checked: loaded 5 and now
            // 8 checks 3 units, while now 4 passes at once. With flag 1 the whole quantity is
            // checked, and any other flag checks 0. This parameter hides the form's flag property
            // inside the method.
            int checkGoodCount = 0;

            if (flag == 0)
            {
                if (oGoodCount >= quanty)
                {
                    return true;
                }
                else
                {
                    checkGoodCount = quanty - oGoodCount;
                }
            }
            else if (flag == 1)
            {
                checkGoodCount = quanty;
            }

            string errorInfo = "";
            errorInfo += trdService.ValidateGoodQuanty(goodCode, goodName, batchNo, this.cbIsRetailUnit.Checked, checkGoodCount);

            // A non-empty message from the stock service means stock would go negative: the action
            // is blocked unless negative stock is allowed globally, in which case the user may
            // confirm and continue.
            if (!string.IsNullOrEmpty(errorInfo))
            {
                if (!Global.GetInstance().CanNgtvStk)
                {
                    errorInfo = "执行此操作将出现负库存:\r\n" + errorInfo;
                    CommonUtil.ShowError(errorInfo);
                    return false;
                }
                else
                {
                    errorInfo = "执行此操作将出现负库存:\r\n" + errorInfo + "是否继续？";
                    if (!CommonUtil.ShowQuestion(errorInfo))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        //子档对象赋值
        public void BindListModelToForm(JXC_Trd_RcpList model)
        {
            // The line ID rides on the code box's Tag so GetListModelFromFrm can write it back
            // into the model.
            this.goodSelectControl1.txtGoodCode.Tag = model.ID;
            this.goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            this.lbGoodStdCode.Text = model.GoodStdCode;
            this.txtStyle.Text = model.Style;
            this.lbGoodType.Text = model.GoodType.ToString();
            this.txtDrugName.Text = model.DrugName;
            this.txtGoodName.Text = model.GoodName;
            this.txtFactory.Text = model.Factory;
            // Assigning the unit text on a drop-down list can select an item and fire
            // cbUnit_SelectedIndexChanged, which rebinds batches and reprices; the stored batch,
            // price and total set further down then replace those results.
            this.cbUnit.Text = model.Unit;
            cbBatchNo.Text = model.BatchNo;

            string errorInfo = "";
            // A stored unit or batch missing from the current lists is reported in one warning
            // asking the user to delete and re-add the line; binding carries on regardless.
            if (this.cbUnit.FindStringExact(model.Unit) < 0)
            {
                errorInfo += string.Format("当前商品单位({0})不存在;\r\n", model.Unit);
            }
            if (this.cbBatchNo.FindStringExact(model.BatchNo) < 0)
            {
                errorInfo += string.Format("当前商品批次({0})无效或不存在;\r\n", model.BatchNo);
            }

            if (!string.IsNullOrEmpty(errorInfo))
            {
                CommonUtil.ShowWarning(string.Format("加载错误提示：\r\n{0}请删除后重新添加！", errorInfo));
            }
           
            if (model.MftDate != null)
            {
                this.dateMftDate.Value = model.MftDate.Value;
            }
            if (model.UsefulDate != null)
            {
                this.dateUseMonth.Value = model.UsefulDate.Value;
            }
            // Goods type "5" gets optional dates: the pickers show check boxes, each checked only
            // when the stored date exists.
            if (this.lbGoodType.Text == "5") //器械
            {
                this.dateMftDate.ShowCheckBox = true;
                this.dateUseMonth.ShowCheckBox = true;

                this.dateMftDate.Checked = model.MftDate == null ? false : true;
                this.dateUseMonth.Checked = model.UsefulDate == null ? false : true;
            }

            // The prescription count is set before the quantity because its change handler
            // rewrites txtQuantity as Times × count; assigning the stored quantity next keeps the
            // saved value. Likewise the stored total comes after the price so it replaces the
            // total the price handler recomputes.
            this.txtRcpQty.Value = (decimal)model.RcpQty;
            this.txtQuantity.Value = (decimal)model.Quantity;
            this.cbIsRetailUnit.Checked = model.IsRetailUnit;
            this.txtPrice.Value = model.Price;
            this.txtTotalAmt_list.Value = model.TotalAmt;

            // Hidden labels carry packaging and conversion values from the line through to
            // GetListModelFromFrm.
            this.lbPackLevel.Text = model.PackLevel.ToString();
            this.lbPackRate.Text = model.PackRate.ToString();
            this.lbGbCode.Text = model.GbCode;
            this.lbMinUnit.Text = model.MinUnit;
            this.lbMinUnitCount.Text = model.MinUnitCount.ToString();
            this.lbConvertRate.Text = model.ConvertRate.ToString();
            this.lbRetailRate.Text = model.RetailRate.ToString();
        }

        //从界面获取子档对象
        public JXC_Trd_RcpList GetListModelFromFrm()
        {
            // Reuses the existing listModel object, so callers holding it see the new values; a
            // new object is made only when there is none. Points are the line total times the
            // grade rate, e.g. 45.00 × 0.1 = 4.5. lbGoodType, lbGradeRate and lbRetailRate are
            // parsed with no emptiness check, so they must hold numbers.
            JXC_Trd_RcpList model = this.listModel;

            if (model == null)
            {
                model = new JXC_Trd_RcpList();
            }

            // The ID is taken from the code box's Tag only when it is non-blank; otherwise the
            // model keeps its current ID.
            if (this.goodSelectControl1.txtGoodCode.Tag != null && !string.IsNullOrEmpty(this.goodSelectControl1.txtGoodCode.Tag.ToString().Trim()))
            {
                model.ID = this.goodSelectControl1.txtGoodCode.Tag.ToString();
            }

            //主档ID
            model.RcpNo = this.txtRcpNo.Text.Trim();
            model.Client = this.txtClient.Text.Trim();
            model.RcpNo = this.txtRcpNo.Text.Trim();
            //商品编码
            model.GoodCode = this.goodSelectControl1.txtGoodCode.Text.Trim();
            //国家编码
            model.GoodStdCode = lbGoodStdCode.Text.Trim();
            //商品类型
            model.GoodType = Convert.ToInt32(lbGoodType.Text);
            //商品通用名
            model.DrugName = this.txtDrugName.Text.Trim();
            //商品名称
            model.GoodName = this.txtGoodName.Text.Trim();
            //厂家
            model.Factory = this.txtFactory.Text.Trim();
            //批号
            model.BatchNo = this.cbBatchNo.Text.Trim();

           
            // Non-type-"5" goods always save both dates, trimmed by the date precision; type "5"
            // saves each date only when its picker is checked and null otherwise. Both the trimmed
            // DateTime and its string form are kept.
            if (baseInfoModel != null)
            {
                if (this.lbGoodType.Text != "5") //非器械
                {
                    model.MftDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.MftDateAccuracy, true, this.dateMftDate.Value);
                    model.MftDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.MftDateAccuracy, true, this.dateMftDate.Value);
                    model.UsefulDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.ValidPeriodAccuracy, false, this.dateUseMonth.Value);
                    model.UsefulDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.ValidPeriodAccuracy, false, this.dateUseMonth.Value);
                }
                else
                {
                    if (dateMftDate.Checked)
                    {
                        model.MftDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.MftDateAccuracy, true, this.dateMftDate.Value);
                        model.MftDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.MftDateAccuracy, true, this.dateMftDate.Value);
                    }
                    else
                    {
                        model.MftDate = null;
                        model.MftDateEx = null;
                    }
                    if (dateUseMonth.Checked)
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
            //数量
            model.Quantity = Convert.ToInt32(this.txtQuantity.Value);
            //单位
            model.Unit = cbUnit.Text;
            //是否拆零
            model.IsRetailUnit = this.cbIsRetailUnit.Checked;
            //单价
            model.Price = this.txtPrice.Value;
            //合计金额
            model.TotalAmt = this.txtTotalAmt_list.Value;
            //积分
            model.Integral = model.TotalAmt * Convert.ToDecimal(lbGradeRate.Text);

            //--  一下为赋值给隐藏控件的值
            //--------------------------------

            //包装级数
            if (!string.IsNullOrEmpty(this.lbPackLevel.Text))
            {
                model.PackLevel = Convert.ToInt32(lbPackLevel.Text.Trim());
            }
            //级数系数
            if (!string.IsNullOrEmpty(this.lbPackRate.Text))
            {
                model.PackRate = Convert.ToInt32(lbPackRate.Text.Trim());
            }
            //已结账
            if (lbChkState.Text.Equals("已结账"))
            {
                // Only the settled state is written; with any other label text ChkState stays as
                // it was on the model.
                model.ChkState = true;
            }

            DateTime now = commonService.GetNow();
            // Header times come from the read-only pickers, which keep their previous value when
            // SetValueToControl skipped a time not after 1900-01-01.
            model.FirstChkTime = this.dateFirstChkTime.Value;
            model.AdjSubmitTime = this.dateAdjSubmitTime.Value;
            model.MakeRcpTime = this.dateMakeRcpTime.Value;
            //--------------------------------

            //国家编码
            model.GbCode = this.lbGbCode.Text;
            //最小单位
            model.MinUnit = this.lbMinUnit.Text;
            //最小单位数量
            if (!string.IsNullOrEmpty(this.lbMinUnitCount.Text))
            {
                // Conversion labels are parsed only when non-empty, so a blank label keeps the
                // model's value.
                model.MinUnitCount = Convert.ToInt32(lbMinUnitCount.Text);
            }
            //换算系数
            if (!string.IsNullOrEmpty(this.lbConvertRate.Text))
            {
                model.ConvertRate = Convert.ToInt32(lbConvertRate.Text);
            }
            //箱数量
            model.RcpQty = Convert.ToInt32(this.txtRcpQty.Value);
            //拆零换算系数
            model.RetailRate = Convert.ToInt32(this.lbRetailRate.Text);

            return model;
        }

        //从界面获取商品对象
        public void BindGoodInfo(JXC_Good_BaseInfo model)
        {
            this.txtStk.Value = 0;
            this.txtRetailStk.Value = 0;
            if (model == null)
            {
                model = new JXC_Good_BaseInfo();
            }

            // Re-selecting the goods already shown only refreshes the stock figures and returns,
            // leaving the unit list, price and batch untouched; a null argument is replaced by an
            // empty model before this test.
            if (model.GoodCode == baseInfoModel.GoodCode)
            {
                txtStk.Value = model.StkQty;
                txtRetailStk.Value = model.RetailStkQty;
                return;
            }

            // Different goods replace baseInfoModel and reset the form: the price goes to 0 and
            // the unit list is rebuilt.
            baseInfoModel = model;

            this.goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            this.txtGoodName.Text = model.GoodName;
            this.txtDrugName.Text = model.ProductName;
            this.txtFactory.Text = model.Factory;
            this.dateUseMonth.Tag = model.UseMonth;
            this.txtPrice.Value = 0;

            this.lbGoodStdCode.Text = model.GoodStdCode;
            this.txtStyle.Text = model.Style;
            this.txtDoesType.Text = model.DoesType;
            this.lbGoodType.Text = model.GoodType.ToString();
            this.lbGbCode.Text = model.GbCode;
            this.lbMinUnit.Text = model.MinUnit;
            this.txtStk.Value = model.StkQty;
            this.txtRetailStk.Value = model.RetailStkQty;

            this.lbMinUnitCount.Text = model.MinUnitCount.ToString();
            this.lbConvertRate.Text = model.ConvertRate.ToString();
            this.lbRetailRate.Text = model.RetailRate.ToString();

            // The unit list holds the main unit with value "0" and, for goods sold loose that have
            // a retail unit, the retail unit with value "1"; cbUnit_SelectedIndexChanged relies on
            // this order.
            List<ComboBoxItem> boxData = new List<ComboBoxItem>();

            //主单位绑定
            if (model.Unit != null)
            {
                boxData.Add(new ComboBoxItem { Value = "0", Text = model.Unit });
            }
            //零售单位绑定
            if (model.IsCanRetail)
            {
                if (model.RetailUnit != null)
                {
                    boxData.Add(new ComboBoxItem { Value = "1", Text = model.RetailUnit });
                }
            }
            this.lbGradeRate.Text = model.GradeRate.ToString();

            // Binding the new list can select its first item and fire cbUnit_SelectedIndexChanged,
            // which binds batches and prices the goods; the grade rate is already set by then.
            this.cbUnit.DataSource = boxData;
            this.cbUnit.DisplayMember = "Text";
            this.cbUnit.ValueMember = "Value";
        }

        //由子档生成批次对象
        public JXC_Good_Batch GetBatchModel(JXC_Trd_RcpList model)
        {
            // Builds a stock batch record for this line's goods and batch, with the quantity
            // change in the retail or whole-unit column and the line price as the newest purchase
            // price for that column.
            JXC_Good_Batch dModel = new JXC_Good_Batch();

            dModel.GoodCode = model.GoodCode;
            dModel.GoodStdCode = model.GoodStdCode;
            dModel.BatchNo = model.BatchNo;
            dModel.MftDate = model.MftDate;
            dModel.UsefulDate = model.UsefulDate;
            dModel.MftDateEx = model.MftDateEx;
            dModel.UsefulDateEx = model.UsefulDateEx;

            JXC_Good_BaseInfo baseInfo = trdService.GetBaseInfoModel(model.GoodCode);
            if (baseInfo != null)
            {
                dModel.MftDateAccuracy = baseInfo.MftDateAccuracy;
                dModel.ValidPeriodAccuracy = baseInfo.ValidPeriodAccuracy;
            }

            // goodFlag 3 gives the increase over the loaded quantity (loaded 5, now 8: +3); 4
            // gives the whole quantity negated (8 becomes −8); any other value leaves 0.
            int i = 0;
            if (goodFlag == 3) //增加
            {
                i = model.Quantity - oGoodCount;
            }
            else if (goodFlag == 4) //删除
            {
                i = -model.Quantity;
            }

            dModel.IsRetailUnit = model.IsRetailUnit;

            if (model.IsRetailUnit)
            {
                dModel.RetailsStkQty = i;
                dModel.NewRetailsPurcPrice = model.Price;
            }
            else
            {
                dModel.StkQty = i;
                dModel.NewPurcPrice = model.Price;
            }

            //库存操作时间
            DateTime now = commonService.GetNow();
            // Creation and modification times share one server-time reading.
            dModel.FirstCreateTime = now;
            dModel.LastMdfTime = now;

            return dModel;
        }

        //由父档生成销售单主档对象
        public JXC_Trd_SaleMain GetSaleMainModel(JXC_Trd_RcpMain model, string saleNo)
        {
            // Starts from the stored sale header for saleNo, or a new one if none is found, then
            // overwrites amounts, payment fields, member and operator from the prescription header
            // and the signed-in user.
            JXC_Trd_SaleMain saleMainModel = new JXC_Trd_SaleMain();

            saleMainModel = rcpService.GetSaleMainModel(saleNo);
            if (saleMainModel == null)
            {
                saleMainModel = new JXC_Trd_SaleMain();
            }

            saleMainModel.SaleNo = saleNo;
            saleMainModel.DealType = (int)Frm.TradeManage.Rcp.DealType.售药;

            //交易时间
            DateTime now = commonService.GetNow();
            // Trade and operation times share this one server-time reading.
            saleMainModel.TrdTime = now;
            //开方单据号
            saleMainModel.RcpNo = model.RcpNo;
            //交易金额
            saleMainModel.DueAmt = model.TotalAmt;
            //优惠金额
            saleMainModel.FavorableAmt = model.FavorableAmt;
            //应收金额
            decimal payment = model.Payment;  //非保险金额 + 保险自付金额                   
            saleMainModel.Payment = payment;
            //交易类型
            saleMainModel.PayType = model.PayType;
            //保险支付金额
            saleMainModel.SBPayAmt = model.SBPayAmt;
            //个人支付金额
            saleMainModel.PerPayAmt = model.PerPayAmt;
            //客户ID
            saleMainModel.MemberID = model.MemberID == null ? 0 : Convert.ToInt32(model.MemberID);  //变回普通客户 
            //操作员ID
            saleMainModel.OperID = Global.GetInstance().UserInfo.ID.Value;
            //操作员姓名
            saleMainModel.OperName = Global.GetInstance().UserInfo.UserName;
            //操作时间
            saleMainModel.OperTime = now;
            //积分
            saleMainModel.Integral = Convert.ToSingle(model.Integral);

            return saleMainModel;
        }

        //由父档生成销售单子档对象List
        public List<JXC_Trd_SaleList> GetSaleModelList(List<JXC_Trd_RcpList> rcpList, string saleNo)
        {
            // Builds one sale line per prescription line, reusing the first stored sale line
            // linked by RcpID when one exists. Goods master data supplies codes, insurance fields
            // and type, while quantity, price, amount and points come from the prescription line.
            // Each line's goods code must resolve to master data and a batch record, since both
            // are dereferenced.
            List<JXC_Trd_SaleList> list = new List<JXC_Trd_SaleList>();

            // One server-time reading is shared by every line built in this call.
            DateTime now = commonService.GetNow();
            foreach (JXC_Trd_RcpList rcpModel in rcpList)
            {
                JXC_Good_BaseInfo goodModel = trdService.GetBaseInfoModel(rcpModel.GoodCode);
                JXC_B_Member memberModel;
                JXC_Trd_SaleList saleListModel = new JXC_Trd_SaleList();

                List<JXC_Trd_SaleList> saleList = rcpService.GetSaleGoodList(" RcpID='" + (rcpModel.ID ?? "").Replace("'", "''") + "'", "");
                if (saleList.Count > 0)
                {
                    saleListModel = saleList[0];
                }

                //单据编码
                saleListModel.SaleNo = saleNo;
                //交易时间
                saleListModel.TrdTime = now;
                //商品编码
                saleListModel.GoodCode = rcpModel.GoodCode;
                //国家编码
                saleListModel.GoodStdCode = goodModel.GoodStdCode;
                //物价编码
                saleListModel.GBCode = goodModel.GbCode;
                //商品类型
                saleListModel.GoodType = goodModel.GoodType;
                //商品条码
                saleListModel.GoodBarCode = goodModel.GoodBarCode;
                //商品名称
                saleListModel.GoodName = rcpModel.GoodName;
                //商品通用名
                saleListModel.ProductName = rcpModel.DrugName;
                //生产厂家
                saleListModel.Factory = rcpModel.Factory;
                //产地编码
                saleListModel.DoCode = goodModel.DoCode;
                //剂型
                saleListModel.DoesType = goodModel.DoesType;
                //规格
                saleListModel.Style = goodModel.Style;
                //批号
                saleListModel.BatchNo = rcpModel.BatchNo;
                //生产日期
                if (rcpModel.MftDate != null)
                {
                    saleListModel.MftDate = rcpModel.MftDate.Value;
                }
                //有效日期
                if (rcpModel.UsefulDate != null)
                {
                    saleListModel.UsefulDate = rcpModel.UsefulDate.Value;
                }
                //生产日期(不带时间)
                //有效日期(不带时间)
                saleListModel.MftDateEx = rcpModel.MftDateEx;
                saleListModel.UsefulDateEx = rcpModel.UsefulDateEx;
                //是否进口
                saleListModel.IsImport = goodModel.IsImport;
                //厂家地址
                saleListModel.FactoryAddr = goodModel.FactoryAddr;
                //药品科目代码
                saleListModel.DrgType = goodModel.DrugType;
                //批准文号
                saleListModel.ApvNo = goodModel.ApvNo;
                //是否拆零销售
                saleListModel.IsRetail = rcpModel.IsRetailUnit;
                //单位
                saleListModel.Unit = rcpModel.Unit;
                //数量
                saleListModel.Quantity = rcpModel.Quantity;
                //单价
                saleListModel.Price = rcpModel.Price;
                //应收金额
                saleListModel.Payment = rcpModel.TotalAmt;
                saleListModel.CommAmt = CommonHandle.getCommAmt(goodModel, rcpModel.Quantity, rcpModel.Price);
                //积分
                saleListModel.Integral = rcpModel.Integral;
                //是否中药
                saleListModel.RcpDrgType = goodModel.RcpDrgType; ;
                //医保项目编码
                saleListModel.SBNo = goodModel.SBNo;
                //医保药品类型
                saleListModel.YBDrgType = goodModel.YBDrgType.ToString();
                //医保处方标志
                saleListModel.RxType = goodModel.RxType;
                //销售员ID
                saleListModel.SellerID = mainModel.SellerID == null ? 0 : Convert.ToInt32(mainModel.SellerID);
                //会员卡主键
                saleListModel.MemberID = mainModel.MemberID == null ? 0 : Convert.ToInt32(mainModel.MemberID);
                //交易类型
                saleListModel.DealType = (int)Frm.TradeManage.Rcp.DealType.售药;
                //是否特价
                memberModel = rcpService.GetMemBerModel(Convert.ToInt32(mainModel.MemberID));
                // getTempPrice is called only for its saleType output, stored as the line's
                // SaleType; its returned price is discarded and the line keeps the prescription
                // price.
                string tage = "";
                string saleType = "";
                CommonHandle.getTempPrice(goodModel, memberModel, ref tage, rcpModel.Quantity, (DateTime)now, ref saleType, rcpModel.IsRetailUnit);
                saleListModel.SaleType = saleType;
                //操作员ID
                saleListModel.OperID = Global.GetInstance().UserInfo.ID.Value;
                //操作时间
                saleListModel.OperTime = now;
                //单据ID
                saleListModel.RcpID = rcpModel.ID;
                //监管码
                saleListModel.MonCode = rcpModel.MonCode;
                //最小单位
                saleListModel.MinUnit = rcpModel.MinUnit;
                //最小单位数量
                saleListModel.MinUnitCount = rcpModel.MinUnitCount;
                //换算系数
                saleListModel.ConvertRate = rcpModel.ConvertRate;
                //积分
                saleListModel.Integral = rcpModel.Integral;
                //拆零换算系数
                saleListModel.RetailRate = rcpModel.RetailRate;

                // Sale cost is the batch's latest purchase price for the unit sold: the retail
                // price for loose sales, otherwise the whole-unit price.
                JXC_Good_Batch batchModel = trdService.GetGoodBatchModel(rcpModel.GoodCode, rcpModel.BatchNo);
                //销售成本
                saleListModel.Cost = rcpModel.IsRetailUnit ? batchModel.NewRetailsPurcPrice : batchModel.NewPurcPrice;

                list.Add(saleListModel);
            }

            return list;
        }

        //由子档生成库存调账对象
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_RcpList model)
        {
            // Builds a stock adjustment record tied to the document number and line ID with
            // business type "KF"; the quantity goes into the retail or whole-unit column according
            // to the line's retail flag.
            JXC_Trd_StkAdjust adjustModel = new JXC_Trd_StkAdjust();

            adjustModel.GoodCode = model.GoodCode;
            adjustModel.GoodStdCode = model.GoodStdCode;
            adjustModel.BatchNo = model.BatchNo;
            //其他单据关联
            adjustModel.TrdMainID = model.RcpNo;
            adjustModel.TrdListID = model.ID;
            //交易时间
            DateTime now = commonService.GetNow();
            adjustModel.AdjTime = now;
            //业务类型
            adjustModel.Trdype = "KF";
            //交易数量
            int i = 0;
            // Same delta rule as GetBatchModel: goodFlag 3 gives new minus loaded quantity, 4 the
            // quantity negated, anything else 0.
            if (goodFlag == 3) //增加
            {
                i = model.Quantity - oGoodCount;
            }
            else if (goodFlag == 4) //删除
            {
                i = -model.Quantity;
            }

            adjustModel.IsRetailUnit = model.IsRetailUnit;

            if (model.IsRetailUnit)
            {
                adjustModel.RetailStcAdjQty = i;
            }
            else
            {
                adjustModel.AllStcAdjQty = i;
            }

            return adjustModel;
        }

        //合计数量和金额
        public decimal CalcSum()
        {
            // Line total is price × quantity, e.g. 15.50 × 3 = 46.50. An overflowing product is
            // logged and 0 is returned instead of throwing.
            decimal price = this.txtPrice.Value;
            // Convert.ToInt32 rounds to the nearest integer with halves going to the even
            // neighbour; the quantity box shows no decimals.
            int goodCount = Convert.ToInt32(this.txtQuantity.Value);
            decimal rowSum = 0;

            try
            {
                rowSum = price * goodCount;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", ex);
            }

            return rowSum;
        }

        /// <summary>
        /// Clears the form for a new line: goodFlag back to 0, an empty goods model, an empty line
        /// bound to the controls and no unit or batch lists, then focus on the batch box when
        /// monitor codes are in use, otherwise on the goods code box.
        /// </summary>
        public void ResetFrm()
        {
            goodFlag = 0;
            baseInfoModel = new JXC_Good_BaseInfo();
            BindListModelToForm(new JXC_Trd_RcpList());
            cbBatchNo.DataSource = null;
            txtRcpQty.Value = 0;
            this.txtStk.Value = 0;
            this.txtRetailStk.Value = 0;
            this.cbUnit.DataSource = null;
            this.cbBatchNo.Enabled = true;

            if (Global.GetInstance().IsUseMonCode)
            {
                CommonHandle.SetMonCodeFocus(this.cbBatchNo);
            }
            else
            {
                CommonHandle.SetMonCodeFocus(this.goodSelectControl1.txtGoodCode);
            }
        }

        //界面控件状态设置
        public void SetControlState()
        {
            // The header group is always read-only; flag 1 also hides the edit buttons and
            // disables all controls, and flag 2 locks goods, unit and batch so only the other
            // fields can change.
            CommonUtil.SetContainerReadEable(this.gbMain, false);  //主档设为只读

            if (flag == 1) //1查看
            {
                btnDelGood.Visible = false;
                btnSaveGood.Visible = false;
                btnReset.Visible = false;
                StyleSet.ControlEnabled(false, this);
                goodSelectControl1.btnSelectGood.Enabled = false;

            }
            else if (this.flag == 2) //2修改
            {
                goodSelectControl1.btnSelectGood.Enabled = false;
                cbUnit.Enabled = false;
                goodSelectControl1.txtGoodCode.ReadOnly = true;

                cbBatchNo.Enabled = false;

                dateMftDate.Focus();
            }

            if (flag == 0)
            {
                if (!Global.GetInstance().IsUseMonCode)
                {
                    CommonUtil.SetControlFocus(this.goodSelectControl1.txtGoodCode);
                }
                else
                {
                    CommonHandle.SetMonCodeFocus(this.cbBatchNo);
                }
            }

            // A settled line shows the red settled label, whose text GetListModelFromFrm later
            // reads to set ChkState.
            if (listModel.ChkState)
            {
                this.lbChkState.Visible = true;
                this.lbChkState.Text = "已结账";
            }
        }

        //由对象赋值到界面控件
        public void SetValueToControl()
        {
            // Baseline for the save and delete deltas, set here as well so calling this method on
            // its own also resets it.
            oGoodCount = listModel.Quantity;
            oPrice = listModel.Price;

            this.txtRcpNo.Text = listModel.RcpNo;
            this.txtClient.Text = listModel.Client;

            DateTime makeRcpTime = Convert.ToDateTime(listModel.MakeRcpTime);
            // Times are copied only when later than the picker's 1900-01-01 minimum, since
            // assigning an earlier value to a DateTimePicker throws; such times leave the picker
            // as it is.
            if (listModel.MakeRcpTime > this.dateMakeRcpTime.MinDate)
            {
                this.dateMakeRcpTime.Value = listModel.MakeRcpTime;
            }

            if (listModel.FirstChkTime > this.dateFirstChkTime.MinDate)
            {
                this.dateFirstChkTime.Value = listModel.FirstChkTime;
            }
            if (listModel.AdjSubmitTime > this.dateAdjSubmitTime.MinDate)
            {
                this.dateAdjSubmitTime.Value = listModel.AdjSubmitTime;
            }

            // Goods details are bound before the line so the unit list exists when
            // BindListModelToForm looks up the stored unit, and so the stored values replace the
            // defaults that BindGoodInfo and its repricing produce.
            JXC_Good_BaseInfo model = trdService.GetBaseInfoModel(listModel.GoodCode);
            if (model != null)
            {
                BindGoodInfo(model);
            }

            BindListModelToForm(listModel);
        }

        //日期控件风格设置
        public void SetDateTimeStyle()
        {
            // Type "5" goods get optional, unchecked dates moved late in the tab order (100 and
            // 101); all other goods get required, checked dates at positions 3 and 4.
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

        #endregion
    }
}
