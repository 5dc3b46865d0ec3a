/*
 * Edits or deletes one line of an outpatient drug-dispensing document. The caller supplies the
 * document header (mainModel), the line (listModel) and a mode (flag) before the form loads. Load
 * copies the line's original quantity and price into oGoodCount and oPrice, fills the controls,
 * and locks controls according to flag; lines that carry traced codes cannot have their quantity
 * or product changed. Save and Delete branch on mainModel.ChkState. Unchecked documents only
 * update the dispensing records. Checked ones also build sale, batch and stock-adjustment models
 * whose quantities are deltas from the original values, picked by goodFlag, so goodFlag must be
 * set before those builders run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl.QueryGood;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.TradeManage.DrugDisp
{
    public partial class frmDrugDispGood : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        #region 成员变量

        //门诊发药单据服务
        JXC_Trd_DrugDispService rcpService = new JXC_Trd_DrugDispService();
        //公用单据服务
        TradeService trdService = new TradeService();
        //公用服务
        CommonService commonService = new CommonService();

        //状态-用来判断单据保存方式
        //-1 未更改,0:新增,1:更改,2:删除,3:修改审核后数据,4:删除已审核数据
        private int goodFlag = 0;

        //原商品数量
        private int oGoodCount = 0;
        //原商品售价
        private decimal oPrice = 0;

        /// <summary>
        /// Base info of the product now bound. ValidateList and GetListModelFromFrm read its date
        /// accuracies, and BindGoodInfo compares its GoodCode to decide between a full rebind and a
        /// stock refresh. It starts as an empty instance, so those reads work before any product is
        /// bound.
        /// </summary>
        private JXC_Good_BaseInfo baseInfoModel = new JXC_Good_BaseInfo();
        #endregion

        #region 全局变量

        /// <summary>
        /// flag = 0 弹出窗口进行查询操作
        /// flag = 1 弹出窗口进行审核查看状态
        /// flag = 2 弹出窗体在没有相关单据时禁用
        /// 默认为0，在调用前需要重新配置
        /// </summary>
        public int flag { get; set; }

        /// <summary>
        /// 单据明细数据
        /// </summary>
        public JXC_Trd_DrugDispList listModel { get; set; }

        /// <summary>
        /// 单据数据
        /// </summary>
        public JXC_Trd_DrugDispMain mainModel { get; set; }
        #endregion

        #region 构造方法

        /// <summary>
        /// flag, listModel and mainModel must be assigned before the form is shown, because Load
        /// reads listModel with no null check and Save and Delete read mainModel.
        /// </summary>
        public frmDrugDispGood()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体事件

        /// <summary>
        /// Load order: set decimal places, apply styles, capture the original values, bind the
        /// controls, then set control state. Any exception is logged and the form stays open with
        /// whatever has been bound so far.
        /// </summary>
        private void frmRcpGood_Load(object sender, EventArgs e)
        {
            try
            {
                //设置小数位数
                this.txtPrice.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                // Both price and line total use the configured price precision, so values assigned
                // later are displayed at that precision.
                this.txtTotalAmt_list.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;

                StyleSet.SetfrmEdit(this);

                // The quantity and price as loaded are the baseline for every later delta. Save
                // adds (new total − oGoodCount × oPrice) to the header, and Delete subtracts
                // oGoodCount × oPrice. SetValueToControl assigns the same two values again.
                oGoodCount = listModel.Quantity;
                oPrice = listModel.Price;

                // SetValueToControl fills the unit and batch lists before SetControlState disables
                // controls. SetControlState sets the "已审核" label text that GetListModelFromFrm
                // later reads back into ChkState.
                this.SetValueToControl();
                this.SetControlState();

                //监管码的处理
                if (this.listModel.MonCode)
                {
                    //不允许修改数量
                    this.txtQuantity.Enabled = false;
                    // A line with traced codes keeps its quantity and product fixed. Only the
                    // batch and dates remain editable, and Reset sends focus to the batch box for
                    // this reason.
                    this.txtRcpQty.Enabled = false;
                    this.goodSelectControl1.txtGoodCode.ReadOnly = true;
                    this.goodSelectControl1.btnSelectGood.Enabled = false;
                    //绑定
                    this.ucMonCode1.strTrdNo = listModel.DrugDispNo;
                    // Both identifiers are assigned before BindMonCode is called, and the panel is
                    // made visible only after binding.
                    this.ucMonCode1.strTrdID = listModel.ID;
                    this.ucMonCode1.BindMonCode();
                    this.ucMonCode1.Visible = true;
                }
                
            }
            catch (Exception ex)
            {
                // Initialization failures are logged and not rethrown.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "门诊发药单据商品初始化失败!", ex);
            }
        }

        /// <summary>
        /// 保存商品信息
        /// </summary>
        private void btnSaveGood_Click(object sender, EventArgs e)
        {
            // Any exception in the save path is logged, and the form stays open without a
            // DialogResult.
            try
            {
                // ValidateList marks the first invalid control with the error provider and returns
                // false, so nothing below runs.
                if (this.ValidateList())
                {
                    // Checked documents take the adjustment path, which also touches sale, batch
                    // and stock records. Unchecked documents only update the dispensing tables.
                    if (this.mainModel.ChkState)
                    {
                        // Declining the prompt returns before any model or total is changed.
                        if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？"))
                        {
                            return;
                        }

                        // The trimmed batch text is compared with the original batch to choose the
                        // stock-check mode.
                        string newBatchNo = this.cbBatchNo.Text.Trim();
                        // Mode 0 (same batch) only checks the increase over the original quantity.
                        // Mode 1 (new batch) checks the whole quantity. Example: original 10, new
                        // 12 on the same batch checks 2; new 8 passes at once; 12 on a different
                        // batch checks all 12.
                        if (!ValidateGoodQuanty(listModel.GoodCode, listModel.GoodName, newBatchNo, Convert.ToInt32(this.txtQuantity.Value), newBatchNo == listModel.BatchNo ? 0 : 1))
                        {
                            return;
                        }

                        // Must be set before GetBatchModel and GetAdjustModel, which read goodFlag
                        // to produce quantity − oGoodCount.
                        goodFlag = 3;
                        // The header total changes by the difference in line totals. Example:
                        // original 10 × 2.50 = 25, new 12 × 2.50 = 30, so TotalAmt rises by 5. It
                        // is computed from the controls before listModel is rebuilt.
                        decimal price = this.txtQuantity.Value * this.txtPrice.Value - oGoodCount * oPrice;
                        this.mainModel.TotalAmt += price;
                        // GetListModelFromFrm writes into the existing listModel instance rather
                        // than a copy, so the caller's reference sees the edits.
                        listModel = GetListModelFromFrm();
                        // The adjustment submit time comes from commonService.GetNow, not the
                        // local clock.
                        mainModel.AdjSubmitTime = commonService.GetNow();

                        //销售数据
                        object saleNoObj = commonService.GetFieldValue("jxc_trd_salemain", "SaleNo", "RcpNo='" + SqlText(mainModel.DrugDispNo) + "'");
                        // The sale header is looked up by the sale number whose RcpNo equals this
                        // dispensing number; sale lines use the same number.
                        JXC_Trd_SaleMain saleMainModel = GetSaleMainModel(mainModel, saleNoObj.ToString());
                        // Only the edited line is wrapped in a one-element list, and element 0 of
                        // the result is passed on below.
                        List<JXC_Trd_SaleList> saleListModel = GetSaleModelList(new List<JXC_Trd_DrugDispList>() { listModel }, saleNoObj.ToString());

                        // Carries the stock delta and the new purchase price for the batch, on the
                        // retail or whole-unit side by IsRetailUnit.
                        JXC_Good_Batch batchModel = GetBatchModel(listModel);

                        // Records the same delta as the batch model, tagged with this dispensing
                        // number and line ID.
                        JXC_Trd_StkAdjust adjustModel = GetAdjustModel(listModel);
                        // All models go to the service in one call, with an empty traced-code
                        // model and the configured register number.
                        rcpService.AdjUpdateDrugDispModel(mainModel, listModel, saleMainModel, saleListModel[0], batchModel, adjustModel, new JXC_Trd_MonCode(), true, Global.GetInstance().RegisterNo);
                    }
                    else
                    {
                        // goodFlag 1 marks a plain update; no batch or adjustment model is built
                        // on this path.
                        goodFlag = 1;
                        //单据总金额计算
                        decimal price = this.txtQuantity.Value * this.txtPrice.Value - oGoodCount * oPrice;
                        // Same delta rule as the checked path: TotalAmt += new line total −
                        // original line total.
                        this.mainModel.TotalAmt += price;
                        listModel = GetListModelFromFrm();
                        rcpService.UpdateDrugDispModel(mainModel, listModel, new JXC_Trd_MonCode(), true);
                    }
                    // The OK result is set only when the service call returned without throwing;
                    // otherwise the catch logs and the form stays open.
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // Save failures are logged and not rethrown.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "单据商品保存失败!", ex);
            }
        }

        /// <summary>
        /// 删除商品信息,在更改状态删除相应的库存
        /// </summary>
        private void btnDelGood_Click(object sender, EventArgs e)
        {
            // Any failure during deletion is logged, and DialogResult is left unset.
            try
            {
                // The prompt shows the quantity captured at load (oGoodCount), not the value
                // currently in the quantity box.
                if (CommonUtil.ShowQuestion("将删除商品" + listModel.GoodName + oGoodCount + listModel.Unit + ",是否继续?"))
                {
                    //获取对象
                    listModel = GetListModelFromFrm();
                    //单据总金额计算
                    this.mainModel.TotalAmt -= oGoodCount * oPrice;

                    // Before branching, listModel has been refreshed from the controls and the
                    // header total has lost the original line amount. Example: 10 × 2.50 removes
                    // 25.
                    if (this.mainModel.ChkState)
                    {
                        // goodFlag 4 makes GetBatchModel and GetAdjustModel use −oGoodCount, e.g.
                        // −10 for a line of 10.
                        goodFlag = 4;
                        //销售数据
                        object saleNoObj = commonService.GetFieldValue("jxc_trd_salemain", "SaleNo", "RcpNo='" + SqlText(mainModel.DrugDispNo) + "'");
                        // Sale header and line are built exactly as in the checked save path,
                        // under the sale number found by RcpNo.
                        JXC_Trd_SaleMain saleMainModel = GetSaleMainModel(mainModel, saleNoObj.ToString());
                        List<JXC_Trd_SaleList> saleListModel = GetSaleModelList(new List<JXC_Trd_DrugDispList>() { listModel }, saleNoObj.ToString());

                        JXC_Good_Batch batchModel = GetBatchModel(listModel);

                        JXC_Trd_StkAdjust adjustModel = GetAdjustModel(listModel);

                        // Dispensing, sale, batch and adjustment models go to the service together
                        // with the register number.
                        rcpService.AdjDelDrugDispModel(mainModel, listModel, saleMainModel, saleListModel[0], batchModel, adjustModel, Global.GetInstance().RegisterNo);
                    }
                    else
                    {
                        // Unchecked documents only delete the dispensing line; goodFlag 2 is
                        // recorded but not read by the batch or adjustment builders.
                        goodFlag = 2;
                        rcpService.DelDrugDispModel(mainModel, listModel);
                    }

                    // The property is cleared so a caller reading listModel afterwards gets null.
                    // Setting DialogResult on a form shown with ShowDialog closes it.
                    this.listModel = null;
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "门诊发药商品保存失败!", ex);
            }
        }

        /// <summary>
        /// 重置相关信息
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebinds the controls from listModel, which Save and Delete are the only code to
                // change, so edits made in the form are discarded.
                this.BindListModelToForm(listModel);

                if (listModel.MonCode)
                {
                    // Traced-code lines have the product locked, so focus goes to the batch box
                    // instead of the product code.
                    CommonUtil.SetControlFocus(cbBatchNo);
                }
                else
                {
                    CommonUtil.SetControlFocus(this.goodSelectControl1.txtGoodCode);
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "开方商品重置失败!", ex);
            }
        }

        /// <summary>
        /// The panel is only ever shown for lines with traced codes; for other lines the click does
        /// nothing.
        /// </summary>
        private void lbShowMonCode_Click(object sender, EventArgs e)
        {
            if (listModel.MonCode)
            {
                ucMonCode1.Visible = true;
            }
        }

        /// <summary>
        /// Hiding also applies only to traced-code lines, matching the show handler.
        /// </summary>
        private void lbHideMonCode_Click(object sender, EventArgs e)
        {
            if (listModel.MonCode)
            {
                ucMonCode1.Visible = false;
            }
        }

        /// <summary>
        /// Enter moves focus through the parent's tab order. Disabled controls are skipped by
        /// recursing with the next control as sender. The composite product selector receives focus
        /// on its code box. Recursion ends when GetNextControl returns null at the end of the
        /// container.
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Control control = sender as Control;
                Control nextControl = control.Parent.GetNextControl(control, true);
                if (nextControl != null)
                {
                    if (!nextControl.Enabled)
                    {
                        control_KeyDown(nextControl, e);
                    }
                    else if (nextControl is GoodSelectControl)
                    {
                        goodSelectControl1.txtGoodCode.Select();
                    }
                    else
                    {
                        // Leaving a field by Enter clears any validation marks left by
                        // ValidateList.
                        error.Clear();
                        CommonUtil.SetControlFocus(nextControl);
                    }
                }
            }
        }
        #endregion

        #region 控件事件
        /// <summary>
        /// 商品编码的离开事件
        /// </summary>
        private void goodSelectControl1_Leave(object sender, EventArgs e)
        {
            // Only a non-null selection is bound. BindGoodInfo then either refreshes the stock of
            // the same product or rebinds everything for a new one.
            try
            {
                JXC_Good_BaseInfo model = this.goodSelectControl1.Model;
                if (model != null)
                {
                    error.Clear();
                    this.BindGoodInfo(model);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定商品信息!", ex);
            }
        }

        /// <summary>
        /// 根据商品编码和批号相异步控制日期
        /// </summary>
        private void cbBatchNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Date pickers follow the selected batch's record. With no product code or no batch
            // text, nothing changes.
            try
            {
                if (!string.IsNullOrEmpty(this.goodSelectControl1.txtGoodCode.Text.Trim())
                    && !string.IsNullOrEmpty(this.cbBatchNo.Text.Trim()))
                {

                    // Looks up the batch by product code and batch number as typed in the two
                    // boxes.
                    JXC_Good_Batch model = trdService.GetGoodBatchModel(this.goodSelectControl1.txtGoodCode.Text, this.cbBatchNo.Text);
                    if (model != null)
                    {
                        //保存一次
                        baseInfoModel.MftDateAccuracy = model.MftDateAccuracy;
                        // The batch's accuracies overwrite those in baseInfoModel, so later
                        // validation and date formatting follow the batch rather than the product
                        // record.
                        baseInfoModel.ValidPeriodAccuracy = model.ValidPeriodAccuracy;


                        // Both the spin-style display and the format string depend on the accuracy
                        // value, so the two pickers may show different granularity.
                        this.dateMftDate.ShowUpDown = CommonHandle.GetDateControlDropDown(model.MftDateAccuracy);
                        this.dateMftDate.CustomFormat = CommonHandle.GetDateControlCustomFormat(model.MftDateAccuracy);

                        this.dateUseMonth.ShowUpDown = CommonHandle.GetDateControlDropDown(model.ValidPeriodAccuracy);
                        this.dateUseMonth.CustomFormat = CommonHandle.GetDateControlCustomFormat(model.ValidPeriodAccuracy);

                        // The picker's checked state records whether the batch has a production
                        // date; an unchecked picker keeps its previous value.
                        if (model.MftDate.HasValue)
                        {
                            this.dateMftDate.Value = model.MftDate.Value;
                            this.dateMftDate.Checked = true;
                        }
                        else
                        {
                            this.dateMftDate.Checked = false;
                        }

                        // Same rule for the expiry date: checked only when the batch stores one.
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
                        // With no batch record, both pickers are reset to the local current time,
                        // and their checked state is left unchanged.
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

        /// <summary>
        /// 数量计算
        /// </summary>
        private void txtQuantity_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Recomputes the line total whenever the quantity changes, including when
                // txtRcpQty_ValueChanged writes the quantity.
                this.txtTotalAmt_list.Value = CalcSum();

            }
            catch (Exception ex)
            {
                // Calculation errors are only logged; the total keeps its previous value.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex);
            }
        }

        /// <summary>
        /// 开方数量变化触发
        /// </summary>
        private void txtRcpQty_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The multiplier defaults to 1 when there is no header or Times is 0. Example:
                // Times 3 and a prescribed quantity of 2 give 6.
                int times = 1;
                if (mainModel != null && mainModel.Times != 0)
                {
                    times = mainModel.Times;
                }
                // Writing txtQuantity raises txtQuantity_ValueChanged, which updates the total. A
                // product above txtQuantity's maximum makes the assignment throw, and the catch
                // below logs it.
                this.txtQuantity.Value = times * this.txtRcpQty.Value;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算数量出错!", ex);
            }

        }
        /// <summary>
        /// 单位选择事件
        /// </summary>
        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // BindGoodInfo adds the whole unit first (value "0") and the retail unit second
                // (value "1"), so index 1 means retail when both exist.
                if (this.cbUnit.SelectedIndex == 1)
                {
                    this.cbIsRetailUnit.Checked = true;
                    // The batch list is rebuilt with the retail stock filter before the price is
                    // looked up with the retail flag.
                    BindBatch(true);
                    this.UpdatePrice();
                }
                else if (this.cbUnit.SelectedIndex == 0)
                {
                    this.cbIsRetailUnit.Checked = false;
                    BindBatch(false);
                    this.UpdatePrice();
                }
                else
                {
                    // No selection (index −1): the retail flag is cleared and the batch list
                    // emptied; UpdatePrice then sees empty unit text and sets price 0.
                    this.cbIsRetailUnit.Checked = false;
                    this.cbBatchNo.DataSource = null;
                    this.UpdatePrice();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择单位出错!", ex);
            }
        }

        /// <summary>
        /// Rebuilds the batch list for the current product code. Unless negative stock is allowed
        /// or flag is 2, only batches with positive stock on the chosen side (retail or whole) are
        /// listed.
        /// </summary>
        public void BindBatch(bool isRetail)
        {
            ComboBoxItemService cbbservice = new ComboBoxItemService();
            List<ComboBoxItem> cbiList = new List<ComboBoxItem>();
            string filter = "";
            // In mode 2 the filter stays empty, so batches without stock remain selectable.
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
            // The filter string is passed as a query fragment with a leading space.
            cbiList = cbbservice.GetBatchNoByGoodCode(0, this.goodSelectControl1.txtGoodCode.Text, filter);
            this.cbBatchNo.DataSource = cbiList;
            this.cbBatchNo.DisplayMember = "Text";
            this.cbBatchNo.ValueMember = "Value";
            // Selecting index 0 raises cbBatchNo_SelectedIndexChanged, which loads the batch
            // dates. With an empty list this assignment throws, and the cbUnit handler's catch
            // logs it.
            this.cbBatchNo.SelectedIndex = 0;
        }

        /// <summary>
        /// Looks up the product and, when the header has a member, that member. Sets the price from
        /// CommonHandle.getTempPrice using the retail flag, then recomputes the total. Does nothing
        /// when the product code is unknown.
        /// </summary>
        private void UpdatePrice()
        {
            try
            {
                JXC_Good_BaseInfo model = trdService.GetBaseInfoModel(this.goodSelectControl1.txtGoodCode.Text);
                string saleType = "";
                if (model != null)
                {
                    JXC_B_Member member = null;
                    if ((this.mainModel != null) && (this.mainModel.MemberID.HasValue))
                    {
                        member = this.rcpService.GetMemBerModel(Convert.ToInt32(this.mainModel.MemberID));
                    }
                    string batchNo = "";
                    if (string.IsNullOrEmpty(this.cbUnit.Text))
                    {
                        // With no unit chosen the price is forced to 0 instead of being looked up.
                        this.txtPrice.Value = 0M;
                    }
                    else
                    {
                        // Quantity 0 and the local current time are passed. saleType and batchNo
                        // receive values through ref but are not used afterwards.
                        this.txtPrice.Value = CommonHandle.getTempPrice(model, member, ref saleType, 0, DateTime.Now, ref batchNo, this.cbIsRetailUnit.Checked);
                    }
                    // Setting txtPrice already raises txtPrice_ValueChanged; this call recomputes
                    // the total again from the same two controls.
                    this.txtTotalAmt_list.Value = CalcSum();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!",ex);
            }
        }

        /// <summary>
        /// Recomputes the line total the same way as txtPrice_ValueChanged.
        /// </summary>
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
        /// <summary>
        /// Keeps the line total equal to price × quantity after each price edit.
        /// </summary>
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

        /// <summary>
        /// Enter on the price goes to Save when it is visible. In view-only mode (flag 1) Save is
        /// hidden, so focus goes to Close.
        /// </summary>
        private void txtPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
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

        /// <summary>
        /// The button also carries DialogResult.Cancel and is the form's CancelButton, so Esc ends
        /// the same way.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 公用方法
        /// <summary>
        /// 保存时检查
        /// </summary>
        public bool ValidateList()
        {
            // Checks run in a fixed order and stop at the first failure: product code present,
            // product known, batch present, production date, expiry date, quantity, unit, then
            // price. Only the zero-price check asks the user instead of failing outright.
            error.Clear();
            if (string.IsNullOrEmpty(this.goodSelectControl1.txtGoodCode.Text.Trim()))
            {
                CommonUtil.SetError(error, this.goodSelectControl1.txtGoodCode, "请选择商品！");
                return false;
            }
            else if (trdService.GetBaseInfoModel(this.goodSelectControl1.txtGoodCode.Text.Trim()) == null)
            {
                CommonUtil.SetError(error, this.goodSelectControl1.txtGoodCode, "商品编码不存在！");
                return false;
            }
            else if (string.IsNullOrEmpty(cbBatchNo.Text.Trim()) || string.IsNullOrEmpty(cbBatchNo.Text.Trim()))
            {
                CommonUtil.SetError(error, cbBatchNo, "请输入批号！");
                return false;
            }


            // Both date checks compare against commonService.GetNow and use the accuracies held in
            // baseInfoModel. The true/false argument selects the production-date rule or the
            // expiry rule.
            DateTime dtNow = commonService.GetNow();
            if (!CommonHandle.ValidateGoodDate(dtNow, this.dateMftDate.Value, baseInfoModel.MftDateAccuracy, true))
            {
                CommonUtil.SetError(error, this.dateMftDate, string.Format("生产日期不能大于当前系统日期{0}，请重新录入！", dtNow.ToString(dateMftDate.CustomFormat)));
                return false;
            }

            if (!CommonHandle.ValidateGoodDate(dtNow, this.dateUseMonth.Value, baseInfoModel.ValidPeriodAccuracy, false))
            {
                CommonUtil.SetError(error, this.dateUseMonth, string.Format("有效期不能小于当前系统日期{0}，请重新录入！", dtNow.ToString(dateMftDate.CustomFormat)));
                return false;
            }
            else if (this.txtQuantity.Value == 0)
            {
                // A quantity of 0 is rejected; the control's minimum rules out negatives.
                CommonUtil.SetError(error, this.txtQuantity, "请输入数量!");
                return false;
            }
            else if (string.IsNullOrEmpty(this.cbUnit.Text))
            {
                CommonUtil.SetError(error, this.cbUnit, "请选择单位!");
                return false;
            }
            else if (this.txtPrice.Value == Convert.ToDecimal(0))
            {
                // A zero price is allowed if the user confirms; declining sends focus to the price
                // box and fails validation.
                if (!CommonUtil.ShowQuestion("价格为0，是否继续？"))
                {
                    CommonUtil.SetControlFocus(this.txtPrice);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 检查商品数量是否大于当前商品的数量
        /// </summary>
        public bool ValidateGoodQuanty(string goodCode, string goodName, string batchNo, int quanty, int flag)
        {
            //待验证数量
            int vldQuanty = 0;
            //减少数量
            if (flag == 0)
            {
                //数量相等直接返回
                if (oGoodCount >= quanty)
                {
                    // In same-batch mode a quantity at or below the original needs no stock check,
                    // since no extra stock is drawn.
                    return true;
                }
                // Only the increase is checked. Example: original 10, new 12 gives 2.
                vldQuanty = quanty - oGoodCount;
            }
            else if (flag == 1)
            {
                // For a different batch the whole quantity must be available. For any other mode
                // value, vldQuanty stays 0.
                vldQuanty = quanty;
            }
            string returnMsg = "";
            // A non-empty message from the service is treated as a stock shortfall, checked on the
            // retail or whole side according to the checkbox.
            returnMsg += trdService.ValidateGoodQuanty(goodCode, goodName, batchNo, cbIsRetailUnit.Checked, vldQuanty);
            if (!string.IsNullOrEmpty(returnMsg))
            {
                // When negative stock is not allowed the shortfall is a hard error. Otherwise the
                // user may choose to continue.
                if (!Global.GetInstance().CanNgtvStk)
                {
                    returnMsg = "执行此操作将出现负库存:\r\n" + returnMsg;
                    CommonUtil.ShowError(returnMsg);
                    return false;
                }
                else
                {
                    returnMsg = "执行此操作将出现负库存:\r\n" + returnMsg + "是否继续？";
                    if (Evsatra.Base.Utility.CommonUtil.ShowQuestion(returnMsg))
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }


        /// <summary>
        /// 绑定单据商品数据到页面
        /// </summary>
        public void BindListModelToForm(JXC_Trd_DrugDispList model)
        {
            // The line ID is kept in the code box's Tag; GetListModelFromFrm reads it back as the
            // model ID.
            this.goodSelectControl1.txtGoodCode.Tag = model.ID;
            this.goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            this.lbGoodStdCode.Text = model.GoodStdCode;
            this.txtStyle.Text = model.Style;
            this.txtDoesType.Text = model.DoesType;
            this.lbGoodType.Text = model.GoodType.ToString();
            this.txtDrugName.Text = model.DrugName;
            this.txtGoodName.Text = model.GoodName;
            this.txtFactory.Text = model.Factory;
            // Setting Text on these drop-down lists only selects an existing item. The
            // FindStringExact checks below detect values missing from the lists built by
            // BindGoodInfo and BindBatch.
            this.cbUnit.Text = model.Unit;
            this.cbBatchNo.Text = model.BatchNo;

            string errorMsg = "";
            if (cbUnit.FindStringExact(model.Unit) < 0)
            {
                errorMsg += string.Format("当前商品单位({0})不存在;\r\n", model.Unit);
            }
            if (cbBatchNo.FindStringExact(model.BatchNo) < 0)
            {
                errorMsg += string.Format("当前商品批次({0})无效或不存在;\r\n", model.BatchNo);
            }

            // Missing units and batches are reported together in one warning; binding continues
            // with the remaining fields.
            if (!string.IsNullOrEmpty(errorMsg))
            {
                CommonUtil.ShowWarning(string.Format("加载错误提示：\r\n{0}请删除后重新添加！", errorMsg));
            }

            // Dates are assigned only when present, so null dates leave the pickers at their
            // current values.
            if (model.MftDate != null)
            {
                this.dateMftDate.Value = model.MftDate.Value;
            }
            if (model.UsefulDate != null)
            {
                this.dateUseMonth.Value = model.UsefulDate.Value;
            }
            // For goods type 5 the pickers get checkboxes. Their checked state reflects whether
            // the line has each date, and GetListModelFromFrm reads that state to decide whether
            // to save a date or null.
            if (this.lbGoodType.Text == "5")
            {
                this.dateMftDate.ShowCheckBox = true;
                this.dateUseMonth.ShowCheckBox = true;

                this.dateMftDate.Checked = model.MftDate.HasValue ? true : false;
                this.dateUseMonth.Checked = model.UsefulDate.HasValue ? true : false;

            }
            // RcpQty is set first; its handler writes times × RcpQty into the quantity. The stored
            // quantity, price and total are then assigned directly, so the saved values win over
            // the recomputed ones.
            this.txtRcpQty.Value = model.RcpQty;
            this.txtQuantity.Value = model.Quantity;
            this.cbIsRetailUnit.Checked = model.IsRetailUnit;
            this.txtPrice.Value = model.Price;
            this.txtTotalAmt_list.Value = model.TotalAmt;

            // Hidden labels carry packaging and conversion data as text so GetListModelFromFrm can
            // copy them back to the model.
            this.lbPackLevel.Text = model.PackLevel.ToString();
            this.lbPackRate.Text = model.PackRate.ToString();
            this.lbGbCode.Text = model.GbCode;
            this.lbMinUnit.Text = model.MinUnit;
            this.lbMinUnitCount.Text = model.MinUnitCount.ToString();
            this.lbConvertRate.Text = model.ConvertRate.ToString();
            this.lbRetailRate.Text = model.RetailRate.ToString();
        }

        /// <summary>
        /// 从窗体获取对象
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_DrugDispList GetListModelFromFrm()
        {
            // Returns the same listModel instance with its fields overwritten; a new line is
            // created only when listModel is null.
            JXC_Trd_DrugDispList model = listModel;
            if (model == null)
            {
                model = new JXC_Trd_DrugDispList();
            }
            // The ID is taken from the Tag only when the Tag holds non-blank text, so a new line
            // keeps its existing ID.
            if (this.goodSelectControl1.txtGoodCode.Tag != null && !string.IsNullOrEmpty(this.goodSelectControl1.txtGoodCode.Tag.ToString().Trim()))
            {
                model.ID = this.goodSelectControl1.txtGoodCode.Tag.ToString();
            }

            model.DrugDispNo = this.txtRcpNo.Text.Trim();
            model.Client = this.txtClient.Text.Trim();
            model.DrugDispNo = this.txtRcpNo.Text.Trim();
            model.GoodCode = this.goodSelectControl1.txtGoodCode.Text.Trim();
            model.GoodStdCode = this.lbGoodStdCode.Text.Trim();
            model.GoodType = Convert.ToInt32(lbGoodType.Text);
            model.DrugName = this.txtDrugName.Text.Trim();
            model.GoodName = this.txtGoodName.Text.Trim();
            model.Factory = this.txtFactory.Text.Trim();
            model.BatchNo = this.cbBatchNo.Text.Trim();

            // Dates are converted with the accuracy held in baseInfoModel, producing both a
            // DateTime and a string form for each date.
            if (baseInfoModel != null)
            {
                // For every type except 5, both dates are always derived from the pickers, whether
                // or not they are checked.
                if (!this.lbGoodType.Text.Equals("5"))
                {
                    model.MftDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.MftDateAccuracy, true, this.dateMftDate.Value);
                    model.MftDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.MftDateAccuracy, true, this.dateMftDate.Value);
                    model.UsefulDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.ValidPeriodAccuracy, false, this.dateUseMonth.Value);
                    model.UsefulDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.ValidPeriodAccuracy, false, this.dateUseMonth.Value);
                }
                else if (this.lbGoodType.Text.Equals("5"))
                {
                    //进口药品需要录入生产日期和有效期,因此设置成可以选择合适录入
                    if (this.dateMftDate.Checked)
                    {
                        // For type 5 each date is saved only if its picker is checked; unchecked
                        // pickers store null in both the DateTime and string fields.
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
            // The quantity box has no decimal places, so converting it to int does not drop any
            // fraction.
            model.Quantity = Convert.ToInt32(this.txtQuantity.Value);
            model.Unit = this.cbUnit.Text;
            model.IsRetailUnit = cbIsRetailUnit.Checked;
            model.Price = this.txtPrice.Value;
            model.TotalAmt = txtTotalAmt_list.Value;
            // Points are the line total times the product's grade rate held in the hidden label.
            // Example: total 30 and label "0.5" give 15.
            model.Integral = model.TotalAmt * Convert.ToDecimal(lbGradeRate.Text);

            if (!string.IsNullOrEmpty(this.lbPackLevel.Text))
                model.PackLevel = Convert.ToInt32(this.lbPackLevel.Text.Trim());

            if (!string.IsNullOrEmpty(this.lbPackRate.Text))
                model.PackRate = Convert.ToInt32(this.lbPackRate.Text.Trim());

            // ChkState is only ever set to true here; an unchecked label leaves the model's
            // existing value.
            if (this.lbChkState.Text.Equals("已审核"))
                model.ChkState = true;


            DateTime now = commonService.GetNow();
            // Document times are copied from the disabled header pickers, which SetValueToControl
            // filled from listModel.
            model.FirstChkTime = dateFirstChkTime.Value;
            model.AdjSubmitTime =  dateAdjSubmitTime.Value;
            model.DrugDispTime = dateMakeRcpTime.Value;
            model.GbCode = lbGbCode.Text;
            model.MinUnit = lbMinUnit.Text;
            if (!string.IsNullOrEmpty(lbMinUnitCount.Text))
                model.MinUnitCount = Convert.ToInt32(lbMinUnitCount.Text);
            if (!string.IsNullOrEmpty(lbConvertRate.Text))
                model.ConvertRate = Convert.ToInt32(lbConvertRate.Text);
            model.RcpQty = Convert.ToInt32(txtRcpQty.Value);
            // RetailRate is parsed without an empty-text check; the label starts as "0" and is
            // rewritten by each bind.
            model.RetailRate = Convert.ToInt32(lbRetailRate.Text);
            return model;
        }


        /// <summary>
        /// 绑定商品信息
        /// </summary>
        public void BindGoodInfo(JXC_Good_BaseInfo model)
        {
            // Stock boxes are cleared first, so they read 0 unless the product below supplies
            // values.
            this.txtStk.Value = 0;
            this.txtRetailStk.Value = 0;

            // A null product becomes an empty one, so the comparison below does not dereference
            // null.
            if (model == null)
            {
                model = new JXC_Good_BaseInfo();
            }
            // The same product as already bound only refreshes the two stock figures, keeping the
            // unit list, price and batch choice.
            if (model.GoodCode == baseInfoModel.GoodCode)
            {
                this.txtStk.Value = model.StkQty;
                this.txtRetailStk.Value = model.RetailStkQty;
            }
            else
            {
                // A different product replaces baseInfoModel, and the price is reset to 0 until a
                // unit is chosen.
                baseInfoModel = model;
                this.goodSelectControl1.txtGoodCode.Text = model.GoodCode;
                this.txtGoodName.Text = model.GoodName;
                this.txtDrugName.Text = model.ProductName;
                this.txtFactory.Text = model.Factory;
                this.dateUseMonth.Tag = model.UseMonth;
                this.txtPrice.Value = 0;


                this.lbGoodStdCode.Text = model.GoodStdCode;
                this.txtStyle.Text = model.Style;
                this.lbGoodType.Text = model.GoodType.ToString();
                this.lbGbCode.Text = model.GbCode;
                this.lbMinUnit.Text = model.MinUnit;
                this.txtStk.Value = model.StkQty;
                this.txtRetailStk.Value = model.RetailStkQty;
                this.lbMinUnitCount.Text = model.MinUnitCount.ToString();
                this.lbConvertRate.Text = model.ConvertRate.ToString();
                this.lbRetailRate.Text = model.RetailRate.ToString();
                List<ComboBoxItem> units = new List<ComboBoxItem>();
                // The whole unit is added only when defined, and the retail unit only when retail
                // sale is allowed and defined.
                if (model.Unit != null)
                {
                    units.Add(new ComboBoxItem { Value = "0", Text = model.Unit });
                }
                if (model.IsCanRetail)
                {
                    if (model.RetailUnit != null)
                    {
                        units.Add(new ComboBoxItem { Value = "1", Text = model.RetailUnit });
                    }
                }
                this.lbGradeRate.Text = model.GradeRate.ToString();
                // Binding a non-empty unit list selects its first entry, which runs
                // cbUnit_SelectedIndexChanged and so BindBatch and UpdatePrice.
                this.cbUnit.DataSource = units;
                this.cbUnit.DisplayMember = "Text";
                this.cbUnit.ValueMember = "Value";

                this.txtDoesType.Text = model.DoesType;
            }
        }

        /// <summary>
        /// 获取前台批次号对象
        /// </summary>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_DrugDispList model)
        {
            // Builds a batch record from the line's identity and dates; it is used only on the
            // checked save and delete paths.
            JXC_Good_Batch batch = new JXC_Good_Batch();
            batch.GoodCode = model.GoodCode;
            batch.GoodStdCode = model.GoodStdCode;
            batch.BatchNo = model.BatchNo;
            batch.MftDate = model.MftDate;
            batch.UsefulDate = model.UsefulDate;
            batch.MftDateEx = model.MftDateEx;
            batch.UsefulDateEx = model.UsefulDateEx;

            // Date accuracies come from the product record when it exists; otherwise they keep
            // their defaults.
            JXC_Good_BaseInfo baseModel = trdService.GetBaseInfoModel(model.GoodCode);
            if (baseModel != null)
            {
                batch.MftDateAccuracy = baseModel.MftDateAccuracy;
                batch.ValidPeriodAccuracy = baseModel.ValidPeriodAccuracy;
            }
            // The quantity is a delta chosen by goodFlag. Mode 3 uses new − original, e.g. 12 − 10
            // = 2. Mode 4 uses −original, e.g. −10. Any other mode gives 0.
            int qty = 0;
            //修改
            if (goodFlag == 3)
            {
                qty = model.Quantity - oGoodCount;
            }
            //删除
            else if (goodFlag == 4)
            {
                qty = -oGoodCount;
            }

            batch.IsRetailUnit = model.IsRetailUnit;
            // The delta and the line price go only to the retail fields or only to the whole-unit
            // fields, by IsRetailUnit.
            if (model.IsRetailUnit)
            {
                batch.RetailsStkQty = qty;
                //更新价格
                batch.NewRetailsPurcPrice = model.Price;
            }
            else
            {
                batch.StkQty = qty;
                //更新价格
                batch.NewPurcPrice = model.Price;
            }


            // Both timestamps take one reading of commonService.GetNow.
            DateTime now = commonService.GetNow();
            batch.FirstCreateTime = now;
            batch.LastMdfTime = now;

            return batch;
        }

        /// <summary>
        /// 获取销售单据主表
        /// </summary>
        public JXC_Trd_SaleMain GetSaleMainModel(JXC_Trd_DrugDispMain model, string saleNo)
        {
            JXC_Trd_SaleMain saleModel = new JXC_Trd_SaleMain();
            // An existing sale header with this number is reused and its fields overwritten; a new
            // one is created when none is found.
            saleModel = rcpService.GetSaleMainModel(saleNo);
            if (saleModel == null)
            {
                saleModel = new JXC_Trd_SaleMain();
            }

            saleModel.SaleNo = saleNo;
            // The deal type is fixed at 5, the same value GetSaleModelList sets on each line.
            saleModel.DealType = 5;
            //引用单据信息
            DateTime now = commonService.GetNow();
            saleModel.TrdTime = now;
            saleModel.RcpNo = model.DrugDispNo;
            // The due amount takes the header total, which the caller has already adjusted by the
            // line delta.
            saleModel.DueAmt = model.TotalAmt;
            saleModel.FavorableAmt = model.FavorableAmt;
            saleModel.Payment = model.Payment;
            saleModel.PayType = model.PayType;
            saleModel.SBPayAmt = model.SBPayAmt;
            saleModel.PerPayAmt = model.PerPayAmt;
            // A missing member becomes 0.
            saleModel.MemberID = model.MemberID == null ? 0 : Convert.ToInt32(model.MemberID);
            saleModel.OperID = (int)Global.GetInstance().UserInfo.ID;
            saleModel.OperName = Global.GetInstance().UserInfo.UserName;
            saleModel.OperTime = now;
            //积分处理,单据明细计算,此处是否可以放到主表记录
            saleModel.Integral = Convert.ToSingle(model.Integral);

            return saleModel;
        }

        /// <summary>
        /// 获取销售单据明细信息
        /// </summary>
        public List<JXC_Trd_SaleList> GetSaleModelList(List<JXC_Trd_DrugDispList> rcpList, string saleNo)
        {
            // One timestamp is shared by all lines built in this call.
            List<JXC_Trd_SaleList> saleListModel = new List<JXC_Trd_SaleList>();

            DateTime now = commonService.GetNow();
            foreach (JXC_Trd_DrugDispList model in rcpList)
            {
                //获取相关的基本信息
                JXC_Good_BaseInfo baseModel = trdService.GetBaseInfoModel(model.GoodCode);
                // A null MemberID converts to 0 before the member lookup.
                JXC_B_Member memberModel = rcpService.GetMemBerModel(Convert.ToInt32(this.mainModel.MemberID));
                //获取销售信息明细
                JXC_Trd_SaleList saleModel = new JXC_Trd_SaleList();

                //获取销售信息
                List<JXC_Trd_SaleList> saleListModelCol = rcpService.GetSaleGoodList(" RcpID='" + SqlText(model.ID) + "'", "");
                // An existing sale line linked to this dispensing line ID is updated in place;
                // otherwise a new one is filled.
                if (saleListModelCol.Count > 0)
                {
                    saleModel = saleListModelCol[0];
                }
                //主信息
                saleModel.SaleNo = saleNo;
                saleModel.TrdTime = now;
                //基本信息
                saleModel.GoodCode = model.GoodCode;
                saleModel.GoodStdCode = baseModel.GoodStdCode;
                saleModel.GBCode = baseModel.GbCode;
                saleModel.GoodType = baseModel.GoodType;
                saleModel.GoodBarCode = baseModel.GoodBarCode;
                saleModel.GoodName = model.GoodName;
                saleModel.ProductName = model.DrugName;
                saleModel.Factory = model.Factory;
                saleModel.DoCode = baseModel.DoCode;
                saleModel.DoesType = baseModel.DoesType;
                saleModel.Style = baseModel.Style;
                //批量信息
                saleModel.BatchNo = model.BatchNo;
                if (model.MftDate.HasValue)
                {
                    saleModel.MftDate = model.MftDate.Value;
                }
                if (model.UsefulDate.HasValue)
                {
                    saleModel.UsefulDate = model.UsefulDate.Value;
                }
                saleModel.MftDateEx = model.MftDateEx;
                saleModel.UsefulDateEx = model.UsefulDateEx;
                //附加项目
                saleModel.IsImport = baseModel.IsImport;
                saleModel.FactoryAddr = baseModel.FactoryAddr;
                saleModel.DrgType = baseModel.DrugType;
                saleModel.ApvNo = baseModel.ApvNo;
                //销售信息
                saleModel.IsRetail = model.IsRetailUnit;
                saleModel.Unit = model.Unit;
                saleModel.Quantity = model.Quantity;
                saleModel.Price = model.Price;
                saleModel.Payment = model.TotalAmt;
                saleModel.CommAmt = CommonHandle.getCommAmt(baseModel, model.Quantity, model.Price);
                // This points value is replaced at the end of the loop by the dispensing line's
                // own Integral.
                saleModel.Integral = model.TotalAmt * baseModel.GradeRate;
                saleModel.RcpDrgType = baseModel.RcpDrgType;
                saleModel.SBNo = baseModel.SBNo;
                saleModel.YBDrgType = baseModel.YBDrgType.ToString();
                saleModel.RxType = baseModel.RxType;
                saleModel.SellerID = mainModel.SellerID == null ? 0 : Convert.ToInt32(mainModel.SellerID);
                saleModel.MemberID = mainModel.MemberID == null ? 0 : Convert.ToInt32(mainModel.MemberID);
                saleModel.DealType = 5;
                string batchNo = "";
                string saleType = "";
                // Called here to obtain saleType through ref; the returned price is discarded.
                CommonHandle.getTempPrice(baseModel, memberModel, ref batchNo, model.Quantity, now, ref saleType, model.IsRetailUnit);
                saleModel.SaleType = saleType;
                saleModel.OperID = (int)Global.GetInstance().UserInfo.ID;
                saleModel.OperTime = now;
                saleModel.RcpID = model.ID;
                saleModel.MonCode = model.MonCode;
                saleModel.MinUnit = model.MinUnit;
                saleModel.MinUnitCount = model.MinUnitCount;
                saleModel.ConvertRate = model.ConvertRate;
                saleModel.Integral = model.Integral;
                saleModel.RetailRate = model.RetailRate;

                JXC_Good_Batch bacthModel = trdService.GetGoodBatchModel(model.GoodCode, model.BatchNo);
                // The cost is the batch's current purchase price on the retail or whole side,
                // matching the line's unit.
                saleModel.Cost = model.IsRetailUnit ? bacthModel.NewRetailsPurcPrice : bacthModel.NewPurcPrice;
                saleListModel.Add(saleModel);

            }

            return saleListModel;
        }

        /// <summary>
        /// 获取库存调整信息
        /// </summary>
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_DrugDispList model)
        {
            // The adjustment is tagged with type "FY", the dispensing number and the line ID.
            JXC_Trd_StkAdjust adjustModel = new JXC_Trd_StkAdjust();
            adjustModel.GoodCode = model.GoodCode;
            adjustModel.GoodStdCode = model.GoodStdCode;
            adjustModel.BatchNo = model.BatchNo;
            adjustModel.TrdMainID = model.DrugDispNo;
            adjustModel.TrdListID = model.ID;
            adjustModel.AdjTime = commonService.GetNow();
            adjustModel.Trdype = "FY";

            // Same delta rule as GetBatchModel: mode 3 gives new − original, mode 4 gives
            // −original, otherwise 0.
            int qty = 0;
            //修改
            if (goodFlag == 3)
            {
                qty = model.Quantity - oGoodCount;
            }
            //删除
            else if (goodFlag == 4)
            {
                qty = -oGoodCount;
            }

            adjustModel.IsRetailUnit = model.IsRetailUnit;
            // The delta lands in the retail field or the whole-unit field, never both.
            if (model.IsRetailUnit)
            {
                adjustModel.RetailStcAdjQty = qty;
            }
            else
            {
                adjustModel.AllStcAdjQty = qty;
            }

            return adjustModel;
        }

        /// <summary>
        /// 计算合计
        /// </summary>
        public decimal CalcSum()
        {
            // Example: price 2.50 and quantity 12 give 30.00. An overflow is logged and yields 0.
            decimal price = this.txtPrice.Value;
            int quantity = Convert.ToInt32(this.txtQuantity.Value);
            decimal sum = 0;
            try
            {
                sum = price * (decimal)quantity;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", ex);
            }
            return sum;
        }

        /// <summary>
        /// 重置窗体内容
        /// </summary>
        public void ResetFrm()
        {
            // Clears the mode, product info, bound fields, lists and stock figures, and re-enables
            // the batch box.
            goodFlag = 0;
            this.baseInfoModel = new JXC_Good_BaseInfo();
            this.BindListModelToForm(new JXC_Trd_DrugDispList());
            this.cbBatchNo.DataSource = null;
            this.txtRcpQty.Value = 0;
            this.txtStk.Value = 0;
            this.txtRetailStk.Value = 0;
            this.cbUnit.DataSource = null;
            this.cbBatchNo.Enabled = true;
            // Focus starts on the batch box when traced codes are in use, otherwise on the product
            // code.
            if (Global.GetInstance().IsUseMonCode)
            {
                CommonHandle.SetMonCodeFocus(this.cbBatchNo);
            }
            else
            {
                CommonHandle.SetMonCodeFocus(this.goodSelectControl1.txtGoodCode);
            }
        }

        /// <summary>
        /// 设置商品控件状态
        /// </summary>
        public void SetControlState()
        {
            // Header fields are always read-only in this form.
            CommonUtil.SetContainerReadEable(this.gbMain, false);
            
            // Mode 1 is view-only: all three action buttons are hidden and every control is
            // disabled.
            if (flag == 1)
            {
                this.btnDelGood.Visible = false;
                this.btnSaveGood.Visible = false;
                this.btnReset.Visible = false;
                StyleSet.ControlEnabled(false, this);
                goodSelectControl1.btnSelectGood.Enabled = false;
            }
            else if (flag == 2)
            {
                //修改
                this.goodSelectControl1.btnSelectGood.Enabled = false;
                this.cbUnit.Enabled = false;
                this.goodSelectControl1.txtGoodCode.ReadOnly = true;
                this.cbBatchNo.Enabled = false;
                this.dateMftDate.Focus(); 
            }
            // Only mode 0 sets the initial focus, choosing the batch box when traced codes are in
            // use.
            if (flag == 0)
            {
                if (Global.GetInstance().IsUseMonCode)
                {
                    CommonHandle.SetMonCodeFocus(this.cbBatchNo);
                }
                else
                {
                    CommonUtil.SetControlFocus(this.goodSelectControl1.txtGoodCode);
                }
            }

            // The check label is shown from the line's ChkState, while Save and Delete branch on
            // the header's ChkState.
            if (listModel.ChkState)
            {
                lbChkState.Visible = true;
                lbChkState.Text = "已审核";
            }
        }

        /// <summary>
        /// 设置数值到控件
        /// </summary>
        public void SetValueToControl()
        {
            // Repeats the baseline capture done in Load, from the same listModel values.
            this.oGoodCount = listModel.Quantity;
            this.oPrice = (decimal)listModel.Price;

            this.txtRcpNo.Text = listModel.DrugDispNo;
            this.txtClient.Text = listModel.Client;
            DateTime now = listModel.DrugDispTime;
            // Times are copied only when later than the picker's MinDate (1900-01-01); earlier
            // values, such as a default DateTime, leave the picker unchanged.
            if (listModel.DrugDispTime > this.dateMakeRcpTime.MinDate)
            {
                this.dateMakeRcpTime.Value = Convert.ToDateTime(listModel.DrugDispTime);
            }

            DateTime date = listModel.FirstChkTime;
            if (listModel.FirstChkTime > this.dateFirstChkTime.MinDate)
            {
                this.dateFirstChkTime.Value = Convert.ToDateTime(listModel.FirstChkTime);
            }

            DateTime adjDate = listModel.AdjSubmitTime;
            if (listModel.AdjSubmitTime > this.dateAdjSubmitTime.MinDate)
            {
                this.dateAdjSubmitTime.Value = Convert.ToDateTime(listModel.AdjSubmitTime);
            }
            


            // This local shadows the field. BindGoodInfo assigns the field when the code differs
            // from the one already bound.
            JXC_Good_BaseInfo baseInfoModel = trdService.GetBaseInfoModel(listModel.GoodCode);
            if (baseInfoModel != null)
            {
                this.BindGoodInfo(baseInfoModel);
            }
            // Runs after BindGoodInfo so the unit and batch lists exist when the line's unit and
            // batch are selected and checked.
            this.BindListModelToForm(listModel);
        }

        /// <summary>
        /// 设置日期控制
        /// </summary>
        public void SetDateTimeStyle()
        {
            // Type 5 gets optional, initially unchecked dates placed late in the tab order (100,
            // 101). Other types get fixed, checked dates at tab positions 3 and 4.
            if (this.lbGoodType.Text.Equals("5"))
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

        /// <summary>
        /// 转义条件中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL literal: "A'1"
            // becomes "A''1", and null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion
    }
}
