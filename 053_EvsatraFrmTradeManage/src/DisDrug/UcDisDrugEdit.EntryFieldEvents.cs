/*
 * Holds the entry-field event handlers and data-binding steps of a WinForms control that edits a
 * drug document (header plus line list). A scanned code in txtMonCode either adds one more pack to
 * a matching line (BindAllData), asking first for a quantity unless the pack level is 1, or
 * prepares the fields for a new line. Audited documents also write sale, batch and
 * stock-adjustment records at once. The unit, batch, price and quantity handlers keep price, batch
 * dates and the line total (CalcSum) in step. LoadEdit sets up buttons by permission and Flag, and
 * BindMainModelToForm / GetMainModelFromFrm move header data between the shared Model and the
 * controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.UserCrl;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.GoodMonCode;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.DBUtility;
using Evsatra.Frm.BaseInfoForm.GoodManage;
namespace Evsatra.Frm.TradeManage.DisDrug
{
    public partial class UcDisDrugEdit : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Uses the scanned code for one good. It walks the line list and takes the first line with
        /// the same GoodCode whose MonCode flag is set. It adds one pack to that line and returns.
        /// If no line is taken, it fills the entry fields for a new line instead. monList must hold
        /// at least one entry, because PackRate and PackLevel are read from monList[0] on every
        /// path.
        /// </summary>
        private void BindAllData(JXC_Good_BaseInfo baseModel, List<JXC_Trd_DisDrugList> list, int packLeave, List<JXC_B_MonCodeMap> monList)
        {
            foreach (JXC_Trd_DisDrugList model in list)
            {
                if (model.GoodCode.Equals(baseModel.GoodCode) && model.MonCode)
                {
                    // With pack level 1 the added quantity is the pack rate, taken without asking.
                    // For any other level, frmGoodMonCode lets the user confirm or change it
                    // first.
                    if (packLeave == 1)
                    {
                        // The code record ties the scanned text to this document number and line
                        // ID. Convert.ToInt32 turns PackRate text such as "10" into 10 and a null
                        // into 0, and it throws on text that is not a whole number.
                        JXC_Trd_MonCode m = new JXC_Trd_MonCode();
                        m.TrdNo = Model.DisDrugNo;
                        m.TrdID = model.ID;
                        m.MonCode = txtMonCode.Text.Trim();
                        m.Quantity = Convert.ToInt32(monList[0].PackRate);
                        m.MonCodeDrgFlag = this.monCodeDrgFlag;
                        m.GoodCode = model.GoodCode;
                        // An audited document changes stock directly, so this path asks for
                        // confirmation, checks stock, and saves the line, sale, batch, adjustment
                        // and code records in one AdjUpdateDisDrugModel call. An unaudited
                        // document only saves the line and code through UpdateDisDrugModel.
                        if (Model.ChkState)
                        {
                            // Declining clears the scan field and refocuses it so the next scan
                            // starts fresh. Nothing has been changed at this point, because the
                            // quantities are only updated after both checks pass.
                            if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？"))
                            {
                                this.txtMonCode.Text = "";
                                CommonUtil.SetControlFocus(this.txtMonCode);
                                return;
                            }
                            // The stock check gets the quantity to add, not the line's new total.
                            if (!ValidateGoodQuantyMonCode(model, m.Quantity))
                            {
                                this.txtMonCode.Text = "";
                                CommonUtil.SetControlFocus(this.txtMonCode);
                                return;
                            }
                            // Worked example: line quantity 5, price 2.5, pack rate 10. The line
                            // quantity becomes 15, and both TotalAmt and the header DueAmt grow by
                            // 25. WaitPayAmt is then set equal to DueAmt.
                            model.Quantity += m.Quantity;
                            model.TotalAmt += model.Price * m.Quantity;
                            Model.DueAmt = Model.DueAmt + m.Quantity * model.Price;
                            Model.WaitPayAmt = Model.DueAmt;
                            // Looks up the SaleNo of the sale record whose RcpNo is this document
                            // number. Single quotes are doubled so the number can sit inside the
                            // quoted condition text. The result is turned into text with ToString,
                            // so a record is expected to exist.
                            object InvNo = commonService.GetFieldValue("jxc_trd_salemain", "SaleNo", "RcpNo='" + (Model.DisDrugNo ?? "").Replace("'", "''") + "'");

                            // The sale header, a sale line built from only this document line, the
                            // batch record and the stock adjustment are all derived from the
                            // already updated line and the added quantity.
                            JXC_Trd_SaleMain saleMain = GetSaleMainModel(this.Model, InvNo.ToString());
                            List<JXC_Trd_SaleList> saleList = GetSaleModelList(new List<JXC_Trd_DisDrugList>() { model }, InvNo.ToString());
                            JXC_Good_Batch batch = GetBatchModelMonCode(model, m.Quantity);

                            JXC_Trd_StkAdjust adj = GetAdjustModelMonCode(model, m.Quantity);
                            rtnService.AdjUpdateDisDrugModel(this.Model, model, saleMain, saleList[0], batch, adj, m, true, Global.GetInstance().RegisterNo);
                        }
                        else
                        {
                            model.Quantity += m.Quantity;
                            model.TotalAmt += model.Price * m.Quantity;
                            Model.DueAmt = Model.DueAmt + m.Quantity * model.Price;
                            Model.WaitPayAmt = Model.DueAmt;
                            rtnService.UpdateDisDrugModel(Model, model, m, true);
                        }

                        // Both branches end here. The due amount text and the code list for this
                        // document are refreshed, the scan field is cleared, and the line grid is
                        // reloaded. The return stops the loop, so at most one line is changed per
                        // scan.
                        this.txtDueAmt.Text = Model.DueAmt.ToString();
                        this.ucMonCode1.strTrdNo = Model.DisDrugNo;
                        ucMonCode1.BindMonCode();
                        this.txtMonCode.Text = "";
                        BindGoodList();

                        CommonUtil.SetControlFocus(this.txtMonCode);
                        return;
                    }
                    else
                    {
                        // The dialog gets type "CK", the matched line and the pack rate as its
                        // starting quantity. If the user does not press OK, nothing is changed:
                        // the loop moves on to later lines and may reach the new-line setup below.
                        frmGoodMonCode frm = new frmGoodMonCode();
                        frm.type = "CK";
                        frm.disDrugModel = model;
                        frm.Quantity = Convert.ToInt32(monList[0].PackRate);
                        frm.ShowDialog();
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            JXC_Trd_MonCode m = new JXC_Trd_MonCode();
                            m.TrdNo = Model.DisDrugNo;
                            // The line ID is read back from the dialog's model, which was given
                            // this same line.
                            m.TrdID = frm.disDrugModel.ID;
                            m.MonCode = txtMonCode.Text.Trim();
                            m.Quantity = frm.Quantity;
                            m.MonCodeDrgFlag = this.monCodeDrgFlag;
                            m.GoodCode =model.GoodCode;
                            if (Model.ChkState)
                            {
                                if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？"))
                                {
                                    this.txtMonCode.Text = "";
                                    CommonUtil.SetControlFocus(this.txtMonCode);
                                    return;
                                }
                                if (!ValidateGoodQuantyMonCode(model, m.Quantity))
                                {
                                    this.txtMonCode.Text = "";
                                    CommonUtil.SetControlFocus(this.txtMonCode);
                                    return;
                                }
                                // The line uses frm.Quantity, the same value already stored in the
                                // code record, so line, header and code stay in agreement.
                                model.Quantity += frm.Quantity;
                                model.TotalAmt += model.Price * frm.Quantity;
                                Model.DueAmt = Model.DueAmt + m.Quantity * model.Price;
                                Model.WaitPayAmt = Model.DueAmt;
                                object InvNo = commonService.GetFieldValue("jxc_trd_salemain", "SaleNo", "RcpNo='" + (Model.DisDrugNo ?? "").Replace("'", "''") + "'");

                                JXC_Trd_SaleMain saleMain = GetSaleMainModel(this.Model, InvNo.ToString());
                                List<JXC_Trd_SaleList> saleList = GetSaleModelList(new List<JXC_Trd_DisDrugList>() { model }, InvNo.ToString());
                                JXC_Good_Batch batch = GetBatchModelMonCode(model, m.Quantity);

                                JXC_Trd_StkAdjust adj = GetAdjustModelMonCode(model, m.Quantity);
                                rtnService.AdjUpdateDisDrugModel(this.Model, model, saleMain, saleList[0], batch, adj, m, true, Global.GetInstance().RegisterNo);
                            }
                            else
                            {
                                model.Quantity += frm.Quantity;
                                model.TotalAmt += model.Price * frm.Quantity;
                                Model.DueAmt = Model.DueAmt + m.Quantity * model.Price;
                                Model.WaitPayAmt = Model.DueAmt;
                                rtnService.UpdateDisDrugModel(Model, model, m, true);
                            }

                            this.txtDueAmt.Text = Model.DueAmt.ToString();
                            this.ucMonCode1.strTrdNo = Model.DisDrugNo;
                            ucMonCode1.BindMonCode();
                            this.txtMonCode.Text = "";
                            BindGoodList();

                            CommonUtil.SetControlFocus(this.txtMonCode);
                            return;
                        }
                    }
                }
            }
            // Reached when no line took the scan. The pack labels are shown and the good selector
            // is locked so the scanned good stays chosen while the new line is entered.
            this.lbPackLevel.Text = monList[0].PackLevel;
            this.lbPackRate.Text = monList[0].PackRate;
            this.goodSelectControl1.txtGoodCode.ReadOnly = true;
            this.goodSelectControl1.btnSelectGood.Enabled = false;
            BindGoodInfo(baseModel);
            // The quantity starts at one pack. At pack level 1 it is also locked, so the new line
            // keeps exactly the pack rate.
            this.txtQuantity.Value = Convert.ToInt32(monList[0].PackRate);
            if (packLeave == 1)
            {
                this.txtQuantity.Enabled = false;
            }
        }
        /// <summary>
        /// When codes are in use, entering the scan field clears it and unlocks the good selector
        /// and the quantity. This undoes the locks that BindAllData sets for a new line.
        /// </summary>
        private void txtMonCode_Enter(object sender, EventArgs e)
        {
            try
            {
                if (Global.GetInstance().IsUseMonCode)
                {
                    txtMonCode.Text = "";
                    goodSelectControl1.txtGoodCode.ReadOnly = false;
                    goodSelectControl1.btnSelectGood.Enabled = true;
                    txtQuantity.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "商品选择禁启用设置失败！", ex, false);
            }
        }

        /// <summary>
        /// Runs only when a good was chosen. It clears error marks, fills the good's fields, and
        /// then applies the date display style. With no selection the fields are left as they were.
        /// </summary>
        private void goodSelectControl1_Leave(object sender, EventArgs e)
        {
            try
            {
                JXC_Good_BaseInfo baseModel = goodSelectControl1.Model;
                if (baseModel != null)
                {
                    error.Clear();
                    BindGoodInfo(baseModel);
                    SetDateTimeStyle();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定商品信息出错!", ex, true);
            }

        }
        /// <summary>
        /// Needs both a good code and a batch text before it queries the batch. The batch's date
        /// accuracies are copied into baseInfoModel and decide whether each date picker is an
        /// up-down control and which format it uses.
        /// </summary>
        private void cbBatchNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(goodSelectControl1.txtGoodCode.Text.Trim()) && !string.IsNullOrEmpty(cbBatchNo.Text.Trim()))
                {
                    JXC_Good_Batch model = trdService.GetGoodBatchModel(goodSelectControl1.txtGoodCode.Text, cbBatchNo.Text);
                    if (model != null)
                    {
                        baseInfoModel.MftDateAccuracy = model.MftDateAccuracy;
                        baseInfoModel.ValidPeriodAccuracy = model.ValidPeriodAccuracy;
                        dateMftDate.ShowUpDown = CommonHandle.GetDateControlDropDown(model.MftDateAccuracy);
                        dateMftDate.CustomFormat = CommonHandle.GetDateControlCustomFormat(model.MftDateAccuracy);
                        dateUseMonth.ShowUpDown = CommonHandle.GetDateControlDropDown(model.ValidPeriodAccuracy);
                        dateUseMonth.CustomFormat = CommonHandle.GetDateControlCustomFormat(model.ValidPeriodAccuracy);
                        // A stored date is shown and the picker is checked. Under the month-only
                        // format "yyyy-MM" the day is moved to the 1st, so day 17 becomes day 1.
                        if (model.MftDate != null)
                        {
                            dateMftDate.Value = (DateTime)model.MftDate;
                            if (dateMftDate.CustomFormat == "yyyy-MM")
                            {
                                dateMftDate.Value = new DateTime(model.MftDate.Value.Year, model.MftDate.Value.Month, 1);
                            }
                            dateMftDate.Checked = true;
                        }
                        else
                        {
                            // With no stored date, the picker is unchecked. The time from
                            // commonService.GetNow is used only under the month format, to set the
                            // first of the current month; otherwise the old value stays.
                            DateTime now = this.commonService.GetNow();
                            if (dateMftDate.CustomFormat == "yyyy-MM")
                            {
                                dateMftDate.Value = new DateTime(now.Year, now.Month, 1);
                            }
                            dateMftDate.Checked = false;
                        }
                        if (model.UsefulDate != null)
                        {
                            dateUseMonth.Value = (DateTime)model.UsefulDate;
                            if (dateUseMonth.CustomFormat == "yyyy-MM")
                            {
                                dateUseMonth.Value = new DateTime(model.UsefulDate.Value.Year, model.UsefulDate.Value.Month, 1);
                            }
                            dateUseMonth.Checked = true;
                        }
                        else
                        {
                            DateTime now = this.commonService.GetNow();
                            if (dateUseMonth.CustomFormat == "yyyy-MM")
                            {
                                dateUseMonth.Value = new DateTime(now.Year, now.Month, 1);
                            }
                            dateUseMonth.Checked = false;
                        }

                    }
                    else
                    {
                        // When the batch is not found, both pickers are set to the local clock
                        // time, and their formats and checked states are left unchanged.
                        dateMftDate.Value = System.DateTime.Now;
                        dateUseMonth.Value = System.DateTime.Now;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算有效期出错!", ex, true);
            }
        }
        /// <summary>
        /// Each change to quantity, price, retail price or the retail-unit box recomputes the line
        /// total through CalcSum.
        /// </summary>
        private void txtQuantity_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }

        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The unit of Value "1" is the retail unit with the retail purchase price, any other
                // at index 0 the base unit with the purchase price; no unit clears the batch list
                // and sets the price to 0.
                if (cbUnit.SelectedItem is ComboBoxItem && "1".Equals(((ComboBoxItem)cbUnit.SelectedItem).Value))
                {
                    if (baseInfoModel != null)
                    {
                        this.txtPrice.Value = baseInfoModel.NewRetailPurcPrice;
                    }
                    // Batches are listed by retail-unit stock, and the retail-unit box is ticked
                    // so CalcSum works in the retail unit.
                    BindBatch(true);
                    this.cbIsRetailUnit.Checked = true;
                }
                else if (cbUnit.SelectedIndex == 0)
                {
                    if (baseInfoModel != null)
                    {
                        this.txtPrice.Value = baseInfoModel.NewPurcPrice;
                    }
                    BindBatch(false);
                    this.cbIsRetailUnit.Checked = false;
                }
                else
                {
                    // For any other unit, the box is unticked, the batch list is emptied and the
                    // price is set to 0.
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
        /// Loads the batch list for the good code currently in the selector. When negative stock is
        /// not allowed, only batches with stock above zero in the chosen unit are listed:
        /// RetailsStkQty for retail, StkQty otherwise. When it is allowed, the condition stays
        /// empty and every batch is listed.
        /// </summary>
        public void BindBatch(bool isRetail)
        {
            ComboBoxItemService cbService = new ComboBoxItemService();
            List<ComboBoxItem> datasource = new List<ComboBoxItem>();
            string condition = "";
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
            datasource = cbService.GetBatchNoByGoodCode(0, goodSelectControl1.txtGoodCode.Text, condition);
            // The list is bound first, and then the Text and Value members are named for display
            // and selection.
            this.cbBatchNo.DataSource = datasource;
            this.cbBatchNo.DisplayMember = "Text";
            this.cbBatchNo.ValueMember = "Value";
            // The first batch is selected only when the list has any entries.
            if (datasource != null && datasource.Count > 0)
            {
                this.cbBatchNo.SelectedIndex = 0;
            }

        }

        private void cbIsRetailUnit_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the other total handlers here, this one has no try/catch, so an error from
            // CalcSum is not logged by it.
            this.txtTotalAmt_list.Value = CalcSum();
        }

        private void txtRetailPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.txtTotalAmt_list.Value = CalcSum();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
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
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }
        private void cbHstPrice_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Toggles by the panel's visibility rather than by the checkbox state: a visible
                // panel is hidden, and otherwise the history prices are shown.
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

        private void btnEditGood_Click(object sender, EventArgs e)
        {
            // Needs a selected row. The good of that row is reloaded and opened for update, and
            // the detail form is told not to allow continuing to another entry.
            if (dgvDisDrugList.Rows.Count == 0 || dgvDisDrugList.CurrentRow == null)
            {
                CommonUtil.ShowWarning("请选择要修改的商品！");
                return;
            }
            JXC_Trd_DisDrugList list = dgvDisDrugList.GetModelByRow<JXC_Trd_DisDrugList>(dgvDisDrugList.CurrentRow);
            JXC_Good_BaseInfo goodmodel = trdService.GetBaseInfoModel(list.GoodCode);
            frmGoodDetail frm = new frmGoodDetail();
            frm.OperType = (int)DataStatus.DTS_Update;
            frm.IsCanContinue = false;
            frm.EntityGoodInfo = goodmodel;
            DialogResult result = frm.ShowDialog();
        }
        private void btnGoodManage_Click(object sender, EventArgs e)
        {
            // Opens goods management as a maximized modal form.
            Form frm = new frmGoodInfo();
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog();
        }
        /// <summary>
        /// Sets up the control for its mode. The permissions under code "0211" each enable their
        /// buttons, and these checks only enable buttons, never disable them. Global settings then
        /// fix price decimals, whether the time can be edited, and whether code labels show. Flag
        /// then picks the mode: 0 new, 1 and 3 edit, 2 reduced buttons.
        /// </summary>
        public void LoadEdit()
        {
            try
            {
                this.Size = new Size(790, 468);
                permissions = commonHandle.GetPermissionsByCode("0211");
                if (commonHandle.IsPermissionMatch(permissions, "新增"))
                {
                    btnAddMain.Enabled = true;
                    btnSaveMain.Enabled = true;
                    btnSaveGood.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    btnEdit.Enabled = true;
                    btnSaveMain.Enabled = true;
                    btnSaveGood.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                {
                    btnDel.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    btnAudit.Enabled = true;
                }
                error.Clear();
                this.txtPrice.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                this.txtTotalAmt_list.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                dateDisDrugTime.Enabled = Global.GetInstance().IsAllowEditTime;
                this.lbSignID.Visible = Global.GetInstance().IsUseMonCode;
                this.lbSignIDNum.Visible = Global.GetInstance().IsUseMonCode;
                BindCmBox();
                goodSelectControl1.State = 5;
                StyleSet.SetDataGridView(this.dgvDisDrugList);
                frmSetDgvCol.RefreshCoulums(this.dgvDisDrugList, "UcDisDrugEdit_" + this.dgvDisDrugList.Name, StyleSet.dgvWidth_Emb);
                CommonUtil.SetControlFocus(this.txtSupplier);
                if (this.Flag == 0)
                {
                    // A new document gets a fresh Model numbered by GetNo, and the form is filled
                    // from an empty header. Because Model now has a number, the check after the
                    // Flag branches binds it again, so the new number is shown.
                    CommonUtil.SetContainerReadEable(this.gbDetail, false);
                    btnAudit.Enabled = false;
                    Model = new JXC_Trd_DisDrugMain();
                    Model.DisDrugNo = GetNo();
                    BindMainModelToForm(new JXC_Trd_DisDrugMain());
                }
                else if (this.Flag == 1)
                {
                    // The add and audit buttons stay visible only when the control is hosted in
                    // the container named "tpEdit".
                    if (Parent.Name != "tpEdit")
                    {
                        btnAddMain.Visible = false;
                        btnAudit.Visible = false;
                    }
                    CommonUtil.SetControlFocus(this.dateDisDrugTime);
                    CommonUtil.SetContainerReadEable(this.gbDetail, true);
                    // The scan field can be typed in only when codes are in use.
                    txtMonCode.ReadOnly = !Global.GetInstance().IsUseMonCode;
                }
                else if (this.Flag == 2)
                {
                    this.btnSupplier.Enabled = false;
                    this.btnSaveGood.Enabled = false;
                    this.cbHstPrice.Enabled = false;
                    this.btnAddMain.Visible = false;
                    this.btnSaveMain.Visible = false;
                    this.btnReset.Visible = false;
                }
                else if (this.Flag == 3)
                {
                    this.btnSupplier.Enabled = false;
                    if (Parent.Name != "tpEdit")
                    {
                        btnAddMain.Visible = false;
                    }
                    btnAudit.Visible = false;
                    CommonUtil.SetControlFocus(this.dateDisDrugTime);
                    CommonUtil.SetContainerReadEable(this.gbDetail, true);
                    txtMonCode.ReadOnly = !Global.GetInstance().IsUseMonCode;
                }
                if (Model != null && !string.IsNullOrEmpty(Model.DisDrugNo))
                {
                    BindMainModelToForm(Model);
                }
                BindGoodList();
                // The code list is bound to the current document number. A null Model at this
                // point throws, and the error is logged by the catch below.
                if (Global.GetInstance().IsUseMonCode == true)
                {
                    this.ucMonCode1.Visible = true;
                    ucMonCode1.strTrdNo = Model.DisDrugNo;
                    ucMonCode1.BindMonCode();
                }
                ResetFrm();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库单初始化失败!", ex, true);
            }
        }
        /// <summary>
        /// Copies a header onto the controls, using an empty header for null.
        /// </summary>
        public void BindMainModelToForm(JXC_Trd_DisDrugMain model)
        {
            if (model == null)
            {
                model = new JXC_Trd_DisDrugMain();
            }
            // In this mode the operator and inspector lists hold only the current user and the
            // user stored on the document, matched by the two IDs.
            if (Global.GetInstance().IsDefaultPer)
            {
                ComboBoxItemService cbService = new ComboBoxItemService();
                string condition = string.Format(" ID = '{0}' or ID = '{1}' ", Global.GetInstance().UserInfo.ID, model.OperID);
                List<ComboBoxItem> datasource = cbService.GetUserList(0, condition);
                this.cbOper.DataSource = datasource;
                this.cbOper.DisplayMember = "Text";
                this.cbOper.ValueMember = "Value";
                condition = string.Format(" ID = '{0}' or ID = '{1}' ", Global.GetInstance().UserInfo.ID, model.InspectorID);
                datasource = cbService.GetUserList(0, condition);
                this.cbInspector.DataSource = datasource;
                this.cbInspector.DisplayMember = "Text";
                this.cbInspector.ValueMember = "Value";
            }
            txtDisDrugNo.Text = model.DisDrugNo;
            DateTime minTime = model.DisDrugTime;
            // The date is copied only when it is later than the picker's MinDate, so an unset
            // DateTime leaves the picker's current value.
            if (model.DisDrugTime > this.dateDisDrugTime.MinDate)
            {
                this.dateDisDrugTime.Value = Convert.ToDateTime(model.DisDrugTime);
            }
            txtOBuyNo.Text = model.OBuyNo;
            txtInvoiceNo.Text = model.InvoiceNo;
            txtSupplier.Tag = model.SupplierID;
            txtSupplier.Text = model.SupplierName;
            txtDueAmt.Text = model.DueAmt.ToString();
            this.cbOper.SelectedValueEX = model.OperID;
            this.cbInspector.SelectedValueEX = model.InspectorID;
            // With codes in use, a document without an ID type (null or 0) takes the default ID
            // type and number from global settings.
            if (Global.GetInstance().IsUseMonCode && (model.IDType == null || model.IDType == 0))
            {
                this.cbIDType.SelectedValueEX_Int = Global.GetInstance().IDTypec;
                txtIDNum.Text = Global.GetInstance().IDNumc;
            }
            else
            {
                this.cbIDType.SelectedValueEX_Int = model.IDType;
                txtIDNum.Text = model.IDNum;
            }
            txtRemark.Text = model.Remark;
            cbBillType.SelectedValueEX_Int = model.BillType;
            this.txtBillFileNo.Text = model.BillFileNo;
            
            // The label text is read back by GetMainModelFromFrm to decide ChkState, so these two
            // texts must stay in step with it.
            if (model.ChkState)
            {
                lbChkState.Visible = true;
                lbChkState.Text = "已审核";
            }
            else
            {
                lbChkState.Visible = false;
                lbChkState.Text = "未审核";
            }
        }
        public JXC_Trd_DisDrugMain GetMainModelFromFrm()
        {
            // When Model exists, the form values are written into that same object rather than a
            // copy.
            JXC_Trd_DisDrugMain model = new JXC_Trd_DisDrugMain();
            if (Model != null)
            {
                model = Model;
            }
            model.DisDrugNo = txtDisDrugNo.Text.Trim();
            model.DisDrugTime = dateDisDrugTime.Value;
            model.OBuyNo =txtOBuyNo.Text.Trim();
            model.InvoiceNo = txtInvoiceNo.Text.Trim();
            // A supplier counts only when Tag is non-null, not blank and not the boxed integer 0.
            // A string Tag "0" is not equal to the integer 0, so it passes this check.
            if (txtSupplier.Tag != null && !string.IsNullOrEmpty(txtSupplier.Tag.ToString().Trim()) && (!txtSupplier.Tag.Equals(0)))
            {
                model.SupplierID = txtSupplier.Tag.ToString();
                model.SupplierName = txtSupplier.Text.Trim();
            }
            else
            {
                model.SupplierID = null;
                model.SupplierName = "";
            }
            // Convert.ToDecimal reads the shown due amount. Payment is set equal to it and
            // WaitPayAmt is reset to 0.
            model.DueAmt = Convert.ToDecimal(txtDueAmt.Text);
            model.WaitPayAmt = 0;
            model.Payment = model.DueAmt;
            model.RePsnID = Global.GetInstance().UserInfo.ID;
            model.RePsnName = Global.GetInstance().UserInfo.LoginName;
            model.OperID = this.cbOper.SelectedValueEX_Int;
            model.OperName = this.cbOper.Text;
            model.InspectorID = this.cbInspector.SelectedValueEX_Int;
            model.InspectorName = this.cbInspector.Text;
            model.IDType = this.cbIDType.SelectedValueEX_Int;
            model.IDNum = txtIDNum.Text.Trim();
            // This value is replaced at the end by the audit-label check.
            model.ChkState = true;
            model.Remark = this.txtRemark.Text.Trim();
            model.BillType = cbBillType.SelectedValueEX_Int;
            model.BillFileNo = this.txtBillFileNo.Text;

            // Maker and auditor are both the current user. The make, first-check and adjust-submit
            // times all share one value from commonService.GetNow.
            model.MakerID = Global.GetInstance().UserInfo.ID;
            model.MakerName = Global.GetInstance().UserInfo.LoginName;
            DateTime time = commonService.GetNow();
            model.MakeTime = time;
            model.AuditorID = Global.GetInstance().UserInfo.ID;
            model.AuditorName = Global.GetInstance().UserInfo.LoginName;
            model.FirstChkTime = time;
            model.AdjSubmitTime = time;
            // The final audit state depends only on whether the label reads "已审核", as set by
            // BindMainModelToForm.
            model.ChkState = this.lbChkState.Text.Equals("已审核");
            return model;
        }
    }
}
