/*
 * Reacts to edits in the detail-entry area of a return document and prepares the control for
 * editing. LoadEdit must run first: it applies permissions and the Flag mode, binds the
 * drop-downs, the saved header and the line grid, and then resets the form. After that, choosing a
 * good fills in its details. The unit choice sets the price and rebinds the batches, the batch
 * choice fills the date pickers, and quantity or price changes recompute the line amount through
 * CalcSum. ByGood resolves scanned MonCode maps held in lstMap to one good and hands off to
 * BindAllData, which either adds the scanned quantity to an existing line and saves it at once, or
 * prefills the entry fields for a new line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;

using System.Drawing;
using Evsatra.Common.UserDataCrl.GoodMonCode;
using Evsatra.Base.Utility;

using evsatra = Evsatra.Busi.Entity;
using yutil = Evsatra.Base.Utility;
using uc = Evsatra.Common.UserDataCrl;
using ucBase = Evsatra.Base.UserCrl.BaseCrl;
using ycommon = Evsatra.Common.SysCommon;
using bf = Evsatra.Frm.BaseInfoForm;
using tm = Evsatra.Frm.TradeManage;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System.Drawing.Text;

using Evsatra.Busi.Entity;


namespace Evsatra.Frm.TradeManage.RtnOut
{
    public partial class UcRtnOutEdit : UserControl
    {
        #region - 私有方法

        #region - 绑定下拉框
        /// <summary>
        /// 绑定批号下拉框
        /// </summary>
        /// <param name="isRetail">是否零售</param>
        public void BindBatch(bool isRetail)
        {
            // An empty strWhere means no stock filter, which is the case whenever
            // Global.CanNgtvStk is true; otherwise only batches with positive stock are listed.
            ycommon::ComboBoxItemService cmboxItemService = new ycommon::ComboBoxItemService();
            List<ucBase::ComboBoxItem> batchList = new List<ucBase::ComboBoxItem>();
            string strWhere = "";
            // Retail lines are filtered on RetailsStkQty and base-unit lines on StkQty, so the
            // list follows the unit flag the caller passes in, which in this file is
            // cbUnit_SelectedIndexChanged.
            if (isRetail)
            {
                if (!Evsatra.Common.SysCommon.Global.GetInstance().CanNgtvStk)
                {
                    strWhere = " RetailsStkQty>0";
                    
                }
            }
            else
            {
                if (!Evsatra.Common.SysCommon.Global.GetInstance().CanNgtvStk)
                {
                    strWhere = " StkQty>0";
                }
            }
            // The batch lookup is keyed by the text currently in the good-code box, so a good must
            // already be chosen for the list to contain anything useful.
            batchList = cmboxItemService.GetBatchNoByGoodCode(0, ((Control)goodSelectControl1.txtGoodCode).Text, strWhere);
            // The new binding replaces any previous list; DisplayMember and ValueMember point at
            // the Text and Value properties of each ComboBoxItem.
            cbBatchNo.DataSource = batchList;
            cbBatchNo.DisplayMember = "Text";
            cbBatchNo.ValueMember = "Value";
            // Index 0 is selected only when the batch list has entries.
            if (batchList != null && batchList.Count > 0)
            {
                // cbBatchNo_SelectedIndexChanged is the handler that reacts to this selection by
                // loading that batch's dates and date accuracies.
                cbBatchNo.SelectedIndex = 0;
            }
        }
        #endregion


        //焦点进入清空监管码
        private void txtMonCode_Enter(object sender, EventArgs e)
        {
            try
            {
                // Entering the MonCode box only resets anything when MonCode use is switched on.
                // It clears the previous scan and unlocks the good-code box, the select button and
                // the quantity, all of which BindAllData locks after a scan.
                if (Evsatra.Common.SysCommon.Global.GetInstance().IsUseMonCode)
                {
                    ((Control)txtMonCode).Text = "";
                    ((TextBoxBase)goodSelectControl1.txtGoodCode).ReadOnly = false;
                    goodSelectControl1.btnSelectGood.Enabled = true;
                    ((Control)txtQuantity).Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Failures are passed to ErrorHandler.LogError with false as its last argument,
                // unlike the true passed by the other handlers in this file.
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "商品选择禁启用设置失败！", ex, false);
            }
        }
        /// <summary>
        /// 离开商品选择控件时绑定商品信息到界面上
        /// </summary>
        private void goodSelectControl1_Leave(object sender, EventArgs e)
        {
            try
            {
                // A null Model from the selector leaves the form unchanged.
                JXC_Good_BaseInfo model = goodSelectControl1.Model;
                if (model != null)
                {
                    // Old validation marks are cleared first so errors from a previous good do not
                    // stay on the fields being refilled; SetDateTimeStyle runs after BindGoodInfo
                    // so it works on the newly bound good.
                    error.Clear();
                    BindGoodInfo(model);
                    SetDateTimeStyle();
                }
            }
            catch (Exception ex)
            {
                yutil.ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定商品信息出错!", ex, true);
            }
        }
        //选择批号改变其他值
        private void cbBatchNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // All three checks must pass: a blank good code or blank batch text means no
                // lookup is made and the date pickers keep their values.
                if (((Control)cbBatchNo).Text != null
                    && !string.IsNullOrEmpty(((Control)goodSelectControl1.txtGoodCode).Text.Trim())
                    && !string.IsNullOrEmpty(((Control)cbBatchNo).Text.Trim()) )
                {
                    // The batch is looked up by good code plus the batch-number text shown, not by
                    // the combo's Value.
                    JXC_Good_Batch model = trdService.GetGoodBatchModel(((Control)goodSelectControl1.txtGoodCode).Text, ((Control)cbBatchNo).Text);
                    // When no batch record matches, both pickers are set to the current time, but
                    // their Checked state is left as it was.
                    if (model != null)
                    {
                        //同时控制有效期精度控件精度
                        baseInfoModel.MftDateAccuracy = model.MftDateAccuracy;
                        // The accuracies are written into baseInfoModel, which must already be
                        // set. Each picker's spin style and display format then come from
                        // CommonHandle for the matching accuracy.
                        baseInfoModel.ValidPeriodAccuracy = model.ValidPeriodAccuracy;
                        ((DateTimePicker)dateMftDate).ShowUpDown = ycommon::CommonHandle.GetDateControlDropDown(model.MftDateAccuracy);
                        ((DateTimePicker)dateMftDate).CustomFormat = ycommon::CommonHandle.GetDateControlCustomFormat(model.MftDateAccuracy);
                        ((DateTimePicker)dateUseMonth).ShowUpDown = ycommon::CommonHandle.GetDateControlDropDown(model.ValidPeriodAccuracy);
                        ((DateTimePicker)dateUseMonth).CustomFormat = ycommon::CommonHandle.GetDateControlCustomFormat(model.ValidPeriodAccuracy);
                        // A null MftDate unchecks the picker instead of leaving an old date marked
                        // as set; UsefulDate is handled the same way for dateUseMonth.
                        if (model.MftDate != null)
                        {
                            ((DateTimePicker)dateMftDate).Value = (DateTime)model.MftDate;
                            ((DateTimePicker)dateMftDate).Checked = true;
                        }
                        else
                        {
                            ((DateTimePicker)dateMftDate).Checked = false;
                        }
                        if (model.UsefulDate != null)
                        {
                            ((DateTimePicker)dateUseMonth).Value = (DateTime)model.UsefulDate;
                            ((DateTimePicker)dateUseMonth).Checked = true;
                        }
                        else
                        {
                            ((DateTimePicker)dateUseMonth).Checked = false;
                        }
                    }
                    else
                    {
                        ((DateTimePicker)dateMftDate).Value = System.DateTime.Now;
                        ((DateTimePicker)dateUseMonth).Value = System.DateTime.Now;
                    }
                }

            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "计算有效期出错!", ex, true);
            }
        }
        /// <summary>
        /// 计算金额
        /// </summary>
        private void txtQuantity_ValueChanged(object sender, EventArgs e)
        {
            // Quantity, purchase price, retail price and the retail-unit flag all feed the same
            // recompute: each change writes CalcSum's result into the line total box.
            try
            {
                ((NumericUpDown)txtTotalAmt_list).Value = CalcSum();
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }
        /// <summary>
        /// 选择单位改变价格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index 1 is the retail unit and index 0 the base unit; each picks its own price
                // from baseInfoModel and rebinds batches with the matching stock filter. Any other
                // index, such as -1 when nothing is selected, clears the batch list and sets the
                // price to zero.
                if (cbUnit.SelectedIndex == 1)
                {
                    // The price is left as it is when no good has been bound yet. Setting txtPrice
                    // raises txtPrice_ValueChanged when the value differs, so the line total
                    // follows.
                    if (baseInfoModel != null)
                    {
                        ((NumericUpDown)txtPrice).Value = baseInfoModel.NewRetailPurcPrice;
                    }
                    BindBatch(true);
                    // The check box is set after BindBatch; when its state flips,
                    // cbIsRetailUnit_CheckedChanged recomputes the total again.
                    cbIsRetailUnit.Checked = true;
                }
                else if (cbUnit.SelectedIndex == 0)
                {
                    if (baseInfoModel != null)
                    {
                        ((NumericUpDown)txtPrice).Value = baseInfoModel.NewPurcPrice;
                    }
                    BindBatch(false);
                    cbIsRetailUnit.Checked = false;
                }
                else
                {
                    cbIsRetailUnit.Checked = false;
                    cbBatchNo.DataSource = null;
                    ((NumericUpDown)txtPrice).Value = 0;
                }

            }
            catch (Exception ex)
            {
                // A price outside txtPrice's Minimum to Maximum range makes the NumericUpDown
                // throw, and that exception lands here, is logged, and the rest of the handler is
                // skipped.
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "选择单位出错!", ex, true);
            }
        }
        /// <summary>
        /// 是否零售单位选择改变时，金额改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbIsRetailUnit_CheckedChanged(object sender, EventArgs e)
        {
            ((NumericUpDown)txtTotalAmt_list).Value = CalcSum();
        }
        /// <summary>
        /// 零售价改变后改变金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtRetailPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ((NumericUpDown)txtTotalAmt_list).Value = CalcSum();
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }
        /// <summary>
        /// 进价改变后改变金额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ((NumericUpDown)txtTotalAmt_list).Value = CalcSum();
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "计算金额出错!", ex, true);
            }
        }

        /// <summary>
        /// 显示历史价格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbHstPrice_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The branch follows the panel's own visibility, not cbHstPrice.Checked, so every
                // change of the check box toggles between hiding the panel and calling
                // DisPlayHisPrc(true).
                if (((Control)ucGoodHstPrc1).Visible)
                {
                    ((Control)ucGoodHstPrc1).Visible = false;
                }
                else
                {
                    DisPlayHisPrc(true);
                }
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.TradeManage", "显示历史价格出错!", ex, true);
            }
        }

        //修改商品
        private void btnEditGood_Click(object sender, EventArgs e)
        {
            List<JXC_Trd_RtnOutList> rtnLists = (List<JXC_Trd_RtnOutList>)gridControl1.DataSource;
            // GetFocusedRow returns the object behind the focused grid row, or null when no row is
            // focused.
            JXC_Trd_RtnOutList model = (JXC_Trd_RtnOutList)dgvRtnList.GetFocusedRow();
            if (model == null)
            {
                Evsatra.Base.Utility.CommonUtil.ShowWarning("请选择要修改的商品！");
                return;
            }
            JXC_Trd_RtnOutList temp = model;
            // The good is reloaded from trdService by the line's GoodCode, so the detail dialog
            // works on the stored good record rather than on the values copied into the return
            // line.
            JXC_Good_BaseInfo goodModel = trdService.GetBaseInfoModel(temp.GoodCode);
            // The dialog opens in UPDATE mode with IsCanContinue set to false.
            bf::GoodManage.frmGoodDetail frm = new bf::GoodManage.frmGoodDetail
            {
                OperType = (int)Evsatra.Common.SysCommon.ComBoBoxType.UPDATE,
                IsCanContinue = false,
                EntityGoodInfo = goodModel
            };
            DialogResult result = frm.ShowDialog();

        }
        //打开商品管理界面
        private void btnGoodManage_Click(object sender, EventArgs e)
        {
            // The good management form opens maximized and modal, so the return editor waits until
            // it is closed.
            Form form = new bf::GoodManage.frmGoodInfo();
            form.WindowState = FormWindowState.Maximized;
            form.ShowDialog();
        }
        #endregion
        #region 按钮权限
        /// <summary>
        /// 编辑初始化
        /// </summary>
        public void LoadEdit()
        {
            try
            {
                this.Size = new Size(790, 468);
                #region 权限处理
                // Permissions are read for the code string passed here. Each match below only ever
                // enables buttons, so a button without a matching permission keeps the state it
                // had before. Both save buttons open up with either the add or the edit
                // permission.
                permissions = commonHandle.GetPermissionsByCode("0202");//获取权限集合
                if (commonHandle.IsPermissionMatch(permissions, "新增"))//如果有新增权限，则新增按钮可用
                {
                    btnAddMain.Enabled = true;
                    btnSaveMain.Enabled = true;
                    btnSaveGood.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "修改"))//如果有修改权限，则保存,修改按钮可用
                {
                    btnEdit.Enabled = true;
                    btnSaveMain.Enabled = true;
                    btnSaveGood.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "删除"))//如果有删除权限，则删除按钮可用
                {
                    btnDel.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "审核"))//如果有审核权限，则审核按钮可用
                {
                    btnAudit.Enabled = true;
                }
                #endregion

                // After permission handling, the price and amount boxes take the system's
                // decimal-digit setting, and dateRtnTime is editable only when
                // Global.IsAllowEditTime is true.
                error.Clear();
                ((NumericUpDown)txtPrice).DecimalPlaces = Evsatra.Common.SysCommon.Global.GetInstance().PrcDcPlaceDigit;
                ((NumericUpDown)txtTotalAmt_list).DecimalPlaces = Evsatra.Common.SysCommon.Global.GetInstance().PrcDcPlaceDigit;
                //采购强控时间
                ((Control)dateRtnTime).Enabled = Evsatra.Common.SysCommon.Global.GetInstance().IsAllowEditTime;
                BindCmBox();

                //根据系统参数初始化监管码控件
                this.lbSign.Visible = Evsatra.Common.SysCommon.Global.GetInstance().IsUseMonCode;
                goodSelectControl1.State = 5;
                // sort holds a field name followed by a direction, here RtnTime descending.
                sort = new string[] { "RtnTime", "desc" };//排序字段


                // Saved column settings for the grid are applied under the key
                // UcRtnOutEdit_dgvRtnList before any data is bound.
                uc::SetCol.frmSetDgvCol.RefreshCoulumsDev(dgvRtnList, "UcRtnOutEdit_dgvRtnList", ycommon::StyleSet.dgvWidth_Emb);
                yutil::CommonUtil.SetControlFocus((Control)txtSupplier);

                // Flag selects the mode. Mode 0 starts a new document: the detail group is
                // disabled, audit is turned off, and Model gets a fresh number from GetNo. Any
                // other value not handled below skips all four branches.
                if (Flag == 0)
                {
                    Evsatra.Base.Utility.CommonUtil.SetContainerReadEable(gbDetail, false);
                    btnAudit.Enabled = false;
                    Model=new JXC_Trd_RtnOutMain();
                    Model.RtnNo = GetNo();
                    // The form is first bound to an empty header. Because Model.RtnNo is now set,
                    // the check further down binds Model itself, so the numbered header replaces
                    // this blank one whenever GetNo returns a non-empty number.
                    BindMainModelToForm(new JXC_Trd_RtnOutMain());
                }
                else if (Flag == 1)
                {
                    // Modes 1 and 3 compare the parent control's Name with tpEdit, and outside
                    // that parent the add button is hidden. Both modes enable the detail group and
                    // leave txtMonCode writable only when MonCode use is on.
                    if (this.Parent.Name != "tpEdit")
                    {
                        btnAddMain.Visible = false;
                        btnAudit.Visible = false;
                    }
                    Evsatra.Base.Utility.CommonUtil.SetControlFocus((Control)dateRtnTime);
                    Evsatra.Base.Utility.CommonUtil.SetContainerReadEable(gbDetail, true);
                    ((TextBoxBase)txtMonCode).ReadOnly = !Evsatra.Common.SysCommon.Global.GetInstance().IsUseMonCode;
                }
                else if (Flag == 2)
                {
                    // Mode 2 keeps the document on screen but disables supplier choice, line
                    // saving and price history, and hides the add, save and reset buttons.
                    btnSupplier.Enabled = false;
                    btnSaveGood.Enabled = false;
                    cbHstPrice.Enabled = false;
                    btnAddMain.Visible = false;
                    btnSaveMain.Visible = false;
                    btnReset.Visible = false;
                }
                else if (Flag == 3)
                {
                    // Mode 3 differs from mode 1 by disabling supplier choice and by hiding audit
                    // whatever the parent is.
                    btnSupplier.Enabled = false;
                    if (this.Parent.Name != "tpEdit")
                    {
                        btnAddMain.Visible = false;
                    }
                    btnAudit.Visible = false;
                    Evsatra.Base.Utility.CommonUtil.SetControlFocus((Control)dateRtnTime);
                    Evsatra.Base.Utility.CommonUtil.SetContainerReadEable(gbDetail, true);
                    ((TextBoxBase)txtMonCode).ReadOnly = !Evsatra.Common.SysCommon.Global.GetInstance().IsUseMonCode;
                }

                // Any Model with a number is shown, whether the caller loaded it or it was created
                // above for mode 0; BindGoodList then fills the line grid.
                if (Model != null && !string.IsNullOrEmpty(Model.RtnNo))
                {
                    BindMainModelToForm(Model);
                }
                BindGoodList();

                // The MonCode panel is shown and bound to this document's number only when MonCode
                // use is on, so Model must be set by this point.
                if (Evsatra.Common.SysCommon.Global.GetInstance().IsUseMonCode)
                {
                    ((Control)ucMonCode1).Visible = true;
                    ucMonCode1.strTrdNo = Model.RtnNo;
                    ucMonCode1.BindMonCode();
                }

                // Lookup editors for coded columns are attached only when the automatic filter row
                // setting is on.
                if (Evsatra.Common.SysCommon.Global.GetInstance().IsShowAutoFilterRow)
                {
                    BandingLookUpEdit();
                }

                // ResetFrm runs last, after every binding above.
                ResetFrm();
            }
            catch (Exception ex)
            {
                yutil::ErrorHandler.LogError("JXC.Frm.TradeManage", "退货单初始化失败!", ex, true);
            }
        }
        //绑定行编辑
        private void BandingLookUpEdit()
        {
            // Four lookup editors turn stored codes into display text in the grid columns
            // GoodType, State, MonCode and IsRetailUnit. Each column gets its own editor instance,
            // and the last two use separate calls to the same GetStateBoolDev list.
            RepositoryItemLookUpEdit reTypeID = new RepositoryItemLookUpEdit();
            List<ucBase::ComboBoxItem> goodTypeDev = comboBoxItemService.GetGoodTypeDev();
            ycommon::RepositoryItemServiceDev.SetLookUpEditByState(dgvRtnList, reTypeID, "GoodType", (int)Evsatra.Common.SysCommon.ComBoBoxTypeDev.INDEVSHOWTITLE, goodTypeDev);
            RepositoryItemLookUpEdit rechkState = new RepositoryItemLookUpEdit();
            List<ucBase::ComboBoxItem> chkStateDev = comboBoxItemService.GetChkStateDev();
            ycommon::RepositoryItemServiceDev.SetLookUpEditByState(dgvRtnList, rechkState, "State", (int)Evsatra.Common.SysCommon.ComBoBoxTypeDev.INDEVSHOWTITLE, chkStateDev);
            RepositoryItemLookUpEdit reMonCode = new RepositoryItemLookUpEdit();
            List<ucBase::ComboBoxItem> chkMonCodeDev = comboBoxItemService.GetStateBoolDev();
            ycommon::RepositoryItemServiceDev.SetLookUpEditByState(dgvRtnList, reMonCode, "MonCode", (int)Evsatra.Common.SysCommon.ComBoBoxTypeDev.INDEVSHOWTITLE, chkMonCodeDev);
            RepositoryItemLookUpEdit reIsRetailUnit = new RepositoryItemLookUpEdit();
            List<ucBase::ComboBoxItem> chkisRetailUnitDev = comboBoxItemService.GetStateBoolDev();
            ycommon::RepositoryItemServiceDev.SetLookUpEditByState(dgvRtnList, reIsRetailUnit, "IsRetailUnit", (int)Evsatra.Common.SysCommon.ComBoBoxTypeDev.INDEVSHOWTITLE, chkisRetailUnitDev);
        }
        #endregion
        /// <summary>
        /// Resolves the scanned maps in lstMap to one good, then passes it with the line list and
        /// pack level to BindAllData. strQuery, goodList and baseModel are reassigned inside, which
        /// does not change the caller's variables. Every failure path clears txtMonCode, sets an
        /// error on it, refocuses it and returns without calling BindAllData.
        /// </summary>
        private void ByGood(List<JXC_Good_BaseInfoTemp> ListGoodTemp, string strQuery, List<JXC_Good_BaseInfo> goodList, JXC_Good_BaseInfo baseModel,
            List<JXC_Trd_RtnOutList> list, int packLeave)
        {
            // With a single ListGoodTemp entry, the maps are stamped with the current time and
            // saved at once, before the good is looked up.
            if (ListGoodTemp.Count == 1)
            {
                if (lstMap.Count > 0)
                {
                    lstMap.ForEach(p => p.CreateTime = DateTime.Now);
                    bool Bol = trdService.AddMonCodeList(lstMap);
                }

                // The query matches the first map's GoodStdCode. Single quotes are doubled so the
                // value stays inside the quoted literal, and a null code becomes an empty string.
                strQuery = string.Format(" GoodStdCode = '{0}' ", (lstMap[0].GoodStdCode ?? "").Replace("'", "''"));
                goodList = trdService.GetGoodList(strQuery, "");

                if (goodList == null || goodList.Count == 0)
                {
                    ((Control)txtMonCode).Text = "";
                    Evsatra.Base.Utility.CommonUtil.SetError(error, (Control)txtMonCode, "无监管码的对应商品信息,请添加商品！");
                    ycommon::CommonHandle.SetMonCodeFocus((Control)txtMonCode);
                    return;
                }
                // One match is used directly. Several matches open the good query dialog, filtered
                // by the same condition with its search turned off, and any result other than OK
                // drops the scan.
                if (goodList.Count == 1)
                {
                    baseModel = goodList[0];
                }
                else
                {
                    uc::QueryGood.frmQueryGood frm = new uc::QueryGood.frmQueryGood();
                    frm.qfFilter = strQuery;
                    frm.UseSearch = false;
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        ((Control)txtMonCode).Text = "";
                        Evsatra.Base.Utility.CommonUtil.SetError(error, (Control)txtMonCode, "未选定监管码对应商品！");
                        ycommon::CommonHandle.SetMonCodeFocus((Control)txtMonCode);
                        return;
                    }
                    baseModel = frm.Model;
                }
            }
            else
            {
                // For several entries, one OR clause per map is appended to whatever strQuery
                // holds on entry. For codes A and B starting from empty, this gives " GoodStdCode
                // = 'A' or GoodStdCode = 'B' or", and the next line cuts the last three
                // characters, which are the trailing " or".
                foreach (JXC_B_MonCodeMap jxc_m in lstMap)
                {
                    strQuery += string.Format(" GoodStdCode = '{0}' or", (jxc_m.GoodStdCode ?? "").Replace("'", "''"));
                }
                // If the text has no "or" after its first character, the filter becomes empty.
                strQuery = strQuery.IndexOf("or") > 0 ? strQuery.Substring(0, strQuery.Length - 3) : "";
                goodList = trdService.GetGoodList(strQuery, "");
                // The maps are saved and a good is chosen only when the number of goods found
                // equals the number of ListGoodTemp entries; otherwise the import dialog runs.
                if (goodList != null && ListGoodTemp.Count == goodList.Count)
                {
                    if (lstMap.Count > 0)
                    {
                        lstMap.ForEach(p => p.CreateTime = DateTime.Now);
                        bool Bol = trdService.AddMonCodeList(lstMap);
                    }
                    if (goodList == null || goodList.Count == 0)
                    {
                        ((Control)txtMonCode).Text = "";
                        Evsatra.Base.Utility.CommonUtil.SetError(error, (Control)txtMonCode, "无监管码的对应商品信息,请添加商品！");
                        ycommon::CommonHandle.SetMonCodeFocus((Control)txtMonCode);
                        return;
                    }
                    if (goodList.Count == 1)
                    {
                        baseModel = goodList[0];
                    }
                    else
                    {
                        uc::QueryGood.frmQueryGood frm = new uc::QueryGood.frmQueryGood();
                        frm.qfFilter = strQuery;
                        frm.UseSearch = false;
                        if (frm.ShowDialog() != DialogResult.OK)
                        {
                            ((Control)txtMonCode).Text = "";
                            Evsatra.Base.Utility.CommonUtil.SetError(error, (Control)txtMonCode, "未选定监管码对应商品！");
                            ycommon::CommonHandle.SetMonCodeFocus((Control)txtMonCode);
                            return;
                        }
                        baseModel = frm.Model;
                    }
                }
                else
                {
                    // frmImport receives the current monCodeDrgFlag and IsChecks set to true. On
                    // Retry, baseModel keeps the value the caller passed in.
                    bf::GoodManage.frmImport frm = new bf::GoodManage.frmImport();
                    frm.moncode = monCodeDrgFlag;
                    frm.IsChecks = true;
                    // Any result other than Retry takes the dialog's good; when no good is chosen
                    // the scan is dropped.
                    if (frm.ShowDialog() != DialogResult.Retry)
                    {
                        baseModel = frm.EntityGood;
                    }
                    if (baseModel == null)
                    {
                        ((Control)txtMonCode).Text = "";
                        Evsatra.Base.Utility.CommonUtil.SetError(error, (Control)txtMonCode, "未选定监管码对应商品！");
                        ycommon::CommonHandle.SetMonCodeFocus((Control)txtMonCode);
                        return;
                    }
                }
            }
            // Only a resolved good reaches BindAllData, together with the line list, the pack
            // level and the same lstMap.
            BindAllData(baseModel, list, packLeave, lstMap);
        }
        /// <summary>
        /// Looks for an existing line of the same good that is tracked by MonCode. When such a line
        /// takes the scan, its quantity grows and is saved at once, and the method returns after
        /// that first line. Otherwise the entry fields are prefilled for a new line.
        /// </summary>
        private void BindAllData(JXC_Good_BaseInfo baseModel, List<JXC_Trd_RtnOutList> list, int packLeave,
            List<JXC_B_MonCodeMap> lstMap)
        {
            foreach (JXC_Trd_RtnOutList i in list)
            {
                // Only lines whose MonCode flag is true take scanned quantities, and i.GoodCode
                // must be non-null because Equals is called on it.
                if (i.GoodCode.Equals(baseModel.GoodCode) && i.MonCode == true)
                {
                    // Pack level 1 adds the map's PackRate as the quantity without asking; any
                    // other level opens frmGoodMonCode so the user can confirm or change the
                    // quantity first.
                    if (packLeave == 1)
                    {
                        JXC_Trd_MonCode monCodeModel = new JXC_Trd_MonCode();
                        monCodeModel.TrdNo = Model.RtnNo;
                        monCodeModel.TrdID = i.ID;
                        monCodeModel.MonCode = ((Control)this.txtMonCode).Text.Trim();
                        // PackRate is text: Convert.ToInt32 turns "10" into 10 and throws on text
                        // that is not a whole number.
                        monCodeModel.Quantity = Convert.ToInt32(lstMap[0].PackRate);
                        monCodeModel.MonCodeDrgFlag = this.monCodeDrgFlag;
                        monCodeModel.GoodCode = i.GoodCode;
                        // When Model.ChkState is true, the change goes through the stock-adjusting
                        // service call, and only after the user confirms and
                        // ValidateGoodQuantyMonCode accepts the quantity. A refusal at either step
                        // clears the scan and leaves the line and the totals untouched.
                        if (Model.ChkState)
                        {
                            if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？"))
                            {
                                ((Control)this.txtMonCode).Text = "";
                                CommonUtil.SetControlFocus(this.txtMonCode);
                                return;
                            }
                            if (!ValidateGoodQuantyMonCode(i, monCodeModel.Quantity))
                            {
                                ((Control)this.txtMonCode).Text = "";
                                CommonUtil.SetControlFocus(this.txtMonCode);
                                return;
                            }
                            // With Price 12.5 and quantity 10, the line's Quantity grows by 10 and
                            // its TotalAmt and Model.DueAmt each grow by 125, and WaitPayAmt is
                            // reset to the new DueAmt. The in-memory line and header are changed
                            // before the service call that stores them.
                            i.Quantity += monCodeModel.Quantity;
                            i.TotalAmt +=  (i.Price * monCodeModel.Quantity);
                            Model.DueAmt = Model.DueAmt + i.Price * monCodeModel.Quantity;
                            Model.WaitPayAmt = Model.DueAmt;
                            JXC_Good_Batch agingModel = null;
                            // Batch and adjustment records are built from the line already holding
                            // the new quantity, then passed with the header, line and MonCode
                            // record to AdjUpdateRtnOutModel.
                            agingModel = GetBatchModelMonCode(i, monCodeModel.Quantity);
                            JXC_Trd_StkAdjust adjustModel = GetAdjustModelMonCode(i, monCodeModel.Quantity);
                            rtnService.AdjUpdateRtnOutModel(Model, i, agingModel, adjustModel, monCodeModel, true);
                        }
                        else
                        {
                            // Without ChkState, the same totals are applied and saved through
                            // UpdateRtnOutModel, with no confirmation and no quantity check.
                            i.Quantity += monCodeModel.Quantity;
                            i.TotalAmt +=  (i.Price * monCodeModel.Quantity);
                            Model.DueAmt = Model.DueAmt + i.Price * monCodeModel.Quantity;
                            Model.WaitPayAmt = Model.DueAmt;
                            rtnService.UpdateRtnOutModel(Model, i, monCodeModel, true);
                        }
                        ((Control)txtDueAmt).Text = Model.DueAmt.ToString();
                        this.ucMonCode1.strTrdNo = Model.RtnNo;
                        this.ucMonCode1.BindMonCode();
                        ((Control)this.txtMonCode).Text = "";
                        this.BindGoodList();
                        Evsatra.Base.Utility.CommonUtil.SetControlFocus(this.txtMonCode);
                        return;
                    }
                    else
                    {
                        // frmGoodMonCode gets the type TC, the line, and the PackRate as its
                        // starting quantity; the quantity it hands back is what gets added.
                        frmGoodMonCode frm = new frmGoodMonCode();
                        frm.type = "TC";
                        frm.rtnOutModel = i;
                        frm.Quantity = Convert.ToInt32(lstMap[0].PackRate);
                        frm.ShowDialog();
                        // Closing the dialog with anything but OK lets the loop go on to later
                        // matching lines. If none takes the scan, the entry fields are prefilled
                        // as for a new line.
                        if (frm.DialogResult == DialogResult.OK)
                        {
                            JXC_Trd_MonCode monCodeModel = new JXC_Trd_MonCode();
                            monCodeModel.TrdNo = Model.RtnNo;
                            monCodeModel.TrdID = frm.rtnOutModel.ID;
                            monCodeModel.MonCode = ((Control)this.txtMonCode).Text.Trim();
                            monCodeModel.Quantity = frm.Quantity;
                            monCodeModel.MonCodeDrgFlag = this.monCodeDrgFlag;
                            monCodeModel.GoodCode = i.GoodCode;
                            if (Model.ChkState)
                            {
                                if (!CommonUtil.ShowQuestion("此操作将直接更新库存信息，是否继续？"))
                                {
                                    ((Control)this.txtMonCode).Text = "";
                                    CommonUtil.SetControlFocus(this.txtMonCode);
                                    return;
                                }
                                if (!ValidateGoodQuantyMonCode(i, monCodeModel.Quantity))
                                {
                                    ((Control)this.txtMonCode).Text = "";
                                    CommonUtil.SetControlFocus(this.txtMonCode);
                                    return;
                                }
                                // The totals are the same as on the pack-level-1 path but use
                                // frm.Quantity: confirming 4 at Price 3 adds 4 to Quantity and 12
                                // to both TotalAmt and DueAmt.
                                i.Quantity += frm.Quantity;
                                i.TotalAmt +=  (i.Price * frm.Quantity);
                                Model.DueAmt = Model.DueAmt + monCodeModel.Quantity * i.Price;
                                Model.WaitPayAmt = Model.DueAmt;
                                JXC_Good_Batch agingModel = null;
                                agingModel = GetBatchModelMonCode(i, monCodeModel.Quantity);
                                JXC_Trd_StkAdjust adjustModel = GetAdjustModelMonCode(i, monCodeModel.Quantity);
                                rtnService.AdjUpdateRtnOutModel(Model, i, agingModel, adjustModel, monCodeModel, true);
                            }
                            else
                            {
                                i.Quantity += frm.Quantity;
                                i.TotalAmt +=  (i.Price * frm.Quantity);
                                Model.DueAmt = Model.DueAmt + monCodeModel.Quantity * i.Price;
                                Model.WaitPayAmt = Model.DueAmt;
                                rtnService.UpdateRtnOutModel(Model, i, monCodeModel, true);
                            }
                            ((Control)txtDueAmt).Text = Model.DueAmt.ToString();
                            this.ucMonCode1.strTrdNo = Model.RtnNo;
                            this.ucMonCode1.BindMonCode();
                            ((Control)this.txtMonCode).Text = "";
                            this.BindGoodList();
                            Evsatra.Base.Utility.CommonUtil.SetControlFocus(this.txtMonCode);
                            return;
                        }
                    }
                }
            }
            // No existing line took the scan, so the first map's pack level and rate are shown and
            // good-code entry is locked until txtMonCode_Enter unlocks it. The good's details are
            // then bound and the quantity starts at PackRate.
            this.lbPackLevel.Text = lstMap[0].PackLevel;
            this.lbPackRate.Text = lstMap[0].PackRate;
            ((TextBoxBase)goodSelectControl1.txtGoodCode).ReadOnly = true;
            goodSelectControl1.btnSelectGood.Enabled = false;
            this.BindGoodInfo(baseModel);
            ((NumericUpDown)txtQuantity).Value = Convert.ToDecimal(lstMap[0].PackRate);
            // At pack level 1 the quantity box is disabled, so the quantity stays at the PackRate
            // value.
            if (packLeave == 1)
            {
                ((Control)txtQuantity).Enabled = false;
            }
        }
    }
}
