/*
 * Handles the edit screen for a return-in document, which has one master record and a list of
 * goods lines. LoadEdit sets up the screen: it enables buttons by permission, loads combos and the
 * grid, branches on Flag, and binds the master, the goods list and trace codes. While a line is
 * edited, leaving the batch box fills dates and cached costs from a stored batch, or parses a date
 * out of the batch text. Quantity, price and unit handlers recompute the line amount through
 * CalcSum and CommAmtSum. BindMainModelToForm and GetMainModelFromFrm copy the master between the
 * form and the shared Model, and BindListModelToForm loads one goods line into the detail editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base;
using Evsatra.Base.Utility;
using Evsatra.Frm.BaseInfoForm.GoodManage;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Frm.TradeManage.RtnIn
{
    /// <summary>
    /// 退入单登记界面
    /// </summary>
    public partial class UcRtnInEdit : UserControl
    {
        #region 批号相关事件

        /// <summary>
        /// 批号框失去焦点事件，失去焦点后进行有效日期后效期计算
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBatchNo_Leave(object sender, EventArgs e)
        {
            // Any exception here, including one from a null baseInfoModel, is only logged, so the
            // date pickers may be left partly updated.
            try
            {
                // The batch is looked up by the goods code box text and the trimmed batch number;
                // a null result or one with an empty code or batch is treated as a new batch.
                JXC_Good_Batch goodBatchModel = trdService.GetGoodBatchModel(this.goodSelectControl1.txtGoodCode.Text, this.txtBatchNo.Text.Trim());
                if (goodBatchModel != null && !string.IsNullOrEmpty(goodBatchModel.GoodCode) && !string.IsNullOrEmpty(goodBatchModel.BatchNo))//若存在该商品与批号时，生产日期与有效日期等设置为上次操作所录入的数据
                {
                    // The batch's date accuracies are written onto the shared baseInfoModel, so
                    // this assumes a goods item was already selected.
                    baseInfoModel.MftDateAccuracy = goodBatchModel.MftDateAccuracy;
                    baseInfoModel.ValidPeriodAccuracy = goodBatchModel.ValidPeriodAccuracy;
                    // Each accuracy value decides three things for its picker: whether it is
                    // enabled, whether it shows up-down arrows, and its display format; the
                    // "yyyy-MM" checks below depend on this format.
                    this.dateMftDate.Enabled = CommonHandle.GetDateControlEnable(goodBatchModel.MftDateAccuracy);
                    this.dateMftDate.ShowUpDown = CommonHandle.GetDateControlDropDown(goodBatchModel.MftDateAccuracy);
                    this.dateMftDate.CustomFormat = CommonHandle.GetDateControlCustomFormat(goodBatchModel.MftDateAccuracy);

                    this.dateUseMonth.Enabled = CommonHandle.GetDateControlEnable(goodBatchModel.ValidPeriodAccuracy);
                    this.dateUseMonth.ShowUpDown = CommonHandle.GetDateControlDropDown(goodBatchModel.ValidPeriodAccuracy);
                    this.dateUseMonth.CustomFormat = CommonHandle.GetDateControlCustomFormat(goodBatchModel.ValidPeriodAccuracy);

                    // The batch's stored cost, retail cost and latest purchase prices replace the
                    // values cached in the control's fields.
                    this.cost = goodBatchModel.Cost;
                    this.retailcost = goodBatchModel.RetailCost;
                    this.price = goodBatchModel.NewPurcPrice;
                    this.retailprice = goodBatchModel.NewRetailsPurcPrice;

                    // A stored manufacture date takes priority and locks the picker, so an
                    // existing batch keeps its recorded date.
                    if (goodBatchModel.MftDate != null)
                    {
                        this.dateMftDate.Value = (DateTime)goodBatchModel.MftDate;

                        this.dateMftDate.Enabled = false;
                    }
                    else
                    {
                        // With no stored date, only a month-accuracy picker is moved, to the first
                        // day of the current month; other formats keep their current value.
                        DateTime now = commonService.GetNow();
                        if (this.dateMftDate.CustomFormat == "yyyy-MM")
                        {
                            this.dateMftDate.Value = new DateTime(now.Year, now.Month, 1);
                        }
                    }
                    // Same rule as the manufacture date: a stored validity date is shown and
                    // locked.
                    if (goodBatchModel.UsefulDate != null)
                    {
                        this.dateUseMonth.Value = (DateTime)goodBatchModel.UsefulDate;

                        this.dateUseMonth.Enabled = false;
                    }
                    else
                    {
                        DateTime now = commonService.GetNow();
                        if (this.dateUseMonth.CustomFormat == "yyyy-MM")
                        {
                            this.dateUseMonth.Value = new DateTime(now.Year, now.Month, 1);
                        }
                    }
                }
                else//若不存在，则获取批号转换成日期（在用户所在地区的日期格式的前提下）
                //并计算效期
                {
                    // For an unknown batch both pickers are unlocked again, even if the previous
                    // batch had locked them.
                    this.dateMftDate.Enabled = true;
                    this.dateUseMonth.Enabled = true;

                    // An empty result means no date could be found in the batch text, and the else
                    // branch falls back to the current time.
                    string _dateFromStr = CommonHandle.GetDateFromStr(txtBatchNo.Text.Trim());
                    if (!string.IsNullOrEmpty(_dateFromStr))
                    {
                        DateTime mfdate = Convert.ToDateTime(_dateFromStr);
                        this.dateMftDate.Value = mfdate;

                        if (this.dateMftDate.CustomFormat == "yyyy-MM")
                        {
                            this.dateMftDate.Value = new DateTime(mfdate.Year, mfdate.Month, 1);
                        }

                        // The validity picker's Tag holds the shelf life in months as text; text
                        // that is not a number gives 0, so validity equals the manufacture date.
                        // Example: Tag "24" and a manufacture date in month 3 give month 3 two
                        // years later, on the same day.
                        if (this.dateUseMonth.Tag != null)
                        {
                            int usemon = 0;
                            int.TryParse(this.dateUseMonth.Tag.ToString(), out usemon);

                            // AddMonths uses the untruncated parsed date, and it clamps the day to
                            // the month's end, e.g. the 31st plus one month lands on the last day
                            // of a shorter month.
                            this.dateUseMonth.Value = mfdate.AddMonths(usemon);
                        }
                        // Truncation happens after the months are added, so a month-accuracy
                        // validity date always ends on the first day of its month.
                        if (this.dateUseMonth.CustomFormat == "yyyy-MM")
                        {
                            DateTime usefulDate = this.dateUseMonth.Value;
                            this.dateUseMonth.Value = new DateTime(usefulDate.Year, usefulDate.Month, 1);
                        }
                    }
                    else
                    {
                        // The time comes from commonService rather than the local clock, and both
                        // pickers receive it before any month truncation.
                        DateTime now = commonService.GetNow();
                        this.dateMftDate.Value = now;
                        this.dateUseMonth.Value = now;

                        if (this.dateMftDate.CustomFormat == "yyyy-MM")
                        {
                            this.dateMftDate.Value = new DateTime(now.Year, now.Month, 1);
                        }
                        if (this.dateUseMonth.CustomFormat == "yyyy-MM")
                        {
                            this.dateUseMonth.Value = new DateTime(now.Year, now.Month, 1);
                        }
                    }
                }
                // Every path that reaches here leaves both pickers unchecked, whether the dates
                // came from the stored batch, the batch text or the current time.
                this.dateMftDate.Checked = false;
                this.dateUseMonth.Checked = false;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算有效期出错!", ex, true);
            }
        }

        #endregion

        #region 金额相关的事件

        /// <summary>
        ///  数量值改变事件 ，捕捉数量值改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtQuantity_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The line amount is refreshed before CommAmtSum runs, so the goods amount is
                // computed after the new line total is in place.
                this.txtTotalAmt_list.Value = CalcSum();
                this.CommAmtSum();//计算商品金额的计算
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }

        /// <summary>
        /// 单位值改变时  改变折零售价金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 1 is treated as the retail unit. Setting txtPrice fires
                // txtPrice_ValueChanged when the value differs, which recomputes the amounts.
                if (this.cbUnit.SelectedIndex == 1)//如果单位是零售单位时
                {
                    // With no baseInfoModel the price is left as it is, but the retail flag is
                    // still set.
                    if (baseInfoModel != null)
                        this.txtPrice.Value = baseInfoModel.RetailPrice;
                    this.cbIsRetailUnit.Checked = true;
                }
                else//如果单位不是零售单位
                {
                    if (baseInfoModel != null)
                    {
                        this.txtPrice.Value = baseInfoModel.SalePrice;
                    }
                    // Changing the checkbox fires cbIsRetailUnit_CheckedChanged, which recomputes
                    // the line total again.
                    this.cbIsRetailUnit.Checked = false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算单位出错!", ex, true);
            }
        }

        /// <summary>
        /// Toggling the retail-unit flag recomputes only the line total; CommAmtSum is not called
        /// here.
        /// </summary>
        private void cbIsRetailUnit_CheckedChanged(object sender, EventArgs e)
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
        /// <summary>
        /// 零售价值改变 改变金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtRetailPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // A retail price change refreshes only the line total.
                txtTotalAmt_list.Value = CalcSum();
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
                // Same two-step recalculation as a quantity change: line total first, then the
                // goods amount.
                this.txtTotalAmt_list.Value = this.CalcSum();
                this.CommAmtSum();//计算商品金额的计算
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }
        #endregion

        #region 商品 修改

        /// <summary>
        /// 提供修改商品信息功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditGood_Click(object sender, EventArgs e)
        {
            List<JXC_Trd_RtnInList> oldList = this.dgvRtnList.DataSource as List<JXC_Trd_RtnInList>;
            // The focused grid row must be a return-in list entity; if none is focused, a warning
            // is shown and nothing opens.
            JXC_Trd_RtnInList oldModel = this.dgvRtnList.GetFocusedRow() as JXC_Trd_RtnInList;
            if (oldModel == null)
            {
                CommonUtil.ShowWarning("请选择要修改的商品！");
                return;
            }
            JXC_Trd_RtnInList oldModel1 = oldModel;
                // The goods base info is fetched by the line's goods code and opened modally in
                // the detail form with OperType 1 and continuation disabled. Nothing from the
                // dialog is read back into the line.
                JXC_Good_BaseInfo baseInfo = trdService.GetBaseInfoModel(oldModel.GoodCode);
                frmGoodDetail frm = new frmGoodDetail();
                frm.OperType = 1;
                frm.IsCanContinue = false;
                frm.EntityGoodInfo = baseInfo;
                frm.ShowDialog();
        }

        #region 商品管理 click
        /// <summary>
        /// 商品管理全局查看界面初始化界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnGoodManage_Click(object sender, EventArgs e)
        {
            //公共Form的父窗体是frmMain，改为此方式后dgv列头才可与整个窗体相适应实现动态调整
            Form frm = new frmGoodInfo();
            // The goods management form opens maximized and modal, so this screen waits until it
            // closes.
            frm.WindowState = FormWindowState.Maximized;
            frm.ShowDialog();
        }

        #endregion
        #endregion

        /// <summary>
        /// Derives the validity date from the goods shelf life in baseInfoModel.UseMonth. Example:
        /// UseMonth 12 and a month-accuracy picker give the first day of the same month one year
        /// later. A value of 0 or less leaves the validity date unchanged.
        /// </summary>
        private void dateMftDate_Leave(object sender, EventArgs e)
        {
            int mon = baseInfoModel.UseMonth;
            if (mon > 0)
            {
                DateTime end = this.dateMftDate.Value.AddMonths(mon);
                if (this.dateUseMonth.CustomFormat == "yyyy-MM")
                {
                    this.dateUseMonth.Value = new DateTime(end.Year, end.Month, 1);
                }
                else
                {
                    this.dateUseMonth.Value = end;
                }
            }
        }

        #region load 方法
        /// <summary>
        /// 初始化加载基本数据
        /// </summary>
        public void LoadEdit()
        {
            try
            {
                // The control is fixed to a 790 by 468 size on every load.
                Size = new Size(790, 468);

                #region 权限初始化
                // Rights are read for code "0203", and each matched right only enables buttons;
                // unmatched buttons keep their designer state. Either the add right or the edit
                // right enables both save buttons.
                permissions = commonHandle.GetPermissionsByCode("0203");
                if (commonHandle.IsPermissionMatch(permissions, "新增"))
                {
                    btnAddMain.Enabled = true;//主单增加
                    btnSaveBuyMain.Enabled = true;
                    btnSaveGood.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    btnEdit.Enabled = true;//主单修改
                    btnSaveBuyMain.Enabled = true;
                    btnSaveGood.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                    btnDel.Enabled = true;
                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                    btnAudit.Enabled = true;//主单审核
                #endregion

                GetDic();
                //单价小数位数灵活处理
                txtPrice.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;
                // The line total uses the same global decimal-digit setting as the unit price.
                txtTotalAmt_list.DecimalPlaces = Global.GetInstance().PrcDcPlaceDigit;

                //是否允许修改时间
                this.dateRtnTime.Enabled = Global.GetInstance().IsAllowEditTime;

                this.goodSelectControl1.State = 5;

               error.Clear();
                BindCmBox();

                #region 追溯码标识
                // The three trace-code labels are shown only when the trace-code feature is on.
                this.lbSignReturn.Visible = Global.GetInstance().IsUseMonCode;
                this.lbSignID.Visible = Global.GetInstance().IsUseMonCode;
                this.lbSignIDNum.Visible = Global.GetInstance().IsUseMonCode;
            #endregion
                //设置排序字段，使列表按退货时间降序排

                sort = new string[] { "RtnTime", "desc" };

                // Restores the saved column layout for this grid under the key "UcRtnInEdit_" plus
                // the grid name.
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulumsDev(dgvRtnList, "UcRtnInEdit_" + dgvRtnList.Name, StyleSet.dgvWidth_Emb);

                CommonUtil.SetControlFocus(cbClient);

                // Flag selects the mode. In add mode, Model gets a new number from GetNo and the
                // form is bound to a blank master. The check after the switch then rebinds Model,
                // so the new number appears in txtRtnNo.
                switch (Flag)
                {
                    case 0://新增
                        CommonUtil.SetContainerReadEable(this.gbDetail, false);
                        btnAudit.Enabled = false;
                        Model = new JXC_Trd_RtnInMain();
                        Model.RtnNo = GetNo();
                        BindMainModelToForm(new JXC_Trd_RtnInMain());
                        break;
                    case 1://修改
                        // Parent must be set here, or the exception is caught below. When the
                        // control is hosted anywhere other than "tpEdit", the add-master and audit
                        // buttons are hidden.
                        if (Parent.Name != "tpEdit")
                        {
                            this.btnAddMain.Visible = false;//若为追加明细则增加主单按钮不可用
                            this.btnAudit.Visible = false;
                        }
                        CommonUtil.SetControlFocus(cbClient);
                        CommonUtil.SetContainerReadEable(this.gbDetail, true);
                        // The trace-code box is editable only when the trace-code feature is on.
                        this.txtMonCode.ReadOnly = !Global.GetInstance().IsUseMonCode;
                        break;
                    case 2://浏览
                        // Browse mode locks the client, disables saving lines and hides the master
                        // add, save and reset buttons.
                        cbClient.Enabled = false;
                        this.btnSaveGood.Enabled = false;//保存明细不可用
                        this.btnAddMain.Visible = false;//主单新增不可用
                        this.btnSaveBuyMain.Visible = false;//主单保存不可用
                        this.btnReset.Visible = false;
                        break;
                    case 3://追加明细
                        // Append mode keeps the master fixed and moves focus to the return time
                        // picker; the detail group stays editable.
                        cbClient.Enabled = false;
                        if (Parent.Name != "tpEdit")
                        {
                            this.btnAddMain.Visible = false;//若为追加明细则增加主单按钮不可用
                        }
                        this.btnAudit.Visible = false;//主单审核不可用
                        
                        //主单信息不可修改
                        CommonUtil.SetControlFocus(this.dateRtnTime);
                        CommonUtil.SetContainerReadEable(this.gbDetail, true);
                        this.txtMonCode.ReadOnly = !Global.GetInstance().IsUseMonCode;
                        break;
                }
                // This runs in every mode whenever Model has a number, so the edit, browse and
                // append modes depend on Model being assigned before LoadEdit.
                if (Model != null && !string.IsNullOrEmpty(Model.RtnNo))
                {
                    
                    BindMainModelToForm(Model);
                }

                
                // The goods list is bound after the master. The trace-code control then reads
                // Model.RtnNo, so a null Model with trace codes on throws and is logged.
                BindGoodList();
                if (Global.GetInstance().IsUseMonCode)
                {
                    this.ucMonCode1.Visible = true;
                    this.ucMonCode1.strTrdNo = Model.RtnNo;
                    this.ucMonCode1.BindMonCode();
                }
                // Grid lookups are attached only when the automatic filter row setting is on.
                if (Evsatra.Common.SysCommon.Global.GetInstance().IsShowAutoFilterRow)
                {
                    BandingLookUpEdit();
                }
                //清空指示窗口相关
                ResetFrm();


            }
            catch (Exception ex)
            {
                // A failure at any step stops the remaining setup and is logged with the
                // load-failure message.
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退入单初始化失败!", ex, true);
            }
        }
        #endregion

        #region 捆绑设置
        /// <summary>
        /// Attaches a new lookup editor to each of the GoodType, ChkState, MonCode and IsRetailUnit
        /// grid columns. GoodType and ChkState get their own lists, while MonCode and IsRetailUnit
        /// both use the boolean state list.
        /// </summary>
        private void BandingLookUpEdit() //捆绑设置维护RepositoryItemLookUpEdit，注意字段
        {
            RepositoryItemLookUpEdit riLookUpEditGoodType = new RepositoryItemLookUpEdit();
            List<ComboBoxItem> GoodTypeList = comboBoxItemService.GetGoodTypeDev();
            RepositoryItemServiceDev.SetLookUpEditByState(dgvRtnList, riLookUpEditGoodType, "GoodType", 3, GoodTypeList);

            RepositoryItemLookUpEdit riLookUpEditChkState = new RepositoryItemLookUpEdit();
            List<ComboBoxItem> ChkStateList = comboBoxItemService.GetChkStateDev();
            RepositoryItemServiceDev.SetLookUpEditByState(dgvRtnList, riLookUpEditChkState, "ChkState", 3, ChkStateList);

            RepositoryItemLookUpEdit riLookUpEditMonCode = new RepositoryItemLookUpEdit();
            List<ComboBoxItem> MonCodeList = comboBoxItemService.GetStateBoolDev();
            RepositoryItemServiceDev.SetLookUpEditByState(dgvRtnList, riLookUpEditMonCode, "MonCode", 3, MonCodeList);

            RepositoryItemLookUpEdit riLookUpEditIsRetailUnit = new RepositoryItemLookUpEdit();
            List<ComboBoxItem> RetailUnitList = comboBoxItemService.GetStateBoolDev();
            RepositoryItemServiceDev.SetLookUpEditByState(dgvRtnList, riLookUpEditIsRetailUnit, "IsRetailUnit", 3, RetailUnitList);
        }
        #endregion

        #region 窗体数据 与模型数据转换

        /// <summary>
        /// 将Model数据绑定到界面(主单)
        /// </summary>
        /// <param name="model"></param>
        public void BindMainModelToForm(JXC_Trd_RtnInMain model)
        {
            // A null model is replaced by a blank entity, so every field is cleared instead of
            // throwing.
            if (model == null)
                model = new JXC_Trd_RtnInMain();
            // With IsDefaultPer on, the operator, inspector and salesman lists are limited to the
            // current user plus the person stored on the model, so a saved choice can still be
            // shown.
            if (Global.GetInstance().IsDefaultPer)
            {
                ComboBoxItemService _ComboBoxItemService = new ComboBoxItemService();

                string _strFilterOper = " ID = '" + Global.GetInstance().UserInfo.ID +"' or ID = '"+model.OperID+"' ";
                List<ComboBoxItem> _dtOper = _ComboBoxItemService.GetUserList(0, _strFilterOper);
                this.cbOper.DataSource = _dtOper;
                this.cbOper.DisplayMember = "Text";
                this.cbOper.ValueMember = "Value";

                _strFilterOper = " ID = '" + Global.GetInstance().UserInfo.ID + "' or ID = '" + model.InspectorID + "' ";
                _dtOper = _ComboBoxItemService.GetUserList(0, _strFilterOper);
                this.cbInspector.DataSource = _dtOper;
                this.cbInspector.DisplayMember = "Text";
                this.cbInspector.ValueMember = "Value";

                _strFilterOper = " ID = '" + Global.GetInstance().UserInfo.ID + "' or ID = '" + model.SManID + "' ";
                _dtOper = _ComboBoxItemService.GetUserList(0, _strFilterOper);
                this.cbSMan.DataSource = _dtOper;
                this.cbSMan.DisplayMember = "Text";
                this.cbSMan.ValueMember = "Value";
            }
            this.txtRtnNo.Text = model.RtnNo;

            DateTime _dtTime = model.RtnTime;
            // RtnTime is applied only when it is later than the picker's MinDate; a blank entity's
            // default DateTime is below that, so the picker keeps its current value.
            if (model.RtnTime > this.dateRtnTime.MinDate)
            {
                this.dateRtnTime.Value = Convert.ToDateTime(model.RtnTime);
            }

            this.txtInvoiceNo.Text = model.InvoiceNo;
            this.txtBillFileNo.Text = model.BillFileNo;
            cbClient.SelectedValueEX_Int = model.ClientID;
            // The total is stored as text and parsed back with Convert.ToDecimal in
            // GetMainModelFromFrm.
            this.txtTotalAmt.Text = model.TotalAmt.ToString();
            this.cbOper.SelectedValueEX = model.OperID;
            // With IsDefaultPer on, the operator is forced to the current user and locked, which
            // overrides the OperID selected just above.
            if (Global.GetInstance().IsDefaultPer)
            {
                this.cbOper.SelectedValueEX_Int = Global.GetInstance().UserInfo.ID;
                this.cbOper.Enabled = false;
            }
            this.cbInspector.SelectedValueEX = model.InspectorID;
            this.cbSMan.SelectedValueEX = model.SManID;
            this.txtRemark.Text = model.Remark;

            this.txtMemberName.Text = model.MemberName;
            this.txtMemberName.Tag = model.MemberID;
            this.lbTotalIntegral.Text = model.TotalIntegral.ToString();

            this.cbReturnType.SelectedValueEX_Int = model.ReturnType;
            // With trace codes on and no stored ID type (null or 0), the global default ID type
            // and number are filled in. ValueMember is set before the selection is made.
            if (Global.GetInstance().IsUseMonCode && (model.IDType == null || model.IDType == 0))
            {
                cbIDType.ValueMember = "Value";
                cbIDType.SelectedValueEX_Int = Global.GetInstance().IDTypec;
                txtIDNum.Text = Global.GetInstance().IDNumc;
            }
            else
            {
                this.cbIDType.SelectedValueEX_Int = model.IDType;
                this.txtIDNum.Text = model.IDNum;
            }
            // An audited master shows the label and locks member selection. The unaudited branch
            // hides the label but does not re-enable the member controls.
            if (model.ChkState)
            {
                this.lbChkState.Visible = true;
                this.lbChkState.Text = "已审核";
                this.txtMemberName.Enabled = false;
                this.btnSelectMember.Enabled = false;
            }
            else
            {
                this.lbChkState.Visible = false;
                // The label text matters even while hidden, because GetMainModelFromFrm derives
                // ChkState from it.
                this.lbChkState.Text = "未审核";
            }
        }
        /// <summary>
        /// 将界面数据转换成Model数据
        /// </summary>
        /// <returns></returns>
        public JXC_Trd_RtnInMain GetMainModelFromFrm()
        {
            // When Model is set, its own instance is filled and returned, so the caller and the
            // control share one object, and fields not written here keep their earlier values.
            JXC_Trd_RtnInMain model = new JXC_Trd_RtnInMain();
            if (Model != null)//若窗体变量Model已被赋值过，则用其来接受赋值
                model = this.Model;
            model.RtnNo = this.txtRtnNo.Text.Trim();
            model.RtnTime = this.dateRtnTime.Value;
            model.InvoiceNo = this.txtInvoiceNo.Text.Trim();
            model.BillFileNo = this.txtBillFileNo.Text.Trim();
            model.ClientID = cbClient.SelectedValueEX_Int;
            model.ClientName = cbClient.Text;
            // Text that does not parse as a decimal throws here, and this method has no catch.
            model.TotalAmt = Convert.ToDecimal(this.txtTotalAmt.Text);
            model.OperID = this.cbOper.SelectedValueEX_Int;
            model.OperName = this.cbOper.Text;
            model.InspectorID = this.cbInspector.SelectedValueEX_Int;
            model.InspectorName = this.cbInspector.Text;
            model.ChkState = true;//退货明细入库时不需审核,减3时需要
            model.Remark = this.txtRemark.Text.Trim();
            model.SManID = this.cbSMan.SelectedValueEX_Int;
            model.SManName = this.cbSMan.Text;
            model.MakerID = Global.GetInstance().UserInfo.ID;
            model.MakerName = Global.GetInstance().UserInfo.LoginName;

            // One timestamp is read once and used for the make, first-check and adjust-submit
            // times so they match. The maker and the auditor are both the current user.
            DateTime _tmp = commonService.GetNow();
            model.MakeTime = _tmp;
            model.AuditorID = Global.GetInstance().UserInfo.ID;
            model.AuditorName = Global.GetInstance().UserInfo.LoginName;
            model.FirstChkTime = _tmp;
            model.AdjSubmitTime = _tmp;
            // The final audit state comes only from the label text, so only the audited branch of
            // BindMainModelToForm makes it true.
            model.ChkState = lbChkState.Text.Equals("已审核");
            model.MemberID = txtMemberName.Tag == null ? -1 : Convert.ToInt32(txtMemberName.Tag);//-1代表散客,该值不会被绑定，故也不改Model类型只为从界面查以便将参数传到存储过程表主键不能为空
            model.MemberName = this.txtMemberName.Text.Trim();
          
            model.ReturnType = this.cbReturnType.SelectedValueEX_Int;
            model.IDType = this.cbIDType.SelectedValueEX_Int;
            model.IDNum = this.txtIDNum.Text.Trim();
            return model;
        }
        /// <summary>
        /// 将Model数据绑定到界面(list)
        /// </summary>
        /// <param name="model"></param>
        public void BindListModelToForm(JXC_Trd_RtnInList model)
        {
            // The goods code box's Tag carries the line ID alongside the code text.
            this.goodSelectControl1.txtGoodCode.Tag = model.ID;
            this.goodSelectControl1.txtGoodCode.Text = model.GoodCode;
            this.lbGoodStdCode.Text = model.GoodStdCode;
            this.txtStyle.Text = model.Style;
            this.txtDoesType.Text = model.DoesType;//通用名、剂型
            this.lbGoodType.Text = model.GoodType.ToString();
            this.txtDrugName.Text = model.DrugName;
            this.txtGoodName.Text = model.GoodName;
            this.txtFactory.Text = model.Factory;
            this.txtBatchNo.Text = model.BatchNo;

            // Both pickers are re-enabled for every bound line, even if a batch lookup had locked
            // them.
            this.dateMftDate.Enabled = true;
            this.dateUseMonth.Enabled = true;
            // A stored date is shown as is, or truncated to the first of its month when the picker
            // uses month format; a missing date falls back to the current time.
            if (model.MftDate != null)
            {
                if (this.dateMftDate.CustomFormat == "yyyy-MM")
                {
                    this.dateMftDate.Value = new DateTime(((DateTime)model.MftDate).Year, ((DateTime)model.MftDate).Month, 1);
                }
                else
                {
                    this.dateMftDate.Value = (DateTime)model.MftDate;
                }
            }
            else
            {
                DateTime now = commonService.GetNow();
                this.dateMftDate.Value = now;
                if (this.dateMftDate.CustomFormat == "yyyy-MM")
                {
                    this.dateMftDate.Value = new DateTime(now.Year, now.Month, 1);
                }
            }

            if (model.UsefulDate != null)
            {
                if (this.dateUseMonth.CustomFormat == "yyyy-MM")
                {
                    this.dateUseMonth.Value = new DateTime(((DateTime)model.UsefulDate).Year, ((DateTime)model.UsefulDate).Month, 1);
                }
                else
                {
                    this.dateUseMonth.Value = (DateTime)model.UsefulDate;
                }
            }
            else
            {
                DateTime now = commonService.GetNow();
                this.dateUseMonth.Value = now;
                if (this.dateUseMonth.CustomFormat == "yyyy-MM")
                {
                    this.dateUseMonth.Value = new DateTime(now.Year, now.Month, 1);
                }
            }
            // Setting quantity, unit, retail flag and price can fire their change handlers, which
            // recompute the line total. Assigning the stored total afterwards makes the saved
            // amount win.
            this.txtQuantity.Value = (decimal)model.Quantity;
            // If setting the unit text changes the selection, cbUnit_SelectedIndexChanged swaps in
            // the base sale or retail price; the price assigned two lines below then replaces it
            // with the line's stored price.
            this.cbUnit.Text = model.Unit;
            this.cbIsRetailUnit.Checked = model.IsRetailUnit;
            this.txtPrice.Value = model.Price;
            this.txtTotalAmt_list.Value = model.TotalAmt;
            this.lbPackLevel.Text = model.PackLevel.ToString();
            this.lbPackRate.Text = model.PackRate.ToString();
            this.lbGbCode.Text = model.GbCode;
            this.lbMinUnit.Text = model.MinUnit;
            this.lbMinUnitCount.Text = model.MinUnitCount.ToString();
            this.lbConvertRate.Text = model.ConvertRate.ToString();
            // The quality, verification, return reason, result and pretreatment combos are
            // selected by the stored codes.
            this.cbQltyCase.SelectedValueEX = model.QltyCase;
            this.cbVerifyRst.SelectedValueEX = model.VerifyRst;
            this.cbRtnRsn.SelectedValueEX = model.RtnRsn;
            this.cbResult.SelectedValueEX = model.Result;
            this.cbPretreatment.SelectedValueEX = model.Pretreatment;
            this.lbRetailRate.Text = model.RetailRate.ToString();
        }
        #endregion

       
    }
}
