/*
 * A purchase-order list: LoadMain styles the grid, loads permissions, sets a default date span and
 * shows the first page of orders, and it must run before the other handlers because they read the
 * permissions, filter and settlement date it fills. The plain search, a date-span change and the
 * advanced query all replace the shared query filter, reset the pager to page 1 and rebind through
 * dgvPurMain_BindingDataSourceChanged, which fetches only the current page in the grid's sort
 * order. Row actions open a detail, audit, edit, adjust or delete dialog on the current row's
 * model and write the returned model back into that row. SetBtnState enables the operation buttons
 * from the permissions, the row's audit state and the last monthly settlement date.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl.QueryEx;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.CommonCrl;
using Evsatra.Base.DBUtility;
using Evsatra.Common.UserDataCrl.FstRpt;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.TradeManage.Purchase
{
    public partial class UcPurchaseMain : UserControl
    {
        #region 变量

        /// <summary>
        /// Filter condition passed to purchaseService for both the record count and each page
        /// fetch. Every search replaces it whole, so later paging keeps the last filter until
        /// another search runs.
        /// </summary>
        private string query = "";
        /// <summary>
        /// page_PageIndexChanged rebinds only while this is false, and LoadMain sets it to false.
        /// </summary>
        private bool firstEnter = false;
        private JXC_Trd_PurchaseService purchaseService = new JXC_Trd_PurchaseService();
        private TradeService trdService = new TradeService();
        private CommonService commonService = new CommonService();
        /// <summary>
        /// Filled by GetDic from the BillType dictionary entries.
        /// </summary>
        private Hashtable htBillType = new Hashtable();
        private CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// Loaded once in LoadMain. SetBtnState checks it by action name each time the selection
        /// changes.
        /// </summary>
        private List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();//权限
        /// <summary>
        /// End date of the last monthly settlement, set by LoadMain. If no settlement value is
        /// found it keeps default(DateTime), so the adjust cut-off in SetBtnState then matches only
        /// a FirstChkTime equal to that minimum value.
        /// </summary>
        public DateTime monBaDt;
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public UcPurchaseMain()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件函数

        /// <summary>
        /// 搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_main_Click(object sender, EventArgs e)
        {
            try
            {
                // Both date bounds are inclusive here, and the dates come from the span control as
                // date strings.
                query = " PurTime >= '" + DataTypeConvert.datetime_to_datestring(tsPurTime.StartDate) +
                    "' and  PurTime<= '" + DataTypeConvert.datetime_to_datestring(tsPurTime.EndDate) + "' ";
                // Text is trimmed before the check, so a box holding only spaces adds no
                // condition. User text goes through CommonUtil.InputText before it is embedded in
                // the LIKE pattern.
                if (!string.IsNullOrEmpty(txtPurNo.Text.Trim()))
                {
                    query += " and PurNo like '%" + CommonUtil.InputText(txtPurNo.Text.Trim()) + "%' ";
                }
                if (!string.IsNullOrEmpty(txtSupplier.Text.Trim()))
                {
                    query += " and SupplierName like '%" + CommonUtil.InputText(txtSupplier.Text.Trim()) + "%' ";
                }
                // The total count is set first so the pager can size its pages. PageIndex is then
                // reset to 1, and the explicit rebind loads that first page under the new filter.
                page.RecordCount = purchaseService.GetBuyMainCount(query);
                page.PageIndex = 1;
                dgvPurMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "采购单查询失败!", ex, true);
            }
        }

        /// <summary>
        /// 详细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDetial_Click(object sender, EventArgs e)
        {
            try
            {
                // On an empty grid no dialog opens.
                if (dgvPurMain.Rows.Count > 0)
                {
                    JXC_Trd_PurchaseMain model = dgvPurMain.GetModelByRow<JXC_Trd_PurchaseMain>(dgvPurMain.CurrentRow);
                    // This control passes FrmPurchaseMain a Flag of 0 for detail, 1 for delete and
                    // 2 for audit.
                    FrmPurchaseMain dlg = new FrmPurchaseMain { Flag = 0, Model = model };
                    dlg.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定采购单详细信息出错!", ex, true);
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOPMain_AuditClick(object sender, EventArgs e)
        {
            try
            {
                // There is no row guard here. SetBtnState enables Audit only while a row is
                // current.
                JXC_Trd_PurchaseMain model = dgvPurMain.GetModelByRow<JXC_Trd_PurchaseMain>(dgvPurMain.CurrentRow);
                FrmPurchaseMain dlg = new FrmPurchaseMain();
                dlg.Flag = 2;
                dlg.Model = model;
                dlg.ShowDialog();
                // SelectionChanged is detached so that UpdateRow does not run SetBtnState partway
                // through the update. After it is reattached, SetBtnState runs once so the buttons
                // match the returned model's possibly changed ChkState.
                dgvPurMain.SelectionChanged -= dgvPurMain_SelectionChanged;
                dgvPurMain.UpdateRow(dgvPurMain.CurrentRow.Index, dlg.Model);
                dgvPurMain.SelectionChanged += dgvPurMain_SelectionChanged;
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "采购订单审核失败!", ex, true);
            }
        }

        /// <summary>
        /// 调整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOPMain_AdjustClick(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_PurchaseMain model = dgvPurMain.GetModelByRow<JXC_Trd_PurchaseMain>(dgvPurMain.CurrentRow);
                FrmPurchaseEdit dlg = new FrmPurchaseEdit();
                dlg.Model = model;
                // FrmPurchaseEdit receives Flag 3 here for adjust and Flag 1 from btnEdit_Click
                // for edit.
                dlg.Flag = 3;
                dlg.ShowDialog();
                dgvPurMain.SelectionChanged -= dgvPurMain_SelectionChanged;
                dgvPurMain.UpdateRow(dgvPurMain.CurrentRow.Index, dlg.Model);
                dgvPurMain.SelectionChanged += dgvPurMain_SelectionChanged;
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "调整采购单出错!", ex, true);
            }
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearchEx_main_Click(object sender, EventArgs e)
        {
            // Showing the advanced query panel is left to ucQuery. Its result comes back through
            // ucQuery_BtnClickEvent.
            ucQuery.CloseQueryTemplate();
        }

        /// <summary>
        /// 高级查询
        /// </summary>
        /// <param name="str"></param>
        void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The advanced condition replaces the whole filter, so the order number box,
                // supplier box and date span are not combined with it.
                query = str;
                page.RecordCount = purchaseService.GetBuyMainCount(query);
                page.PageIndex = 1;
                dgvPurMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "高级查询失败!", ex, true);
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                // GetModelByRow is given CurrentRow, and a null model shows the prompt instead of
                // opening the report dialog.
                JXC_Trd_PurchaseMain model = dgvPurMain.GetModelByRow<JXC_Trd_PurchaseMain>(dgvPurMain.CurrentRow);
                if (model != null)
                {
                    // The report dialog gets the current date span, the report type value as it
                    // stands, and the order's PurNo as FileCode.
                    frmQueryFstRpt dlg = new frmQueryFstRpt(tsPurTime.StartDate, tsPurTime.EndDate);
                    dlg.FileType = "cg";
                    dlg.IsTime = true;
                    dlg.FileCode = dgvPurMain.GetModelByRow<JXC_Trd_PurchaseMain>(dgvPurMain.CurrentRow).PurNo;
                    DialogResult Result = dlg.ShowDialog();
                    if (Result == DialogResult.OK)
                    { }
                }
                else
                {
                    CommonUtil.ShowInformation("请选择要操作的行！");
                    return;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("QX.Frm.TradeManage", "选择打印出错!", ex, true);
            }
        }
        #region gird
        /// <summary>
        /// 数据绑定事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // The sort text joins the two Sort entries with a space. For example, { "PurNo",
                // "desc" } from LoadMain becomes "PurNo desc". Only PageSize rows (15 by default)
                // for the current PageIndex are fetched.
                List<JXC_Trd_PurchaseMain> lstPurchased = purchaseService.GetPurchaseMainList(query, page.PageIndex, page.PageSize, dgvPurMain.Sort[0] + " " + dgvPurMain.Sort[1]);
                dgvPurMain.DataSource = lstPurchased;
                // After the rows are bound, the pager refreshes its own previous and next buttons.
                page.SetBtnState();

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数据绑定出错!", ex, true);
            }
        }
        /// <summary>
        /// 单元格双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so double-clicking a header does not open a
            // detail dialog.
            if (e.RowIndex >= 0)
            {
                btnDetial_Click(null, null);
            }
        }

        /// <summary>
        /// 单元格格式化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Boolean status columns are shown as text, chosen by DataPropertyName.
                if (dgvPurMain.Rows.Count > 0)
                {
                    if (dgvPurMain.Columns[e.ColumnIndex].DataPropertyName == "State")
                    {
                        // Only a non-null false shows the negative text, so a null value falls to
                        // the else branch and shows as yes. For example, false gives "否", while
                        // true or null gives "是".
                        if (e.Value != null && !(bool)e.Value)
                        {
                            e.Value = "否";
                        }
                        else
                        {
                            e.Value = "是";
                        }
                    }
                    if (dgvPurMain.Columns[e.ColumnIndex].DataPropertyName == "ChkState")
                    {
                        // The same rule applies to audit state: a non-null false shows "未审核", and
                        // true or null shows "已审核".
                        if (e.Value != null && !(bool)e.Value)
                        {
                            e.Value = "未审核";
                        }
                        else
                        {
                            e.Value = "已审核";
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格值出错!", ex, true);
            }
        }
        #endregion

        /// <summary>
        /// 分页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            // The page changes first, then the same query and sort are fetched for the new index.
            if (!this.firstEnter)
            {
                dgvPurMain_BindingDataSourceChanged(null, null);
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_PurchaseMain model = dgvPurMain.GetModelByRow<JXC_Trd_PurchaseMain>(dgvPurMain.CurrentRow);
                // Only orders not yet audited open the editor. For an audited order this handler
                // does nothing.
                if (!model.ChkState)
                {
                    FrmPurchaseEdit dlg = new FrmPurchaseEdit();
                    dlg.Model = model;
                    dlg.Flag = 1;
                    dlg.ShowDialog();
                    dgvPurMain.SelectionChanged -= dgvPurMain_SelectionChanged;
                    dgvPurMain.UpdateRow(dgvPurMain.CurrentRow.Index, dlg.Model);
                    dgvPurMain.SelectionChanged += dgvPurMain_SelectionChanged;
                    SetBtnState();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "编辑采购单出错!", ex, true);
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // The current row is checked before the model is read. The row is removed from the
                // grid, with the pager passed along, only when the delete dialog returns OK.
                if (dgvPurMain.CurrentRow != null)
                {
                    JXC_Trd_PurchaseMain model = dgvPurMain.GetModelByRow<JXC_Trd_PurchaseMain>(dgvPurMain.CurrentRow);
                    FrmPurchaseMain dlg = new FrmPurchaseMain { Flag = 1, Model = model };
                    DialogResult Result = dlg.ShowDialog();
                    if (Result == DialogResult.OK)
                    {
                        dgvPurMain.DeleteRefresDataGridView(page, dgvPurMain.CurrentRow.Index);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "采购单删除失败!", ex, true);
            }
        }
        /// <summary>
        /// 设置列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol dlg = new frmSetDgvCol(dgvPurMain);
                // The settings key "UcPurchaseMain_dgvPurMain" is the same one LoadMain uses, so a
                // saved layout is applied again on the next load.
                dlg.OuterDgvName = "UcPurchaseMain_" + dgvPurMain.Name;
                DialogResult Result = dlg.ShowDialog();
                if (Result == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvPurMain, dlg.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex, true);
            }
        }
        /// <summary>
        /// 采购时间变更
        /// </summary>
        private void tsPurTime_eventTimeSpanChanged()
        {
            // Any change to the date span reruns the plain search, including the order number and
            // supplier text filters.
            btnSearch_main_Click(null, null);
        }

        /// <summary>
        /// 回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order within the sender's parent. A
            // disabled control is skipped by calling this handler again with it as sender, until
            // an enabled control is found or none is left.
            if (e.KeyCode == Keys.Return)
            {
                Control ctl = sender as Control;
                Control ctlNext = ctl.Parent.GetNextControl(ctl, true);
                if (ctlNext != null)
                {
                    if (!ctlNext.Enabled)
                    {
                        control_KeyDown(ctlNext, e);
                    }
                    else
                    {
                        CommonUtil.SetControlFocus(ctlNext);
                    }
                }
            }
        }

        /// <summary>
        /// 选择供货商
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                Evsatra.Common.UserDataCrl.QuerySeller.frmQuerySeller dlg = new
                    Evsatra.Common.UserDataCrl.QuerySeller.frmQuerySeller();
                DialogResult Result = dlg.ShowDialog();
                if (Result == DialogResult.OK)
                {
                    // Tag keeps the selected supplier's ID, but the search filters only on the
                    // text in the box, matched by name with LIKE.
                    txtSupplier.Tag = dlg.Model.ID;
                    txtSupplier.Text = dlg.Model.SupplierName;
                    CommonUtil.SetControlFocus(btnSearch_main);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "供应商选择出错!", ex, true);
            }
        }
        /// <summary>
        /// 选择行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurMain_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择行出错!", ex, true);
            }
        }
        #endregion

        #region 自定义函数

        /// <summary>
        /// 初始化
        /// </summary>
        public void LoadMain()
        {
            try
            {
                StyleSet.SetDataGridView(dgvPurMain);
                // Permissions are loaded before the grid is first bound, so the selection-driven
                // SetBtnState calls that follow can use them.
                permissions = commonHandle.GetPermissionsByCode("0212");
                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    // These enable by permission alone. Once a row is selected, SetBtnState
                    // narrows them by the row's audit state.
                    btnOPMain.btnEdit.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                {
                    btnOPMain.btnDel.Enabled = true;
                }
                GetDic();

                // Must be false before the pager is first used, or page changes will not rebind.
                firstEnter = false;
                frmSetDgvCol.RefreshCoulums(dgvPurMain, "UcPurchaseMain_" + dgvPurMain.Name, 
                    StyleSet.dgvWidth_Emb);
                // The date span uses server time from commonService, not the local clock.
                DateTime dtNow = commonService.GetNow();

                // The default span runs from one month back to tomorrow. If today is the 15th, it
                // runs from the 15th of last month to the 16th. The end bound below is exclusive,
                // so orders dated today fall inside it.
                tsPurTime.dtpEndDate.Value = dtNow.AddDays(1);
                tsPurTime.dtpStartDate.Value = dtNow.AddMonths(-1);
                query = " PurTime >= '" + DataTypeConvert.datetime_to_datestring(tsPurTime.StartDate) +
                    "' and  PurTime< '" + DataTypeConvert.datetime_to_datestring(tsPurTime.EndDate) + "' ";
                page.RecordCount = purchaseService.GetBuyMainCount(query);
                // The sort is set before the first bind so the first page lists PurNo in
                // descending order, replacing the designer's default.
                dgvPurMain.Sort = new string[] { "PurNo", "desc" };
                dgvPurMain_BindingDataSourceChanged(null, null);
                // A width of zero hides the advanced query panel at start.
                this.ucQuery.Width = 0;
                ucQuery.BtnClickEvent += new UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                // ucQuery builds its conditions against this table name. They come back to
                // ucQuery_BtnClickEvent as the new filter.
                ucQuery.TableName = "jxc_trd_purchasemain";
                ///获取上次结算日期
                Object stmEndDate= commonService.GetMaxValue("JXC_Sta_MonBalan", "StmEndDate");
                // A null or empty maximum leaves monBaDt unchanged.
                if (stmEndDate != null&&!string.IsNullOrEmpty(stmEndDate.ToString()))
                {
                    monBaDt = Convert.ToDateTime(stmEndDate);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "采购单初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// 获取字典
        /// </summary>
        public void GetDic()
        {
            ComboBoxItemService CBIS = new ComboBoxItemService();
            // The dictionary entries are copied into htBillType by CommonHandle.FillHashTable.
            List<ComboBoxItem> lstType = CBIS.GetKeyList(0, "BillType");//获取类型
            CommonHandle.FillHashTable(lstType, htBillType);
        }
        /// <summary>
        /// 按钮状态设置
        /// </summary>
        public void SetBtnState()
        {
            // Four buttons are reset first. Each is then re-enabled only when both the permission
            // and the row's state allow it. Detail is not reset here but is set in both branches
            // below.
            btnOPMain.btnEdit.Enabled = false;
            btnOPMain.btnDel.Enabled = false;
            btnOPMain.btnAudit.Enabled = false;
            btnOPMain.btnAdjust.Enabled = false;
            if (dgvPurMain.CurrentRow != null)
            {
                btnOPMain.btnDetail.Enabled = true;
                JXC_Trd_PurchaseMain model = dgvPurMain.GetModelByRow<JXC_Trd_PurchaseMain>(dgvPurMain.CurrentRow);

                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    // Edit, delete and audit are allowed only for orders not yet audited.
                    btnOPMain.btnEdit.Enabled = !model.ChkState;
                }
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                {
                    btnOPMain.btnDel.Enabled = !model.ChkState;
                }
                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    btnOPMain.btnAudit.Enabled = !model.ChkState;
                }
                if (commonHandle.IsPermissionMatch(permissions, "调整"))
                {
                    // Adjust works the other way from the others and is allowed only for audited
                    // orders.
                    btnOPMain.btnAdjust.Enabled = model.ChkState;
                }
                if (model.ChkState)
                {
                    // An audited order whose first audit falls on or before the last settlement
                    // date cannot be adjusted, even with permission. For example, with a
                    // settlement end one day later than FirstChkTime, Adjust stays disabled.
                    if (model.FirstChkTime <= monBaDt)
                    {
                        btnOPMain.btnAdjust.Enabled = false;
                    }
                }
            }
            else
            {
                btnOPMain.btnEdit.Enabled = false;
                btnOPMain.btnDel.Enabled = false;
                btnOPMain.btnAudit.Enabled = false;
                btnOPMain.btnAdjust.Enabled = false;
                btnOPMain.btnDetail.Enabled = false;
            }
        }
        #endregion
    }
}
