/*
 * Edits or deletes one prescription line (listModel) of a prescription (mainModel); the caller
 * hands both in, together with the flag mode. On load, the line's quantity, price and points are
 * stored in oGoodCount, oPrice and oldIntegral, and the controls are filled and locked according
 * to flag. Value-changed handlers keep quantity equal to RcpQty × Times and the line total equal
 * to price × quantity. Save and delete shift the main totals by the difference from the loaded
 * line. For an already checked prescription they also build sale, batch and stock-adjustment
 * models and pass them to rcpService in one call. goodFlag is set first, because the batch and
 * adjustment builders read it to choose the stock change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.QueryGood;

namespace Evsatra.Frm.TradeManage.Rcp
{
    public partial class frmRcpGood : frmEdit
    {
        #region 属性定义

        /// <summary>
        /// rcpService saves and deletes prescription data and reads sale and member records.
        /// trdService reads goods and batches. commonService supplies the current time and
        /// single-field lookups used throughout.
        /// </summary>
        JXC_Trd_RcpService rcpService = new JXC_Trd_RcpService();
        private TradeService trdService = new TradeService();
        private CommonService commonService = new CommonService();
        /// <summary>
        /// 明细商品个数
        /// </summary>
        private int goodFlag = 0;
        /// <summary>
        /// 0、新增 1、查看 2、编辑
        /// </summary>
        public int flag { get; set; }
        /// <summary>
        /// 原始数量
        /// </summary>
        private int oGoodCount = 0;
        /// <summary>
        /// 原始价格
        /// </summary>
        private decimal oPrice = 0M;
        /// <summary>
        /// Points the line had when it was bound, set by BindListModelToForm. Save adds
        /// listModel.Integral − oldIntegral to the main points and delete subtracts oldIntegral.
        /// For example, a line loaded with 12.5 points that now computes 20 moves the main points
        /// by +7.5.
        /// </summary>
        private decimal oldIntegral;
        /// <summary>
        /// 商品信息
        /// </summary>
        private JXC_Good_BaseInfo baseInfoModel = new JXC_Good_BaseInfo();
        /// <summary>
        /// 修改前的数据
        /// </summary>
        public JXC_Trd_RcpList listModel { get; set; }
        /// <summary>
        /// 处方单主信息
        /// </summary>
        public JXC_Trd_RcpMain mainModel { get; set; }

        #endregion

        /// <summary>
        /// listModel, mainModel and flag must be set before the form is shown. frmRcpGood_Load
        /// reads listModel without a null check.
        /// </summary>
        public frmRcpGood()
        {
            // Builds the controls and wires the designer event handlers, including Load, so no
            // bound data exists yet at this point.
            InitializeComponent();
        }

        private void frmRcpGood_Load(object sender, EventArgs e)
        {
            try
            {
                // Decimal places are taken from the global price setting before any price is
                // bound, so loaded prices appear with that precision.
                txtPrice.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                txtTotalAmt_list.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                StyleSet.SetfrmEdit(this);
                // These values are set again inside SetValueToControl. Every later difference
                // calculation measures against them.
                oGoodCount = listModel.Quantity;
                oPrice = listModel.Price;

                // Values are bound first. SetControlState then hides buttons and locks controls
                // according to flag and shows the checked label.
                SetValueToControl();
                SetControlState();

                //监管码
                if (listModel.MonCode)
                {
                    // For a line carrying supervision codes, its quantity and good are frozen. The
                    // code panel is bound to this line's prescription number and ID, then shown.
                    txtQuantity.Enabled = false;
                    txtRcpQty.Enabled = false;
                    goodSelectControl1.txtGoodCode.ReadOnly = true;
                    goodSelectControl1.btnSelectGood.Enabled = false;

                    ucMonCode1.strTrdNo = listModel.RcpNo;
                    ucMonCode1.strTrdID = listModel.ID;
                    ucMonCode1.BindMonCode();
                    ucMonCode1.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Any failure during initialisation is logged through ErrorHandler. The form stays
                // open with whatever had been bound.
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "处方单商品初始化失败!", ex, true);
            }
        }

        #region 按钮

        /// <summary>
        /// Saving runs only after ValidateList passes. The checked branch changes stock through the
        /// adjustment path. The unchecked branch only rewrites the prescription line and its main
        /// totals.
        /// </summary>
        private void btnSaveGood_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateList())
                {
                    //审核状态，更新库存
                    if (mainModel.ChkState)
                    {
                        // Only checked sale prescriptions ask for confirmation and test stock. The
                        // 0 passed to ValidateGoodQuanty means only the increase over the loaded
                        // quantity is tested.
                        if (mainModel.IsSale)
                        {
                            if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？"))
                            {
                                return;
                            }

                            // The quantity is read from txtQuantity, not listModel, because
                            // listModel still holds the loaded values until GetListModelFromFrm
                            // runs a few lines below.
                            if (!ValidateGoodQuanty(listModel.GoodCode, listModel.GoodName, listModel.BatchNo, Convert.ToInt32(txtQuantity.Value), 0))
                            {
                                return;
                            }
                        }
                        // Must be set before GetBatchModel and GetAdjustModel run, since both read
                        // goodFlag 3 to use new quantity − oGoodCount as the stock change.
                        goodFlag = 3;
                        // Difference between the new and loaded line amounts. For example, loaded
                        // at 2 × 10.00 = 20.00 and now 3 × 10.00 = 30.00 gives +10.00 added to the
                        // main TotalAmt.
                        decimal subAmt = txtQuantity.Value * txtPrice.Value - oGoodCount * oPrice;
                        //主表更新

                        mainModel.TotalAmt = mainModel.TotalAmt + subAmt;
                        // GetListModelFromFrm writes the form values into the existing listModel
                        // object and returns that same object.
                        listModel = GetListModelFromFrm();
                        mainModel.AdjSubmitTime = commonService.GetNow();

                        //销售流水账
                        Object saleNo = commonService.GetFieldValue("jxc_trd_salemain", "SaleNo", "RcpNo='" + EscapeSql(mainModel.RcpNo) + "'");
                        // The sale number comes from jxc_trd_salemain where RcpNo matches. It ties
                        // the rebuilt sale header and sale line to the existing sale.
                        JXC_Trd_SaleMain saleMainModel = GetSaleMainModel(mainModel, saleNo.ToString());
                        // Only this one line is converted, so the service receives element 0 of
                        // the resulting list.
                        List<JXC_Trd_SaleList> saleListModelList = GetSaleModelList(new List<JXC_Trd_RcpList> { 
                                listModel
                            },saleNo.ToString());

                        //商品批次表
                        JXC_Good_Batch batchModel = GetBatchModel(listModel);

                        //库存调整表
                        JXC_Trd_StkAdjust stkAdjModel = GetAdjustModel(listModel);

                        // Point change of this line only. It is added to the main points and also
                        // passed to the service separately.
                        decimal newIntegral = listModel.Integral - oldIntegral;
                        mainModel.Integral = mainModel.Integral + newIntegral;
                        // Main, line, sale header, sale line, batch and stock adjustment go to the
                        // service in a single call, along with an empty supervision-code model and
                        // the register number.
                        rcpService.AdjUpdateRcpModel(mainModel, listModel,saleMainModel,saleListModelList[0],batchModel,stkAdjModel,
                            new JXC_Trd_MonCode(), true, Global.GetInstance().RegisterNo, newIntegral);
                    }
                    else//未审核状态
                    {
                        // This branch calls no batch or adjustment builder, so goodFlag is only
                        // recorded here.
                        goodFlag = 1;
                        // Same difference as the checked branch. For example, 4 × 5.00 replacing 2
                        // × 5.00 adds 10.00 to the main total.
                        decimal subAmt = txtQuantity.Value * txtPrice.Value - oGoodCount * oPrice;
                        mainModel.TotalAmt = mainModel.TotalAmt + subAmt;
                        listModel = GetListModelFromFrm();
                        decimal newIntegral = listModel.Integral - oldIntegral;
                        mainModel.Integral = mainModel.Integral + newIntegral;
                        rcpService.UpdateRcpModel(mainModel, listModel, new JXC_Trd_MonCode(), true);
                        
                    }

                    // OK tells the opener that the line was written.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "处方商品保存失败!", ex, true);
            }
        }

        private void btnDelGood_Click(object sender, EventArgs e)
        {
            try
            {
                // The prompt shows the good name, the loaded quantity and the unit run together,
                // for example a name followed by "2" and the unit.
                if (CommonUtil.ShowQuestion("将删除商品" + listModel.GoodName + oGoodCount + listModel.Unit + ",是否继续?"))
                {
                    // The on-screen values are copied into listModel first, so the record handed
                    // to the service matches the form.
                    listModel = GetListModelFromFrm();
                    // The total loses the amount the line had when loaded (oGoodCount × oPrice),
                    // not what the form shows now. The points taken off likewise are those the
                    // line had when loaded (oldIntegral).
                    mainModel.TotalAmt = mainModel.TotalAmt - oGoodCount * oPrice;
                    mainModel.Integral = mainModel.Integral - oldIntegral;
                    //如果已审核，这更新到库存中
                    if (mainModel.ChkState)
                    {
                        // goodFlag 4 makes GetBatchModel and GetAdjustModel use −oGoodCount. A
                        // line loaded with 5 therefore gives a stock change of −5.
                        goodFlag = 4;
                        Object saleNo = commonService.GetFieldValue("jxc_trd_salemain", "SaleNo", "RcpNo='" + EscapeSql(mainModel.RcpNo) + "'");
                        JXC_Trd_SaleMain saleMainModel = GetSaleMainModel(mainModel, saleNo.ToString());
                        List<JXC_Trd_SaleList> saleListModelList = GetSaleModelList(new List<JXC_Trd_RcpList>{
                                listModel
                            }, saleNo.ToString());
                        JXC_Good_Batch batchModel = GetBatchModel(listModel);
                        JXC_Trd_StkAdjust stkAdjModel = GetAdjustModel(listModel);
                        // The sale line, batch and adjustment built above go with the deletion in
                        // one call, together with the register number.
                        rcpService.AdjDelRcpModel(mainModel, listModel,saleMainModel,saleListModelList[0],
                            batchModel,stkAdjModel, Global.GetInstance().RegisterNo);
                    }
                    else
                    {
                        // For an unchecked prescription, only the prescription line and its main
                        // record are passed to DelRcpModel.
                        goodFlag = 2;
                        rcpService.DelRcpModel(mainModel, listModel);
                    }
                    // Cleared so the field no longer refers to the deleted line. Setting
                    // DialogResult closes a modally shown form.
                    listModel = null;
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "处方商品保存失败!", ex, true);
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                //先绑定控件值，再设置默认事件
                BindListModelToForm(listModel);
                // The controls are restored from listModel, then focus goes to the batch box for
                // supervision-code lines and to the good code otherwise.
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
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "处方商品重置失败!", ex, true);
            }
        }

        private void lbShowMonCode_Click(object sender, EventArgs e)
        {
            // The code panel can only be shown for lines that carry supervision codes.
            if (listModel.MonCode)
            {
                ucMonCode1.Visible = true;
            }
        }

        private void lbHideMonCode_Click(object sender, EventArgs e)
        {
            // Hiding has the same restriction, so for other lines the panel stays as
            // SetControlState and Load left it.
            if (listModel.MonCode)
            {
                ucMonCode1.Visible = false;
            }
        }

        #endregion

        #region 控件事件

        private void control_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order within the same parent.
            if (e.KeyCode == Keys.Return)
            {
                System.Windows.Forms.Control thisControl = sender as System.Windows.Forms.Control;
                System.Windows.Forms.Control nextControl = thisControl.Parent.GetNextControl(thisControl, true);
                if (nextControl != null)
                {
                    // A disabled next control is skipped by calling this handler again with that
                    // control as sender. This repeats until an enabled control is found or
                    // GetNextControl returns null.
                    if (!nextControl.Enabled)
                    {
                        control_KeyDown(nextControl, e);
                    }
                    else if (nextControl is GoodSelectControl)
                    {
                        // The selector itself cannot take text, so its inner code box is selected
                        // instead.
                        goodSelectControl1.txtGoodCode.Select();
                    }
                    else
                    {
                        // Old error marks are cleared whenever focus moves on by Enter.
                        error.Clear();
                        CommonUtil.SetControlFocus(nextControl);
                    }
                }
            }
        }

        private void goodSelectControl1_Leave(object sender, EventArgs e)
        {
            try
            {
                // Model holds the good chosen in the selector. If nothing was chosen, leaving the
                // selector changes nothing.
                JXC_Good_BaseInfo model = goodSelectControl1.Model;
                if (model != null)
                {
                    error.Clear();
                    // Binding comes first because SetDateTimeStyle reads the good type that
                    // BindGoodInfo writes into lbGoodType.
                    BindGoodInfo(model);
                    SetDateTimeStyle();
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定商品信息!", ex, true);
            }
        }

        private void cbBatchNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both a good code and a batch number are needed to look up a batch.
                if (!string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()) && !string.IsNullOrEmpty(cbBatchNo.Text.Trim()))
                {
                    JXC_Good_Batch model = trdService.GetGoodBatchModel(goodSelectControl1.txtGoodCode.Text, cbBatchNo.Text);
                    if (model != null)
                    {
                        // The batch's date accuracies are copied into baseInfoModel. ValidateList
                        // and GetListModelFromFrm later read them to check and store the dates.
                        baseInfoModel.MftDateAccuracy = model.MftDateAccuracy;
                        baseInfoModel.ValidPeriodAccuracy = model.ValidPeriodAccuracy;

                        // Each date picker's format and up-down style follow the accuracy of its
                        // own date.
                        dateMftDate.ShowUpDown = CommonHandle.GetDateControlDropDown(model.MftDateAccuracy);
                        dateMftDate.CustomFormat = CommonHandle.GetDateControlCustomFormat(model.MftDateAccuracy);

                        dateUseMonth.ShowUpDown = CommonHandle.GetDateControlDropDown(model.ValidPeriodAccuracy);
                        dateUseMonth.CustomFormat = CommonHandle.GetDateControlCustomFormat(model.ValidPeriodAccuracy);

                        // A batch without a manufacture date leaves the picker unchecked rather
                        // than showing a date.
                        if (model.MftDate.HasValue)
                        {
                            dateMftDate.Value = model.MftDate.Value;
                            dateMftDate.Checked = true;
                        }
                        else
                        {
                            dateMftDate.Checked = false;
                        }

                        if (model.UsefulDate.HasValue)
                        {
                            dateUseMonth.Value = model.UsefulDate.Value;
                            dateUseMonth.Checked = true;
                        }
                        else
                        {
                            dateUseMonth.Checked = false;
                        }
                    }
                    else
                    {
                        // When the batch is not found, both pickers fall back to the current time.
                        dateMftDate.Value = System.DateTime.Now;
                        dateUseMonth.Value = System.DateTime.Now;
                    }
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "计算有效期出错!", ex, true);
            }
        }

        /// <summary>
        /// 当数量变化的时候，自动计算金额
        /// </summary>
        private void txtQuantity_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Every quantity change recomputes the line total through CalcSum.
                txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }

        private void txtRcpQty_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Times from the main prescription multiplies the per-dose quantity. A missing
                // main record or Times of 0 counts as 1.
                int times = 1;
                if (mainModel != null && mainModel.Times != 0)
                {
                    times = mainModel.Times;
                }
                // For example, RcpQty 2 with Times 3 sets quantity 6. That raises
                // txtQuantity_ValueChanged, which in turn updates the total.
                txtQuantity.Value = times * txtRcpQty.Value;
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "计算数量出错!", ex, true);
            }
        }

        /// <summary>
        /// 单位选择事件
        /// </summary>
        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //设置价格
                if (cbUnit.SelectedIndex == 1)//拆零
                {
                    // Index 1 is the retail unit and index 0 the whole unit, matching the order in
                    // which BindGoodInfo adds the two unit items.
                    cbIsRetailUnit.Checked = true;
                    // The batch list is rebuilt for the chosen unit before the price is looked up
                    // for that unit.
                    BindBatch(true);
                    UpdatePrice();
                }
                else if (cbUnit.SelectedIndex == 0)//整装
                {
                    cbIsRetailUnit.Checked = false;
                    BindBatch(false);
                    UpdatePrice();
                }
                else
                {
                    // With no unit selected, the batch list is emptied and UpdatePrice sets the
                    // price to 0.
                    cbIsRetailUnit.Checked = false;
                    cbBatchNo.DataSource = null;
                    UpdatePrice();
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "选择单位出错!", ex, true);
            }
        }

        /// <summary>
        /// 绑定批次信息
        /// </summary>
        public void BindBatch(bool isRetail)
        {
            // In edit mode (flag 2) every batch of the good is listed. Otherwise, when negative
            // stock is off, only batches with positive stock in the chosen unit (retail or whole)
            // are listed.
            ComboBoxItemService service = new ComboBoxItemService();
            List<ComboBoxItem> items = new List<ComboBoxItem>();

            //判断是否允许负库存
            string strWhere = "";

            //修改状态下，不判断库存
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

            // The leading 0 argument goes to the service unchanged. Its meaning is defined there.
            items = service.GetBatchNoByGoodCode(0, goodSelectControl1.txtGoodCode.Text, strWhere);
            cbBatchNo.DataSource = items;
            cbBatchNo.DisplayMember = "Text";
            cbBatchNo.ValueMember = "Value";
            // The first listed batch becomes the selection.
            cbBatchNo.SelectedIndex = 0;
        }

        private void UpdatePrice()
        {
            try
            {
                // The good is re-read by code. If it no longer exists, price and total are left as
                // they are.
                JXC_Good_BaseInfo model = trdService.GetBaseInfoModel(goodSelectControl1.txtGoodCode.Text);
                string prompotType = "";
                if (model != null)
                {
                    // A member, when the prescription has one, is passed to the price rule
                    // together with the retail flag and the current time.
                    JXC_B_Member memberModel = null;
                    if (mainModel != null && mainModel.MemberID != null)
                    {
                        memberModel = rcpService.GetMemBerModel(Convert.ToInt32(mainModel.MemberID));
                    }

                    string remind = "";
                    if (string.IsNullOrEmpty(cbUnit.Text))
                    {
                        // No unit selected gives price 0. The total below then becomes 0 as well.
                        txtPrice.Value = 0;
                    }
                    else
                    {
                        txtPrice.Value = CommonHandle.getTempPrice(model, memberModel, ref prompotType, 0,
                   DateTime.Now, ref remind, cbIsRetailUnit.Checked);
                    }
                    // The total is recalculated at once, as price changes alone would otherwise
                    // rely on txtPrice_ValueChanged.
                    txtTotalAmt_list.Value = CalcSum();
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }

        private void txtRetailPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Recomputes the line total from the current price and quantity.
                txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }

        private void txtPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Recomputes the line total whenever the price changes.
                txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }

        #endregion

        #region 公共方法

        /// <summary>
        /// 验证控件值
        /// </summary>
        public bool ValidateList()
        {
            // Checks run in order and stop at the first failure, which is marked on its control
            // through the error provider. Only a zero price asks the user instead of failing
            // outright.
            error.Clear();
            //非空
            if (string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()))
            {
                // An empty good code fails first, before any database lookup.
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "请选择商品！");
                return false;
            }
            else if (trdService.GetBaseInfoModel(goodSelectControl1.txtGoodCode.Text.Trim()) == null)
            {
                // The code must match an existing good, read again from trdService.
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "商品编码不存在！");
                return false;
            }
            else if (string.IsNullOrEmpty(cbBatchNo.Text.Trim()) || string.IsNullOrEmpty(cbBatchNo.Text.Trim()))
            {
                // A batch number is required.
                CommonUtil.SetError(error, cbBatchNo, "请输入批号！");
                return false;
            }

            //日期验证
            DateTime sysDT = commonService.GetNow();
            //生产日期
            if (!CommonHandle.ValidateGoodDate(sysDT, dateMftDate.Value, baseInfoModel.MftDateAccuracy, true))
            {
                // The manufacture date must not be later than the current time at the accuracy
                // recorded for the good. The message shows the time in the picker's own format.
                CommonUtil.SetError(error, dateMftDate, string.Format("生产日期不能大于当前系统日期{0}，请重新录入！", sysDT.ToString(dateMftDate.CustomFormat)));
                return false;
            }

            //有效期
            if (!CommonHandle.ValidateGoodDate(sysDT, dateUseMonth.Value, baseInfoModel.ValidPeriodAccuracy, false))
            {
                // The expiry date must not be earlier than the current time, again at the recorded
                // accuracy.
                CommonUtil.SetError(error, dateUseMonth, string.Format("有效期不能小于当前系统日期{0}，请重新录入！", sysDT.ToString(dateMftDate.CustomFormat)));
                return false;
            }

            if (txtQuantity.Value == decimal.Zero)
            {
                // A quantity of zero is refused.
                CommonUtil.SetError(error, txtQuantity, "请输入数量!");
                return false;
            }
            else if (string.IsNullOrEmpty(cbUnit.Text))
            {
                // A unit must be selected.
                CommonUtil.SetError(error, cbUnit, "请选择单位!");
                return false;
            }
            else if (txtPrice.Value == Convert.ToDecimal(0))
            {
                // A zero price is allowed only after confirmation. Declining puts focus back on
                // the price.
                if (!CommonUtil.ShowQuestion("价格为0，是否继续？"))
                {
                    CommonUtil.SetControlFocus(txtPrice);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 验证商品数量
        /// </summary>
        /// <param name="goodCode">商品编号</param>
        /// <param name="goodName">商品名称</param>
        /// <param name="batchNo">批次</param>
        /// <param name="quanty">销售数量</param>
        /// <param name="flag">标识 0-修改 1-删除</param>
        public bool ValidateGoodQuanty(string goodCode, string goodName, string batchNo,
            int quanty, int flag)
        {
            //要提交的库存数量
            int saleQty = 0;
            // This flag parameter is the one passed in, not the form's flag property. With 0, only
            // the increase is tested: loaded 5 and now 8 tests 3, while now 4 returns true at
            // once. With 1, the whole quantity is tested.
            if (flag == 0)
            {
                if (oGoodCount >= quanty)
                {
                    return true;
                }
                else
                {
                    saleQty = (int)(quanty - oGoodCount);
                }
            }
            else if (flag == 1)
            {
                saleQty = quanty;
            }

            string msg = "";
            // A non-empty message from the service means the sale would leave stock below zero.
            msg += trdService.ValidateGoodQuanty(goodCode, goodName, batchNo, cbIsRetailUnit.Checked, saleQty);
            if (!string.IsNullOrEmpty(msg))
            {
                // When negative stock is not allowed, the message is shown as an error and the
                // check fails.
                if (!Global.GetInstance().CanNgtvStk)
                {
                    msg = "执行此操作将出现负库存:\r\n" + msg;
                    CommonUtil.ShowError(msg);
                    return false;
                }
                else
                {
                    // When negative stock is allowed, the user decides whether to continue.
                    msg = "执行此操作将出现负库存:\r\n" + msg + "是否继续？";
                    if (!CommonUtil.ShowQuestion(msg))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// 绑定数据模型到form控件
        /// </summary>
        public void BindListModelToForm(JXC_Trd_RcpList model)
        {
            // The line ID is kept in the code box's Tag, and GetListModelFromFrm reads it back
            // from there.
            goodSelectControl1.txtGoodCode.Tag = model.ID;
            goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            lbGoodStdCode.Text = model.GoodStdCode;
            txtStyle.Text = model.Style;
            lbGoodType.Text = model.GoodType.ToString();
            txtDrugName.Text = model.DrugName;
            txtGoodName.Text = model.GoodName;
            txtFactory.Text = model.Factory;
            // Unit and batch text are set against lists that must already be bound. The
            // exact-match checks below then warn about a unit or batch that is not in the lists.
            cbUnit.Text = model.Unit;
            cbBatchNo.Text = model.BatchNo;
            string msg = "";
            if (cbUnit.FindStringExact(model.Unit) < 0)
            {
                msg += string.Format("当前商品单位({0})不存在;\r\n", model.Unit);
            }
            if (cbBatchNo.FindStringExact(model.BatchNo) < 0)
            {
                msg += string.Format("当前商品批次({0})无效或不存在;\r\n", model.BatchNo);
            }

            if (!string.IsNullOrEmpty(msg))
            {
                // All missing items are reported in one warning that asks the user to delete and
                // re-add the line.
                msg = string.Format("加载错误提示：\r\n{0}请删除后重新添加！", msg);
                CommonUtil.ShowWarning(msg);
            }
            // Dates are written only when present, so an absent date keeps the picker's previous
            // value.
            if (model.MftDate != null)
            {
                dateMftDate.Value = model.MftDate.Value;
            }
            if (model.UsefulDate != null)
            {
                dateUseMonth.Value = model.UsefulDate.Value;
            }
            // Good type "5" gets checkbox dates, ticked only when the line actually has that date.
            if (lbGoodType.Text == "5")
            {
                dateMftDate.ShowCheckBox = true;
                dateUseMonth.ShowCheckBox = true;
                dateMftDate.Checked = model.MftDate == null ? false : true;
                dateUseMonth.Checked = model.UsefulDate == null ? false : true;
            }
            // RcpQty is set before Quantity. Its change handler writes quantity as Times × RcpQty,
            // and the next line then overwrites that with the stored quantity.
            txtRcpQty.Value = model.RcpQty;
            txtQuantity.Value = model.Quantity;
            cbIsRetailUnit.Checked = model.IsRetailUnit;
            // The stored price and total replace any price produced by unit selection during
            // binding.
            txtPrice.Value = model.Price;
            txtTotalAmt_list.Value = model.TotalAmt;
            //用于修改时，比较的值
            oldIntegral = model.Integral;
            // The hidden labels carry pack and unit data so that GetListModelFromFrm can write
            // them back unchanged.
            lbPackLevel.Text = model.PackLevel.ToString();
            lbPackRate.Text = model.PackRate.ToString();
            lbGbCode.Text = model.GbCode;
            lbMinUnit.Text = model.MinUnit;
            lbMinUnitCount.Text = model.MinUnitCount.ToString();
            lbConvertRate.Text = model.ConvertRate.ToString();
            lbRetailRate.Text = model.RetailRate.ToString();
            txtDoesType.Text = model.DoesType;
        }

        /// <summary>
        /// 从界面上获取数据模型
        /// </summary>
        public JXC_Trd_RcpList GetListModelFromFrm()
        {
            // When a listModel exists it is changed in place. Only when it is null is a new line
            // created.
            JXC_Trd_RcpList model = listModel;
            if (model == null)
            {
                model = new JXC_Trd_RcpList();
            }
            // The ID is taken from the Tag only when the Tag is not blank, so a new line keeps
            // whatever ID it already has.
            if (goodSelectControl1.txtGoodCode.Tag != null && !string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Tag.ToString().Trim()))
            {
                model.ID = goodSelectControl1.txtGoodCode.Tag.ToString();
            }

            model.RcpNo = txtRcpNo.Text.Trim();
            model.Client = txtClient.Text.Trim();
            model.RcpNo = txtRcpNo.Text.Trim();
            //商品属性
            model.GoodCode = goodSelectControl1.txtGoodCode.Text.Trim();
            model.GoodStdCode = lbGoodStdCode.Text.Trim();
            model.GoodType = Convert.ToInt32(lbGoodType.Text);
            model.DrugName = txtDrugName.Text.Trim();
            model.GoodName = txtGoodName.Text.Trim();
            model.Factory = txtFactory.Text.Trim();
            model.BatchNo = cbBatchNo.Text.Trim();

            //生产日期
            if (baseInfoModel != null)
            {
                // For goods other than type 5, both dates are always stored at their recorded
                // accuracy, as a DateTime and as text.
                if (lbGoodType.Text != "5")
                {
                    model.MftDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.MftDateAccuracy,
                        true, dateMftDate.Value);
                    model.MftDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.MftDateAccuracy,
                        true, dateMftDate.Value);

                    model.UsefulDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.ValidPeriodAccuracy,
                      false, dateUseMonth.Value);
                    model.UsefulDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.ValidPeriodAccuracy,
                        false, dateUseMonth.Value);
                }
                else
                {
                    // For type 5, a date is stored only when its checkbox is ticked. Otherwise
                    // both forms of the date become null.
                    if (dateMftDate.Checked)
                    {
                        model.MftDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.MftDateAccuracy,
                            true, dateMftDate.Value);
                        model.MftDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.MftDateAccuracy,
                            true, dateMftDate.Value);
                    }
                    else
                    {
                        model.MftDate = null;
                        model.MftDateEx = null;
                    }

                    if (dateUseMonth.Checked)
                    {
                        model.UsefulDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.ValidPeriodAccuracy,
                            false, dateUseMonth.Value);
                        model.UsefulDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.ValidPeriodAccuracy,
                            false, dateUseMonth.Value);
                    }
                    else
                    {
                        model.UsefulDate = null;
                        model.UsefulDateEx = null;
                    }
                }
            }

            model.Quantity = Convert.ToInt32(txtQuantity.Value);
            model.Unit = cbUnit.Text;
            model.IsRetailUnit = cbIsRetailUnit.Checked;
            model.Price = txtPrice.Value;
            model.TotalAmt = txtTotalAmt_list.Value;
            // Points equal the line total times the grade rate held in lbGradeRate. For example, a
            // total of 30 with rate 0.5 gives 15.
            model.Integral = model.TotalAmt * Convert.ToDecimal(lbGradeRate.Text);

            if (!string.IsNullOrEmpty(lbPackLevel.Text))
            {
                model.PackLevel = Convert.ToInt32(lbPackLevel.Text.Trim());
            }
            if (!string.IsNullOrEmpty(lbPackRate.Text))
            {
                model.PackRate = Convert.ToInt32(lbPackRate.Text.Trim());
            }

            // ChkState is only ever set to true here. A line already marked checked stays checked.
            if (lbChkState.Text.Equals("已审核"))
            {
                model.ChkState = true;
            }


            DateTime sysDT = commonService.GetNow();
            // The three time values are copied from the read-only pickers in the main group.
            model.FirstChkTime = dateFirstChkTime.Value;
            model.AdjSubmitTime = dateAdjSubmitTime.Value;
            model.MakeRcpTime = dateMakeRcpTime.Value;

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
            model.RcpQty = Convert.ToInt32(txtRcpQty.Value);
            model.RetailRate = Convert.ToInt32(lbRetailRate.Text);
            return model;
        }

        /// <summary>
        /// 绑定商品信息
        /// </summary>
        public void BindGoodInfo(JXC_Good_BaseInfo model)
        {

            // Stock boxes are zeroed first. A null model becomes an empty good.
            txtStk.Value = 0;

            txtRetailStk.Value = 0;
            if (model == null)
            {
                model = new JXC_Good_BaseInfo();
            }
            // When the same good is bound again, only the stock figures are refreshed and the
            // other fields keep any edits.
            if (model.GoodCode == baseInfoModel.GoodCode)
            {
                this.txtStk.Value = model.StkQty;
                this.txtRetailStk.Value = model.RetailStkQty;
            }
            else
            {
                // A different good replaces baseInfoModel, whose date accuracies the validation
                // and date storage depend on.
                baseInfoModel = model;
                goodSelectControl1.txtGoodCode.Text = model.GoodCode;
                txtGoodName.Text = model.GoodName;
                txtDrugName.Text = model.ProductName;
                txtFactory.Text = model.Factory;
                dateUseMonth.Tag = model.UseMonth;
                // The price is cleared until a unit is chosen and UpdatePrice supplies one.
                txtPrice.Value = 0;

                lbGoodStdCode.Text = model.GoodStdCode;//规范编码
                txtStyle.Text = model.Style;//规格
                lbGoodType.Text = model.GoodType.ToString();
                lbGbCode.Text = model.GbCode;
                lbMinUnit.Text = model.MinUnit;
                this.txtStk.Value = model.StkQty;
                this.txtRetailStk.Value = model.RetailStkQty;
                lbMinUnitCount.Text = model.MinUnitCount.ToString();
                lbConvertRate.Text = model.ConvertRate.ToString();
                lbRetailRate.Text = model.RetailRate.ToString();

                List<ComboBoxItem> unitItems = new List<ComboBoxItem>();
                if (model.Unit != null)
                {
                    // Unit item "0" is the whole unit. Item "1", the retail unit, is added only
                    // when the good can be sold in retail units.
                    unitItems.Add(new ComboBoxItem { Value = "0", Text = model.Unit });
                }
                if (model.IsCanRetail)
                {
                    if (model.RetailUnit != null)
                    {
                        unitItems.Add(new ComboBoxItem { Value = "1", Text = model.RetailUnit });
                    }
                }
                lbGradeRate.Text = model.GradeRate.ToString();

                // Binding the list selects its first item, which runs cbUnit_SelectedIndexChanged
                // and so loads batches and the price.
                cbUnit.DataSource = unitItems;
                cbUnit.DisplayMember = "Text";
                cbUnit.ValueMember = "Value";
            }
        }

        /// <summary>
        /// 获取批次数据模型
        /// </summary>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_RcpList model)
        {
            // Builds a batch model from the line. Its identity and dates come from the line, and
            // its date accuracies from the current good record.
            JXC_Good_Batch newGoodBatch = new JXC_Good_Batch();
            newGoodBatch.GoodCode = model.GoodCode;
            newGoodBatch.GoodStdCode = model.GoodStdCode;
            newGoodBatch.BatchNo = model.BatchNo;
            newGoodBatch.MftDate = model.MftDate;
            newGoodBatch.UsefulDate = model.UsefulDate;
            newGoodBatch.MftDateEx = model.MftDateEx;
            newGoodBatch.UsefulDateEx = model.UsefulDateEx;

            JXC_Good_BaseInfo baseInfo = trdService.GetBaseInfoModel(model.GoodCode);
            if (baseInfo != null)
            {
                newGoodBatch.MftDateAccuracy = baseInfo.MftDateAccuracy;
                newGoodBatch.ValidPeriodAccuracy = baseInfo.ValidPeriodAccuracy;
            }

            // The stock change depends on goodFlag. With 3 it is new quantity − oGoodCount (loaded
            // 5, now 8 gives 3). With 4 it is −oGoodCount. Any other value gives 0.
            int qty = 0;
            //修改
            if (goodFlag == 3)
            {
                qty = model.Quantity - oGoodCount;
            }
            //删除
            if (goodFlag == 4)
            {
                qty = -oGoodCount;
            }

            newGoodBatch.IsRetailUnit = model.IsRetailUnit;
            // The change and price go into the retail fields for retail-unit lines and into the
            // whole-unit fields otherwise.
            if (model.IsRetailUnit)
            {
                newGoodBatch.RetailsStkQty = qty;
                newGoodBatch.NewRetailsPurcPrice = model.Price;
            }
            else
            {
                newGoodBatch.StkQty = qty;
                newGoodBatch.NewPurcPrice = model.Price;
            }

            // Both creation and modification times are set to the same current time.
            DateTime sysDT = commonService.GetNow();
            newGoodBatch.FirstCreateTime = sysDT;
            newGoodBatch.LastMdfTime = sysDT;
            return newGoodBatch;
        }

        /// <summary>
        /// 获取新增的库存调整单数据模型
        /// </summary>
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_RcpList model)
        {
            // The adjustment is linked to the prescription by RcpNo and to the line by ID, with
            // the type code "CF".
            JXC_Trd_StkAdjust stkAdjustModel = new JXC_Trd_StkAdjust();
            stkAdjustModel.GoodCode = model.GoodCode;
            stkAdjustModel.GoodStdCode = model.GoodStdCode;
            stkAdjustModel.BatchNo = model.BatchNo;
            stkAdjustModel.TrdMainID = model.RcpNo;
            stkAdjustModel.TrdListID = model.ID;
            stkAdjustModel.AdjTime = commonService.GetNow();
            stkAdjustModel.Trdype = "CF";

            // Uses the same goodFlag rule as GetBatchModel, so the batch change and the adjustment
            // quantity always agree.
            int qty = 0;
            //修改
            if (goodFlag == 3)
            {
                qty = model.Quantity - oGoodCount;
            }
            //删除
            if (goodFlag == 4)
            {
                qty = -oGoodCount;
            }

            stkAdjustModel.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                stkAdjustModel.RetailStcAdjQty = qty;
            }
            else
            {
                stkAdjustModel.AllStcAdjQty = qty;
            }

            return stkAdjustModel;
        }

        /// <summary>
        /// 计算原料金额
        /// </summary>
        public decimal CalcSum()
        {
            // Quantity is converted to int before multiplying. For example, price 12.50 × quantity
            // 3 gives 37.50.
            decimal price = txtPrice.Value;
            int qty = Convert.ToInt32(txtQuantity.Value);
            decimal sum = 0;
            try
            {
                sum = price * (decimal)qty;
            }
            catch (Exception ex)
            {
                // On overflow the error is logged and the sum stays 0.
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", ex, true);
            }
            return sum;
        }

        /// <summary>
        /// 重置form界面
        /// </summary>
        public void ResetFrm()
        {
            // Clears the flag and the cached good, then binds an empty line so that every field is
            // reset.
            goodFlag = 0;
            baseInfoModel = new JXC_Good_BaseInfo();
            //可以重置处方信息
            BindListModelToForm(new JXC_Trd_RcpList());

            cbBatchNo.DataSource = null;
            txtRcpQty.Value = 0;
            txtStk.Value = 0;
            txtRetailStk.Value = 0;
            cbUnit.DataSource = null;
            cbBatchNo.Enabled = true;
            // Focus goes to the batch box when supervision codes are in use, and to the good code
            // otherwise.
            if (Global.GetInstance().IsUseMonCode)
            {
                //光标置于监管码
                CommonHandle.SetMonCodeFocus(cbBatchNo);
            }
            else
            {
                //光标置于商品查询控件
                CommonHandle.SetMonCodeFocus(goodSelectControl1.txtGoodCode);
            }
        }

        /// <summary>
        /// 设置页面控件状态
        /// </summary>
        public void SetControlState()
        {
            //设置表单只读
            CommonUtil.SetContainerReadEable(gbMain, false);

            //flag 1 -查看  2 -编辑
            if (flag == 1)
            {
                //不可编辑
                btnDelGood.Visible = false;
                // View mode hides all three edit buttons and disables the controls through
                // StyleSet.
                btnSaveGood.Visible = false;
                btnReset.Visible = false;
                StyleSet.ControlEnabled(false, this);
                goodSelectControl1.btnSelectGood.Enabled = false;
            }
            else if (flag == 2)
            {
                // Edit mode fixes the good, unit and batch, so only the remaining fields can
                // change.
                goodSelectControl1.btnSelectGood.Enabled = false;
                cbUnit.Enabled = false;
                goodSelectControl1.txtGoodCode.ReadOnly = true;
                cbBatchNo.Enabled = false;
                dateMftDate.Focus();
            }

            //flag 0 新增 
            if (flag == 0)
            {
                // In add mode, focus goes to the batch box when supervision codes are in use, and
                // to the good code otherwise.
                if (Global.GetInstance().IsUseMonCode)
                {
                    CommonHandle.SetMonCodeFocus(cbBatchNo);
                }
                else
                {
                    CommonUtil.SetControlFocus(goodSelectControl1.txtGoodCode);
                }
            }

            // A checked line shows the red label, and GetListModelFromFrm reads that label's text
            // back as ChkState.
            if (listModel.ChkState)
            {
                lbChkState.Visible = true;
                lbChkState.Text = "已审核";
            }
        }

        /// <summary>
        /// 获取销售主表数据模型
        /// </summary>
        /// <param name="model"></param>
        /// <param name="saleNo"></param>
        /// <returns></returns>
        public JXC_Trd_SaleMain GetSaleMainModel(JXC_Trd_RcpMain model, string saleNo)
        {
            // Reuses the existing sale header for saleNo when there is one, otherwise starts a new
            // one. Either way, its amounts, payment and member are overwritten from the
            // prescription.
            JXC_Trd_SaleMain saleMain = new JXC_Trd_SaleMain();
            saleMain = rcpService.GetSaleMainModel(saleNo);
            if (saleMain == null)
            {
                saleMain = new JXC_Trd_SaleMain();
            }
            saleMain.SaleNo = saleNo;
            // Deal type 2 is written here and on each sale line that GetSaleModelList builds.
            saleMain.DealType = 2;
            DateTime sysDT = commonService.GetNow();
            saleMain.TrdTime = sysDT;

            saleMain.RcpNo = model.RcpNo;
            saleMain.DueAmt = model.TotalAmt;
            saleMain.FavorableAmt = model.FavorableAmt;
            //支付方式
            saleMain.Payment = model.Payment;
            saleMain.PayType = model.PayType;
            saleMain.SBPayAmt = model.SBPayAmt;
            saleMain.PerPayAmt = model.PerPayAmt;
            // A prescription without a member gets member ID 0.
            saleMain.MemberID = model.MemberID == null ? 0 : Convert.ToInt32(model.MemberID);
            saleMain.OperID = Global.GetInstance().UserInfo.ID.Value;
            saleMain.OperName = Global.GetInstance().UserInfo.UserName;
            saleMain.OperTime = sysDT;
            // The prescription's decimal points are stored as a float on the sale header.
            saleMain.Integral = Convert.ToSingle(model.Integral);
            return saleMain;
        }

        /// <summary>
        /// 获取销售明细表数据模型
        /// </summary>
        /// <param name="rcpList"></param>
        /// <param name="saleNo"></param>
        /// <returns></returns>
        public List<JXC_Trd_SaleList> GetSaleModelList(List<JXC_Trd_RcpList> rcpList, string saleNo)
        {
            // For each prescription line, the sale line whose RcpID matches is reused if one
            // exists, otherwise a new one is made. It is filled from the prescription line and the
            // current good record.
            List<JXC_Trd_SaleList> saleListModelList = new List<JXC_Trd_SaleList>();
            DateTime sysDT = commonService.GetNow();
            foreach (var item in rcpList)
            {
                JXC_Good_BaseInfo baseInfo = trdService.GetBaseInfoModel(item.GoodCode);
                // The member is read by MemberID on every pass through the loop.
                JXC_B_Member memberModel = rcpService.GetMemBerModel(Convert.ToInt32(mainModel.MemberID));
                JXC_Trd_SaleList listModel = new JXC_Trd_SaleList();
                List<JXC_Trd_SaleList> saleListModelTemp = rcpService.GetSaleGoodList(" RcpID='" + EscapeSql(item.ID) + "'", "");
                if (saleListModelTemp.Count > 0)
                {
                    listModel = saleListModelTemp[0];
                }
                listModel.SaleNo = saleNo;
                listModel.TrdTime = sysDT;
                listModel.GoodCode = item.GoodCode;
                listModel.GoodStdCode = baseInfo.GoodStdCode;
                listModel.GBCode = baseInfo.GbCode;
                listModel.GoodType = baseInfo.GoodType;
                listModel.GoodBarCode = baseInfo.GoodBarCode;
                listModel.GoodName = item.GoodName;
                listModel.ProductName = item.DrugName;
                listModel.Factory = item.Factory;

                listModel.DoCode = baseInfo.DoCode;
                listModel.DoesType = baseInfo.DoesType;
                listModel.Style = baseInfo.Style;
                listModel.BatchNo = item.BatchNo;
                if (item.MftDate != null)
                {
                    listModel.MftDate = item.MftDate;
                }
                if (item.UsefulDate != null)
                {
                    listModel.UsefulDate = item.UsefulDate;
                }
                listModel.MftDateEx = item.MftDateEx;
                listModel.UsefulDateEx = item.UsefulDateEx;

                listModel.IsImport = baseInfo.IsImport;
                listModel.FactoryAddr = baseInfo.FactoryAddr;
                listModel.DrgType = baseInfo.DrugType;
                listModel.ApvNo = baseInfo.ApvNo;
                listModel.IsRetail = item.IsRetailUnit;
                listModel.Unit = item.Unit;
                listModel.Quantity = item.Quantity;
                listModel.Price = item.Price;
                listModel.Payment = item.TotalAmt;
                listModel.CommAmt = CommonHandle.getCommAmt(baseInfo, item.Quantity,
                    item.Price);
                // This GradeRate-based value is later replaced by item.Integral, so the line's own
                // points are what get stored.
                listModel.Integral = item.TotalAmt * baseInfo.GradeRate;
                listModel.RcpDrgType = baseInfo.RcpDrgType;
                listModel.SBNo = baseInfo.SBNo;
                listModel.YBDrgType = baseInfo.YBDrgType.ToString();
                listModel.RxType = baseInfo.RxType;
                listModel.SellerID = mainModel.SellerID != null ? Convert.ToInt32(mainModel.SellerID) : 0;
                listModel.MemberID = mainModel.MemberID != null ? Convert.ToInt32(mainModel.MemberID) : 0;
                listModel.DealType = 2;
                string promptType = "";
                string remind = "";
                // The returned price is discarded. Only the remind text is used, and it becomes
                // SaleType.
                CommonHandle.getTempPrice(baseInfo, memberModel, ref promptType, item.Quantity,
                    sysDT, ref remind, item.IsRetailUnit);
                listModel.SaleType = remind;
                listModel.OperID = Global.GetInstance().UserInfo.ID.Value;
                listModel.OperTime = sysDT;
                listModel.RcpID = item.ID;

                listModel.MonCode = item.MonCode;
                listModel.MinUnit = item.MinUnit;
                listModel.MinUnitCount = item.MinUnitCount;
                listModel.ConvertRate = item.ConvertRate;
                listModel.Integral = item.Integral;
                listModel.RetailRate = item.RetailRate;
                JXC_Good_Batch batchModel = trdService.GetGoodBatchModel(item.GoodCode, item.BatchNo);
                // The unit cost is the batch's latest purchase price for the line's unit type:
                // retail or whole.
                listModel.Cost = item.IsRetailUnit ? batchModel.NewRetailsPurcPrice : batchModel.NewPurcPrice;//单位成本

                saleListModelList.Add(listModel);
            }

            return saleListModelList;
        }
        #endregion

        public void SetValueToControl()
        {
            //可以重置处方信息
            oGoodCount = listModel.Quantity;
            oPrice = listModel.Price;

            txtRcpNo.Text = listModel.RcpNo;
            txtClient.Text = listModel.Client;

            // A time is copied only when it is later than the picker's MinDate. A value below
            // MinDate cannot be assigned to the picker.
            if (listModel.MakeRcpTime > dateMakeRcpTime.MinDate)
            {
                dateMakeRcpTime.Value = Convert.ToDateTime(listModel.MakeRcpTime);
            }

            if (listModel.FirstChkTime > dateFirstChkTime.MinDate)
            {
                dateFirstChkTime.Value = Convert.ToDateTime(listModel.FirstChkTime);
            }
            if (listModel.AdjSubmitTime > dateAdjSubmitTime.MinDate)
            {
                dateAdjSubmitTime.Value = Convert.ToDateTime(listModel.AdjSubmitTime);
            }

            // The good is bound first so the unit list exists. BindListModelToForm then selects
            // the stored unit and batch and restores the stored price.
            JXC_Good_BaseInfo goodModel = trdService.GetBaseInfoModel(listModel.GoodCode);
            if (goodModel != null)
            {
                BindGoodInfo(goodModel);
            }
            BindListModelToForm(listModel);
        }

        /// <summary>
        /// 设置时间控件样式
        /// </summary>
        public void SetDateTimeStyle()
        {
            // Type 5 goods get optional, unticked dates that are moved late in tab order (100 and
            // 101).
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
                // Other goods always have ticked dates placed early in tab order.
                dateMftDate.ShowCheckBox = false;
                dateMftDate.Checked = true;
                dateMftDate.TabIndex = 3;

                dateUseMonth.ShowCheckBox = false;
                dateUseMonth.Checked = true;
                dateUseMonth.TabIndex = 4;
            }
        }

        private void txtPrice_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the price jumps to Save, or to Close when Save is hidden in view mode.
            if (e.KeyCode == Keys.Return)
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing with this button gives the Cancel result set in the designer.
            this.Close();
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value fits inside a quoted SQL literal. For
            // example, A'B becomes A''B. A null value returns null.
            return value == null ? null : value.Replace("'", "''");
        }

    }
}
