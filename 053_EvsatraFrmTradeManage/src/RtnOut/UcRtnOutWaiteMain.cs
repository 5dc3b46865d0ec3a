/*
 * Lists pending outbound return orders in a paged grid, shows the selected order's lines in the
 * lower DevExpress grid, and moves each order through the states 0, 10, 20, 25 and 30 that the
 * bottom buttons act on. Before loading or searching, LoadServerOrderState pulls audit results
 * from the server API and writes state 20 or 25 into jxc_trd_rtnoutwaitemain. The query field
 * holds the current filter. Search, a date change, the Enter key and the advanced query each
 * rebuild it, reset the pager to page 1 and rebind through dgvRtnMain_BindingDataSourceChanged,
 * which also refreshes the buttons. Local audit copies the order into the return tables and opens
 * frmRtnOutMain, then marks the order 30 or removes the copy. Update and submit pass the row
 * through frmRtnOut.mainModel and switch tabs on the grandparent TabControl.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using EvsaTra.Base.Busi.Api;
using  FastReport;
using System.Data.SqlClient;
using System.IO;
using DevExpress.XtraEditors;

namespace Evsatra.Frm.TradeManage.RtnOut
{
    public partial class UcRtnOutWaiteMain : UserControl
    {
        /// <summary>
        /// True from construction until LoadMain runs; while true, page_PageIndexChanged ignores
        /// pager events so no list query is issued before the filter exists.
        /// </summary>
        private bool firstEnter;
        /// <summary>
        /// SQL filter fragment shared by the count and list calls. It holds an RtnTime range plus
        /// optional LIKE clauses, or the whole advanced-query text.
        /// </summary>
        private string query = "";
        JXC_Trd_RtnOutService rtnService = new JXC_Trd_RtnOutService();
        TradeService trdService = new TradeService();
        /// <summary>
        /// Filled from the BillType dictionary by GetDic on every LoadMain.
        /// </summary>
        System.Collections.Hashtable htBillType = new System.Collections.Hashtable();
        CommonHandle commonHandle = new CommonHandle();
        private CommonService commonService = new CommonService();
        /// <summary>
        /// Reloaded for permission code "0202" on every LoadMain.
        /// </summary>
        private List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();

        /// <summary>
        /// firstEnter is set before InitializeComponent, so any PageIndexChanged raised while the
        /// designer code configures the pager does not reach the database.
        /// </summary>
        public UcRtnOutWaiteMain()
        {
            firstEnter = true;

            InitializeComponent();
        }
        //加载显示界面
        private void UcRtnOutMain_Load(object sender, EventArgs e)
        {
            // Server audit results are written first so that the grid bound by LoadMain already
            // shows them.
            LoadServerOrderState();
            LoadMain();
        }

        #region 界面通用方法
        //SQL文本转义
        private static string SqlText(object value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. a'b
            // becomes a''b; null becomes an empty string.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }
        //加载服务器退货状态
        private void LoadServerOrderState()
        {
            // The pending bill numbers go to the server API as one string, and results come back
            // through the out parameter.
            string djbhs = rtnService.GetWaiteDjbhs();
            BackResult<List<ElralorChainRtnMain>> result = new BackResult<List<ElralorChainRtnMain>>();
            bool retaData = EvsaTra.Base.Busi.Api.ElralorServer.ApiElralorServer.GetChainAuditRtnMain(djbhs, out result);
            // Updates are built only when the call returns true and Data has at least one entry;
            // otherwise local states stay as they are.
            if (retaData && result.Data != null && result.Data.Count > 0)
            {
                StringBuilder sbSql = new StringBuilder();
                foreach (ElralorChainRtnMain item in result.Data)
                {
                    // If AuditDate does not parse, updatetime stays DateTime.MinValue and is
                    // written as 0001-01-01 00:00:00.
                    DateTime.TryParse(item.AuditDate,out DateTime updatetime);
                    // AuditState 1 maps to ChkState 20 and AuditState 2 maps to 25; any other
                    // value adds no statement. ChkState!=30 leaves orders already audited locally
                    // untouched, and the djbh match limits the update to that bill.
                    if (item.AuditState == 1)
                    {
                        sbSql.Append(string.Format("update jxc_trd_rtnoutwaitemain set ChkState=20,AuditMan='{0}',AuditOpinion='{1}',AuditDate='{2:yyyy-MM-dd HH:mm:ss}' where RtnNo='{3}' and ChkState!=30 and djbh='{4}';", SqlText(item.AuditMan), SqlText(item.AuditOpinion), updatetime, SqlText(item.Id), SqlText(item.djbh)));
                    }
                    else if (item.AuditState == 2)
                    {
                        sbSql.Append(string.Format("update jxc_trd_rtnoutwaitemain set ChkState=25,AuditMan='{0}',AuditOpinion='{1}',AuditDate='{2:yyyy-MM-dd HH:mm:ss}' where RtnNo='{3}' and ChkState!=30 and djbh='{4}';", SqlText(item.AuditMan), SqlText(item.AuditOpinion), updatetime, SqlText(item.Id), SqlText(item.djbh)));
                    }
                }
                // The statements are joined with semicolons and sent as one batch; nothing is sent
                // when no item matched state 1 or 2.
                if (sbSql.Length > 0 && !string.IsNullOrWhiteSpace(sbSql.ToSafeString()))
                {
                    rtnService.ExecuteSqls(sbSql.ToSafeString());
                }
            }
        }
        //主表数据源绑定
        private void dgvRtnMain_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // The sort text is the two Sort entries joined by a space, e.g. "RtnNo desc" after
                // LoadMain. With the designer value {"RtnNo", null} it is "RtnNo ".
                var list = rtnService.GetRtnOutWaiteMainList(query, page.PageIndex, page.PageSize, dgvRtnMain.Sort[0] + " " + dgvRtnMain.Sort[1]);
                // If the fetch throws, DataSource is not reassigned and the grid keeps its
                // previous rows.
                dgvRtnMain.DataSource = list;
                // Button state is refreshed after binding because SetBtnState reads the new
                // CurrentRow.
                page.SetBtnState();
                SetBtnState();
            }
            catch (Exception err)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "数据源绑定出错!", err, true);
            }
        }

        private void page_PageIndexChanged(object sender, EventArgs e)
        {
            // Ignored until LoadMain has cleared firstEnter.
            if (!firstEnter)
            {
                dgvRtnMain_BindingDataSourceChanged(null, null);
            }
        }

        //单元格显示值变化
        private void dgvRtnMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            try
            {
                // The column is found by its name "ChkState". Codes other than 0, 10, 20, 25 and
                // 30 fall through the switch and show as the raw value.
                if (dgvRtnMain.Columns["ChkState"] != null && dgvRtnMain.Columns["ChkState"].Index == e.ColumnIndex)
                {
                    int value = (e.Value).ToSafeInt();
                    switch (value)
                    {
                        case 0:
                            e.Value = "待提交";
                            break;
                        case 10:
                            e.Value = "待总部审核";
                            break;
                        case 20:
                            e.Value = "总部已审核";
                            break;
                        case 25:
                            e.Value = "总部审核不通过";
                            break;
                        case 30:
                            e.Value = "本地已审核";
                            break;
                    }
                }
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "修改单元格显示值出错!", error, true);
            }
        }
        //获取数据字典
        public void GetDic()
        {
            // Reads the BillType key list with -1 as the first argument and copies it into
            // htBillType.
            ComboBoxItemService qs = new ComboBoxItemService();
            List<ComboBoxItem> itemBillType = qs.GetKeyList(-1, "BillType");
            CommonHandle.FillHashTable(itemBillType, htBillType);
        }

        ////退货申请单查询
        private void btnSearch_main_Click(object sender, EventArgs e)
        {
            try
            {
                // Server states are refreshed before counting so that new audit results are
                // included.
                LoadServerOrderState();
                query = "";
                // The end bound is EndDate plus one day with a strict less-than, so the whole end
                // day is included: a range of 1 to 5 March gives RtnTime >= 1 March and < 6 March.
                query = string.Format(" RtnTime >= '{0}' and RtnTime<'{1}' ", timeSpan1.StartDate.datetime_to_datestring(), timeSpan1.EndDate.AddDays(1).datetime_to_datestring());
                if (!string.IsNullOrEmpty(txtOBuyNo.Text.Trim()))
                {
                    // The first box filters the djbh column (labelled 配送单号) with a partial match;
                    // its text passes through InputText first.
                    query += string.Format("  and djbh like '%{0}%' ", txtOBuyNo.Text.Trim().InputText());
                }
                if (!string.IsNullOrEmpty(txtRtnNo.Text.Trim()))
                {
                    // The return-number box adds a partial match on RtnNo; both clauses are joined
                    // with AND.
                    query += string.Format("  and RtnNo like '%{0}%' ", txtRtnNo.Text.Trim().InputText());
                }
                // The count comes first so the pager knows the page total; page 1 is then set and
                // the grid rebinds.
                page.RecordCount = rtnService.GetRtnOutWaiteMainCount(query);
                page.PageIndex = 1;
                dgvRtnMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退货单查询失败!", error, true);
            }
        }
        //双击查看
        private void dgvRtnMain_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row (RowIndex -1) returns at once; other rows do
            // nothing further here.
            if (e.RowIndex < 0) return;
        }
        //退货主表行选择改变
        private void dgvRtnMain_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Buttons are updated before the model is read, so they follow the new row even
                // when no model is found.
                SetBtnState();
                var model = dgvRtnMain.GetModelByRow<jxc_trd_rtnoutwaitemain>(dgvRtnMain.CurrentRow);
                if (model == null) return;
                //订单单明细
                List<jxc_trd_rtnoutwaitelist> waiteList = rtnService.GetRtnOutWaiteList2("a.RtnNo='" + SqlText(model.RtnNo)+ "'  GROUP BY a.spbh ", "");
                // DataSource is cleared before it is reassigned so the grid rebinds even if the
                // same list type is set again.
                gridRtnList.DataSource = null;
                gridRtnList.DataSource = waiteList;
            
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "选择行出错!", error, true);
            }
        }
        //回车键查询
        private void Control_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in either search box runs the same search as the button.
            if (e.KeyCode == Keys.Enter)
            {
                btnSearch_main_Click(null, null);
            }
        }
        //日期变化
        private void timeSpan1_eventTimeSpanChanged()
        {
            // Any change of the date range reruns the search with the new dates.
            btnSearch_main_Click(null, null);
        }
        //高级查询
        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The advanced-query text replaces the whole filter, including the date range
                // built by the search.
                query = str;
                page.RecordCount = rtnService.GetRtnOutWaiteMainCount(query);
                page.PageIndex = 1;
                dgvRtnMain_BindingDataSourceChanged(null, null);
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "高级查询失败!", error, true);
            }
        }
        #endregion
        //审核按钮审核退货单
        public void btnAudit_Click(object sender, EventArgs e)
        {
            // Nothing happens without a current row; the button is enabled only for state 20.
            if (dgvRtnMain.CurrentRow != null)
            {
                try
                {
                    jxc_trd_rtnoutwaitemain model = dgvRtnMain.GetModelByRow<jxc_trd_rtnoutwaitemain>(dgvRtnMain.CurrentRow);

                    List<string> listSql = new List<string>();

                    // Existing rows with this RtnNo are removed from both return tables first, so
                    // a repeated audit does not leave duplicates.
                    listSql.Add("delete from JXC_Trd_RtnOutMain where RtnNo='" + SqlText(model.RtnNo) + "';");
                    listSql.Add("delete from JXC_Trd_RtnOutList where RtnNo='" + SqlText(model.RtnNo) + "';");
                    
                    //主表添加
                    listSql.Add(rtnService.GetWaiteMainAddSql(model));
                    //从表添加
                    listSql.Add(rtnService.GetWaiteListAddSql(model.RtnNo,model.djbh) ?? "");

                    // All four statements go to ExecuteSqls as one list. On a false result the
                    // dialog is not shown and a failure is logged.
                    if (rtnService.ExecuteSqls(listSql))
                    {
                        try
                        {
                            // The header just copied is read back from JXC_Trd_RtnOutMain and
                            // opened in frmRtnOutMain with Flag 1.
                            JXC_Trd_RtnOutMain mainmodel = rtnService.GetRtnOutMainModel(model.RtnNo);
                            frmRtnOutMain frm = new frmRtnOutMain();
                            frm.Flag = 1;
                            frm.Model = mainmodel;
                            // On OK the pending order is marked 30 and each line's batch (spbh
                            // with BatchNoOld) gets Status 1; otherwise the copied header and
                            // lines are deleted again.
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                listSql = new List<string>();
                                listSql.Add("update jxc_trd_rtnoutwaitemain set ChkState=30 where RtnNo='" + SqlText(model.RtnNo) + "' and djbh='"+ SqlText(model.djbh) + "';");
                                // The line list is grouped by spbh, so each product adds one batch
                                // update.
                                var waitelist = rtnService.GetRtnOutWaiteList2("RtnNo='" + SqlText(model.RtnNo) + "'  GROUP BY a.spbh  ", "");
                                foreach (jxc_trd_rtnoutwaitelist item in waitelist)
                                {
                                    listSql.Add("update JXC_Good_Batch set Status=1 where goodcode='"+SqlText(item.spbh)+"' and BatchNo = '"+SqlText(item.BatchNoOld)+"';");
                                }
                                if (!rtnService.ExecuteSqls(listSql))
                                {
                                    CommonUtil.ShowInformation("审核出错！");
                                }
                            }
                            else
                            {
                                listSql = new List<string>();
                                listSql.Add("delete from JXC_Trd_RtnOutMain where RtnNo='" + SqlText(model.RtnNo) + "';");
                                listSql.Add("delete from JXC_Trd_RtnOutList where RtnNo='" + SqlText(model.RtnNo) + "';");
                                if (!rtnService.ExecuteSqls(listSql))
                                { 
                                    CommonUtil.ShowInformation("审核出错！");
                                }
                            }
                        }
                        catch (Exception error)
                        {
                            ErrorHandler.LogError("JXC.Frm.TradeManage", "退货单审核出错!", error, true);
                            // An exception in the dialog phase returns before LoadMain, so the
                            // grid is not refreshed.
                            return;
                        }
                        // The grid is reloaded before printing. Printing runs only when the global
                        // IsPrintRtnOut flag is set and the user answers OK.
                        LoadMain();
                        if (Global.Instance.IsPrintRtnOut)
                        {
                            DialogResult result = MessageBox.Show("是否需要打印?", "提示", MessageBoxButtons.OKCancel);
                            if (result == DialogResult.OK)
                            {
                                btnPrint_Click(null, null);
                            }
                        }

                    }
                    else
                    {
                        ErrorHandler.LogError("JXC.Frm.TradeManage", "审核失败!", null, true);
                    }
                }
                catch (Exception error)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "审核失败!", error, true);
                }
            }
        }
        
        //Tab显示时
        public void LoadMain()
        {
            try
            {
                // The dictionary and permissions are reloaded on each call, and firstEnter is
                // cleared so pager events rebind from here on.
                GetDic();
                permissions = commonHandle.GetPermissionsByCode("0202");
                firstEnter = false;
                // The default date range is based on time from commonService rather than the local
                // clock.
                DateTime now = commonService.GetNow();
                // The default range runs from one month back to one day ahead. For example, now 10
                // March gives 10 February to 11 March, so records dated today are included.
                timeSpan1.dtpEndDate.Value = now.AddDays(1);
                timeSpan1.dtpStartDate.Value = now.AddMonths(-1);
                // Here the end bound is EndDate itself, which the previous line already set one
                // day after now.
                query = string.Format(" RtnTime >= '{0}' and RtnTime<'{1}' ", timeSpan1.StartDate.datetime_to_datestring(), timeSpan1.EndDate.datetime_to_datestring());
                page.RecordCount = rtnService.GetRtnOutWaiteMainCount(query);
                page.PageIndex = 1;
                // The default order is newest return number first; the bind on the next line uses
                // it.
                dgvRtnMain.Sort = new string[] { "RtnNo", "desc" };
                dgvRtnMain_BindingDataSourceChanged(null, null);
                SetBtnState();
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("JXC.Frm.TradeManage", "退货单初始化失败!", error, true);
            }
        }

        /// <summary>
        /// Enables buttons for the current row's ChkState: 0 allows update, submit and delete; 10
        /// allows withdraw only; 20 allows local audit only; 25 allows update only; 30 allows
        /// nothing.
        /// </summary>
        public void SetBtnState()
        {
            #region 按钮
            // Audit is switched off first. Without a current row, or for an unlisted state, the
            // other buttons keep whatever state they had.
            btnAudit.Enabled = false;
            if (dgvRtnMain.CurrentRow != null)
            {
                var model = dgvRtnMain.GetModelByRow<jxc_trd_rtnoutwaitemain>(dgvRtnMain.CurrentRow);
                switch (model.ChkState)
                {
                    case 0:
                        btnAudit.Enabled = false;
                        btnRefund.Enabled = false;
                        btnUpdate.Enabled = true;
                        btnSubmit.Enabled = true;
                        btnDel.Enabled = true;
                        break;
                    case 10:
                        btnAudit.Enabled = false;
                        btnRefund.Enabled = true;
                        btnUpdate.Enabled = false;
                        btnSubmit.Enabled = false;
                        btnDel.Enabled = false;
                        break;
                    case 20:
                        btnAudit.Enabled = true;
                        btnRefund.Enabled = false;
                        btnUpdate.Enabled = false;
                        btnSubmit.Enabled = false;
                        btnDel.Enabled = false;
                        break;
                    case 25:
                        btnAudit.Enabled = false;
                        btnRefund.Enabled = false;
                        btnUpdate.Enabled = true;
                        btnSubmit.Enabled = false;
                        btnDel.Enabled = false;
                        break;
                    case 30:
                        btnAudit.Enabled = false;
                        btnRefund.Enabled = false;
                        btnUpdate.Enabled = false;
                        btnSubmit.Enabled = false;
                        btnDel.Enabled = false;
                        break;
                }
            }
            #endregion
        }
        //撤回
        private void btnRefund_Click(object sender, EventArgs e)
        {
            if (dgvRtnMain?.CurrentRow != null)
            {
                try
                {
                    jxc_trd_rtnoutwaitemain model = dgvRtnMain.GetModelByRow<jxc_trd_rtnoutwaitemain>(dgvRtnMain.CurrentRow);

                    // The server is asked first; local state is reset only when it returns true.
                    bool result = EvsaTra.Base.Busi.Api.ElralorServer.ApiElralorServer.RefundChainRtnOrder(model.RtnNo);
                    if (result)
                    {
                        List<string> listSql = new List<string>();
                        // The order goes back to state 0 with the audit fields cleared, so it can
                        // be edited, submitted or deleted again.
                        listSql.Add("update jxc_trd_rtnoutwaitemain set ChkState=0,AuditMan='',AuditOpinion='',AuditDate='' where RtnNo='" + SqlText(model.RtnNo) + "' and djbh='"+SqlText(model.djbh)+"';");
                        if (rtnService.ExecuteSqls(listSql))
                        {
                            CommonUtil.ShowInformation("撤回成功！");
                            // On success the grid reloads with the default filter.
                            LoadMain();
                        }
                        else
                        {
                            ErrorHandler.LogError("JXC.Frm.TradeManage", "撤回失败!", null, true);
                        }
                    }
                    else
                    {
                        ErrorHandler.LogError("JXC.Frm.TradeManage", "从总部撤回失败!", null, true);
                    }
                }
                catch (Exception error)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "撤回失败!", error, true);
                }
            }
        }
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (dgvRtnMain?.CurrentRow != null)
            {
                try
                {
                    jxc_trd_rtnoutwaitemain model = dgvRtnMain.GetModelByRow<jxc_trd_rtnoutwaitemain>(dgvRtnMain.CurrentRow);
                    if (model != null)
                    {
                        // The row is handed over through the static frmRtnOut.mainModel and the
                        // tab page named "tpChainEdit" is selected. If the grandparent is not a
                        // TabControl, tab is null and the exception is logged.
                        frmRtnOut.mainModel = model;
                        TabControl tab = this.Parent.Parent as TabControl;
                        tab.SelectedTab = tab.TabPages["tpChainEdit"];
                    }
                }
                catch (Exception error)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "修改出错!", error, true);
                }
            }
        }
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            if (dgvRtnMain?.CurrentRow != null)
            {
                try
                {
                    jxc_trd_rtnoutwaitemain model = dgvRtnMain.GetModelByRow<jxc_trd_rtnoutwaitemain>(dgvRtnMain.CurrentRow);
                    if (model != null)
                    {
                        // The row is shared through the static frmRtnOut.mainModel the same way as
                        // in update.
                        frmRtnOut.mainModel = model;
                        TabControl tab = this.Parent.Parent as TabControl;
                        // This tab is chosen by position 3 rather than by name, so reordering the
                        // tabs changes the target.
                        tab.SelectedIndex = 3;
                    }
                }
                catch (Exception error)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "提交出错!", error, true);
                }
            }
        }
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvRtnMain?.CurrentRow != null)
            {
                try
                {
                    jxc_trd_rtnoutwaitemain model = dgvRtnMain.GetModelByRow<jxc_trd_rtnoutwaitemain>(dgvRtnMain.CurrentRow);
                    if (model != null)
                    {
                        // Deletes by RtnNo alone; on success the grid reloads with the default
                        // filter.
                        if (rtnService.DeleteRtnWaiteOrder(model.RtnNo))
                        {
                            CommonUtil.ShowInformation("删除成功！");
                            LoadMain();
                        }
                        else
                        {
                            CommonUtil.ShowError("删除失败！");
                        }
                    }
                }
                catch (Exception error)
                {
                    ErrorHandler.LogError("JXC.Frm.TradeManage", "删除出错!", error, true);
                }
            }
        }
        //打印
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Report frep = new Report();
                var model = dgvRtnMain.GetModelByRow<jxc_trd_rtnoutwaitemain>(dgvRtnMain.CurrentRow);
                if (model == null) return;

                // These are the same spbh-grouped lines that the lower grid shows for this order.
                List<jxc_trd_rtnoutwaitelist> retaData = rtnService.GetRtnOutWaiteList2("a.RtnNo='" + SqlText(model.RtnNo) + "'  GROUP BY a.spbh  ", "");

                if (retaData == null || !(retaData.Count > 0))
                {

                    MessageBox.Show("暂无数据，无法导出文件");
                    return;
                }
                // Corporation code and name from Global.Instance are stamped on every line for the
                // template.
                retaData.ForEach(corpcode => corpcode.CorpCode = Global.Instance.CorpInfo.CorpCode);
                retaData.ForEach(corpname => corpname.CorpName = Global.Instance.CorpInfo.CorpName);
                // The template is read from the FstRptTemplate folder under the application base
                // directory.
                string reportname = AppDomain.CurrentDomain.BaseDirectory + @"FstRptTemplate\示例单位采购退出单.frx";
                // isDesign is fixed at false, so the template is printed; setting it to true opens
                // the FastReport designer with the same data.
                bool isDesign = false;
                if (File.Exists(reportname))
                {
                    if (isDesign)
                    {
                        StringBuilder sb = new StringBuilder();
                        try
                        {
                            // The extension check is case-sensitive, so a name ending in ".FRX" is
                            // neither designed nor shown.
                            if (System.IO.Path.GetExtension(reportname).Equals(".frx"))
                            {
                                Report report1 = new Report();

                                report1.Load(reportname);

                                report1.RegisterData(retaData, "采购退出单");  //第二个参数一定要与报表模板中的dataset中Name属性一致，第一个参数是数据源
                                report1.Design();
                            }
                        }
                        catch (Exception ex)
                        {

                            ErrorHandler.LogError(System.Reflection.MethodInfo.GetCurrentMethod().Name, sb.ToString(), ex, false);
                        }
                    }
                    else
                    {
                        // As in the design branch, only an exact ".frx" extension is loaded; any
                        // other name returns with no message.
                        if (System.IO.Path.GetExtension(reportname).Equals(".frx"))
                        {
                            Report report1 = new Report();

                            report1.Load(reportname);

                            report1.RegisterData(retaData, "采购退出单");  //第二个参数一定要与报表模板中的dataset中Name属性一致，第一个参数是数据源
                            report1.Print();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("打印模板不存在");
                    return;
                }
            }
            catch (Exception ex)
            {

                ErrorHandler.LogError(System.Reflection.MethodInfo.GetCurrentMethod().Name, "采购退出单打印异常", ex, true);
            }
        }
    }
}
