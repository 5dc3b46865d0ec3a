/*
 * Edits or deletes one goods line of a receiving (buy-in) document, together with the running
 * totals of that document's header. On load, the header fields are filled from listModel. The
 * goods master record is then bound, which builds the unit list and sets the date formats, and the
 * stored line values are written over it. Edits to quantity, qualified quantity, unit or price
 * update the qualified and unqualified counts and the line total through value-changed handlers.
 * Save and delete follow one of two paths, depending on whether the header mainModel is already
 * audited. The audited path first checks stock, then builds batch-stock and stock-adjustment
 * records whose quantity delta depends on goodFlag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.TradeManage;

namespace Evsatra.Frm.TradeManage.BuyIn
{
    public partial class frmBuyInGood : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        public frmBuyInGood()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Display mode read by SetControlState: 1 makes the form view-only, 2 locks goods, unit
        /// and batch but leaves the rest editable, and 0 only sets the initial focus.
        /// </summary>
        public int flag { get; set; }
        /// <summary>
        /// The line being edited, supplied by the caller. GetListModelFromFrm writes into this same
        /// object, so fields the form never shows, such as PresellPrice, survive a save. After a
        /// delete it is set to null.
        /// </summary>
        public JXC_Trd_BuyList listModel { get; set; }
        /// <summary>
        /// Header of the receiving document. Save and delete change its TotalAmt, PresellTotalAmt,
        /// PreProfit and WaitPayAmt in place before passing it to the service.
        /// </summary>
        public JXC_Trd_BuyMain mainModel { get; set; }

        JXC_Trd_BuyInService buyInService = new JXC_Trd_BuyInService();
        TradeService trdService = new TradeService();
        CommonService commonService = new CommonService();
        /// <summary>
        /// Master record of the goods currently bound. BindGoodInfo compares against its GoodCode
        /// to decide between refreshing stock only and rebinding everything. ValidateList and
        /// GetListModelFromFrm read its date accuracies.
        /// </summary>
        JXC_Good_BaseInfo baseInfoModel = new JXC_Good_BaseInfo();
        /// <summary>
        /// Set to 1 or 3 by save (unaudited or audited) and to 2 or 4 by delete. GetBatchModel and
        /// GetAdjustModel read only 3 and 4 to pick the stock delta, so it must be set before they
        /// run.
        /// </summary>
        int goodFlag = 0;
        /// <summary>
        /// Qualified quantity of the line as loaded. Save and delete use it to take the old amount
        /// back out of the header totals and to size stock deltas.
        /// </summary>
        int oGoodCount = 0;
        /// <summary>
        /// Unit price as loaded, used with oGoodCount to subtract the line's previous cost from the
        /// header total.
        /// </summary>
        decimal oPrice = 0.0M;
        private void frmBuyInGood_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetfrmEdit(this);
                // SetValueToControl, called below, replaces this with listModel.QlfQty, which is
                // the value the save and delete code then works with.
                this.oGoodCount = listModel.Quantity;
                this.oPrice = listModel.Price;
                // The price and total boxes use the global price precision instead of the two
                // places set in the designer.
                this.txtPrice.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                this.txtTotalAmt_list.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                // Combo lists must be bound before SetValueToControl, because BindListModelToForm
                // sets SelectedValueEX on them.
                BindCmBox();
                SetValueToControl();
                DisPlayHisPrc(true);
                // A line with monitor codes has its quantities tied to those codes. Both quantity
                // boxes and the goods selector are locked, and the code panel is loaded with this
                // document's number and line ID.
                if (listModel.MonCode)
                {
                    this.txtQuantity.Enabled = false;
                    this.txtQlfQty.Enabled = false;

                    this.goodSelectControl1.txtGoodCode.ReadOnly = true;
                    this.goodSelectControl1.btnSelectGood.Enabled = false;
                    this.ucMonCode1.strTrdNo = listModel.InStkNo;
                    this.ucMonCode1.strTrdID = listModel.ID;
                    this.ucMonCode1.BindMonCode();
                    this.ucMonCode1.Visible = true;
                }
                // Runs last so its enable and read-only settings override anything the binding
                // steps changed.
                SetControlState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "入库明细初始化失败!", ex, true);
                return;
            }
        }
        private void btnSaveGood_Click(object sender, EventArgs e)
        {
            try
            {
                // ValidateList stops at the first invalid field and marks it, so nothing is saved
                // unless every check passes.
                if (ValidateList())
                {
                    // An audited document already moved stock, so saving it also posts a stock
                    // adjustment. An unaudited one only rewrites the document.
                    if (mainModel.ChkState)
                    { //已审核信息保存
                        if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？"))
                        {
                            return;
                        }
                    
                        // Flag 0 checks only the stock that would be removed. If the qualified
                        // quantity drops from 10 to 6, the 4 units taken back must still be in
                        // stock.
                        if (!ValidateGoodQuanty(listModel.GoodCode, listModel.GoodName, listModel.BatchNo,Convert.ToInt32( txtQlfQty.Value), 0))
                        {
                            return;
                        }
                        // Must be set before GetBatchModel and GetAdjustModel, which use 3 to post
                        // the difference between the new and the old qualified quantity.
                        goodFlag = 3;
                        // Removes the old line cost and adds the new one. With a header of 100, an
                        // old line of 10 at 2, and a new line of 8 at 3, the header becomes 100 +
                        // 24 - 20 = 104.
                        mainModel.TotalAmt = mainModel.TotalAmt + txtQlfQty.Value * txtPrice.Value - oGoodCount * oPrice;
                        mainModel.PresellTotalAmt = mainModel.PresellTotalAmt + txtQlfQty.Value * listModel.PresellPrice - oGoodCount * listModel.PresellPrice;
                        // Expected profit is recomputed from the two adjusted totals, and the
                        // amount still to pay is reset to the full total.
                        mainModel.PreProfit = mainModel.PresellTotalAmt - mainModel.TotalAmt;
                        mainModel.WaitPayAmt = mainModel.TotalAmt;

                        // Reads the edited values only after the header math. That math used
                        // listModel.PresellPrice, which this call leaves unchanged because it
                        // fills the same object.
                        listModel = GetListModelFromFrm();
                        JXC_Good_Batch batch = GetBatchModel(listModel);
                        JXC_Trd_StkAdjust adj = GetAdjustModel(listModel);

                        // The header, line, batch delta and adjustment record are handed to the
                        // service in one call, with an empty monitor-code entity.
                        buyInService.AdjUpdateBuyInModel(mainModel, listModel, batch, adj,new JXC_Trd_MonCode(), true );
                    }
                    else
                    {//未审核信息保存
                        // An unaudited document needs no stock records, so only the totals and the
                        // line are updated.
                        goodFlag = 1;
                        mainModel.TotalAmt = mainModel.TotalAmt + txtQlfQty.Value * txtPrice.Value - oGoodCount * oPrice;
                        mainModel.PresellTotalAmt = mainModel.PresellTotalAmt + txtQlfQty.Value * listModel.PresellPrice - oGoodCount * listModel.PresellPrice;
                        mainModel.PreProfit = mainModel.PresellTotalAmt - mainModel.TotalAmt;
                        mainModel.WaitPayAmt = mainModel.TotalAmt;
                        listModel = GetListModelFromFrm();
                        buyInService.UpdateBuyInModel(mainModel, listModel,new JXC_Trd_MonCode(), true );
                    }
                    // OK tells the caller the line was saved. On any failure the dialog stays
                    // open.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "入库商品保存失败!", ex, true);
                return;
            }
        }
        
        private void btnDelGood_Click(object sender, EventArgs e)
        {
            try
            {
                // The prompt shows the goods name, the loaded qualified quantity and the unit of
                // the line being removed.
                if (CommonUtil.ShowQuestion("将删除商品" + listModel.GoodName + oGoodCount + listModel.Unit + ",是否继续?"))
                {//确认删除
                    if (mainModel.ChkState)
                    {
                        //是否有负库存操作
                        goodFlag = 4;
                        // Flag 1 checks that the whole loaded quantity can come out of stock.
                        if (!ValidateGoodQuanty(listModel.GoodCode, listModel.GoodName, listModel.BatchNo, oGoodCount, 1))
                        {
                            return;
                        }
                        listModel = GetListModelFromFrm();
                        // A delete only subtracts the old line cost. With a header of 104 and an
                        // old line of 8 at 3, the header becomes 80.
                        mainModel.TotalAmt = mainModel.TotalAmt - oGoodCount * oPrice;
                        mainModel.PresellTotalAmt = mainModel.PresellTotalAmt - oGoodCount * listModel.PresellPrice;
                        mainModel.PreProfit = mainModel.PresellTotalAmt - mainModel.TotalAmt;
                        mainModel.WaitPayAmt = mainModel.TotalAmt;

                        // With goodFlag 4, both records carry minus the loaded quantity.
                        JXC_Good_Batch batch = GetBatchModel(listModel);
                        JXC_Trd_StkAdjust adj = GetAdjustModel(listModel);
                        buyInService.AdjDelBuyInModel(mainModel, listModel, batch, adj );
                    }
                    else
                    {
                        goodFlag = 2;

                        listModel = GetListModelFromFrm();
                        mainModel.TotalAmt = mainModel.TotalAmt - oGoodCount * oPrice;
                        mainModel.PresellTotalAmt = mainModel.PresellTotalAmt - oGoodCount * listModel.PresellPrice;
                        mainModel.PreProfit = mainModel.PresellTotalAmt - mainModel.TotalAmt;
                        mainModel.WaitPayAmt = mainModel.TotalAmt;
                        buyInService.DelBuyInModel(mainModel, listModel );
                    }
                    // Clearing the line before returning OK lets the caller tell a delete from a
                    // save by a null listModel.
                    this.listModel = null;
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "入库商品删除失败!", ex, true);
                return;
            }
        }

        //重置
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Rebinds the loaded line, which listModel still holds until a save or delete, so
            // unsaved edits are discarded.
            try
            {
                BindListModelToForm(listModel);
                // Monitor-code lines have the goods code locked, so focus goes to the batch number
                // instead.
                if (listModel.MonCode)
                {
                    CommonUtil.SetControlFocus(txtBatchNo);
                }
                else
                {
                    CommonUtil.SetControlFocus(this.goodSelectControl1.txtGoodCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "入库商品重置失败!", ex, true);
                return;
                
            }
        }
        //关闭
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void lbShowMonCode_Click(object sender, EventArgs e)
        {
            // The panel can be shown or hidden only for lines that have monitor codes.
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

        //回车焦点跳转
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order within the same parent, as Tab
            // would.
            if (e.KeyCode == Keys.Return)
            {
                Control c = sender as Control;
                Control nextControl = c.Parent.GetNextControl(c, true);
                if (nextControl != null)
                {
                    // Disabled controls are skipped by recursing from them with the same key
                    // event, until an enabled control or the end of the parent is reached.
                    if (!nextControl.Enabled)
                    {
                        this.control_KeyDown(nextControl, e);
                        return;
                    }
                    else if (nextControl is Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl)
                    {
                        this.goodSelectControl1.txtGoodCode.Select();
                        return;
                    }
                    // Leaving a field clears any error marks left by ValidateList.
                    error.Clear();
                    CommonUtil.SetControlFocus(nextControl);
                }
            }
        }
        //****************************
        //商品id改变
        private void goodSelectControl1_Leave(object sender, EventArgs e)
        {
            try
            {
                // The selector exposes the goods record it resolved. When nothing was resolved,
                // leaving the selector changes nothing.
                JXC_Good_BaseInfo model = this.goodSelectControl1.Model;
                if (model != null)
                {
                    error.Clear();
                    BindGoodInfo(model);
                    // Runs after BindGoodInfo, because it reads the goods type that BindGoodInfo
                    // just wrote into lbGoodType.
                    SetDateTimeStyle();
                }
                
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定商品信息出错!", ex, true);
                return;
            }
           
        }
        //批号改变
        private void txtBatchNo_Leave(object sender, EventArgs e)
        {
            try
            {
                // Derives a production date from the batch number text. The date fields are filled
                // only when this returns a non-empty string.
                string birthDate = CommonHandle.GetDateFromStr(txtBatchNo.Text.Trim());
                if (!string.IsNullOrEmpty(birthDate))
                {
                    DateTime oMftDate = Convert.ToDateTime(birthDate);
                    dateMftDate.Value = oMftDate;
                    // dateUseMonth.Tag holds the goods' UseMonth, set by BindGoodInfo. The expiry
                    // date is the production date plus that many months. int.TryParse writes 0
                    // into addMonth when the tag is not a number.
                    if (dateUseMonth.Tag != null)
                    {
                        int addMonth = 5;
                        int.TryParse(dateUseMonth.Tag.ToString(), out addMonth);
                        dateUseMonth.Value = oMftDate.AddMonths(addMonth);
                    }
                }
                // Both pickers end up unchecked. For type 5 goods this means GetListModelFromFrm
                // stores null dates and ValidateGoodDate skips them until the user ticks the
                // boxes.
                this.dateMftDate.Checked = false;
                this.dateUseMonth.Checked = false;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "根据批号计算有效期出错!", ex, true);
            }
        }

        //设置数量
        private void txtQuantity_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Any change to the arrival quantity treats all of it as qualified. This in turn
                // fires txtQlfQty_ValueChanged, which recomputes the line total.
                this.txtQlfQty.Value = this.txtQuantity.Value;
                this.txtUnqlfQty.Value = 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算合格数量出错!", ex, true);

            }
            
        }
        private void txtQlfQty_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                int qlfQty = Convert.ToInt32(this.txtQlfQty.Value);
                int quantity = Convert.ToInt32(this.txtQuantity.Value);
                // Unqualified is the arrival quantity minus the qualified quantity. For example,
                // 10 arrived with 7 qualified leaves 3 unqualified, and the total becomes the
                // price times 7.
                int unqlfQty = quantity - qlfQty;
                // A qualified count above the arrival count is pulled back to the arrival count.
                // That assignment fires this handler again, which then sets unqualified to 0 and
                // recomputes the total.
                if (unqlfQty < 0)
                {
                    this.txtQlfQty.Value = this.txtQuantity.Value;
                    return;
                }
                this.txtUnqlfQty.Value = unqlfQty;
                this.txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算不合格数量和合计金额出错!", ex, true);
            }
           
        }
        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 1 is the second unit entry, which BindGoodInfo fills with the retail unit
                // when both units exist. Choosing it loads the retail purchase price and marks the
                // line as retail.
                if (this.cbUnit.SelectedIndex == 1)
                {
                    if (baseInfoModel != null)
                    {
                        // Setting the price fires txtPrice_ValueChanged, so the line total
                        // follows.
                        this.txtPrice.Value = baseInfoModel.NewRetailPurcPrice;
                    }
                    this.cbIsRetailUnit.Checked = true;
                }
                else
                {
                    if (baseInfoModel != null)
                    {
                        this.txtPrice.Value = baseInfoModel.NewPurcPrice;
                    }
                    this.cbIsRetailUnit.Checked = false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算不合格数量和合计金额出错!", ex, true);

            }
        }

        private void cbIsRetailUnit_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // A change to the retail flag recomputes the line total from the current price and
                // qualified quantity.
                this.txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算合计金额出错!", ex, true);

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
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算合计金额出错!", ex, true);

            }
        }
        private void txtPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The line total is always the price times the qualified quantity, not the arrival
                // quantity.
                this.txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算合计金额出错!", ex, true);

            }
        }

        private void cbHstPrice_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Toggles the history-price panel. Showing it goes through DisPlayHisPrc, which
                // shows it only when both a supplier and a goods code are present.
                if (this.ucGoodHstPrc1.Visible)
                {
                    this.ucGoodHstPrc1.Visible = false;
                }
                else
                {
                    DisPlayHisPrc(true);

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "显示历史价格出错!", ex, true);

            }
        }
        //**************************
        public bool ValidateGoodQuanty(string goodCode, string goodName, string batchNo, int quanty, int flag)
        {
            // Works out how many units the edit or delete would take out of stock, asks the trade
            // service whether that stock exists, and applies the global negative-stock setting to
            // the answer. It returns true when the operation may go ahead.
            int selQuanty = 0;
            if (flag == 0)
            {//修改
                //库存够用直接返回
                if (quanty >= oGoodCount)
                {
                    // An unchanged or larger quantity only adds stock, so no check is needed.
                    return true;
                }
                //计算库存是否够修改后的量

                selQuanty = oGoodCount - quanty;
             

            }
            else if (flag == 1)
            {//删除
                // For a delete, the caller passes the loaded quantity, and all of it is checked.
                selQuanty = quanty;
            }
            string error = "";
            // An empty or null reply from the service means the stock covers the removal. Any text
            // is a description of the shortfall. The check uses the retail unit when the retail
            // box is ticked.
            error += trdService.ValidateGoodQuanty(goodCode, goodName, batchNo, this.cbIsRetailUnit.Checked, selQuanty);
            if (!string.IsNullOrEmpty(error))
            {
                // When negative stock is not allowed, the shortfall is shown and the operation is
                // refused. Otherwise the user may confirm and continue.
                if (!Global.GetInstance().CanNgtvStk)
                {
                    error = "执行此操作将出现负库存:\r\n" + error;
                    CommonUtil.ShowError(error);
                    return false;
                }

                error = "执行此操作将出现负库存:\r\n" + error + "是否继续？";
                if (!CommonUtil.ShowQuestion(error))
                {
                    return false;
                }
            }
            return true;
        }
        //*********************数据校验***********************
        public bool ValidateList()
        {
            // Checks run in screen order and return at the first failure. Field errors go to the
            // ErrorProvider, and date or price problems are shown as messages.
            error.Clear();
            if (string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()))
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "请选择商品！");
                return false;
            }
            else if (trdService.GetBaseInfoModel(goodSelectControl1.txtGoodCode.Text.Trim()) == null)
            {
                CommonUtil.SetError(error, goodSelectControl1.txtGoodCode, "商品编码不存在！");
                return false;
            }

            else if (string.IsNullOrEmpty(txtBatchNo.Text.Trim()) && lbGoodType.Text != "5")
            {
                CommonUtil.SetError(error, txtBatchNo, "请输入批号！");
                return false;
            }
            else
            {
                // Dates are compared with the time from commonService rather than the local clock.
                DateTime now = this.commonService.GetNow();
                //不是非药品验证日期
                if (lbGoodType.Text != "5")
                {
                    if (!CommonHandle.ValidateGoodDate(now, dateMftDate.Value, baseInfoModel.MftDateAccuracy, true))
                    {
                        CommonUtil.ShowWarning(string.Format("生产日期不能大于当前系统日期{0}，请重新录入！", now.ToString(dateMftDate.CustomFormat)));
                        return false;
                    }
                    if (!CommonHandle.ValidateGoodDate(now, dateUseMonth.Value, baseInfoModel.ValidPeriodAccuracy, false))
                    {
                        CommonUtil.ShowWarning(string.Format("有效期不能小于当前系统日期{0}，请重新录入！", now.ToString(dateMftDate.CustomFormat)));
                        return false;
                    }
                }
                else//是非药品验证日期
                {
                    // Type 5 goods use the local ValidateGoodDate, which skips a date whose picker
                    // checkbox is unticked.
                    if (!ValidateGoodDate(now, dateMftDate.Value, baseInfoModel.MftDateAccuracy, true, this.dateMftDate.Checked))
                    {
                        CommonUtil.ShowWarning(string.Format("生产日期不能大于当前系统日期{0}，请重新录入！", now.ToString(dateMftDate.CustomFormat)));
                        return false;
                    }
                    if (!ValidateGoodDate(now, dateUseMonth.Value, baseInfoModel.ValidPeriodAccuracy, false, this.dateUseMonth.Checked))
                    {
                        CommonUtil.ShowWarning(string.Format("有效期不能小于当前系统日期{0}，请重新录入！", now.ToString(dateMftDate.CustomFormat)));
                        return false;
                    }
                }
            }
            if (txtQuantity.Value == 0)
            {
                CommonUtil.SetError(error, txtQuantity, "请输入数量!");
                return false;
            }
            else if (string.IsNullOrEmpty(cbUnit.Text))
            {
                CommonUtil.SetError(error, cbUnit, "请选择单位!");
                return false;
            }
            else if (txtPrice.Value == Convert.ToDecimal(0))
            {
                if (!CommonUtil.ShowQuestion("价格为0，是否继续？"))
                {
                    CommonUtil.SetControlFocus(txtPrice);
                    return false;

                }
            }
            return true;
        }
        public bool ValidateGoodDate(DateTime dt,DateTime dtGood, int? accurate, bool isMft,bool dTCtrChecked)
        {
            // Only accuracy 0 (day) and 1 (month) are checked. Any other value, including null,
            // passes.
            if (accurate != 0 && accurate != 1)
            {
                return true;
            }
            if (isMft)
            {
                if (!dTCtrChecked)
                {
                    return true;
                }
                // Dates are compared as fixed-width, zero-padded strings, so string order matches
                // date order. A production date must not be after today.
                if (accurate == 0 && dtGood.ToString("yyyy-MM-dd").CompareTo(dt.ToString("yyyy-MM-dd")) <= 0)
                {
                    return true;
                }
                // At month accuracy, only year and month are compared. A production date later in
                // the current month therefore passes here but fails at day accuracy.
                if (accurate == 1 && dtGood.ToString("yyyy-MM").CompareTo(dt.ToString("yyyy-MM")) <= 0)
                {
                    return true;
                }

            }
            else
            {
                if (!dTCtrChecked)
                {
                    return true;
                }
                // For expiry, the date must not be before today, at the same day or month
                // precision.
                if (accurate == 0 && dtGood.ToString("yyyy-MM-dd").CompareTo(dt.ToString("yyyy-MM-dd")) >= 0)
                {
                    return true;
                }
                if (accurate == 1 && dtGood.ToString("yyyy-MM").CompareTo(dt.ToString("yyyy-MM")) >= 0)
                {
                    return true;
                }
            }
            // Reached when an accuracy of 0 or 1 was given but the date falls on the wrong side of
            // today.
            return false;
        }
        public void BindCmBox()
        {
            ComboBoxItemService comboService = new ComboBoxItemService();
            // Each list comes from the dictionary service by key. Text is shown and Value is
            // stored, and SelectedValueEX and SelectedValueEX_Str read and write that value. The
            // designer's fixed verify items are replaced by this data source.
            List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> dicList = comboService.GetKeyList(-1, "QltyCase");
            this.cbQltyCase.DataSource = dicList;
            this.cbQltyCase.DisplayMember = "Text";
            this.cbQltyCase.ValueMember = "Value";

            dicList = comboService.GetKeyList(-1, "PackCase");
            this.cbPackCase.DataSource = dicList;
            this.cbPackCase.DisplayMember = "Text";
            this.cbPackCase.ValueMember = "Value";

            dicList = comboService.GetKeyList(0, "UnqlfRsn");
            this.cbUnqlfRsn.DataSource = dicList;
            this.cbUnqlfRsn.DisplayMember = "Text";
            this.cbUnqlfRsn.ValueMember = "Value";

            dicList = comboService.GetKeyList(-1, "FaceCase");
            this.cbFaceQlty.DataSource = dicList;
            this.cbFaceQlty.DisplayMember = "Text";
            this.cbFaceQlty.ValueMember = "Value";

            dicList = comboService.GetKeyList(-1, "VerifyRst");
            this.cbVerifyRst.DataSource = dicList;
            this.cbVerifyRst.DisplayMember = "Text";
            this.cbVerifyRst.ValueMember = "Value";

        }
                
        //绑定数据
        public void BindListModelToForm(JXC_Trd_BuyList model)
        {
            // The line ID rides on the goods code box's Tag, and GetListModelFromFrm reads it back
            // from there.
            this.goodSelectControl1.txtGoodCode.Tag = model.ID;
            this.goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            this.lbGoodStdCode.Text = model.GoodStdCode;
            
            this.txtStyle.Text = model.Style;
            this.txtDoesType.Text = model.DoesType;
            this.lbGoodType.Text = model.GoodType.ToString();
         
            this.txtDrugName.Text = model.DrugName;
            this.txtGoodName.Text = model.GoodName;
            this.txtFactory.Text = model.Factory;
            this.txtBatchNo.Text = model.BatchNo == "--" ? string.Empty : model.BatchNo;

            if (model.MftDate != null)
            {
                // At month precision the picker is set to the first day of the stored month.
                if (dateMftDate.CustomFormat == "yyyy-MM")
                {
                    this.dateMftDate.Value = new DateTime(((DateTime)model.MftDate).Year, ((DateTime)model.MftDate).Month, 1);
                }
                else
                {
                    this.dateMftDate.Value = (DateTime)model.MftDate;
                }
            }
            if (model.UsefulDate != null)
            {
                if (dateUseMonth.CustomFormat == "yyyy-MM")
                {
                    this.dateUseMonth.Value = new DateTime(((DateTime)model.UsefulDate).Year, ((DateTime)model.UsefulDate).Month, 1);
                }
                else
                {
                    this.dateUseMonth.Value = (DateTime)model.UsefulDate;
                }
            }
            // Type 5 goods show checkboxes on both pickers, ticked only when the stored date
            // exists.
            if (lbGoodType.Text == "5")
            {
                dateMftDate.ShowCheckBox = true;
                dateUseMonth.ShowCheckBox = true;
                dateMftDate.Checked = model.MftDate != null;
                dateUseMonth.Checked = model.UsefulDate != null;
            }
            // Setting the arrival quantity resets qualified to the same value and unqualified to 0
            // through its handler. The stored qualified and unqualified values are therefore
            // written afterwards.
            this.txtQuantity.Value = model.Quantity;

            // Setting the unit text fires cbUnit_SelectedIndexChanged, which loads a master price.
            // The stored line price is therefore assigned after it.
            this.cbUnit.Text  = model.Unit;
            string error = "";
            // A unit that is not in the list built by BindGoodInfo is reported to the user. The
            // line is still shown.
            if (this.cbUnit.FindStringExact(model.Unit) < 0)
            {
                error += string.Format("当前商品单位({0})不存在;\r\n", model.Unit);
            }

            if (!string.IsNullOrEmpty(error))
            {
                CommonUtil.ShowWarning(string.Format("加载错误提示：\r\n{0}请删除后重新添加！",error));
            }
            this.cbIsRetailUnit.Checked = model.IsRetailUnit;
            this.txtPrice.Value = model.Price;
            this.txtTotalAmt_list.Value = model.TotalAmt;
            // If the stored qualified quantity differs from the arrival quantity, this fires the
            // recompute of the line total from price times qualified quantity.
            this.txtQlfQty.Value = model.QlfQty;
            this.txtUnqlfQty.Value = model.UnqlfQty;
            this.cbUnqlfRsn.SelectedValueEX = model.UnqlfRsn;
            this.cbFaceQlty.SelectedValueEX = model.FaceQlty;
            this.cbPackCase.SelectedValueEX = model.PackCase;
            this.cbQltyCase.SelectedValueEX = model.QltyCase;

            this.cbVerifyRst.SelectedValueEX = model.VerifyRst;
            
            // Hidden labels keep master values that the form does not display, so that
            // GetListModelFromFrm can copy them back into the line.
            this.lbPackLevel.Text = model.PackLevel.ToString();
            this.lbPackRate.Text = model.PackRate.ToString();
            this.lbGbCode.Text = model.GbCode;
            this.lbMinUnit.Text = model.MinUnit;
            this.lbMinUnitCount.Text = model.MinUnitCount.ToString();
            this.lbConvertRate.Text = model.ConvertRate.ToString();
            this.lbRetailRate.Text = model.RetailRate.ToString();
            this.txtApvNo.Text = model.ApvNo;
            this.txtFactoryAddr.Text = model.FactoryAddr;
        }

        //从界面获取数据
        public JXC_Trd_BuyList GetListModelFromFrm()
        {
            // Fills listModel in place, creating it only when null, so fields the form does not
            // own keep their values.
            if (listModel == null)
            {
                listModel = new JXC_Trd_BuyList();
            }
            if (this.goodSelectControl1.txtGoodCode.Tag != null && !string.IsNullOrEmpty(this.goodSelectControl1.txtGoodCode.Tag.ToString().Trim()))
            {
                listModel.ID =this.goodSelectControl1.txtGoodCode.Tag.ToString();
            }
            listModel.InStkNo = this.txtInStkNo.Text.Trim();
            if (txtSupplier.Tag != null && !string.IsNullOrEmpty(this.txtSupplier.Tag.ToString().Trim()))
            {
                listModel.SupplierID = this.txtSupplier.Tag.ToString();
                listModel.SupplierName = this.txtSupplier.Text.Trim();
            }
            listModel.InStkNo = this.txtInStkNo.Text.Trim();
            listModel.GoodCode = this.goodSelectControl1.txtGoodCode.Text.Trim(); 
            listModel.GoodStdCode = this.lbGoodStdCode.Text.Trim();
            listModel.Style = this.txtStyle.Text.Trim();
            listModel.GoodType = Convert.ToInt32(lbGoodType.Text);

            listModel.DrugName = this.txtDrugName.Text.Trim();
            listModel.GoodName = this.txtGoodName.Text.Trim();
            listModel.Factory = this.txtFactory.Text.Trim();
            listModel.BatchNo = string.IsNullOrEmpty(this.txtBatchNo.Text.Trim()) ? "--" : this.txtBatchNo.Text.Trim(); ;
            DateTime now = this.commonService.GetNow();
            // Date fields are written only when a goods master is bound, because its accuracies
            // decide the format.
            if (baseInfoModel != null)
            {
                // An unticked type 5 date is stored as null. Otherwise the date and its text form
                // are cut to the goods' date accuracy.
                if (lbGoodType.Text == "5" && !dateMftDate.Checked)
                {
                    listModel.MftDate = null;
                    listModel.MftDateEx = null;
                }
                else
                {
                    listModel.MftDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value );
                    listModel.MftDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.MftDateAccuracy, true, dateMftDate.Value);
                }
                if (lbGoodType.Text == "5" && !this.dateUseMonth.Checked)
                {
                    listModel.UsefulDate = null;
                    listModel.UsefulDateEx = null;
                }
                else
                {
                    listModel.UsefulDate = CommonHandle.GetDateTimeByAccurate(baseInfoModel.ValidPeriodAccuracy, false, this.dateUseMonth.Value);
                    listModel.UsefulDateEx = CommonHandle.GetDateStrByAccurate(baseInfoModel.ValidPeriodAccuracy, false, this.dateUseMonth.Value);
                }

            }
            listModel.Quantity =Convert.ToInt32(this.txtQuantity.Value);
            listModel.Unit =this.cbUnit.Text;
            listModel.IsRetailUnit =this.cbIsRetailUnit.Checked;
            listModel.Price =this.txtPrice.Value;
            listModel.TotalAmt = this.txtTotalAmt_list.Value;
            listModel.QlfQty =Convert.ToInt32(this.txtQlfQty.Value);
            // Pre-sale amount and profit for the line use only the qualified quantity, matching
            // the line total.
            listModel.PresellTotalAmt = listModel.PresellPrice * listModel.QlfQty;
            listModel.PreProfit = listModel.PresellTotalAmt - listModel.TotalAmt;
            listModel.UnqlfQty =Convert.ToInt32(this.txtUnqlfQty.Value);
            listModel.UnqlfRsn =this.cbUnqlfRsn.SelectedValueEX_Str;
            listModel.FaceQlty =this.cbFaceQlty.SelectedValueEX_Str;
            listModel.PackCase = this.cbPackCase.SelectedValueEX_Str;
            listModel.QltyCase =this.cbQltyCase.SelectedValueEX_Str;
            listModel.VerifyRst = this.cbVerifyRst.SelectedValueEX_Str; ;
            if (!string.IsNullOrEmpty(this.lbPackLevel.Text))
            {
                listModel.PackLevel = Convert.ToInt32(this.lbPackLevel.Text.Trim());
            }
            if (!string.IsNullOrEmpty(this.lbPackRate.Text))
            {
                listModel.PackRate = Convert.ToInt32(this.lbPackRate.Text.Trim());
            }
            // The state is read from the status label, which SetControlState sets to this text for
            // audited lines.
            if (this.lbChkState.Text.Equals("已审核"))
            {
                listModel.State = true;
            }
            listModel.GoodArrTime = this.dateGoodArrTime.Value;
            listModel.GbCode = this.lbGbCode.Text;
            listModel.MinUnit = this.lbMinUnit.Text;

            if (!string.IsNullOrEmpty(this.lbMinUnitCount.Text))
            {
                listModel.MinUnitCount = Convert.ToInt32(this.lbMinUnitCount.Text);
            }
            if (!string.IsNullOrEmpty(this.lbConvertRate.Text))
            {
                listModel.ConvertRate = Convert.ToInt32(this.lbConvertRate.Text);
            }
            // Unlike the other hidden numbers, the retail rate has no empty check. Its label
            // starts as "0" in the designer and is always written when goods are bound.
            listModel.RetailRate = Convert.ToInt32( this.lbRetailRate.Text);
            return listModel;
        }
        //绑定商品信息
        public void BindGoodInfo(JXC_Good_BaseInfo model)
        {
            // Stock boxes are zeroed first, so a failure later in the method leaves them at 0
            // rather than at a previous goods' stock.
            this.txtStk.Value = 0;
            this.txtRetailStk.Value = 0;
            if (model == null)
            {
                model = new JXC_Good_BaseInfo();
            }

            // Picking the goods already bound only refreshes its stock. Everything else, including
            // an edited price and unit, is kept.
            if (model.GoodCode == baseInfoModel.GoodCode)
            {
                this.txtStk.Value = model.StkQty;
                this.txtRetailStk.Value = model.RetailStkQty;
            }
            else
            {
                baseInfoModel = model;
                this.goodSelectControl1.txtGoodCode.Text = model.GoodCode;
                this.txtGoodName.Text = model.GoodName;
                this.txtDrugName.Text = model.ProductName;
                this.txtFactory.Text = model.Factory;
                dateUseMonth.Tag = model.UseMonth;
                // Enable state, spinner style and display format of both pickers come from the
                // goods' production and expiry date accuracy.
                this.dateMftDate.Enabled = CommonHandle.GetDateControlEnable( model.MftDateAccuracy );
                this.dateMftDate.ShowUpDown = CommonHandle.GetDateControlDropDown(model.MftDateAccuracy);
                this.dateMftDate.CustomFormat = CommonHandle.GetDateControlCustomFormat(model.MftDateAccuracy);

                this.dateUseMonth.Enabled = CommonHandle.GetDateControlEnable(model.ValidPeriodAccuracy);
                this.dateUseMonth.ShowUpDown = CommonHandle.GetDateControlDropDown(model.ValidPeriodAccuracy);
                this.dateUseMonth.CustomFormat = CommonHandle.GetDateControlCustomFormat(model.ValidPeriodAccuracy);

                this.txtStk.Value = model.StkQty;
                this.txtRetailStk.Value = model.RetailStkQty;
                // A new goods selection starts from its latest purchase price.
                this.txtPrice.Value = model.NewPurcPrice;

                {
                    this.lbGoodStdCode.Text = model.GoodStdCode;
                    this.txtStyle.Text = model.Style;
                    this.lbGoodType.Text = model.GoodType.ToString();

                    this.lbGbCode.Text = model.GbCode;
                    this.lbMinUnit.Text = model.MinUnit;
                    this.lbMinUnitCount.Text = model.MinUnitCount.ToString();
                    this.lbConvertRate.Text = model.ConvertRate.ToString();
                    this.lbRetailRate.Text = model.RetailRate.ToString();
                    // The unit list holds the base unit with value 0 and the retail unit with
                    // value 1, each added only when set on the master record.
                    List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem> unitList = new List<Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem>();
                    if (model.Unit != null)
                    {
                        unitList.Add(new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem() { Value = "0", Text = model.Unit });
                    }
                    if (model.RetailUnit != null)
                    {
                        unitList.Add(new Evsatra.Base.UserCrl.BaseCrl.ComboBoxItem() { Value = "1", Text = model.RetailUnit });
                    }
                    this.cbUnit.DataSource = unitList;
                    this.cbUnit.DisplayMember = "Text";
                    this.cbUnit.ValueMember = "Value";
                    // The history panel is refreshed for the newly bound goods.
                    DisPlayHisPrc(true);
                    this.txtDoesType.Text = model.DoesType;
                    this.txtApvNo.Text = model.ApvNo;
                    this.txtFactoryAddr.Text = model.FactoryAddr;
                }
               

            }
        }
        //参数库存实体转换成批号库存实体
        public JXC_Good_Batch GetBatchModel(JXC_Trd_BuyList model)
        {
            // Builds the batch stock change for the audited paths. The quantity is a delta taken
            // from goodFlag, and the price goes into either the retail or the whole-unit fields.
            JXC_Good_Batch batch = new JXC_Good_Batch();
            batch.GoodCode = model.GoodCode;
            batch.GoodStdCode = model.GoodStdCode;
            // The batch number is read from the text box, with "--" used when it is empty, as in
            // GetListModelFromFrm.
            batch.BatchNo = string.IsNullOrEmpty(this.txtBatchNo.Text.Trim()) ? "--" : this.txtBatchNo.Text.Trim();
            batch.MftDate = model.MftDate;
            batch.UsefulDate = model.UsefulDate;
            batch.MftDateEx = model.MftDateEx;
            batch.UsefulDateEx = model.UsefulDateEx;
            JXC_Good_BaseInfo baseModel = trdService.GetBaseInfoModel(model.GoodCode);
            if (baseModel != null)
            {
                batch.MftDateAccuracy = baseModel.MftDateAccuracy;
                batch.ValidPeriodAccuracy = baseModel.ValidPeriodAccuracy;
            }
            int stkQty = 0;
            // When saving, the delta is the new qualified quantity minus the loaded one. For
            // example, 8 against 10 gives -2.
            if (this.goodFlag == 3)
            {
                stkQty = model.QlfQty - this.oGoodCount;
            }
            else if (this.goodFlag == 4)
            {
                // A delete removes the whole original qualified quantity of the line.
                stkQty = -this.oGoodCount;
            }
            batch.IsRetailUnit = model.IsRetailUnit;

            // Only one of the two stock fields gets the delta, chosen by the retail flag.
            if (model.IsRetailUnit)
            {
                batch.RetailsStkQty = stkQty;
                batch.NewRetailsPurcPrice = model.Price;

            }
            else
            {
                batch.StkQty = stkQty;
                batch.NewPurcPrice = model.Price;

            }
            DateTime now = commonService.GetNow();
            batch.FirstCreateTime = now;
            batch.LastMdfTime = now;
            batch.LatelyBuyTime = model.GoodArrTime;
            return batch;
        }
        //参数实体转换成调整实体
        public JXC_Trd_StkAdjust GetAdjustModel(JXC_Trd_BuyList model)
        {
            // Builds the stock adjustment record that goes with GetBatchModel. It is linked to the
            // document and the line, and carries the same quantity delta.
            JXC_Trd_StkAdjust adj = new JXC_Trd_StkAdjust();
            adj.GoodCode = model.GoodCode;
            adj.GoodStdCode = model.GoodStdCode;
            adj.BatchNo = model.BatchNo;
            adj.TrdMainID = model.InStkNo;
            adj.TrdListID = model.ID;
            adj.AdjTime = commonService.GetNow(); ;
            // A fixed trade type code is stored on every adjustment created by this form.
            adj.Trdype = "GJ";
            int stkQty = 0;
           
            if (this.goodFlag == 3)
            {
                stkQty = model.QlfQty - this.oGoodCount;
            }
            else if (this.goodFlag == 4)
            {
                stkQty = -this.oGoodCount;
            }
            adj.IsRetailUnit = model.IsRetailUnit;
            if (model.IsRetailUnit)
            {
                adj.RetailStcAdjQty = stkQty;
            }
            else
            {
                adj.AllStcAdjQty = stkQty;
            }
            return adj;
        }
        //显示历史价格
        private void DisPlayHisPrc(bool check)
        {
            // The panel is bound and shown only when a supplier ID and a goods code are both
            // non-empty. Otherwise it keeps whatever visibility it had.
            if (check)
            {    
                if (txtSupplier.Tag != null && !string.IsNullOrEmpty(this.goodSelectControl1.txtGoodCode.Text.Trim()))
                {
                    this.ucGoodHstPrc1.SupplierID = txtSupplier.Tag.ToString();
                    this.ucGoodHstPrc1.GoodCode = this.goodSelectControl1.txtGoodCode.Text.Trim();
                    if (!string.IsNullOrEmpty(this.ucGoodHstPrc1.SupplierID) && !string.IsNullOrEmpty(this.ucGoodHstPrc1.GoodCode))
                    {
                        this.ucGoodHstPrc1.BindInfo();
                        this.ucGoodHstPrc1.Visible = true;
                    }
                }
            }

        }
        public decimal CalcSum()
        {
            decimal price = this.txtPrice.Value;
            // The qualified quantity is converted to an integer before the multiplication.
            int quanty = Convert.ToInt32(this.txtQlfQty.Value);
            decimal sum = 0.0M;
            // If the multiplication throws, the error is logged and 0 is returned as the total.
            try
            {
                sum = price * quanty;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数值错误，超出程序所允许的最大值", ex, true);

            }
            return sum;
        }
        public void ResetFrm()
        {    
            // Clears the goods master and binds an empty line. The combos are then put back on
            // their first entry and the unit list is emptied.
            this.goodFlag = 0;
            baseInfoModel = new JXC_Good_BaseInfo();
            BindListModelToForm(new JXC_Trd_BuyList());
            this.cbFaceQlty.SelectedIndex = 0;
            this.cbPackCase.SelectedIndex = 0;
            this.cbVerifyRst.SelectedIndex = 0;
            this.cbQltyCase.SelectedIndex = 0;
            this.cbUnqlfRsn.SelectedIndex = 0;
            this.ucGoodHstPrc1.Visible = false;
            txtStk.Value = 0;
            this.txtRetailStk.Value = 0;
            this.cbUnit.DataSource = null;
            this.txtBatchNo.ReadOnly = false;
            // Focus goes to the batch box when monitor codes are in use, and to the goods code
            // otherwise.
            if (Global.GetInstance().IsUseMonCode)
            {
                CommonHandle.SetMonCodeFocus(this.txtBatchNo);
            }
            else
            {
                CommonHandle.SetMonCodeFocus(this.goodSelectControl1.txtGoodCode);
            }          
            
        
        }
        //设置各控件状态
        public void SetControlState()
        {
            // The header group is always read-only, because header values come from the caller.
            CommonUtil.SetContainerReadEable(gbMain, false);
            if (flag == 1)
            {

                btnDelGood.Visible = false;
                btnSaveGood.Visible = false;
                btnReset.Visible = false;
                // View-only mode hides all three line buttons and disables the form's controls.
                StyleSet.ControlEnabled(false,this);
                goodSelectControl1.btnSelectGood.Enabled = false;
            }
            else if (flag == 2)
            {
                goodSelectControl1.btnSelectGood.Enabled = false;
                cbUnit.Enabled = false;
                goodSelectControl1.txtGoodCode.ReadOnly = true;
                // Goods, unit and batch are locked, so focus starts at the production date.
                txtBatchNo.ReadOnly = true;
                dateMftDate.Focus();
            }
            if (flag == 0)
            {
                if (Global.GetInstance().IsUseMonCode)
                {
                    CommonHandle.SetMonCodeFocus(txtBatchNo);
                }
                else
                {
                    CommonUtil.SetControlFocus(goodSelectControl1.txtGoodCode);
                }
            }
            // For an audited line the red status label is shown. GetListModelFromFrm later turns
            // that text back into State = true.
            if (listModel.State) //审核
            {
                this.lbChkState.Visible = true;
                this.lbChkState.Text = "已审核";
            }

        }

        public void SetValueToControl()
        {
            // The supplier ID goes into the supplier box's Tag. DisPlayHisPrc and
            // GetListModelFromFrm read it from there.
            this.txtInStkNo.Text = listModel.InStkNo;
            this.txtSupplier.Tag = listModel.SupplierID;
            this.txtSupplier.Text = listModel.SupplierName;

            DateTime goodArrTime = listModel.GoodArrTime;
            // Header dates are shown only when they are later than the picker minimum, so an unset
            // date leaves the picker at its default.
            if (listModel.GoodArrTime > this.dateGoodArrTime.MinDate)
            {
                this.dateGoodArrTime.Value = listModel.GoodArrTime;
            }

            DateTime firstChkTime = listModel.FirstChkTime;
            if (listModel.FirstChkTime > this.dateFirstChkTime.MinDate)
            {
                this.dateFirstChkTime.Value = Convert.ToDateTime(listModel.FirstChkTime);
            }

            DateTime adjSubmitTime = listModel.AdjSubmitTime;

            if (listModel.AdjSubmitTime > this.dateFirstChkTime.MinDate)
            {
                this.dateAdjSubmitTime.Value = Convert.ToDateTime(listModel.AdjSubmitTime);
            }

            
            // These values set the baseline for every later total and stock delta on this form.
            oGoodCount = listModel.QlfQty;
            oPrice = listModel.Price;
            JXC_Good_BaseInfo baseModel = trdService.GetBaseInfoModel(listModel.GoodCode);
            if (baseModel != null)
            {
                // The goods master is bound before the line, because it builds the unit list and
                // date formats that BindListModelToForm relies on. The line's stored price, unit
                // and dates then override the master defaults.
                BindGoodInfo(baseModel);
            }
           BindListModelToForm(listModel);
        }
        //针对非药品
        public void SetDateTimeStyle()
        {
            // Type 5 goods get optional, unticked dates moved to the end of the tab order, so
            // Enter and Tab pass over them. Other goods get required, ticked dates in their normal
            // tab positions.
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

        private void cbVerifyRst_KeyDown(object sender, KeyEventArgs e)
        {
            // The verify combo is the last field. Enter goes to Save when it is visible, and to
            // Close in view-only mode.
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
