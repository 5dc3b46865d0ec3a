/*
 * Edits or deletes one goods line of a destroy document in a dialog. The caller sets flag,
 * listModel and mainModel before showing it, and Load fills the controls from the line and from
 * the goods base record. While the user works, the unit, batch, price and quantity events keep the
 * batch list, the dates and a negative line total in step. Save and delete first take the old line
 * total out of the document total, then rebuild the line from the controls with
 * GetListModelFromFrm. On an audited document they also build a batch record and a stock-adjust
 * record, whose quantity comes from the loaded quantity and goodFlag, and pass them with the
 * document and line to the destroy service; otherwise only the document and line are sent.
 */
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryGood;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Evsatra.Frm.TradeManage.Destroy
{
    public partial class frmDestroyGood : frmEdit
    {
        #region 属性

        /// <summary>
        /// Form mode, read by SetControlState and BindBatch. 1 shows the line read-only with the
        /// edit buttons hidden. 2 locks goods, unit and batch, and drops the positive-stock filter
        /// on batches. 0 allows full editing with the focus on the goods code.
        /// </summary>
        public int flag { get; set; }

        /// <summary>
        /// The line being edited. It must be set before the form loads, because Load reads it
        /// without a null check. GetListModelFromFrm writes the control values back into this same
        /// object, and a delete sets it to null.
        /// </summary>
        public JXC_Trd_LOList listModel { get; set; }

        /// <summary>
        /// Document the line belongs to. Its ChkState picks the audited path in save and delete,
        /// and its TotalAmt is adjusted in place before it is passed to the service.
        /// </summary>
        public JXC_Trd_LOMain mainModel { get; set; }

        /// <summary>
        /// 1:组合 3：调整处理中修改    2：组合 3 调整拆分中已处理修改  4 调整处理中删除  5 调整处理中已处理删除
        /// </summary>
        int goodFlag = 0;

        /// <summary>
        /// Quantity of the line as loaded. ValidateGoodQuanty compares the new quantity with it,
        /// and GetBatchModel and GetAdjustModel derive the stock change from it. For example, a
        /// line loaded with 3 and saved with 5 gives a change of 2.
        /// </summary>
        int oGoodCount = 0;

        decimal oPrice = 0;
        

        /// <summary>
        /// Persists the line, the document total, and the batch and stock-adjust records for both
        /// the save and the delete paths.
        /// </summary>
        JXC_Trd_DestroyService loService = new JXC_Trd_DestroyService();
        /// <summary>
        /// Supplies the current time through GetNow. It is used for the audit time, the batch and
        /// adjustment timestamps and the production-date check.
        /// </summary>
        CommonService commonService = new CommonService();

        /// <summary>
        /// Base info of the goods now shown. It starts as an empty object, so the same-goods test
        /// in BindGoodInfo and the date accuracies can be read before any goods is bound.
        /// BindGoodInfo replaces it, and cbBatchNo_SelectedIndexChanged overwrites its two date
        /// accuracies with those of the selected batch.
        /// </summary>
        JXC_Good_BaseInfo baseInfoModel = new JXC_Good_BaseInfo();

        /// <summary>
        /// Looks up goods base info and batch records, and runs the stock check behind
        /// ValidateGoodQuanty.
        /// </summary>
        TradeService trdService = new TradeService();

        #endregion



        #region 初始页

        public frmDestroyGood()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters here: SetValueToControl binds the goods, which builds the unit list,
        /// before the stored line is matched against it. SetControlState then locks controls by
        /// flag and shows the audit label from listModel.
        /// </summary>
        private void frmLOGood_Load(object sender, EventArgs e)
        {

            try
            {
                goodSelectControl1.State = 5;
                //随机码保留小数
                txtPrice.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                // The total uses the same configured number of decimals as the price. Multiplying
                // a price with that many decimals by a whole quantity then shows without rounding.
                txtTotalAmt_list.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;

                StyleSet.SetfrmEdit(this);

                BindCmBox();
                oGoodCount = listModel.Quantity;
                oPrice = listModel.Price;
                SetValueToControl();
                // With the supervision code read-only, the focus branches in SetControlState and
                // btnReset_Click both send the focus to the goods code box.
                txtMonCode.ReadOnly = true;

                //设置控件状态
                SetControlState();
                //损溢类型组合，过期失效，变质报废单据商品不能删除
                if (!string.IsNullOrEmpty(listModel.MonCode))
                {
                    // A line that carries a supervision code keeps its goods and quantity fixed.
                    // Price, and unit and batch unless the mode locks them, stay editable.
                    txtMonCode.ReadOnly = true;
                    txtQuantity.Enabled = false;
                    goodSelectControl1.txtGoodCode.ReadOnly = true;
                    goodSelectControl1.btnSelectGood.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                // Any failure while loading is passed to ErrorHandler. The dialog stays open with
                // whatever was filled so far.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损溢单商品初始化失败!", ex, true);
                return;
            }
        }

        
        #endregion

        #region 保存、删除、重置、关闭

        /// <summary>
        /// Validates the controls, then writes the line through one of two service calls, chosen by
        /// whether the document is audited. On the audited path the user must confirm a direct
        /// stock update, and any quantity increase must pass the stock check first.
        /// </summary>
        private void btnSaveGood_Click(object sender, EventArgs e)
        {
            try
            {

                if (ValidateList())
                {
                    // On an audited document the edit goes through AdjUpdateLOModel, together with
                    // batch and stock-adjust records built from the quantity difference.
                    if (mainModel.ChkState)
                    {
                        if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？"))
                            return;
                        // With flag 0, only the increase over oGoodCount is checked. A lower or
                        // equal quantity passes without any service lookup.
                        if (!ValidateGoodQuanty(listModel.GoodCode, listModel.GoodName, cbBatchNo.Text.Trim(),Convert.ToInt32(txtQuantity.Value), 0))
                        {
                            return;
                        }
                        //调整处理中已处理修改
                        goodFlag = 3;
                        //首先先把原来整单合计减去
                        mainModel.TotalAmt = mainModel.TotalAmt - listModel.TotalAmt;
                        //在把修改之后的合计加进去
                        mainModel.TotalAmt = mainModel.TotalAmt - txtQuantity.Value * txtPrice.Value;

                        // The old line total must be read before this call, because
                        // GetListModelFromFrm overwrites listModel in place. Line totals are
                        // negative, as CalcSum makes them. Example: a document at -100 with a line
                        // of 3 × 10 stored as -30 first becomes -70, and after the edit to 5 × 10
                        // it becomes -120.
                        listModel = GetListModelFromFrm();
                        //修改审核时间
                        mainModel.AdjSubmitTime = commonService.GetNow();
                        // goodFlag is 3 here, so both records carry the negated difference. A line
                        // loaded with 3 and saved with 5 gives -2 on the batch stock.
                        JXC_Good_Batch batchModel = GetBatchModel(listModel);
                        JXC_Trd_StkAdjust adjModel = GetAdjustModel(listModel);
                        //修改并创建损溢拆分需要的持久化对象
                        loService.AdjUpdateLOModel(mainModel, listModel, batchModel, adjModel);
                    }
                    else
                    {
						//之前的处理
						goodFlag = 1;

						//首先先把原来整单合计减去
						mainModel.TotalAmt = mainModel.TotalAmt - listModel.TotalAmt;
						//在把修改之后的合计加进去
						mainModel.TotalAmt = mainModel.TotalAmt - txtQuantity.Value * txtPrice.Value;

						//调整处理中修改
						listModel = GetListModelFromFrm();
						// Unaudited path: only the document total and the line are sent, with no
						// batch or stock-adjust record.
						loService.UpdateLOModel(mainModel, listModel);
                    }
                    // OK is set only after the service call returns. An exception is logged
                    // instead, and the dialog stays open with DialogResult unset.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损溢单商品保存失败!", ex, true);
                return;
            }
        }

        /// <summary>
        /// Deletes the line after a confirmation that shows the goods name, the quantity as loaded
        /// and the unit. It follows the same audited and unaudited split as save.
        /// </summary>
        private void btnDelGood_Click(object sender, EventArgs e)
        {
            try
            {

                if (CommonUtil.ShowQuestion("将删除商品" + listModel.GoodName + oGoodCount + listModel.Unit + ",是否继续?"))
                {
                    if (mainModel.ChkState)
                    {
                        // The stock check runs only for a line whose LoType is non-zero. It uses
                        // flag 1, for which ValidateGoodQuanty passes a change value of 0 to the
                        // service.
                        if (listModel.LoType != 0 && !ValidateGoodQuanty(listModel.GoodCode, listModel.GoodName, listModel.BatchNo, Convert.ToInt32(txtQuantity.Value), 1))
                        {
                            return;
                        }
                        //调整处理中已处理删除
                        goodFlag = 4;
                        //首先先把原来整单合计减去
                        mainModel.TotalAmt = mainModel.TotalAmt - listModel.TotalAmt;

                        
                        // The delete's stock return is built from the form, with the quantity as
                        // loaded going back to the batch.
                        listModel = GetListModelFromFrm();
                        listModel.Quantity = oGoodCount;
                        // With goodFlag 4 the batch and adjust records get a positive change.
                        // Deleting a line loaded with 3 gives +3.
                        JXC_Good_Batch batchModel = GetBatchModel(listModel);
                        JXC_Trd_StkAdjust adjModel = GetAdjustModel(listModel);
                        loService.AdjDelLOModel(mainModel, listModel, batchModel, adjModel);
                    }
                    else
                    {
                        //调整处理中删除
                        goodFlag = 2;
                        //首先先把原来整单合计减去
                        mainModel.TotalAmt = mainModel.TotalAmt - listModel.TotalAmt;
                        listModel = GetListModelFromFrm();
                        // Unaudited delete: the service gets the reduced document total and the
                        // line, with no stock records.
                        loService.DelLOModel(mainModel, listModel);
                    }
                    // After a delete, a caller that reads listModel once the dialog returns OK
                    // gets null.
                    listModel = null;
                    this.DialogResult = DialogResult.OK;

                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损溢单商品删除失败!", ex, true);
                return;
            }
        }

        /// <summary>
        /// Restores the controls from listModel and then places the focus as mode 0 does in
        /// SetControlState. No service is called.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                BindListModelToForm(listModel);
                if (txtMonCode.ReadOnly)
                {
                    CommonUtil.SetControlFocus(goodSelectControl1.txtGoodCode);
                }
                else
                {
                    CommonHandle.SetMonCodeFocus(txtMonCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "损溢单商品重置失败!", ex, true);
                return;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // btnClose is also the form's CancelButton with DialogResult Cancel, so Esc closes the
            // dialog the same way.
            this.Close();
        }

        #endregion

        #region 控件事件

        /// <summary>
        /// Enter acts as Tab within the sender's parent container and moves the focus to the next
        /// control in tab order. Nothing happens after the last control of that container.
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            #region 回车为TAB
            if (e.KeyCode == Keys.Return)
            {
                Control control = sender as Control;
                Control nextControl = control.Parent.GetNextControl(control, true);
                if (nextControl != null)
                {
                    if (nextControl.Enabled == false)
                    {
                        // For a disabled control, the handler runs again with that control as
                        // sender, so the search goes on from it. The chain ends when
                        // GetNextControl returns null at the end of the container.
                        control_KeyDown(nextControl, e);
                        return;
                    }
                    // The goods picker is a composite control, so the focus goes to its inner code
                    // box and not to the container.
                    if (nextControl is GoodSelectControl)
                    {
                        goodSelectControl1.txtGoodCode.Select();
                    }
                    else
                    {
                        error.Clear();
                        CommonUtil.SetControlFocus(nextControl);
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Leaving the goods picker binds the goods it holds. With no model selected, the controls
        /// are left as they are.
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
                    // Runs after BindGoodInfo, because it reads the goods type that BindGoodInfo
                    // writes into lbGoodType.
                    SetDateTimeStyle();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定商品信息出错!", ex, true);
            }
        }

        /// <summary>
        /// 选择批号联动计算有效期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbBatchNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs only when both the goods code and the batch text are filled. The batch's
                // date accuracies are copied into baseInfoModel, which ValidateList and
                // GetListModelFromFrm then use to check and round the dates.
                if (!string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()) && !string.IsNullOrEmpty(cbBatchNo.Text.Trim()))
                {
                    JXC_Good_Batch batchModel = trdService.GetGoodBatchModel(goodSelectControl1.txtGoodCode.Text, cbBatchNo.Text);
                    if (batchModel != null)
                    {
                        this.baseInfoModel.MftDateAccuracy = batchModel.MftDateAccuracy;
                        this.baseInfoModel.ValidPeriodAccuracy = batchModel.ValidPeriodAccuracy;
                        // The picker style and format follow each batch's accuracy through
                        // CommonHandle, so they can change from one batch to the next.
                        dateMftDate.ShowUpDown = CommonHandle.GetDateControlDropDown(batchModel.MftDateAccuracy);
                        dateMftDate.CustomFormat = CommonHandle.GetDateControlCustomFormat(batchModel.MftDateAccuracy);
                        dateUseMonth.ShowUpDown = CommonHandle.GetDateControlDropDown(batchModel.ValidPeriodAccuracy);
                        dateUseMonth.CustomFormat = CommonHandle.GetDateControlCustomFormat(batchModel.ValidPeriodAccuracy);
                        //批号生产日期有效期不为空
                        if (batchModel.MftDate != null)
                        {
                            dateMftDate.Value = batchModel.MftDate.Value;
                            dateMftDate.Checked = true;
                        }
                        else
                        {
                            // A batch without a production or expiry date unchecks that picker.
                            // For type 5 goods, GetListModelFromFrm then stores null for that
                            // date.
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
                        // Unknown batch: both dates are set to now, and the accuracies and
                        // checkbox states are left as they were.
                        dateMftDate.Value = DateTime.Now;
                        dateUseMonth.Value = DateTime.Now;
                    }


                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算有效期出错!", ex, true);
                return;
            }
        }

        /// <summary>
        /// 计算合计金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtQuantity_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Quantity, price and the retail check box each recompute the total through
                // CalcSum.
                txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算合计金额出错!", ex, true);
                return;
            }
        }

        /// <summary>
        /// 选择类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbLoType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbUnit.Items.Count > 0)
            {
                cbUnit.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 选择单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The item with Value "1" is the retail unit and the other the whole unit, as built
                // in BindGoodInfo. Setting the price and the retail check box each raise a
                // recalculation of the total.
                if (cbUnit.SelectedItem is ComboBoxItem && "1".Equals(((ComboBoxItem)cbUnit.SelectedItem).Value))
                {
                    if (this.baseInfoModel != null)
                        txtPrice.Value = this.baseInfoModel.NewRetailPurcPrice;

                    // The price is set before the batches are rebound. BindBatch selects the first
                    // batch, which then reloads the dates for that batch.
                    BindBatch(true);
                    cbIsRetailUnit.Checked = true;
                }
                else if (cbUnit.SelectedIndex == 0)
                {
                    // Index 0 with a Value other than "1" is the whole unit. The price comes from
                    // NewPurcPrice, and the batch list is filtered on whole-unit stock.
                    if (this.baseInfoModel != null)
                        txtPrice.Value = this.baseInfoModel.NewPurcPrice;

                    BindBatch(false);
                    cbIsRetailUnit.Checked = false;
                }
                else
                {
                    // Any other selection, such as index -1 when nothing is selected, leaves no
                    // unit. The batch list is emptied and the price set to 0, which also brings
                    // the total to 0.
                    cbIsRetailUnit.Checked = false;
                    cbBatchNo.DataSource = null;
                    txtPrice.Value = 0;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择单位出错!", ex, true);
                return;
            }
        }

        /// <summary>
        /// 绑定数量权限
        /// </summary>
        /// <param name="isRetail"></param>
        public void BindBatch(bool isRetail)
        {
            // The batch filter applies when the mode is not 2 and the global setting forbids
            // negative stock. Only batches with positive stock in the chosen unit, retail or
            // whole, are then listed. Otherwise the condition stays empty and all batches of the
            // goods are listed.
            ComboBoxItemService cmService = new ComboBoxItemService();
            List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> batchList = new List<ComboBoxItem>();
            string condition = "";
            if (this.flag != 2)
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
            batchList = cmService.GetBatchNoByGoodCode(0, goodSelectControl1.txtGoodCode.Text, condition);
            cbBatchNo.DataSource = batchList;
            cbBatchNo.DisplayMember = "Text";
            cbBatchNo.ValueMember = "Value";
			// Selecting index 0 raises cbBatchNo_SelectedIndexChanged, which loads that batch's
			// dates. An empty list leaves no selection, and ValidateList then rejects the empty
			// batch.
			if (batchList.Count > 0)
			cbBatchNo.SelectedIndex = 0;
        }

        /// <summary>
        /// 机选正式单价
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbIsRetailUnit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The retail flag is read again by ValidateGoodQuanty and GetListModelFromFrm, so
                // its change only refreshes the total here.
                txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "机选合计金额出错!", ex, true);
                return;
            }
        }

        private void txtPrice_ValueChanged(object sender, EventArgs e)
        {
            //计算合计金额
            txtTotalAmt_list.Value = CalcSum();
        }
        #endregion

        #region 自定义方法

        /// <summary>
        /// 绑定下拉框
        /// </summary>
        public void BindCmBox()
        {
            ComboBoxItemService cmService = new ComboBoxItemService();
        }

        /// <summary>
        /// 验证列表数据
        /// </summary>
        /// <returns></returns>
        public bool ValidateList()
        {
            // Checks run in a fixed order and stop at the first failure, marking that control with
            // the error provider. Only a zero price asks the user instead of failing outright.
            error.Clear();

            if (Global.GetInstance().IsUseMonCode)
            {
                // The minimum length is the start index plus the code length. With a start of 4
                // and a length of 20, a 23-character code is rejected and a 24-character code
                // passes. An empty code is accepted.
                int monCodeMaxIndex = Global.GetInstance().MoncodeStartIndex + Global.GetInstance().MonCodeLength; 
                if (!string.IsNullOrEmpty(txtMonCode.Text.Trim()) && txtMonCode.Text.Trim().Length < monCodeMaxIndex)
                {
                    CommonUtil.SetError(error, txtMonCode, "请输入监管码(大于" + monCodeMaxIndex + "位)！");
                    return false;
                }
            }

            if (string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()))
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "请选择商品！");
                return false;
            }

            else if (trdService.GetBaseInfoModel(goodSelectControl1.txtGoodCode.Text.Trim()) == null)
            {
                // A code typed straight into the picker must still exist in base info.
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "商品编码不存在！");
                return false;
            }
			else if (string.IsNullOrEmpty(cbBatchNo.Text.Trim()) || string.IsNullOrEmpty(cbBatchNo.Text.Trim()))
			{
				CommonUtil.SetError(error, cbBatchNo, "请输入批号！");
				return false;
			}
			else
			{
				// The production date is checked against the current time at the accuracy held in
				// baseInfoModel, which may come from the selected batch.
				DateTime now = commonService.GetNow();
                if (!CommonHandle.ValidateGoodDate(now, dateMftDate.Value, baseInfoModel.MftDateAccuracy, true))
                {
                    //生产日期只有年的，批号前什么都没有输入，用户没办法再次输入生产日期
                    CommonUtil.SetError(error, dateMftDate, string.Format("生产日期不能大于当前系统日期{0}，请重新录入！", now.ToString(dateMftDate.CustomFormat)));
                    return false;
                }
                else if (txtQuantity.Value == 0)
                {
                    // Designer sets no minimum for the quantity picker, so a negative value can't
                    // be entered and zero is the only value rejected here.
                    CommonUtil.SetError(error, txtQuantity, "请输入数量!");
                    return false;
                }
                else if (string.IsNullOrEmpty(cbUnit.Text))
                {
                    CommonUtil.SetError(error, cbUnit, "请选择单位!");
                    return false;
                }
                else
                {
                    // A zero price is allowed after confirmation. Declining moves the focus back
                    // to the price.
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
			}
        }

        /// <summary>
        /// 检查库存情况
        /// </summary>
        /// <param name="goodCode"></param>
        /// <param name="goodName"></param>
        /// <param name="batchNo"></param>
        /// <param name="quanty"></param>
        /// <param name="flag">0:修改 1：删除 2:由小数量变为大数量</param>
        /// <returns></returns>
        public bool ValidateGoodQuanty(string goodCode, string goodName, string batchNo, int quanty, int flag)
        {
            // Returns whether the stock change may go ahead. Inside this method the parameter flag
            // hides the form's flag property. For 0 (edit), only an increase over oGoodCount is
            // checked, as the difference: loaded 3 and now 5 checks 2. For any other flag the
            // change value passed stays 0.
            int changeValue = 0;

            if (flag == 0)//等于0表示非正常单据（修改），大于等于0表示单据（添加、删除）
            {//由大数量变为小数量
                if (oGoodCount >= quanty)
                {
                    return true;
                }
                else
                {
                    changeValue = quanty - oGoodCount;
                }
            }

            //检查商品剩余库存是否足够
            string gooInfo = "";
            // The service returns text that is empty when there is nothing to report. The retail
            // check box tells it which stock figure to use.
            gooInfo = gooInfo + trdService.ValidateGoodQuanty(goodCode, goodName, batchNo, cbIsRetailUnit.Checked, changeValue);
            if (!string.IsNullOrEmpty(gooInfo))
            {
                // If negative stock is forbidden, the message is shown as an error and the change
                // is refused. If it is allowed, the user can choose to continue.
                if (!Global.GetInstance().CanNgtvStk)
                {
                    gooInfo = "执行此操作将出现负库存:\r\n" + gooInfo;
                    CommonUtil.ShowError(gooInfo);
                    return false;
                }
                gooInfo = "执行此操作将出现负库存:\r\n" + gooInfo + "是否继续？";
                if (!CommonUtil.ShowQuestion(gooInfo))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 绑定列表数据
        /// </summary>
        /// <param name="model"></param>
        public void BindListModelToForm(JXC_Trd_LOList model)
        {
            // The line ID is kept in the goods code box's Tag, and GetListModelFromFrm reads it
            // back from there.
            goodSelectControl1.txtGoodCode.Tag = model.ID;
            goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            this.lbGoodStdCode.Text = model.GoodStdCode;
            this.txtStyle.Text = model.Style;
            this.txtDoesType.Text = model.DoesType;
            this.lbGoodType.Text = model.GoodType.ToString();
            this.txtDrugName.Text = model.DrugName;
            this.txtGoodName.Text = model.GoodName;
            this.txtFactory.Text = model.Factory;
            // The unit is set before the batch. A unit change can fire
            // cbUnit_SelectedIndexChanged, which rebinds the batches and resets the price, so the
            // batch text, price and total are applied after it.
            cbUnit.Text = model.Unit;
            cbBatchNo.Text = model.BatchNo;

            #region 处理错误数据信息

            string loadErrorInfo = "";
            // A result below 0 means the stored unit or batch is not among the items bound for
            // this goods, for example a batch left out by BindBatch's stock filter. Both problems
            // are gathered into one warning.
            if (cbUnit.FindStringExact(model.Unit) < 0)
            {
                loadErrorInfo += string.Format("当前商品单位({0})不存在;\r\n", model.Unit);
            }

            if (cbBatchNo.FindStringExact(model.BatchNo) < 0)
            {
                loadErrorInfo += string.Format("当前商品批次({0})无效或不存在;\r\n", model.BatchNo);
            }
            if (!string.IsNullOrEmpty(loadErrorInfo))
            {
                CommonUtil.ShowWarning(string.Format("加载错误提示：\r\n{0}请删除后重新添加！",  loadErrorInfo));
            }

            #endregion

            if (model.MftDate != null)
            {
                dateMftDate.Value = model.MftDate.Value;
            }
            if (model.UsefulDate != null)
            {
                dateUseMonth.Value = model.UsefulDate.Value;
            }
            // Type 5 goods have optional dates with checkboxes, each checked only when the line
            // holds that date.
            if (this.lbGoodType.Text == "5")
            {
                dateMftDate.ShowCheckBox = true;
                dateUseMonth.ShowCheckBox = true;
                dateMftDate.Checked = model.MftDate == null ? false : true;
                dateUseMonth.Checked = model.UsefulDate == null ? false : true;
            }
            // Quantity, retail flag and price each trigger a total recalculation. The stored total
            // is assigned after them, so it is the value shown.
            txtQuantity.Value = model.Quantity;
            cbIsRetailUnit.Checked = model.IsRetailUnit;
            txtPrice.Value = model.Price;
            txtTotalAmt_list.Value = model.TotalAmt;
            txtMonCode.Text = model.MonCode;
            // Hidden labels hold packaging and conversion values as text. GetListModelFromFrm
            // reads them back.
            lbPackLevel.Text = model.PackLevel.ToString();
            lbPackRate.Text = model.PackRate.ToString();
            lbGbCode.Text = model.GbCode;
            lbMinUnit.Text = model.MinUnit;
            lbMinUnitCount.Text = model.MinUnitCount.ToString();
            lbConvertRate.Text = model.ConvertRate.ToString();
            lbRetailRate.Text = model.RetailRate.ToString();
        }

        /// <summary>
        /// 获取界面上的表单数据
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_LOList GetListModelFromFrm()
        {
            // Writes the controls into listModel itself, creating it only when null, and returns
            // it. Any reference to the old object sees the new values.
            if (listModel == null)
            {
                listModel = new JXC_Trd_LOList();
            }
            // The ID is taken only from a non-blank Tag. Otherwise the ID already on listModel is
            // kept.
            if (goodSelectControl1.txtGoodCode.Tag != null && !string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Tag.ToString().Trim()))
            {
                listModel.ID = goodSelectControl1.txtGoodCode.Tag.ToString();
            }
            listModel.LoNo = txtLoNo.Text.Trim();
            listModel.LoNo = txtLoNo.Text.Trim();
            listModel.GoodCode = goodSelectControl1.txtGoodCode.Text.Trim();
            listModel.GoodStdCode = this.lbGoodStdCode.Text.Trim();
            listModel.Style = this.txtStyle.Text.Trim();
            listModel.GoodType = Convert.ToInt32(this.lbGoodType.Text);
            listModel.DrugName = this.txtDrugName.Text.Trim();
            listModel.GoodName = this.txtGoodName.Text.Trim();
            listModel.Factory = this.txtFactory.Text.Trim();
            listModel.BatchNo = cbBatchNo.Text.Trim();
            // Each date is converted by the goods' accuracy through CommonHandle, once as a
            // DateTime and once as a string. The boolean argument differs between the production
            // date and the expiry date. For type 5, an unchecked picker stores null in both
            // fields.
            if (baseInfoModel != null)
            {
                if (this.lbGoodType.Text != "5")
                {
                    listModel.MftDate = CommonHandle.GetDateTimeByAccurate(this.baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                    listModel.MftDateEx = CommonHandle.GetDateStrByAccurate(this.baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                    listModel.UsefulDate = CommonHandle.GetDateTimeByAccurate(this.baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                    listModel.UsefulDateEx = CommonHandle.GetDateStrByAccurate(this.baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                }
                else
                {
                    if (dateMftDate.Checked)
                    {
                        listModel.MftDate = CommonHandle.GetDateTimeByAccurate(this.baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                        listModel.MftDateEx = CommonHandle.GetDateStrByAccurate(this.baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                    }
                    else
                    {
                        listModel.MftDate = null;
                        listModel.MftDateEx = null;
                    }
                    if (dateUseMonth.Checked)
                    {
                        listModel.UsefulDate = CommonHandle.GetDateTimeByAccurate(this.baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                        listModel.UsefulDateEx = CommonHandle.GetDateStrByAccurate(this.baseInfoModel.ValidPeriodAccuracy, false, dateUseMonth.Value);
                    }
                    else
                    {
                        listModel.UsefulDate = null;
                        listModel.UsefulDateEx = null;
                    }
                }
            }
            listModel.Quantity = Convert.ToInt32(txtQuantity.Value);
            // The placeholder "请选择" is stored as an empty unit.
            listModel.Unit = cbUnit.Text.Equals("请选择") ? "" : cbUnit.Text;
            listModel.IsRetailUnit = cbIsRetailUnit.Checked;
            listModel.Price = txtPrice.Value;
            listModel.TotalAmt = txtTotalAmt_list.Value;
            listModel.MonCode = txtMonCode.Text.Trim();
            // An empty label leaves the matching property with the value it already had.
            if (!string.IsNullOrEmpty(lbPackLevel.Text))
            {
                listModel.PackLevel = Convert.ToInt32(lbPackLevel.Text.Trim());
            }
            if (!string.IsNullOrEmpty(lbPackRate.Text))
            {
                listModel.PackRate = Convert.ToInt32(lbPackRate.Text.Trim());
            }
            // ChkState is only ever set to true here, from the label that SetControlState shows
            // for an audited line. When the label is hidden, the line keeps its previous value.
            if (lbChkState.Text.Equals("已审核"))
            {
                listModel.ChkState = true;
            }
            listModel.FirstChkTime = dateFirstChkTime.Value;
            listModel.AdjSubmitTime = dateFirstChkTime.Value;
            listModel.EnterTime = listModel.EnterTime = dateEnterTime.Value;
            listModel.GbCode = this.lbGbCode.Text;
            listModel.MinUnit = this.lbMinUnit.Text;
            if (!string.IsNullOrEmpty(lbMinUnitCount.Text))
            {
                listModel.MinUnitCount = Convert.ToInt32(this.lbMinUnitCount.Text);
            }
            if (!string.IsNullOrEmpty(lbConvertRate.Text))
            {
                listModel.ConvertRate = Convert.ToInt32(this.lbConvertRate.Text);
            }
            listModel.RetailRate = Convert.ToInt32(this.lbRetailRate.Text);
            return listModel;
        }

        /// <summary>
        /// 绑定商品信息
        /// </summary>
        /// <param name="model"></param>
        public void BindGoodInfo(JXC_Good_BaseInfo model)
        {
            // The stock figures are cleared first. A null model becomes an empty one, so the
            // comparison below can't dereference null.
            txtStk.Value = 0;
            txtRetailStk.Value = 0;
            if (model == null)
            {
                model = new JXC_Good_BaseInfo();
            }
            //如果为同一个商品
            if (model.GoodCode == this.baseInfoModel.GoodCode)
            {
                // Same goods as already bound: only the stock figures refresh. The unit list,
                // price and other fields, including any edits, are left alone.
                txtStk.Value = model.StkQty;
                txtRetailStk.Value = model.RetailStkQty;
                return;
            }

            // New goods replace baseInfoModel. The price is reset to the whole-unit purchase
            // price, and every field and the unit list are rebuilt.
            this.baseInfoModel = model;
            goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            txtGoodName.Text = model.GoodName;
            txtDrugName.Text = model.ProductName;
            txtFactory.Text = model.Factory;
            dateUseMonth.Tag = model.UseMonth;
            txtPrice.Value = model.NewPurcPrice;
            this.lbGoodStdCode.Text = model.GoodStdCode;
            this.lbGoodType.Text = model.GoodType.ToString();
            this.txtStyle.Text = model.Style;
            this.lbGbCode.Text = model.GbCode;
            this.lbMinUnit.Text = model.MinUnit;
            txtStk.Value = model.StkQty;
            txtRetailStk.Value = model.RetailStkQty;
            this.lbMinUnitCount.Text = model.MinUnitCount.ToString();
            this.lbConvertRate.Text = model.ConvertRate.ToString();
            this.lbRetailRate.Text = model.RetailRate.ToString();
            List<ComboBoxItem> comboList = new List<ComboBoxItem>();
            if (model.Unit != null)
            {
                // Unit values: "0" is the whole unit, "1" the retail unit.
                // cbUnit_SelectedIndexChanged keys on the Value, so with no Unit the retail unit
                // at index 0 is still taken as retail.
                comboList.Add(new ComboBoxItem { Value = "0", Text = model.Unit });
            }
            if (model.RetailUnit != null)
            {
                comboList.Add(new ComboBoxItem { Value = "1", Text = model.RetailUnit });
            }
            txtDoesType.Text = model.DoesType;
            // Binding a non-empty list selects its first item and raises
            // cbUnit_SelectedIndexChanged, which sets the price and batches for that unit.
            cbUnit.DataSource = comboList;
            cbUnit.DisplayMember = "Text";
            cbUnit.ValueMember = "Value";
        }

        /// <summary>
        /// 获取商品批次
        /// </summary>
        /// <returns></returns>
        public JXC_Good_Batch GetBatchModel(JXC_Trd_LOList model)
        {
            // Copies the line's goods, batch and dates into a new batch record. The date
            // accuracies come from base info looked up by goods code, and are left unset if that
            // lookup finds nothing.
            JXC_Good_Batch batchModel = new JXC_Good_Batch();
            batchModel.GoodCode = model.GoodCode;
            batchModel.GoodStdCode = model.GoodStdCode;
            batchModel.BatchNo = model.BatchNo;
            batchModel.MftDate = model.MftDate;
            batchModel.UsefulDate = model.UsefulDate;
            batchModel.MftDateEx = model.MftDateEx;
            batchModel.UsefulDateEx = model.UsefulDateEx;

            JXC_Good_BaseInfo baseModel = trdService.GetBaseInfoModel(model.GoodCode);
            if (baseModel != null)
            {
                batchModel.MftDateAccuracy = baseModel.MftDateAccuracy;
                batchModel.ValidPeriodAccuracy = baseModel.ValidPeriodAccuracy;
            }
            batchModel.IsRetailUnit = model.IsRetailUnit;
            // Stock change by goodFlag: for 3 it is the new quantity minus the loaded one, for 4
            // it is minus the quantity, and otherwise it is 0. The result is then negated, so an
            // edit from 3 to 5 gives -2 and a delete of 3 gives +3.
            int stkQty = 0;
            if (goodFlag == 3)
            {
                stkQty = model.Quantity - oGoodCount;
            }
            else if (goodFlag == 4)
            {
                stkQty = -model.Quantity;
            }
            stkQty = -stkQty;
            // The change and the price go to either the retail fields or the whole-unit fields.
            // The other pair keeps its defaults.
            if (model.IsRetailUnit)
            {
                batchModel.RetailsStkQty = stkQty;
                batchModel.NewRetailsPurcPrice = model.Price;
            }
            else
            {
                batchModel.StkQty = stkQty;
                batchModel.NewPurcPrice = model.Price;
            }

            // Creation and modification times get the same value from a single GetNow call.
            DateTime now = commonService.GetNow();
            batchModel.FirstCreateTime = now;
            batchModel.LastMdfTime = now;
            return batchModel;
        }

        /// <summary>
        /// 获取商品调整信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_LOList model)
        {
            // Ties the adjustment to the document number LoNo and to the line ID, with type "XH".
            // The quantity follows the same goodFlag rule as GetBatchModel, so both records carry
            // the same change.
            JXC_Trd_StkAdjust adjModel = new JXC_Trd_StkAdjust();
            adjModel.GoodCode = model.GoodCode;
            adjModel.GoodStdCode = model.GoodStdCode;
            adjModel.BatchNo = model.BatchNo;
            adjModel.TrdMainID = model.LoNo;
            adjModel.TrdListID = model.ID;
            adjModel.AdjTime = commonService.GetNow();
            int stkQty = 0;
            if (goodFlag == 3)
            {
                stkQty = model.Quantity - oGoodCount;
            }
            else if (goodFlag == 4)
            {
                stkQty = -model.Quantity;
            }
            adjModel.Trdype = "XH";
            stkQty = -stkQty;//原来添加库存的，删除时就是减掉
            adjModel.IsRetailUnit = model.IsRetailUnit;
            // Like the batch record, only the retail or the whole-unit quantity is filled, as
            // IsRetailUnit says.
            if (model.IsRetailUnit)
            {
                adjModel.RetailStcAdjQty = stkQty;
            }
            else
            {
                adjModel.AllStcAdjQty = stkQty;
            }
            return adjModel;
        }

        /// <summary>
        /// 计算合计金额
        /// </summary>
        /// <returns></returns>
        public decimal CalcSum()
        {
            // The line total is the negated product of price and quantity: price 12.50 with
            // quantity 4 gives -50.00. A decimal overflow is caught and logged, and 0 is returned.
            decimal price = txtPrice.Value;
            // Convert.ToInt32 rounds a decimal to the nearest whole number. The quantity picker
            // has no decimal places, so the value is already whole.
            int quantity = Convert.ToInt32(txtQuantity.Value);
            decimal sumTotalAmt = 0;
            try
            {
                sumTotalAmt = 0 - (price * quantity);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", ex, true);
            }
            return sumTotalAmt;
        }

        /// <summary>
        /// 重置表单
        /// </summary>
        public void ResetFrm()
        {
            // Clears goodFlag and the base info, binds an empty line, zeroes the stock figures and
            // unbinds both lists. It then re-enables the batch list and focuses the supervision
            // code.
            goodFlag = 0;
            baseInfoModel = new JXC_Good_BaseInfo();
            BindListModelToForm(new JXC_Trd_LOList());
            txtStk.Value = 0;
            txtRetailStk.Value = 0;
            cbBatchNo.DataSource = null;
            cbUnit.DataSource = null;
            cbBatchNo.Enabled = true;
            CommonHandle.SetMonCodeFocus(txtMonCode);
        }

        /// <summary>
        /// 设置控件状态
        /// </summary>
        public void SetControlState()
        {
            // The header group is made read-only first. Mode 1 then disables all controls, and
            // mode 2 locks the goods, unit and batch.
            txtMonCode.Focus();
            //先设置控件状态
            CommonUtil.SetContainerReadEable(gbMain, false);

            //如果是查看
            if (this.flag == 1)
            {
                // Mode 1 is view only: the edit buttons are hidden and the form's controls are
                // disabled through StyleSet.
                btnDelGood.Visible = false;
                btnSaveGood.Visible = false;
                btnReset.Visible = false;
                StyleSet.ControlEnabled(false, this);
                goodSelectControl1.btnSelectGood.Enabled = false;
            }
            else if (this.flag == 2)
            {
                // Mode 2 fixes the goods, unit and batch, so only values such as the dates,
                // quantity and price can change. The focus starts on the production date.
                txtMonCode.ReadOnly = true;
                goodSelectControl1.btnSelectGood.Enabled = false;
                cbUnit.Enabled = false;
                goodSelectControl1.txtGoodCode.ReadOnly = true;
                cbBatchNo.Enabled = false;
                dateMftDate.Focus();
            }
            // Mode 0 focuses the goods code when the supervision code is read-only, otherwise the
            // supervision code.
            if (flag == 0)
            {
                if (txtMonCode.ReadOnly)
                {
                    CommonUtil.SetControlFocus(goodSelectControl1.txtGoodCode);
                }
                else
                {
                    CommonHandle.SetMonCodeFocus(txtMonCode);
                }
            }

            // The label text set here is what GetListModelFromFrm reads to mark the line as
            // audited.
            if (listModel.ChkState)
            {
                lbChkState.Visible = true;
                lbChkState.Text = "已审核";
            }
        }

        /// <summary>
        /// 设置控件值
        /// </summary>
        public void SetValueToControl()
        {
            // Keeps the loaded quantity as the baseline for the stock checks and stock changes.
            oGoodCount = listModel.Quantity;
            oPrice = listModel.Price;
            txtLoNo.Text = listModel.LoNo;
            // Each date is assigned only when it is later than the picker's minimum of 1900-01-01,
            // because a DateTimePicker throws for a value below MinDate. A default date keeps the
            // picker's initial value.
            if (listModel.EnterTime > dateEnterTime.MinDate)
            {
                dateEnterTime.Value = Convert.ToDateTime(listModel.EnterTime);
            }
            if (listModel.FirstChkTime > dateFirstChkTime.MinDate)
            {
                dateFirstChkTime.Value = Convert.ToDateTime(listModel.FirstChkTime);
            }
            if (listModel.AdjSubmitTime > dateAdjSubmitTime.MinDate)
            {
                dateAdjSubmitTime.Value = Convert.ToDateTime(listModel.AdjSubmitTime);
            }

            // The goods are bound before the line, so the unit and batch lists exist when
            // BindListModelToForm matches the stored values. If no base info is found, the lists
            // stay unbound and the load warning reports the values it can't match.
            JXC_Good_BaseInfo  baseInfo= trdService.GetBaseInfoModel(listModel.GoodCode);
            if (baseInfo != null)
            {
                BindGoodInfo(baseInfo);
            }
            BindListModelToForm(listModel);
        }

        /// <summary>
        /// 设置日期的显示格式
        /// </summary>
        public void SetDateTimeStyle()
        {
            // Type 5 goods get optional production and expiry dates: unchecked, with checkboxes,
            // and moved to tab positions 100 and 101. Other types get mandatory checked dates at
            // tab positions 3 and 4.
            if (this.lbGoodType.Text == "5")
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

        #endregion

        private void cbLoReason_KeyDown(object sender, KeyEventArgs e)
        {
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
    }
}
