/*
 * Lists outbound documents page by page in a read-only grid and lets the user filter, view, edit,
 * delete, audit, adjust, reverse an audit and print them. One where-clause string, query, is
 * rebuilt by the date, number and supplier search, by a change of date span or by the advanced
 * query panel. That string then drives both the record count handed to the pager and every page
 * fetch in dgvPurMain_BindingDataSourceChanged. LoadMain must be called after construction to
 * apply permissions, load the first page and wire the advanced query. SetBtnState, run on each
 * selection change, enables each action from the permission list and the selected row's ChkState,
 * State and FirstChkTime. Edit, audit and a successful inverse audit hand the row to
 * FrmOut.PurchaseMainModel and switch the enclosing TabControl to its first tab; the other actions
 * open modal dialogs, and errors are logged and not rethrown.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Evsatra.Base.UserCrl.BaseCrl;
using System.Collections;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl.SetCol;
using System.Collections.Generic;
using Evsatra.Base.DBUtility;
using Evsatra.Common.UserDataCrl.FstRpt;

namespace Evsatra.Frm.TradeManage.Purchase
{
    /// <summary>
    /// 出库主单明细窗体。
    /// </summary>
    public partial class UcOutMain : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 标记，用来判断界面是否是第一次进入。
        /// </summary>
        private bool firstEnter;

        /// <summary>
        /// Current where-clause shared by the record count and every page fetch; LoadMain, the
        /// search button and the advanced query each replace it whole, so paging always follows the
        /// last filter applied.
        /// </summary>
        private string query = "";
        /// <summary>
        /// 销售出库业务逻辑类。
        /// </summary>
        private JXC_Trd_OutService purchaseService = new JXC_Trd_OutService();
        /// <summary>
        /// 销售出库（明细）业务逻辑类。
        /// </summary>
        private TradeService trdService = new TradeService();
        /// <summary>
        /// 公共信息业务逻辑对象。
        /// </summary>
        private CommonService commonService = new CommonService();
        /// <summary>
        /// 账套启用日期
        /// </summary>
        public DateTime monBaDt;
        /// <summary>
        /// 单据类型。
        /// </summary>
        private Hashtable htBillType = new Hashtable();
        /// <summary>
        /// 公共操作类。
        /// </summary>
        private CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// 界面权限列表。
        /// </summary>
        private List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();
        /// <summary>
        /// These controls are declared here rather than beside the other designer fields, but
        /// InitializeComponent still creates and lays them out.
        /// </summary>
        private FastReport.Report report1;
        private Panel panelBottom_main;
        private Button btnSetColumn;
        private Panel panelTop_main;
        private Button btnShow;
        private Button btnSearchEx_main;
        private Button btnSearch_main;
        private TextBoxEx txtPurNo;
        private Label labelBase5;

        #region 初始化
        /// <summary>
        /// 构造函数。
        /// </summary>
        public UcOutMain()
        {
            // InitializeComponent must run first because every control used below is created
            // there; the tooltip field already exists, since field initializers run before the
            // constructor body.
            InitializeComponent();

            // The grid's own cell tooltips are turned off so they do not show alongside the custom
            // sort hint from dgvPurMain_CellMouseEnter.
            dgvPurMain.ShowCellToolTips = false;
            toolTipColumnsSort.AutoPopDelay = 2000;
            toolTipColumnsSort.InitialDelay = 5000;
            toolTipColumnsSort.ReshowDelay = 500;
            toolTipColumnsSort.ShowAlways = true;
        }

        /// <summary>
        /// 初始化。 
        /// </summary>
        public void LoadMain()
        {
            // Any failure in the steps below is logged and stops the rest of the setup, which can
            // leave the grid unbound or the advanced query unwired.
            try
            {
                //设置公共样式
                dgvPurMain.SetDataGridView();
                // Loads the permission list once; SetBtnState reads this same list on every
                // selection change, so later permission changes take effect only after LoadMain
                // runs again.
                permissions = commonHandle.GetPermissionsByCode("0212");
                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                    btnOPMain.btnEdit.Enabled = true;
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                    btnOPMain.btnDel.Enabled = true;
                GetDic();

                // page_PageIndexChanged reloads the grid only while this flag is false, so page
                // changes rebind from here on.
                firstEnter = false;
                // Restores the saved column layout under the key "UcOutMain_dgvPurMain", the same
                // key that btnSetColumn_Click saves under.
                frmSetDgvCol.RefreshCoulums(dgvPurMain, "UcOutMain_" + dgvPurMain.Name, StyleSet.dgvWidth_Emb);
                //查询
                DateTime dt = commonService.GetNow();
                // The span runs from two years before the server time to one day after it; for a
                // server time of day D, the filter is D minus two years up to D plus one.
                tsPurTime.dtpEndDate.Value = dt.AddDays(1);
                tsPurTime.dtpStartDate.Value = dt.AddYears(-2);
                // Unlike btnSearch_main_Click, no extra day is added to EndDate here, because the
                // picker end date was already pushed one day ahead.
                query = string.Format(" PurTime >= '{0}' and  PurTime< '{1}' ", tsPurTime.StartDate.datetime_to_datestring(), tsPurTime.EndDate.datetime_to_datestring());
                // The total must be set before binding so the pager can compute its page count for
                // the first fetch.
                page.RecordCount = purchaseService.GetBuyMainCount(query);
                // Binding joins the two entries with a space, giving the order clause "PurTime
                // desc".
                dgvPurMain.Sort = new string[] { "PurTime", "desc" };
                dgvPurMain_BindingDataSourceChanged(null, null);
                // A width of zero hides the docked advanced query panel until the user opens it.
                ucQuery.Width = 0;
                // The panel returns a finished where-clause string, which ucQuery_BtnClickEvent
                // uses as the new query.
                ucQuery.BtnClickEvent += new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate.BtnClickDelegate(this.ucQuery_BtnClickEvent);
                ucQuery.TableName = "JXC_Trd_OutMain";

                //获取账套启用日期
                object o = commonService.GetMaxValue("JXC_Sta_MonBalan", "StmEndDate");

                // If the table has no value, monBaDt keeps DateTime.MinValue, so the FirstChkTime
                // check in SetBtnState never blocks adjustment.
                if (o != null && !string.IsNullOrEmpty(o.ToString()))
                {
                    monBaDt = Convert.ToDateTime(o);
                }

                // Because the adjust button is hidden, the inverse audit button takes its place 87
                // pixels right of the detail button and the column button 168 pixels right, both
                // on the inverse audit button's row.
                btnOPMain.btnAdjust.Visible = false;
                btnInverseAudit.Location = new Point(btnOPMain.btnDetail.Location.X + 87, btnInverseAudit.Location.Y);
                btnSetColumn.Location = new Point(btnOPMain.btnDetail.Location.X + 168, btnInverseAudit.Location.Y);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库单初始化失败!", ex);
            }
        }

        /// <summary>
        /// 获取公共信息。
        /// </summary>
        public void GetDic()
        {
            // Fills htBillType with the combo items stored under the "BillType" key.
            ComboBoxItemService service = new ComboBoxItemService();
            List<ComboBoxItem> list = service.GetKeyList(0, "BillType");
            CommonHandle.FillHashTable(list, htBillType);
        }

        /// <summary>
        /// 设置按钮状态。
        /// </summary>
        public void SetBtnState()
        {
            // All action buttons are cleared first, so each one below is enabled only when its
            // permission and the row's state both allow it.
            btnOPMain.btnEdit.Enabled = false;
            btnOPMain.btnDel.Enabled = false;
            btnOPMain.btnAudit.Enabled = false;
            btnOPMain.btnAdjust.Enabled = false;
            if (dgvPurMain.CurrentRow != null)
            {
                btnOPMain.btnDetail.Enabled = true;
                // The row is mapped back to its entity; ChkState 0 stands for unaudited and 1 for
                // audited in the checks that follow.
                JXC_Trd_OutMain model = dgvPurMain.GetModelByRow<JXC_Trd_OutMain>(dgvPurMain.CurrentRow);

                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                    btnOPMain.btnEdit.Enabled = (model.ChkState == 0);

                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                    btnOPMain.btnDel.Enabled = (model.ChkState == 0);

                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                    btnOPMain.btnAudit.Enabled = (model.ChkState == 0);

                if (commonHandle.IsPermissionMatch(permissions, "调整"))
                {
                    // Adjust needs an audited row whose State is false; for example ChkState 1
                    // with State true leaves it disabled.
                    btnOPMain.btnAdjust.Enabled = (model.ChkState == 1) && model.State == false;
                }

                // Inverse audit follows only the audit state and does not consult the permission
                // list.
                btnInverseAudit.Enabled = (model.ChkState == 1);

                //如果单据大于账套启用日期，则不能进行调整。
                if (model.ChkState == 1)
                {
                    // An audited row first audited on or before monBaDt cannot be adjusted, even
                    // when the check above enabled it.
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

        #region 查询
        /// <summary>
        /// 查询。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_main_Click(object sender, EventArgs e)
        {
            try
            {
                // Adding one day to the end date makes that whole day count: an end date of day D
                // gives the exclusive bound D plus one.
                query = string.Format(" PurTime >= '{0}' and  PurTime< '{1}' ", tsPurTime.StartDate.datetime_to_datestring(), tsPurTime.EndDate.AddDays(1).datetime_to_datestring());
                if (!string.IsNullOrEmpty(txtPurNo.Text.Trim()))
                {
                    // The number filter is a substring match on PurNo using the trimmed text after
                    // InputText.
                    query += string.Format(" and PurNo like '%{0}%' ", txtPurNo.Text.Trim().InputText());
                }
                if (!string.IsNullOrEmpty(txtSupplier.Text.Trim()))
                {
                    // The supplier filter matches the typed text against the name with both ASCII
                    // and full-width parentheses removed and passed through getPY, or against the
                    // raw SupplierName; it uses the typed text, not the ID stored in
                    // txtSupplier.Tag.
                    query += string.Format(" and (getPY(REPLACE(REPLACE(REPLACE(REPLACE(SupplierName,')',''),'(',''),'（',''),'）','')"
                                         + ") like '%{0}%' or SupplierName like '%{0}%')  ", txtSupplier.Text.Trim().InputText());
                }
                // The count is taken with the new filter and the pager goes back to page 1 before
                // the fetch, so an old page index cannot point past the new results.
                page.RecordCount = purchaseService.GetBuyMainCount(query);
                page.PageIndex = 1;
                dgvPurMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库单查询失败!", ex);
            }
        }
        #endregion

        #region 单据处理

        /// <summary>
        /// 查看Main详细信息。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDetial_Click(object sender, EventArgs e)
        {
            try
            {
                // Flag 0 opens FrmOutMain for viewing; btnDel_Click opens the same form with Flag
                // 1 to delete.
                if (dgvPurMain.Rows.Count > 0)
                {
                    JXC_Trd_OutMain mModel = dgvPurMain.GetModelByRow<JXC_Trd_OutMain>(dgvPurMain.CurrentRow);
                    FrmOutMain frm = new FrmOutMain();
                    frm.Flag = 0;
                    frm.Model = mModel;
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定出库单详细信息出错!", ex);
            }
        }

        /// <summary>
        /// 审核主单。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOPMain_AuditClick(Object sender, EventArgs e)
        {
            try
            {
                // With no current row, or when this control is not inside a tab page of a
                // TabControl, a null reference is thrown here and only logged.
                JXC_Trd_OutMain mModel = dgvPurMain.GetModelByRow<JXC_Trd_OutMain>(dgvPurMain.CurrentRow);
                // The selected row is handed to the editor through the shared static
                // FrmOut.PurchaseMainModel, and then tab 0 of the grandparent TabControl is shown.
                FrmOut.PurchaseMainModel = mModel;
                TabControl tabctrl = this.Parent.Parent as TabControl;
                tabctrl.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库订单审核失败!", ex);
            }
        }

        /// <summary>
        /// 调整主单。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOPMain_AdjustClick(Object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_OutMain mModel = dgvPurMain.GetModelByRow<JXC_Trd_OutMain>(dgvPurMain.CurrentRow);
                FrmOutEdit frm = new FrmOutEdit();
                frm.Model = mModel;
                // Flag 3 opens FrmOutEdit in adjust mode; the row is refreshed from frm.Model
                // whatever the dialog returns.
                frm.Flag = 3;
                frm.ShowDialog();

                // The selection handler is detached while the row is replaced so SetBtnState does
                // not run on a half-updated row; it is then called once on the new data.
                dgvPurMain.SelectionChanged -= new EventHandler(this.dgvPurMain_SelectionChanged);
                dgvPurMain.UpdateRow(dgvPurMain.CurrentRow.Index, frm.Model);
                dgvPurMain.SelectionChanged += new EventHandler(this.dgvPurMain_SelectionChanged);
                SetBtnState();

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "调整出库单出错!", ex);
            }
        }
        #endregion

        /// <summary>
        /// 高级查询。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearchEx_main_Click(object sender, EventArgs e)
        {
            // The advanced query panel raises BtnClickEvent when the user confirms, which lands in
            // ucQuery_BtnClickEvent.
            ucQuery.CloseQueryTemplate();
        }
        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The panel's string replaces the whole query, so the date, number and supplier
                // filters from the top bar no longer apply until the next normal search.
                query = str;
                page.RecordCount = purchaseService.GetBuyMainCount(query);
                page.PageIndex = 1;
                dgvPurMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "高级查询失败!", ex);
            }
        }

        #region 打印

        /// <summary>
        /// 快速报表打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_OutMain mModel = dgvPurMain.GetModelByRow<JXC_Trd_OutMain>(dgvPurMain.CurrentRow);
                // Printing needs a selected row; the report dialog gets the current date span, the
                // report type "xsck" and the row's PurNo.
                if (mModel != null)
                {
                    frmQueryFstRpt frm = new frmQueryFstRpt(tsPurTime.StartDate, tsPurTime.EndDate);
                    frm.FileType = "xsck";
                    frm.IsTime = true;
                    frm.FileCode = dgvPurMain.GetModelByRow<JXC_Trd_OutMain>(dgvPurMain.CurrentRow).PurNo;
                    DialogResult dr = frm.ShowDialog();
                    if (dr == DialogResult.OK)
                    { }
                }
                else
                {
                    CommonUtil.ShowInformation("请选择要操作的行！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("QX.Frm.TradeManage", "选择打印出错!", ex);
            }
        }
        #endregion


        #region 事件方法

        /// <summary>
        /// 绑定dgvPurMain。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Fetches a single page using the shared query, the pager's index and size (15
                // rows from the designer) and the sort order joined into one clause.
                List<JXC_Trd_OutMain> list = purchaseService.GetPurchaseMainList(query, page.PageIndex, page.PageSize, dgvPurMain.Sort[0] + " " + dgvPurMain.Sort[1]);
                dgvPurMain.DataSource = list;
                // Refreshes the pager's previous and next buttons for the new page and record
                // count.
                page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数据绑定出错!", ex);
            }
        }

        /// <summary>
        /// 双击显示Main详细信息。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double clicks on the header row (index -1) are ignored so that sorting does not open
            // the detail form.
            if (e.RowIndex < 0)
                return;

            btnDetial_Click(null, null);
        }

        private void dgvPurMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvPurMain.Rows.Count > 0)
                {
                    // These checks only change the displayed text; the bound entity values are
                    // left as they are.
                    if (dgvPurMain.Columns[e.ColumnIndex].DataPropertyName == "State")
                    {
                        // A null State counts as "0" and so shows "是"; only true or "1" shows "否".
                        string strValue = e.Value != null ? e.Value.ToString() : "0";
                        if (strValue.ToUpper() == "TRUE" || strValue == "1")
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
                        string strValue = e.Value != null ? e.Value.ToString() : "0";
                        // Any value other than "0" or false, in any case, shows as audited.
                        if (strValue != "0" && strValue.ToUpper() != "FALSE")
                        {
                            e.Value = "已审核";
                        }
                        else
                        {
                            e.Value = "未审核";
                        }
                    }

                    if (dgvPurMain.Columns[e.ColumnIndex].DataPropertyName == "IsAccept")
                    {
                        string strValue = e.Value != null ? e.Value.ToString() : "0";
                        // Only the exact text "0" (or a null value) shows as not accepted; every
                        // other value shows as accepted.
                        if (strValue != "0")
                        {
                            e.Value = "已验收";
                        }
                        else
                        {
                            e.Value = "未验收";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格值出错!", ex);
            }
        }

        /// <summary>
        /// 页码索引发生改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            // Reloads with the existing query, so changing pages keeps the current filter and
            // sort.
            if (!firstEnter)
                dgvPurMain_BindingDataSourceChanged(null, null);
        }

        /// <summary>
        /// 修改主表。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                JXC_Trd_OutMain mModel = dgvPurMain.GetModelByRow<JXC_Trd_OutMain>(dgvPurMain.CurrentRow);
                // The unaudited check is repeated here because the edit event can fire apart from
                // SetBtnState's button rules.
                if (mModel.ChkState == 0)
                {
                    FrmOut.PurchaseMainModel = mModel;
                    TabControl tabctrl = this.Parent.Parent as TabControl;
                    tabctrl.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "编辑出库单出错!", ex);
            }
        }

        /// <summary>
        /// 删除方法。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dgvPurMain.CurrentRow != null)
                {
                    JXC_Trd_OutMain mModel = dgvPurMain.GetModelByRow<JXC_Trd_OutMain>(dgvPurMain.CurrentRow);
                    FrmOutMain frm = new FrmOutMain();
                    frm.Flag = 1;
                    frm.Model = mModel;
                    // The row is dropped from the grid, and the pager updated, only when the
                    // delete form returns OK.
                    DialogResult dr = frm.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        dgvPurMain.DeleteRefresDataGridView(page, dgvPurMain.CurrentRow.Index);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库单删除失败!", ex);
            }
        }

        /// <summary>
        /// 设置列操作。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                // The column dialog edits the grid's columns; on OK the layout is applied again
                // under the same key that LoadMain reads.
                frmSetDgvCol frmSdc = new frmSetDgvCol(dgvPurMain);
                frmSdc.OuterDgvName = "UcOutMain_" + dgvPurMain.Name;
                DialogResult dr = frmSdc.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvPurMain, frmSdc.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex);
            }
        }

        /// <summary>
        /// 时间改变主动查询
        /// </summary>
        private void tsPurTime_eventTimeSpanChanged()
        {
            // Any change of date span runs the full search again, keeping the number and supplier
            // filters.
            this.btnSearch_main_Click(null, null);
        }

        /// <summary>
        /// 供应商添加。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSupplier_Click(object sender, System.EventArgs e)
        {
            try
            {
                frmQuerySeller frm = new frmQuerySeller("", false, false);
                DialogResult drRes = frm.ShowDialog();
                if (drRes == DialogResult.OK)
                {
                    // The chosen supplier's ID goes to Tag and its name to the text box, but the
                    // search uses only the text.
                    txtSupplier.Tag = frm.Model.ID;
                    txtSupplier.Text = frm.Model.SupplierName;
                    CommonUtil.SetControlFocus(btnSearch_main);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "供应商选择出错!", ex);
            }
        }

        /// <summary>
        /// 选择行改变。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvPurMain_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Recomputes the action buttons for the newly selected row, or disables them when
                // none is selected.
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择行出错!", ex);
            }
        }

        /// <summary>
        /// 系统快捷键执行顺序。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in the parent's tab order and skips disabled
            // ones by calling itself with that control as the sender, until an enabled control is
            // found or none remains.
            if (e.KeyCode == Keys.Enter)
            {
                Control ctrl = sender as Control;
                Control nextCtrl = ctrl.Parent.GetNextControl(ctrl, true);
                if (nextCtrl != null)
                {
                    if (nextCtrl.Enabled == false)
                    { this.control_KeyDown(nextCtrl, e); }
                    else
                    { CommonUtil.SetControlFocus(nextCtrl); }
                }
            }
        }
        #endregion

        /// <summary>
        /// 反审操作，封装方法。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInverseAudit_Click(object sender, EventArgs e)
        {
            // Checked before the try block so the message shows when no row is selected instead of
            // an exception being logged.
            if (dgvPurMain.CurrentRow == null)
            {
                MessageBox.Show("请先选择相关数据，再进行反审核");
                return;
            }
            JXC_Trd_OutMain model = dgvPurMain.GetModelByRow<JXC_Trd_OutMain>(dgvPurMain.CurrentRow);

            try
            {
                string msg = "反审核失败!";
                // On success only the local entity's ChkState is set back to 0, and the buttons
                // are recomputed from it; the grid data is not fetched again.
                if (purchaseService.InverseAudit(model.PurNo))
                {
                    model.ChkState = 0;
                    msg = "反审核成功！";

                    SetBtnState();
                }

                System.Windows.Forms.MessageBox.Show(msg, "提示");
                // Success is detected from the message text, so these two strings must stay in
                // step with the branch above.
                if (msg.Contains("反审核成功"))
                {
                    // After a successful inverse audit the row goes straight to the editor tab,
                    // the same way btnEdit_Click does it.
                    FrmOut.PurchaseMainModel = model;
                    TabControl tabctrl = this.Parent.Parent as TabControl;
                    tabctrl.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "反审核失败!", ex);
            }
        }
        /// <summary>
        /// Shows the sort hint over column headers; its delays are set in the constructor.
        /// </summary>
        private ToolTip toolTipColumnsSort = new ToolTip();
        private void dgvPurMain_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Only header cells (row index -1 with a real column) show the hint; entering any
            // other cell hides it.
            if (e.ColumnIndex != -1 && e.RowIndex == -1)
            {
                // The mouse position is turned into grid coordinates and offset 10 pixels left and
                // 20 down; a mouse at (300, 50) over a grid at (0, 40) puts the hint at (290, 30).
                Point p = this.PointToClient(Control.MousePosition);
                int x = p.X - dgvPurMain.Location.X - 10;
                int y = p.Y - dgvPurMain.Location.Y + 20;
                toolTipColumnsSort.Show("单击排序", dgvPurMain, x, y);
            }
            else
            { toolTipColumnsSort.Hide(dgvPurMain); }
        }

        /// <summary>
        /// Hides the hint whenever the pointer leaves a cell so it does not stay over the data
        /// rows.
        /// </summary>
        private void dgvPurMain_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            toolTipColumnsSort.Hide(dgvPurMain);
        }

    }
}
