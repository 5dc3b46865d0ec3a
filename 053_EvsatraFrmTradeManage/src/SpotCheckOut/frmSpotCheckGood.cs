/*
 * Shows one row of a spot-check document for viewing, editing or deletion, then writes the change
 * back through the service classes. On load, SetValueToControl copies the header times and the
 * good's base data into the controls, and BindListModelToForm then copies in the row itself.
 * SetControlState then locks controls according to flag. Changing the quantity, price or
 * retail-unit box recomputes the row total through CalcSum. Save and delete validate the input,
 * adjust mainModel.TotalAmt, and rebuild listModel from the controls. When the header is already
 * checked (mainModel.ChkState), they also build a batch-stock record and an adjustment record from
 * the quantity change against oGoodCount, as chosen by goodFlag. Callers must set listModel,
 * mainModel and flag before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;

namespace Evsatra.Frm.TradeManage.SpotCheckOut
{
    public partial class frmSpotCheckGood : frmEdit
    {
        #region 私有变量/自定义类
        /// <summary>
        /// 损溢单服务
        /// </summary>
        private JXC_Trd_SpotCheckService loService = new JXC_Trd_SpotCheckService();
        /// <summary>
        /// Used for server time through GetNow: adjustment timestamps, date validation and batch
        /// creation times.
        /// </summary>
        private CommonService commonService = new CommonService();

        /// <summary>
        /// Looks up good base info and batch records, and returns the text of a stock-shortage
        /// message for ValidateGoodQuanty.
        /// </summary>
        private TradeService trdService = new TradeService();
        /// <summary>
        /// 菜单状态
        /// </summary>
        public int flag { get; set; }     //1只看详情  2 可修改可删除（已经销售的不可修改）

        /// <summary>
        /// 修改商品主表
        /// </summary>
        private int goodFlag = 0;//1.在主API已增加金额 2.。。。已减少金额 3.修改商品保存或者审核后调整库存 4.删除商品保存或者审核后调整库存;

        /// <summary>
        /// 原数量
        /// </summary>
        private int oGoodCount = 0;

        /// <summary>
        /// 原进价
        /// </summary>
        private decimal oPrice = 0;

        /// <summary>
        /// 商品信息
        /// </summary>
        private JXC_Good_BaseInfo baseInfoModel = new JXC_Good_BaseInfo();
        /// <summary>
        /// 操作实体
        /// </summary>
        public JXC_Trd_LOList listModel { get; set; }

        /// <summary>
        /// Document header. Its ChkState decides whether save and delete also touch stock. Its
        /// TotalAmt is adjusted in place before the service call, so the caller's instance carries
        /// the new total.
        /// </summary>
        public JXC_Trd_LOMain mainModel { get; set; }
        #endregion

        /// <summary>
        /// Only builds the controls. listModel must be assigned before the Load event, because the
        /// load handler dereferences it directly.
        /// </summary>
        public frmSpotCheckGood()
        {
            InitializeComponent();
        }

        #region 事件
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void frmLOGood_Load(object sender, EventArgs e)
        {
            // The order matters here. Decimal places are set before any value is bound, so prices
            // and totals use the global precision. The original quantity and price are taken
            // before the controls are filled. Control state is applied last, so it sees the bound
            // values.
            try
            {
                goodSelectControl1.State = 1;
                // Price and total share the global price precision, so a price such as 2.345 at
                // two places displays as 2.35 in both boxes.
                this.txtPrice.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                this.txtTotalAmt_list.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                StyleSet.SetfrmEdit(this);
                this.BindCmBox();
                // oGoodCount is the baseline for later quantity deltas. If the row was loaded with
                // 5 and saved with 8, the stock code works with a change of 3.
                oGoodCount = listModel.Quantity;
                oPrice = listModel.Price;
                this.SetValueToControl();
                // Because this runs before SetControlState, the flag-0 branch there always finds
                // txtMonCode read-only and moves focus to the good code box.
                txtMonCode.ReadOnly = true;
                this.SetControlState();
                // A row that already carries a mon code keeps its quantity and good fixed,
                // whatever flag allows.
                if (!String.IsNullOrEmpty(listModel.MonCode))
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

        /// <summary>
        /// 保存
        /// </summary>
        private void btnSaveGood_Click(object sender, EventArgs e)
        {
            try
            {
                // ValidateList returns false after marking the first bad control, so nothing is
                // changed unless every check passes.
                if (ValidateList())
                {
                    // A checked header takes the stock path: confirm, check stock, then update the
                    // row, the batch and an adjustment record together through AdjUpdateLOModel.
                    if (mainModel.ChkState)
                    {//判断损益单是否已经审核
                        if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？"))
                        {
                            return;
                        }
                        // Flag 0 makes only the increase over the original quantity count for the
                        // stock check. With an original of 5 and a new value of 3, no check is
                        // made at all.
                        if (!this.ValidateGoodQuanty(listModel.GoodCode, listModel.GoodName, listModel.BatchNo, Convert.ToInt32(txtQuantity.Value), 0))
                        {
                            return;
                        }
                        // goodFlag 3 tells GetBatchModel and GetAdjustModel to use the delta
                        // model.Quantity - oGoodCount.
                        goodFlag = 3;
                        // Row totals are stored negative by CalcSum. Removing the old total and
                        // then subtracting the positive product amounts to replacing it. Example:
                        // header -10 with an old row of 5×2 (-10) becomes 0, and a new 8×2 makes
                        // it -16.
                        mainModel.TotalAmt -= listModel.TotalAmt;
                        mainModel.TotalAmt -= txtQuantity.Value * txtPrice.Value;
                        // GetListModelFromFrm writes into the existing listModel instance, so the
                        // object the caller passed in is the one that gets updated.
                        listModel = GetListModelFromFrm();

                        // The adjustment submit time comes from the server clock, not the local
                        // machine.
                        mainModel.AdjSubmitTime = commonService.GetNow();//调整提交时间 就是首次提交时间

                        // Both records are built after listModel is refreshed, so they see the new
                        // quantity and unit.
                        JXC_Good_Batch batchModel = GetBatchModel(listModel);
                        JXC_Trd_StkAdjust adjustModel = GetAdjustModel(listModel);
                        loService.AdjUpdateLOModel(mainModel, listModel, batchModel, adjustModel);
                    }
                    else//未审核只更新损益表数据
                    {
                        // An unchecked header only updates the row and the header total. No batch
                        // or adjustment record is built, so stock is left alone.
                        goodFlag = 1;
                        mainModel.TotalAmt -= listModel.TotalAmt;
                        mainModel.TotalAmt = mainModel.TotalAmt - (txtQuantity.Value * txtPrice.Value);
                        listModel = GetListModelFromFrm();
                        loService.UpdateLOModel(mainModel, listModel);
                    }
                    // Setting DialogResult closes the modal form and reports OK to the caller.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损溢单商品保存失败!", ex, true);
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void btnDelGood_Click(object sender, EventArgs e)
        {
            try
            {
                // The confirmation shows oGoodCount, the quantity as loaded, not any unsaved edit
                // in the quantity box.
                string msg = string.Format("将删除商品{0}{1}{2},是否继续?", listModel.GoodName,oGoodCount,listModel.Unit);
                if (CommonUtil.ShowQuestion(msg))
                {
                    //判断损益单是否已经审核
                    if (mainModel.ChkState)
                    {
                        // The stock check runs only for rows whose LoType is not 0. Flag 1 leaves
                        // the quantity sent to trdService at 0.
                        if (listModel.LoType != 0)
                        {
                            if (!this.ValidateGoodQuanty(listModel.GoodCode, listModel.GoodName, listModel.BatchNo, Convert.ToInt32(txtQuantity.Value), 1))
                            {
                                return;
                            }
                        }
               
                        // goodFlag 4 makes the batch and adjustment quantity equal to the full row
                        // quantity after the sign flip. A row of 8 gives +8.
                        goodFlag = 4;
                        // Only the old total is removed, since the row leaves the document.
                        mainModel.TotalAmt -= listModel.TotalAmt;
                      
                        listModel = GetListModelFromFrm();

                        JXC_Good_Batch batchModel = GetBatchModel(listModel);
                        JXC_Trd_StkAdjust adjustModel = GetAdjustModel(listModel);

                        loService.AdjDelLOModel(mainModel, listModel, batchModel, adjustModel);
                    }
                    else//未审核只更新损益表数据
                    {
                        goodFlag = 2;
                        mainModel.TotalAmt -= listModel.TotalAmt;
                        listModel = GetListModelFromFrm();
                        loService.DelLOModel(mainModel, listModel);
                    }
                    // After a successful delete listModel is set to null, so the caller's property
                    // no longer refers to the removed row.
                    listModel = null;
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损溢单商品删除失败!", ex, true);
            }
        }
        /// <summary>
        /// 重置
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                // Restores the controls from listModel as it is held now, which drops any unsaved
                // edits. Focus then goes to the good code box or the mon code box, depending on
                // whether the mon code is read-only.
                this.BindListModelToForm(listModel);
                if (txtMonCode.ReadOnly)//单号状态
                {
                    CommonUtil.SetControlFocus(goodSelectControl1.txtGoodCode);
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

        /// <summary>
        /// Enter moves focus to the next control in tab order within the same parent. A disabled
        /// target is skipped by calling this handler again with that control as the sender. The
        /// recursion ends when GetNextControl returns null.
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Control c = sender as Control;
                // The search is scoped to c.Parent, so Enter never jumps from one group box to the
                // other.
                Control cNext = c.Parent.GetNextControl(c, true);
                if (cNext != null)
                {
                    if (!cNext.Enabled)
                    {
                        control_KeyDown(cNext, e);
                    }
                    else if (cNext is GoodSelectControl)
                    {
                        ((GoodSelectControl)goodSelectControl1).txtGoodCode.Select();
                    }
                    else
                    {
                        // Moving on clears any validation marks left by ValidateList.
                        error.Clear();
                        CommonUtil.SetControlFocus(cNext);
                    }
                }
            }
        }
        /// <summary>
        /// 商品选择框change事件，绑定商品信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void goodSelectControl1_Leave(object sender, EventArgs e)
        {
            try
            {
                // Model is only read when the selection control loses focus. A null model leaves
                // every field as it was.
                JXC_Good_BaseInfo model = goodSelectControl1.Model;
                if (model != null)
                {
                    error.Clear();
                    this.BindGoodInfo(model);
                    // The date style is reapplied after binding because it depends on the good
                    // type label that BindGoodInfo has just set.
                    this.SetDateTimeStyle();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定商品信息出错!", ex, true);
            }
        }
        /// <summary>
        /// 批次选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbBatchNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A lookup is made only when both a good code and a batch text are present, so
                // clearing either control does nothing here.
                if (!string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim())
                    && !string.IsNullOrEmpty(cbBatchNo.Text.Trim()))
                {
                    JXC_Good_Batch batchModel = trdService.GetGoodBatchModel(goodSelectControl1.txtGoodCode.Text, cbBatchNo.Text);
                    if (batchModel != null)
                    {
                        // The batch's date accuracies are copied into baseInfoModel.
                        // GetListModelFromFrm and ValidateList read them from there, so the dates
                        // are saved at the chosen batch's accuracy.
                        baseInfoModel.MftDateAccuracy = batchModel.MftDateAccuracy;
                        baseInfoModel.ValidPeriodAccuracy = batchModel.ValidPeriodAccuracy;
                        this.dateMftDate.ShowUpDown = CommonHandle.GetDateControlDropDown(batchModel.MftDateAccuracy);
                        this.dateMftDate.CustomFormat = CommonHandle.GetDateControlCustomFormat(batchModel.MftDateAccuracy);
                        this.dateUseMonth.ShowUpDown = CommonHandle.GetDateControlDropDown(batchModel.ValidPeriodAccuracy);
                        this.dateUseMonth.CustomFormat = CommonHandle.GetDateControlCustomFormat(batchModel.ValidPeriodAccuracy);
                        // A missing date in the batch unchecks the picker instead of setting its
                        // value. For type-5 goods, an unchecked picker is saved as null.
                        if (batchModel.MftDate != null)
                        {
                            dateMftDate.Value = batchModel.MftDate.Value;
                            dateMftDate.Checked = true;
                        }
                        else
                        {
                            dateMftDate.Checked = false;
                        }
                        if (batchModel.UsefulDate != null)
                        {
                            dateUseMonth.Value = batchModel.UsefulDate.Value;
                            dateUseMonth.Checked = true;
                        }
                        else
                        {
                            dateUseMonth.Checked = false;
                        }
                    }
                    else
                    {
                        // An unknown batch resets both pickers to the local current time.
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


        private void txtQuantity_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the read-only total in step with the quantity. CalcSum returns the negated
                // product.
                this.txtTotalAmt_list.Value = this.CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算合计金额出错!", ex, true);
            }
        }
        /// <summary>
        /// 单位选择,计算进价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbLoType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Selects the first unit whenever the unit list has items.
            if(this.cbUnit.Items.Count > 0)
            {
                this.cbUnit.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 企业要求，商品选择时 选择拆零则 批号隐藏 显示一个 全部的；不拆零 显示 拆零的和非的
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // BindGoodInfo adds the whole unit with Value "0" first and the retail unit with
                // Value "1" second, so index 1 is the retail unit when both exist.
                if (this.cbUnit.SelectedIndex == 1)
                {
                    if (baseInfoModel != null)//零售单价
                    {
                        this.txtPrice.Value = baseInfoModel.NewRetailPurcPrice;
                    }
                    // Batches are reloaded for the retail stock column. Checking cbIsRetailUnit
                    // then triggers a total recalculation through its CheckedChanged handler.
                    BindBatch(true);
                    this.cbIsRetailUnit.Checked = true;
                }
                else if (this.cbUnit.SelectedIndex == 0)//整件
                {
                    if (baseInfoModel != null)//进货单价
                    {
                        this.txtPrice.Value = baseInfoModel.NewPurcPrice;
                    }
                    BindBatch(false);
                    this.cbIsRetailUnit.Checked = false;
                }
                else
                {
                    // With no unit selected (index -1), the batch list and price are cleared.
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

      

        /// <summary>
        /// Loads the batch choices for the current good code. Outside flag 2, when negative stock
        /// is not allowed, the filter keeps only batches with positive stock in the chosen column
        /// (retail or whole). Flag 2 loads every batch so an existing row's batch can still be
        /// shown.
        /// </summary>
        public void BindBatch(bool isRetail)
        {
            ComboBoxItemService cmService = new ComboBoxItemService();
            List<ComboBoxItem> batchList = new List<ComboBoxItem>();
            string cndStr = "";
            if (flag != 2)//加载也要负库存
            {
                if (isRetail)
                {
                    if (!Global.GetInstance().CanNgtvStk)//不允许负库存
                    {
                        cndStr = " RetailsStkQty>0";
                    }
                    batchList = cmService.GetBatchNoByGoodCode(0, goodSelectControl1.txtGoodCode.Text, cndStr);
             
                }
                else
                {
                    if (!Global.GetInstance().CanNgtvStk)//不允许负库存
                    {
                        cndStr = " StkQty>0";
                    }
                    batchList = cmService.GetBatchNoByGoodCode(0, goodSelectControl1.txtGoodCode.Text, cndStr);
                   
                }
            }
            else
            {
                batchList = cmService.GetBatchNoByGoodCode(0, goodSelectControl1.txtGoodCode.Text, cndStr);
            }
            this.cbBatchNo.DataSource = batchList;
            this.cbBatchNo.DisplayMember = "Text";
            this.cbBatchNo.ValueMember = "Value";
            // Selecting index 0 raises cbBatchNo_SelectedIndexChanged, which fills the production
            // and expiry dates from the first batch.
            cbBatchNo.SelectedIndex = 0;
        }

        private void cbIsRetailUnit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The retail flag changes which stock the row refers to, so the total is
                // recomputed alongside it.
                this.txtTotalAmt_list.Value = this.CalcSum();   
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "机选合计金额出错!", ex, true);
            }
        }

        /// <summary>
        /// 进货单价值改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPrice_ValueChanged(object sender, EventArgs e)
        {
            // Price changes, including those made by the unit handler, recompute the total.
            this.txtTotalAmt_list.Value = this.CalcSum(); //计算合计金额
        }

        #endregion
        #region 自定义方法
        /// <summary>
        /// 绑定所激活的窗体
        /// </summary>
        public void BindCmBox()
        {
            ComboBoxItemService boxService = new ComboBoxItemService();
        }

        /// <summary>
        /// 数据保存前的验证
        /// </summary>
        /// <returns></returns>
        public bool ValidateList()
        {
            // Checks run in a fixed order, and the first failure marks its control and returns
            // false. A price of zero is accepted only after the user confirms.
            error.Clear();
            if (Global.GetInstance().IsUseMonCode)//启用监管码参数
            {
                // The minimum length is start index plus length. With a start index of 4 and a
                // length of 20, a code needs at least 24 characters. An empty mon code is not
                // checked here.
                int monCodeLen = Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength;
                if (!String.IsNullOrEmpty(txtMonCode.Text.Trim()) && txtMonCode.Text.Trim().Length < monCodeLen)
                {
                    CommonUtil.SetError(error, txtMonCode, "请输入监管码(大于" + monCodeLen + "位)！");
                    return false;
                }
            }
            if (string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()))//选择损益商品
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "请选择商品！");
                return false;
            }
            else if (this.trdService.GetBaseInfoModel(goodSelectControl1.txtGoodCode.Text.Trim()) == null)
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "商品编码不存在！");
                return false;//商品编码存不存在
            }
            else if (string.IsNullOrEmpty(cbBatchNo.Text.Trim()) || string.IsNullOrEmpty(cbBatchNo.Text.Trim()))
            {
                CommonUtil.SetError(error, cbBatchNo, "请输入批号！");
                return false;//批号存不存在
            }
            // Server time is the reference for the production date check, and the error text
            // formats it with the picker's current format.
            DateTime dt = commonService.GetNow();
            if (!CommonHandle.ValidateGoodDate(dt, dateMftDate.Value, baseInfoModel.MftDateAccuracy, true))
            {
                CommonUtil.SetError(
                    error,
                    dateMftDate,
                    string.Format(
                        "生产日期不能大于当前系统日期{0}，请重新录入！",
                        dt.ToString(dateMftDate.CustomFormat)));
                return false;
            }
            else if (this.txtQuantity.Value == default(int))
            {
                // A quantity of zero is rejected. The quantity box has no decimals, so any nonzero
                // value is a whole number.
                CommonUtil.SetError(error, txtQuantity, "请输入数量!");
                return false;
            }
            else if (string.IsNullOrEmpty(cbUnit.Text))
            {
                CommonUtil.SetError(error, cbUnit, "请选择单位!");
                return false;
            }
            else if (this.txtPrice.Value == Convert.ToDecimal(0))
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
        /// Flag 0 (save) checks only the increase: an original of 5 and a new 8 asks the service
        /// about 3, and a new 3 returns true at once. Any other flag asks about 0. A non-empty
        /// message from trdService means a shortage. If negative stock is disallowed the operation
        /// is blocked; otherwise the user decides.
        /// </summary>
        public bool ValidateGoodQuanty(string goodCode, string goodName, string batchNo, int quanty, int flag)
        {
            int validateQty = 0;
            if (flag == 0)
            {
                if (oGoodCount >= quanty)
                {
                    return true;
                }
                else
                {
                    validateQty = quanty - oGoodCount;
                }
            }
            //库存不足
            string strShow = "";
            // The retail checkbox chooses whether retail or whole stock is checked.
            strShow += trdService.ValidateGoodQuanty(goodCode, goodName, batchNo, cbIsRetailUnit.Checked, validateQty);
            if (!String.IsNullOrEmpty(strShow))
            {
                if (!Global.GetInstance().CanNgtvStk)//不允许负库存
                {
                    strShow = @"执行此操作将出现负库存:" + "\r\n" + strShow;
                    CommonUtil.ShowError(strShow);
                    return false;
                }
                else
                {
                    strShow = @"执行此操作将出现负库存:" + "\r\n" + strShow + @"是否继续？";
                    if (!CommonUtil.ShowQuestion(strShow))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 将实体填充到界面
        /// </summary>
        /// <param name="model"></param>
        public void BindListModelToForm(JXC_Trd_LOList model)
        {
            // The row ID is kept in the good code box's Tag and read back by GetListModelFromFrm.
            this.goodSelectControl1.txtGoodCode.Tag = model.ID;
            this.goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            this.lbGoodStdCode.Text = model.GoodStdCode;
            this.txtStyle.Text = model.Style;
            this.txtDoesType.Text = model.DoesType;
            this.lbGoodType.Text = model.GoodType.ToString();
            this.txtDrugName.Text = model.DrugName;
            this.txtGoodName.Text = model.GoodName;
            this.txtFactory.Text = model.Factory;
            // Both combo boxes are drop-down lists, so setting Text only selects an existing item.
            // FindStringExact then finds unit or batch values that are absent and collects them
            // into a single warning.
            this.cbUnit.Text = model.Unit;
            this.cbBatchNo.Text = model.BatchNo;
            string warning = "";
            if (this.cbUnit.FindStringExact(model.Unit) < 0)
            {
                warning += string.Format("当前商品单位({0})不存在;\r\n", model.Unit);
            }
            if (this.cbBatchNo.FindStringExact(model.BatchNo) < 0)
            {
                warning += string.Format("当前商品批次({0})无效或不存在;\r\n", model.BatchNo);
            }
            if (!string.IsNullOrEmpty(warning))
            {
                CommonUtil.ShowWarning(string.Format("加载错误提示：\r\n{0}请删除后重新添加！", warning));
            }
            // Null dates leave the pickers at their previous values instead of clearing them.
            if (model.MftDate != null)
            {
                this.dateMftDate.Value = model.MftDate.Value;
            }
            if (model.UsefulDate != null)
            {
                this.dateUseMonth.Value = model.UsefulDate.Value;
            }
            if (this.lbGoodType.Text=="5")//疫苗处理
            {
                // Type "5" rows get optional date pickers whose checked state follows whether the
                // stored date exists.
                this.dateMftDate.ShowCheckBox = true;
                this.dateUseMonth.ShowCheckBox = true;
                this.dateMftDate.Checked = (model.MftDate != null);
                this.dateUseMonth.Checked = (model.UsefulDate != null);

            }
            // Setting the quantity, retail flag and price each raise handlers that recompute the
            // total.
            this.txtQuantity.Value = model.Quantity;
            this.cbIsRetailUnit.Checked = model.IsRetailUnit;
            this.txtPrice.Value = model.Price;
            // The stored total is assigned last, so it replaces the values recomputed by those
            // handlers.
            this.txtTotalAmt_list.Value = model.TotalAmt;
            this.txtMonCode.Text = model.MonCode;
            this.lbPackLevel.Text = model.PackLevel.ToString();
            this.lbPackRate.Text = model.PackRate.ToString();
            this.lbGbCode.Text = model.GbCode;
            this.lbMinUnit.Text = model.MinUnit;
            this.lbMinUnitCount.Text = model.MinUnitCount.ToString();
            this.lbConvertRate.Text = model.ConvertRate.ToString();
            this.lbRetailRate.Text = model.RetailRate.ToString();
        }
        /// <summary>
        /// 将界面信息填充到实体
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_LOList GetListModelFromFrm()
        {
            // Reuses the listModel instance, so the fields are written into the caller's object. A
            // new instance is created only when listModel is null.
            JXC_Trd_LOList model = listModel;
            if (model == null)
            {
                model = new JXC_Trd_LOList();
            }
            // The ID is only overwritten when the Tag holds a non-blank value, so an empty Tag
            // keeps the model's existing ID.
            if (goodSelectControl1.txtGoodCode.Tag != null && !string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Tag.ToString().Trim()))
            {
                model.ID = goodSelectControl1.txtGoodCode.Tag.ToString();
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
            if (baseInfoModel != null)
            {
                // Goods other than type "5" always save both dates, truncated to the accuracy held
                // in baseInfoModel.
                if (lbGoodType.Text != "5")//非监管
                {
                    model.MftDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.MftDateAccuracy, true, this.dateMftDate.Value);
                    model.MftDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.MftDateAccuracy, true, this.dateMftDate.Value);
                    model.UsefulDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.ValidPeriodAccuracy,
                        false, this.dateUseMonth.Value); //有效期精度
                    model.UsefulDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.ValidPeriodAccuracy,
                        false, this.dateUseMonth.Value); //退货单显示用
                }
                else//监管
                {
                    // For type "5", an unchecked picker saves null for both the date and its
                    // display string.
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
                        model.UsefulDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.ValidPeriodAccuracy,
                            false, this.dateUseMonth.Value); //有效期精度
                        model.UsefulDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.ValidPeriodAccuracy,
                            false, this.dateUseMonth.Value); //退货单显示用
                    }
                    else
                    {
                        model.UsefulDate = null;
                        model.UsefulDateEx = null;
                    }
                   
                }
               
            }
            model.Quantity = Convert.ToInt32(this.txtQuantity.Value);
            // The "请选择" placeholder is saved as an empty unit.
            model.Unit = this.cbUnit.Text.Equals("请选择") ? "" : this.cbUnit.Text;
            model.IsRetailUnit = this.cbIsRetailUnit.Checked;
            model.Price = this.txtPrice.Value;
            model.TotalAmt = this.txtTotalAmt_list.Value;
            model.MonCode = this.txtMonCode.Text.Trim();
            if (!String.IsNullOrEmpty(this.lbPackLevel.Text)) model.PackLevel = Convert.ToInt32(this.lbPackLevel.Text.Trim());
            if (!String.IsNullOrEmpty(this.lbPackRate.Text)) model.PackRate = Convert.ToInt32(this.lbPackRate.Text.Trim());
            // ChkState is only ever set to true here, from the label text that SetControlState
            // writes. A false value already on the model is left unchanged.
            if (lbChkState.Text.Equals("已审核")) model.ChkState = true;
            model.FirstChkTime = dateFirstChkTime.Value;
            model.AdjSubmitTime = dateFirstChkTime.Value;
            model.EnterTime = model.EnterTime = dateEnterTime.Value;
            model.GbCode = this.lbGbCode.Text;
            model.MinUnit = this.lbMinUnit.Text;
            if (!String.IsNullOrEmpty(this.lbMinUnitCount.Text)) model.MinUnitCount = Convert.ToInt32(this.lbMinUnitCount.Text);
            if (!String.IsNullOrEmpty(this.lbConvertRate.Text)) model.ConvertRate = Convert.ToInt32(this.lbConvertRate.Text);
            // lbRetailRate starts at "0" and is filled by BindGoodInfo and BindListModelToForm,
            // which gives the conversion a number to parse.
            model.RetailRate = Convert.ToInt32(this.lbRetailRate.Text);
            return model;
        }
        /// <summary>
        /// 绑定商品信息到界面
        /// </summary>
        /// <param name="model"></param>
        public void BindGoodInfo(JXC_Good_BaseInfo model)
        {
            // Stock boxes are zeroed first. If the selected good has the same code as
            // baseInfoModel, only the stock figures are refreshed and the unit list and other
            // fields are kept. Otherwise the field is replaced and every good field and the unit
            // list are rebuilt.
            this.txtStk.Value = 0;
            this.txtRetailStk.Value = 0;
            if (model == null)
            {
                model = new JXC_Good_BaseInfo();
            }
            if (model.GoodCode == baseInfoModel.GoodCode)//还是选择原来的
            {
                this.txtStk.Value = model.StkQty;
                this.txtRetailStk.Value = model.RetailStkQty;
            }
            else//商品改变清空信息
            {
                this.baseInfoModel = model;
                this.goodSelectControl1.txtGoodCode.Text = model.GoodCode;
                this.txtGoodName.Text = model.GoodName;
                this.txtDrugName.Text = model.ProductName;
                this.txtFactory.Text = model.Factory;
                this.dateUseMonth.Tag = model.UseMonth;
                // The purchase price set here may be replaced right away, because binding the unit
                // list selects its first item and cbUnit_SelectedIndexChanged sets the price for
                // that unit.
                this.txtPrice.Value = model.NewPurcPrice;
                this.lbGoodStdCode.Text = model.GoodStdCode;
                this.lbGoodType.Text = model.GoodType.ToString();
                this.txtStyle.Text = model.Style;
                this.txtDoesType.Text = model.DoesType;
                this.lbGbCode.Text = model.GbCode;
                this.lbMinUnit.Text = model.MinUnit;
                this.txtStk.Value = model.StkQty;
                this.txtRetailStk.Value = model.RetailStkQty;
                this.lbMinUnitCount.Text = model.MinUnitCount.ToString();
                this.lbConvertRate.Text = model.ConvertRate.ToString();
                this.lbRetailRate.Text = model.RetailRate.ToString();
                List<ComboBoxItem> unitList = new List<ComboBoxItem>();
                if (model.Unit!=null)
                {
                    unitList.Add(new ComboBoxItem() { Value = "0", Text = model.Unit });
                }
                if (model.RetailUnit != null)
                {
                    unitList.Add(new ComboBoxItem() { Value = "1", Text = model.RetailUnit });
                }
                // Assigning the data source selects the first unit, which also reloads the batch
                // list through the unit handler.
                this.cbUnit.DataSource = unitList;
                this.cbUnit.DisplayMember = "Text";
                this.cbUnit.ValueMember = "Value";
            }
        }

        /// <summary>
        /// 将实体转换为批库存实体
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_LOList model)
        {
            // Builds the stock change for the batch. goodFlag 3 uses the new quantity minus the
            // original, goodFlag 4 uses minus the full quantity, and any other value uses 0. The
            // sign is flipped before storing. Example: an edit from 5 to 8 gives 3, stored as -3;
            // deleting a row of 8 gives -8, stored as +8.
            JXC_Good_Batch batch = new JXC_Good_Batch();
            batch.GoodCode = model.GoodCode;
            batch.GoodStdCode = model.GoodStdCode;
            batch.BatchNo = model.BatchNo;
            batch.MftDate = model.MftDate;
            batch.UsefulDate = model.UsefulDate;
            batch.MftDateEx = model.MftDateEx;
            batch.UsefulDateEx = model.UsefulDateEx;
            // Accuracy comes from a fresh base-info lookup, not from baseInfoModel, so a batch
            // chosen earlier does not affect these two fields.
            JXC_Good_BaseInfo baseInfo = this.trdService.GetBaseInfoModel(model.GoodCode);
            if (baseInfo != null)
            {
                batch.MftDateAccuracy = baseInfo.MftDateAccuracy;
                batch.ValidPeriodAccuracy = baseInfo.ValidPeriodAccuracy;
            }

            batch.IsRetailUnit = model.IsRetailUnit;
            int quantity = 0;
            if (goodFlag == 3)//表示修改
            {
                quantity = model.Quantity - oGoodCount;
            }
            else if (goodFlag == 4)//表示删除
            {
                quantity = -model.Quantity;//保存前是0，所  以这样
            }

            quantity = -quantity;//报溢表示计算正值
            // Only the column matching the row's unit receives the quantity and the new purchase
            // price. The other stock column is not set.
            if (model.IsRetailUnit)
            {
                batch.RetailsStkQty = quantity;
                batch.NewRetailsPurcPrice = model.Price;
            }
            else
            {
                batch.StkQty = quantity;
                batch.NewPurcPrice = model.Price;
            }
            // Creation and modification times share one server-time value.
            DateTime now = commonService.GetNow();
            batch.FirstCreateTime = now;
            batch.LastMdfTime = now;
            return batch;
        }

        /// <summary>
        /// 将实体转换为 流水实体
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_LOList model)
        {
            // Uses the same delta and sign rule as GetBatchModel, so the adjustment record always
            // matches the batch change. The trade type is fixed to "CJ", and the record points to
            // the document number and the row ID.
            JXC_Trd_StkAdjust adjust = new JXC_Trd_StkAdjust();
            adjust.GoodCode = model.GoodCode;
            adjust.GoodStdCode = model.GoodStdCode;
            adjust.BatchNo = model.BatchNo;
            adjust.TrdMainID = model.LoNo;
            adjust.TrdListID = model.ID;
            adjust.AdjTime = commonService.GetNow();
            int quantity = 0;
            if (goodFlag == 3)//表示修改
            {
                quantity = model.Quantity - oGoodCount;
            }
            else if (goodFlag == 4)//表示删除
            {
                quantity =-model.Quantity;//保存前是0，所  以这样
            }
            adjust.Trdype = "CJ";
            quantity = -quantity;//报损要计算负值，报溢为正值
            adjust.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                adjust.RetailStcAdjQty = quantity;
            }
            else
            {
                adjust.AllStcAdjQty = quantity;
            }
            return adjust;
        }
        /// <summary>
        /// 计算合计金额
        /// </summary>
        /// <returns></returns>
        public decimal CalcSum()
        {
            // Returns the negated product of price and quantity. Example: price 2.50 and quantity
            // 4 give -10.00. Any exception during the multiplication is logged and the method
            // returns 0.
            decimal price = this.txtPrice.Value;
            int quantity = Convert.ToInt32(this.txtQuantity.Value);

            decimal total = default(decimal);   //合计金额
            try
            {

                total = 0 - (price * quantity);  //报损用金额要显示负值
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", ex, true);
            }
            return total;
        }
        /// <summary>
        /// 重置窗体
        /// </summary>
        public void ResetFrm()
        {
            // Clears the state used by save: goodFlag, baseInfoModel and every bound field. It
            // also empties both combo lists and re-enables batch selection before focusing the mon
            // code box.
            goodFlag = 0;
            this.baseInfoModel = new JXC_Good_BaseInfo();
            this.BindListModelToForm(new JXC_Trd_LOList());
            this.txtStk.Value = 0;
            this.txtRetailStk.Value = 0;
            this.cbBatchNo.DataSource = null;
            this.cbUnit.DataSource = null;
            this.cbBatchNo.Enabled = true;
            CommonHandle.SetMonCodeFocus(this.txtMonCode);
        }

        /// <summary>
        /// 设置控件状态
        /// </summary>
        public void SetControlState()
        {

            // The header group is always passed to SetContainerReadEable with false. After that,
            // flag 1 hides the action buttons and disables the form, and flag 2 locks the good,
            // unit, batch and mon code.
            txtMonCode.Focus();         
            CommonUtil.SetContainerReadEable(this.gbMain, false);
            if (flag == 1)//只看 详情
            {
                btnDelGood.Visible = false;
                btnSaveGood.Visible = false;
                btnReset.Visible = false;
                StyleSet.ControlEnabled(false, this);
                goodSelectControl1.btnSelectGood.Enabled = false;
            }
            else if (flag == 2)
            {
                this.txtMonCode.ReadOnly = true;
                this.goodSelectControl1.btnSelectGood.Enabled = false;
                this.cbUnit.Enabled = false;
                this.goodSelectControl1.txtGoodCode.ReadOnly = true;
                this.cbBatchNo.Enabled = false;
                this.dateMftDate.Focus();
            }
            if (flag == 0)
            {
                if (txtMonCode.ReadOnly)//单号状态
                {
                    CommonUtil.SetControlFocus(goodSelectControl1.txtGoodCode);
                }
                else
                {
                    CommonHandle.SetMonCodeFocus(this.txtMonCode);
                }
            }
            // The label text written here is what GetListModelFromFrm reads back to keep ChkState
            // true.
            if (listModel.ChkState)
            {
                lbChkState.Visible = true;
                lbChkState.Text = "已审核";
            }

        }


        /// <summary>
        /// 绑定到窗体
        /// </summary>
        public void SetValueToControl()
        {
            // Header times are only copied when they are later than the picker's MinDate
            // (1900-01-01), so a default DateTime leaves the picker unchanged.
            oGoodCount = listModel.Quantity;
            oPrice = listModel.Price;
            this.txtLoNo.Text = listModel.LoNo;
            if (listModel.EnterTime > (dateEnterTime).MinDate)
            {
                this.dateEnterTime.Value = Convert.ToDateTime(listModel.EnterTime);
            }
            if (listModel.FirstChkTime > (dateFirstChkTime).MinDate)
            {
                this.dateFirstChkTime.Value = Convert.ToDateTime(listModel.FirstChkTime);
            }
            if (listModel.AdjSubmitTime > (dateAdjSubmitTime).MinDate)
            {
                this.dateAdjSubmitTime.Value = Convert.ToDateTime(listModel.AdjSubmitTime);
            }
  
            // This local variable hides the field of the same name. The field itself is replaced
            // inside BindGoodInfo.
            JXC_Good_BaseInfo baseInfoModel = this.trdService.GetBaseInfoModel(listModel.GoodCode);
            if (baseInfoModel != null)
            {
                // Good info is bound first so the unit and batch lists exist before
                // BindListModelToForm selects items by text.
                this.BindGoodInfo(baseInfoModel);
            }
            this.BindListModelToForm(listModel);
        }
        public void SetDateTimeStyle()
        {
            
            // Type "5" dates become optional: checkboxes appear unchecked and the pickers move to
            // tab positions 100 and 101. Other goods get always-checked pickers at tab positions 3
            // and 4.
            if (this.lbGoodType.Text=="5")//监管药品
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


        private void btnClose_Click(object sender, EventArgs e)
        {
            // btnClose is also the form's CancelButton with DialogResult Cancel, so Escape closes
            // the form the same way.
            this.Close();
        }

        private void cbLoReason_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to save when that button is visible, and to close otherwise.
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
 


    }
}
