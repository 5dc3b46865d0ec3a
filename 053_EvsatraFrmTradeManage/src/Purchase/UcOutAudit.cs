/*
 * Lists outbound stock documents in a paged grid and lets the user view, audit, adjust, delete,
 * print and reorder them. Every search path (the quick filters, the date-range control and the
 * advanced query template) writes a SQL filter into the shared query field, resets the pager, and
 * calls dgvPurMain_BindingDataSourceChanged, which fetches one page for that filter and the grid's
 * current sort. LoadAudit must run first: it loads the permission list, the month-end closing
 * date, the default date range and the first page. SetBtnState then enables or disables the
 * toolbar from the selected row's audit state, the permissions and that closing date.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Common.UserDataCrl.QueryEx;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using FastReport;
using Evsatra.Common.UserDataCrl.FstRpt;

namespace Evsatra.Frm.TradeManage.Purchase
{
    public partial class UcOutAudit : UserControl
    {
        /// <summary>
        /// Latest month-end closing date from JXC_Sta_MonBalan; audited rows first checked on or
        /// before it cannot be adjusted. It keeps DateTime's default value when no closing row
        /// exists.
        /// </summary>
        public DateTime monBaDt = new DateTime();
        private Report report1;
        private bool firstEnter; //判断是否第一次运行。

        /// <summary>
        /// SQL filter shared by all search paths, the paging handler and the binding method; every
        /// page fetch reuses it until a new search replaces it.
        /// </summary>
        private string query = "";
        private JXC_Trd_OutService purchaseService = new JXC_Trd_OutService();
        private TradeService trdService = new TradeService();
        private CommonService commonService = new CommonService();
        private Hashtable htBillType = new Hashtable();
        private CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// Permissions loaded in LoadAudit and matched by action name in SetBtnState; stays empty
        /// until LoadAudit runs, so no permission then matches.
        /// </summary>
        private List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();

        private ToolTip toolTipColumnsSort = new ToolTip(); //单击排序提示
        #region 构造函数
        public UcOutAudit()
        {
            InitializeComponent();
            // The grid's own cell tooltips are turned off so they do not show alongside the custom
            // sort hint in dgvPurMain_CellMouseEnter.
            dgvPurMain.ShowCellToolTips = false; //关闭tooltip 用于实现自定义tooltip
            //初始化ToolTip
            toolTipColumnsSort.AutoPopDelay = 2000; //2秒后消失
            toolTipColumnsSort.InitialDelay = 5000; //5秒显示
            toolTipColumnsSort.ReshowDelay = 500; //若一个控件显示移动到另一个控件 最快0.5秒显示
            toolTipColumnsSort.ShowAlways = true; //总是显示
        }
        #endregion

        #region 菜单栏
        private void btnSearch_main_Click(object sender, EventArgs e)
        {
            try
            {
                // The upper bound is the day after the chosen end date with a strict "<", so every
                // record on the end day is included; picking the same day for start and end
                // returns exactly that one day.
                query = string.Format(" PurTime >= '{0}' and  PurTime< '{1}' "
                    , DataTypeConvert.datetime_to_datestring(tsPurTime.StartDate), DataTypeConvert.datetime_to_datestring(tsPurTime.EndDate.AddDays(1)));
                if (!string.IsNullOrEmpty(txtPurNo.Text.Trim()))
                {
                    // The document number is matched anywhere in PurNo, not only as a prefix.
                    query += string.Format(" and PurNo like '%{0}%' ", CommonUtil.InputText(txtPurNo.Text.Trim()));
                }
                if (!string.IsNullOrEmpty(txtSupplier.Text.Trim()))
                {
                    // The supplier text matches either the name itself or the getPY result of the
                    // name after ASCII and full-width parentheses are removed; both branches use
                    // the same text.
                    query += string.Format(" and (getPY(REPLACE(REPLACE(REPLACE(REPLACE(SupplierName,')',''),'(',''),'（',''),'）','')) like '%{0}%' or SupplierName like '%{0}%')  " ,CommonUtil.InputText(txtSupplier.Text.Trim()));
                }       

                // The count is set before resetting to page 1 so the pager knows the page total
                // for the new filter before the rebind.
                page.RecordCount = purchaseService.GetBuyMainCount(query);
                page.PageIndex = 1;
                dgvPurMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库单查询失败!", ex);
            }
        }
        private void btnDetial_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_OutMain model;
                // Only acts when the grid has rows; FrmOutMain with Flag 0 opens the selected
                // document read-only.
                if (this.dgvPurMain.Rows.Count > 0)
                {
                    model = this.dgvPurMain.GetModelByRow<JXC_Trd_OutMain>(dgvPurMain.CurrentRow);
                    FrmOutMain f = new FrmOutMain();
                    f.Flag = 0;    //0是查看    1 是删除  2 是审核
                    f.Model = model;
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "绑定出库单详细信息出错!", ex);
            }
        }
        private void btnOPMain_AuditClick(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_OutMain model = dgvPurMain.GetModelByRow<JXC_Trd_OutMain>(dgvPurMain.CurrentRow);
                // With no selected row the model is null and nothing happens.
                if (model == null) return;

                // The current user is written onto the model before the dialog, so the audit form
                // receives the auditor's ID and login name with the document.
                model.AuditorID = Global.GetInstance().UserInfo.ID;
                model.AuditorName = Global.GetInstance().UserInfo.LoginName;

                FrmOutMain form = new FrmOutMain();
                form.Flag = 2;    //0是查看    1 是删除  2 是审核
                form.Model = model;
                form.ShowDialog();

                // The selection handler is detached while the row is replaced with the dialog's
                // model, so the swap does not run SetBtnState through the selection event;
                // SetBtnState then runs once against the updated row.
                dgvPurMain.SelectionChanged -= new System.EventHandler(this.dgvPurMain_SelectionChanged);
                this.dgvPurMain.UpdateRow(dgvPurMain.CurrentRow.Index, form.Model);
                dgvPurMain.SelectionChanged += new System.EventHandler(this.dgvPurMain_SelectionChanged);
                SetBtnState();
            }
            catch (Exception ex)
            {
               ErrorHandler.LogError("JXC.Frm.TradeManage", "出库订单审核失败!", ex);
            }
        }
        private void btnOPMain_AdjustClick(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_OutMain model = dgvPurMain.GetModelByRow<JXC_Trd_OutMain>(dgvPurMain.CurrentRow);
                // Adjustment goes through FrmOutEdit with Flag 3, and the returned model replaces
                // the grid row the same way as after an audit.
                FrmOutEdit f = new FrmOutEdit();
                f.Model = model; f.Flag = 3;
                f.ShowDialog();

                dgvPurMain.SelectionChanged -= new System.EventHandler(this.dgvPurMain_SelectionChanged);
                this.dgvPurMain.UpdateRow(dgvPurMain.CurrentRow.Index, f.Model);
                dgvPurMain.SelectionChanged += new System.EventHandler(this.dgvPurMain_SelectionChanged);
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "调整出库单出错!", ex);
            }
        }
        #endregion

        #region 高级查询
        private void btnSearchEx_main_Click(object sender, EventArgs e)
        {
            ucQuery.CloseQueryTemplate();
        }
        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The template's string replaces the whole filter, so the date, number and
                // supplier boxes play no part in an advanced search.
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
        #endregion

        #region 打印
        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing needs a selected row; the report dialog gets the date range and the
                // row's PurNo as FileCode.
                if (dgvPurMain.GetModelByRow<JXC_Trd_OutMain>(dgvPurMain.CurrentRow) != null)
                {
                    JXC_Trd_OutMain orderMain = dgvPurMain.GetModelByRow<JXC_Trd_OutMain>(dgvPurMain.CurrentRow);

                    DialogResult result = new frmQueryFstRpt(tsPurTime.StartDate, tsPurTime.EndDate) { FileType = "xsck", IsTime = true, FileCode = dgvPurMain.GetModelByRow<JXC_Trd_OutMain>(dgvPurMain.CurrentRow).PurNo }.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                    }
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

        #region DgvPurMain_DataGridViewEx控件
        /// <summary>
        /// datagridView绑定数据改变
        /// </summary>
        private void dgvPurMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Sort holds two parts joined with a space, e.g. {"PurTime", "desc"} from
                // LoadAudit gives the order "PurTime desc"; the page index and size come from the
                // pager.
                List<JXC_Trd_OutMain> OrderList = purchaseService.GetPurchaseMainList(query, page.PageIndex, page.PageSize, dgvPurMain.Sort[0] + " " + dgvPurMain.Sort[1]);
                dgvPurMain.DataSource = OrderList;
                // The pager refreshes its previous/next buttons after each page is bound.
                page.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数据绑定出错!", ex);
            }
        }
        /// <summary>
        /// 采购订单双击
        /// </summary>
        private void dgvPurMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row (index -1) is ignored, so only data rows open the
            // detail view.
            if (e.RowIndex < 0) return;
            btnDetial_Click(null, null);
        }
        /// <summary>
        /// 单元格数据显示样式
        /// </summary>
        private void dgvPurMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvPurMain.Rows.Count > 0)
                {
                    // State is shown inverted: a true value or "1" reads "否", anything else,
                    // including null, reads "是".
                    if (dgvPurMain.Columns[e.ColumnIndex].DataPropertyName == "State")
                    {
                        string str = e.Value == null ? "0" : e.Value.ToString();
                        if (str.ToUpper() == "TRUE" || str == "1")
                        {
                            e.Value = "否";
                        }
                        else
                        {
                            e.Value = "是";
                        }
                    }
                    // ChkState reads as audited for any value other than "0" or "False"; null is
                    // treated as "0", i.e. not audited.
                    if (dgvPurMain.Columns[e.ColumnIndex].DataPropertyName == "ChkState")
                    {
                        string str = e.Value == null ? "0" : e.Value.ToString();
                        if (str != "0" && str.ToUpper() != "FALSE")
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
                        string str = e.Value == null ? "0" : e.Value.ToString();
                        // IsAccept reads as not accepted only when the value is "0" or null; every
                        // other value shows as accepted.
                        if (str != "0")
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
        #endregion

        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            // Page changes rebind with the existing query only while firstEnter is false;
            // LoadAudit sets it to false.
            if (!firstEnter)
            {
                dgvPurMain_BindingDataSourceChanged(null, null);
            }
        }

        #region DataGridView右键菜单
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                JXC_Trd_OutMain model = dgvPurMain.GetModelByRow<JXC_Trd_OutMain>(dgvPurMain.CurrentRow);
                // Only unaudited documents (ChkState 0) are sent for editing; the model is handed
                // over through the static FrmOut.PurchaseMainModel and the grandparent TabControl
                // switches to tab 0.
                if (model.ChkState == 0)
                {
                    FrmOut.PurchaseMainModel = model;
                    // The control is expected to sit inside a TabPage of a TabControl, two levels
                    // up.
                    TabControl oTC = this.Parent.Parent as TabControl;
                    oTC.SelectedIndex = 0;// 指定编辑界面
                }
            }
            catch (Exception ex)
            {
               ErrorHandler.LogError("JXC.Frm.TradeManage", "编辑出库单出错!", ex);
            }
        }
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.dgvPurMain.CurrentRow != null)
                {
                    JXC_Trd_OutMain model = this.dgvPurMain.GetModelByRow<JXC_Trd_OutMain>(dgvPurMain.CurrentRow);
                    FrmOutMain f = new FrmOutMain();
                    f.Flag = 1;    //0是查看    1 是删除  2 是审核
                    f.Model = model;
                    DialogResult result = f.ShowDialog();
                    // The row is removed from the grid only when the delete dialog returns OK;
                    // DeleteRefresDataGridView gets the pager and the row index.
                    if (result == DialogResult.OK)
                    {
                        //删除成功
                        this.dgvPurMain.DeleteRefresDataGridView(this.page, this.dgvPurMain.CurrentRow.Index);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库单删除失败!", ex);
            }
        }
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol frmSetCol = new frmSetDgvCol(dgvPurMain);
                // The saved layout key "UcOutMain_" plus the grid name is the same key LoadAudit
                // uses to restore columns, so changes made here reappear on the next load.
                frmSetCol.OuterDgvName = "UcOutMain_" + this.dgvPurMain.Name;

                DialogResult result = frmSetCol.ShowDialog();
                if (result == DialogResult.OK)
                {
                    frmSetDgvCol.RefreshCoulums(dgvPurMain, frmSetCol.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
               ErrorHandler.LogError("JXC.Frm.TradeManage", "设定列出错!", ex);
            }
        }
        #endregion

        #region 非toolbar事件
        private void tsPurTime_eventTimeSpanChanged()
        {
            // Changing the date range runs the same search as the search button, with the current
            // text filters.
            btnSearch_main_Click(null, null);
        }
        /// <summary>
        /// 响应回车键
        /// </summary>
        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Control control = sender as Control;
                // Enter moves focus to the next control in tab order within the same parent; a
                // disabled control is skipped by calling this method again with it as the sender,
                // until an enabled one or none is found.
                Control ControlNext = control.Parent.GetNextControl(control, true);
                if (ControlNext != null)
                {
                    if (!ControlNext.Enabled)
                    {
                        control_KeyDown(ControlNext, e);
                    }
                    else
                    {
                        CommonUtil.SetControlFocus(ControlNext);
                    }
                }
            }
        }
        private void btnSupplier_Click(object sender, EventArgs e)
        {
            try
            {
                //加载客商
                frmQuerySeller fq = new frmQuerySeller("", false, false);
                DialogResult result = fq.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // The chosen supplier's ID goes into Tag and its name into the text box; the
                    // search itself filters on the text only.
                    this.txtSupplier.Tag = fq.Model.ID;
                    this.txtSupplier.Text = fq.Model.SupplierName;

                    // Focus moves to the search button so the next Enter or click runs the query.
                    CommonUtil.SetControlFocus(btnSearch_main);
                }
            }
            catch (Exception ex)
            {
               ErrorHandler.LogError("JXC.Frm.TradeManage", "供应商选择出错!", ex);
            }
        }
        #endregion
        //选择行变化
        private void dgvPurMain_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择行出错!", ex);
            }
        }
        #region 加载界面
        public void LoadAudit()
        {
            try
            {
                StyleSet.SetDataGridView(dgvPurMain);

                // Permissions must be loaded before any SetBtnState call, since that method checks
                // the same list.
                permissions = commonHandle.GetPermissionsByCode("0212");
                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    btnOPMain.btnEdit.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                {
                    btnOPMain.btnDel.Enabled = true;
                }

                GetDic();

                //第一次进入运行。
                firstEnter = false;

                // Column layout is restored from the same key that btnSetColumn_Click saves under.
                frmSetDgvCol.RefreshCoulums(dgvPurMain, "UcOutMain_" + this.dgvPurMain.Name, StyleSet.dgvWidth_Emb);

                DateTime dtTime = commonService.GetNow();
                // The range runs from two years before the server's current time to one day after
                // it, with server time from GetNow rather than the local clock.
                tsPurTime.dtpEndDate.Value = dtTime.AddDays(1);
                tsPurTime.dtpStartDate.Value = dtTime.AddYears(-2);

                query = string.Format(" PurTime >= '{0}' and  PurTime< '{1}' "
                    , DataTypeConvert.datetime_to_datestring(tsPurTime.StartDate), DataTypeConvert.datetime_to_datestring(tsPurTime.EndDate));
                page.RecordCount = purchaseService.GetBuyMainCount(this.query);

                // The sort is set before the first bind because the binding method reads both Sort
                // elements to build the order clause.
                dgvPurMain.Sort = new string[] { "PurTime", "desc" };
                dgvPurMain_BindingDataSourceChanged(null, null);

                // The query template is collapsed to zero width; its results come back through
                // ucQuery_BtnClickEvent, which this line subscribes on each LoadAudit call.
                this.ucQuery.Width = 0;
                this.ucQuery.BtnClickEvent += new UCQueryTemplate.BtnClickDelegate(this.ucQuery_BtnClickEvent);
                this.ucQuery.TableName = "JXC_Trd_OutMain";

                object valueStart = commonService.GetMaxValue("JXC_Sta_MonBalan", "StmEndDate");
                // A null or empty max value leaves monBaDt at its default, so the closing-date
                // check in SetBtnState then blocks only rows whose FirstChkTime equals that
                // default.
                if (valueStart != null && !string.IsNullOrEmpty(valueStart.ToString()))
                {
                    monBaDt = Convert.ToDateTime(valueStart);
                }
                this.btnOPMain.btnAdjust.Visible = false;
                // The column button is moved to 87 pixels right of the detail button, keeping its
                // vertical position.
                this.btnSetColumn.Location = new Point(this.btnOPMain.btnDetail.Location.X + 87, btnSetColumn.Location.Y);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "出库单初始化失败!", ex);
            }
        }
        /// <summary>
        /// 加载字典
        /// </summary>
        public void GetDic()
        {
            ComboBoxItemService cbbItemService = new ComboBoxItemService();
            List<ComboBoxItem> cblItemList = cbbItemService.GetKeyList(0, "BillType");
            // Fills htBillType with the BillType dictionary entries from GetKeyList.
            CommonHandle.FillHashTable(cblItemList, htBillType);
        }
        /// <summary>
        /// 设置toolBar按钮状态
        /// </summary>
        public void SetBtnState()
        {
            // With a selected row, edit, delete and audit are offered only for unaudited rows
            // (ChkState 0); without the matching permission a button keeps whatever state it
            // already had.
            if (dgvPurMain.CurrentRow != null)
            {
                btnOPMain.btnDetail.Enabled = true;
                JXC_Trd_OutMain model = this.dgvPurMain.GetModelByRow<JXC_Trd_OutMain>(dgvPurMain.CurrentRow);

                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    btnOPMain.btnEdit.Enabled = (model.ChkState == 0 ? true : false);
                }
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                {
                    btnOPMain.btnDel.Enabled = (model.ChkState == 0 ? true : false);
                }
                if (commonHandle.IsPermissionMatch(permissions, "审核"))
                {
                    btnOPMain.btnAudit.Enabled = model.ChkState == 0 ? true : false;
                    审核ToolStripMenuItem.Enabled = (model.ChkState == 0 ? true : false);
                }
                if (commonHandle.IsPermissionMatch(permissions, "调整"))
                {
                    // Adjust needs an audited row (ChkState 1) whose State is false.
                    btnOPMain.btnAdjust.Enabled = ((model.ChkState == 1) && (!model.State) ? true : false);
                }
                //判断是否为结账日期  是则不允许调整
                if (model.ChkState == 1)
                {
                    // A row first audited on or before the closing date cannot be adjusted
                    // whatever the permissions; e.g. with monBaDt at a month end, a row first
                    // audited that day stays locked and one audited the next day is allowed.
                    if (model.FirstChkTime <= monBaDt)
                    {
                        btnOPMain.btnAdjust.Enabled = false;
                    }
                }
            }
            else
            {
                // With no current row every toolbar action, including detail, is turned off.
                this.btnOPMain.btnEdit.Enabled = false;
                this.btnOPMain.btnDel.Enabled = false;
                this.btnOPMain.btnAudit.Enabled = false;
                this.btnOPMain.btnAdjust.Enabled = false;
                this.btnOPMain.btnDetail.Enabled = false;
            }
        }
        private void btnInverseAudit_Click(object sender, EventArgs e)
        {
            if (dgvPurMain.CurrentRow == null)
            {
                MessageBox.Show("请先选择相关数据，再进行反审核");
                return;
            }
            JXC_Trd_OutMain orderMain = dgvPurMain.GetModelByRow<JXC_Trd_OutMain>(dgvPurMain.CurrentRow);
            try
            {
                string result = "反审核失败!";
                // The reversal runs on the server by PurNo; only on success is the local model
                // reset to unaudited and the buttons refreshed.
                bool resultbolean = purchaseService.InverseAudit(orderMain.PurNo);
                if (resultbolean)
                {
                    orderMain.ChkState = 0;
                    result = "反审核成功！";
                    this.SetBtnState();
                }
                MessageBox.Show(result, "提示");
                // After a successful reversal the document goes straight to the edit tab, the same
                // way btnEdit_Click hands it over.
                if (result.Contains("反审核成功"))
                {
                    FrmOut.PurchaseMainModel = orderMain;
                    TabControl oTC = this.Parent.Parent as TabControl;
                    oTC.SelectedIndex = 0;// 指定编辑界面
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "反审核失败!", ex);
            }
        }

        //列头显示单击排序tooltip
        private void dgvPurMain_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The hint only appears over column header cells (row -1, column not -1); moving onto
            // any data cell hides it.
            if (e.ColumnIndex != -1 && e.RowIndex == -1)
            {
                //得到鼠标光标
                Point p = this.PointToClient(Control.MousePosition);
                // The cursor is converted to this control's coordinates and shifted by the grid's
                // offset so the tip sits 10 pixels left of and 20 pixels below the pointer,
                // relative to the grid.
                int TipLocationX = p.X - this.dgvPurMain.Location.X - 10;
                int TipLocationY = p.Y - this.dgvPurMain.Location.Y + 20;
                toolTipColumnsSort.Show("单击排序", this.dgvPurMain, TipLocationX, TipLocationY);
            }
            else
            {
                toolTipColumnsSort.Hide(this.dgvPurMain);
            }
        }

        private void dgvPurMain_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            toolTipColumnsSort.Hide(this.dgvPurMain);
        }

        private void 审核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The context menu item runs the same audit path as the toolbar button, including the
            // SetBtnState refresh.
            btnOPMain_AuditClick(null, null);
        }
        #endregion
    }
}
