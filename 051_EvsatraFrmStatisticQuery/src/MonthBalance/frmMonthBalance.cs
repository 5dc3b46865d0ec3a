/*
 * Shows month-end balance totals, grouped either by date or by cashier, in a paged grid; it can
 * also export them and undo the latest month-end. A search builds a filter string into query,
 * resets the pager's record count and page index, then goes through the binding handler to
 * BindData. BindData fetches the current page into list, and FillData binds list's first table to
 * the grid. Paging reruns the same path with the stored query. query, list, isQuery and firstEnter
 * are shared across handlers, and Load must run before paging is allowed to rebind.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using FastReport;
using System.Drawing.Printing;

namespace Evsatra.Frm.StatisticQuery.MonthBalance
{
    public partial class frmMonthBalance : Form
    {
        /// <summary>
        /// Both delegates take no arguments and return nothing, matching BindData and FillData so
        /// those methods can be wrapped for direct calls or BeginInvoke.
        /// </summary>
        public delegate void GetData();
        public delegate void FillGrid();

        private MonthBalanceService bll = new MonthBalanceService();
        /// <summary>
        /// Filter text without a leading WHERE, kept between calls so paging and export reuse the
        /// last search.
        /// </summary>
        string query = "";
        /// <summary>
        /// Set in the constructor and cleared in Load; while true, page changes do not rebind the
        /// grid.
        /// </summary>
        bool firstEnter;
        /// <summary>
        /// Set only by a search, so an empty result from the initial Load stays silent, while later
        /// searches and page changes report it.
        /// </summary>
        bool isQuery = false;
        /// <summary>
        /// Holds the last fetched page; FillData reads list.Tables[0], so BindData must assign it
        /// first.
        /// </summary>
        DataSet list = new DataSet();

        public frmMonthBalance()
        {
            firstEnter = true;
            InitializeComponent();
        }
        /// <summary>
        /// 绑定列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvMonthBalanceList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                GetData get_data = new GetData(BindData);
                // BindData runs on the UI thread, so its errors reach the catch below and the
                // grid is updated through FillData.
                get_data();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "月结数据信息绑定失败！", ex, true);
            }
        }
        /// <summary>
        /// 翻页时重新绑定列表，窗体初始化完成前不绑定
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            if (!firstEnter)
            {
                // Passes null sender and args; the handler ignores them.
                dgvMonthBalanceList_BindingDataSourceChanged(null, null);
            }
        }
        /// <summary>
        /// 切换是按收银员统计还是按时间统计
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbByCashier_CheckedChanged(object sender, EventArgs e)
        {
            // rbByCashier and rbByDate share gbStyle2, so each mode switch raises this once. Both
            // branches toggle the columns that fit the mode, then rerun the search so the count
            // comes from the matching GetCount method.
            if (!rbByCashier.Checked)
            {
                userSelectControl1.Visible = false;
                dgvMonthBalanceList.Columns["CashierID"].Visible = false;
                dgvMonthBalanceList.Columns["CashierName"].Visible = false;
                dgvMonthBalanceList.Columns["StdDay"].Visible = true;
                btnSearch_Click(null, null);
            }
            else
            {
                userSelectControl1.Visible = true;
                dgvMonthBalanceList.Columns["StdDay"].Visible = false;
                dgvMonthBalanceList.Columns["CashierName"].Visible = true;
                dgvMonthBalanceList.Columns["CashierID"].Visible = true;
                btnSearch_Click(null, null);
            }
        }
        /// <summary>
        /// 查询数据列表
        /// </summary>
        public void BindData()
        {
            // These are two separate checks. If neither radio button is checked, nothing is
            // fetched and list keeps its previous page.
            if (rbByDate.Checked)
            {
                // The sort argument joins the grid's two Sort entries, e.g. {"StdDay","desc"}
                // gives "StdDay desc", and the designer default {"ID",""} gives "ID ".
                list = bll.GetDateList(query,page_list.PageIndex, page_list.PageSize, dgvMonthBalanceList.Sort[0] + " " + dgvMonthBalanceList.Sort[1]);
                FillData();
                page_list.SetBtnState();
                if (list.Tables[0].Rows.Count <= 0 && isQuery)
                {
                    CommonUtil.ShowInformation("无符合条件的信息！");
                }
            }
            if (rbByCashier.Checked)
            {
                list = bll.GetCashierList(query,page_list.PageIndex, page_list.PageSize, dgvMonthBalanceList.Sort[0] + " " + dgvMonthBalanceList.Sort[1]);
                FillData();
                page_list.SetBtnState();
                if (list.Tables[0].Rows.Count <= 0 && isQuery)
                {
                    CommonUtil.ShowInformation("无符合条件的信息！");
                }
            }
        }
        /// <summary>
        /// 填充月结数据列表
        /// </summary>
        public void FillData()
        {
            // When called off the UI thread, this posts itself to the UI thread and then sets
            // DataSource there.
            if (dgvMonthBalanceList.InvokeRequired)
            {
                FillGrid f = new FillGrid(FillData);
                this.BeginInvoke(f);
            }
            else
            {
                // Binds only the first table of the service result.
                this.dgvMonthBalanceList.DataSource = list.Tables[0];
            }
        }
        /// <summary>
        /// 导出报表按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReport_Click(object sender, EventArgs e)
        {
            // The default file name is built from the picker dates, not from the filter stored in
            // query.
            String BillName = "月结数据从" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value);
            SaveFileDialog SaveDlg = new SaveFileDialog();
            SaveDlg.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the .xls entry.
            SaveDlg.FilterIndex = 2;
            SaveDlg.RestoreDirectory = true;
            SaveDlg.FileName = BillName;
            DialogResult result = SaveDlg.ShowDialog();
            if (result == DialogResult.OK)
            {
                String FilePath = SaveDlg.FileName.ToString();
                DataSet ds = new DataSet();
                try
                {
                    if (rbByDate.Checked)
                    {
                        // Uses the current PageIndex and PageSize, so the exported table holds the
                        // same rows as the visible page, not the full result.
                        ds = bll.GetDateList(query,page_list.PageIndex, page_list.PageSize, dgvMonthBalanceList.Sort[0] + " " + dgvMonthBalanceList.Sort[1]);
                    }
                    if (rbByCashier.Checked)
                    {
                        ds = bll.GetCashierList(query, page_list.PageIndex, page_list.PageSize, dgvMonthBalanceList.Sort[0] + " " + dgvMonthBalanceList.Sort[1]);
                    }
                    // Handles pending window messages before the export starts.
                    Application.DoEvents();
                    // The grid is passed along with the table, so the export can use its columns.
                    NPOIHelper.Export(ds.Tables[0], BillName, FilePath, dgvMonthBalanceList);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.StatisticQuery", "报表导出失败!", ex, true);
                }
            }
        }
        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                isQuery = true;
                string str = "";

                // Every fragment ends with " and" so further conditions can be appended. Only the
                // date part of each picker value is used.
                str += string.Format(" StdDay between '{0}' and '{1}'  and",
                   DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value.Date),
                   DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value.Date));
                // Both branches add the same DealType condition: 1 for sales only, 2 for
                // prescriptions only, none when rbAll is checked. Only the cashier branch also
                // adds a CashierID condition.
                if (rbByDate.Checked)
                {
                    if (rbSales.Checked)
                    {
                        str += string.Format(" {0} = {1} {2}", "DealType", 1, " and");
                    }
                    else if (rbByMedical.Checked)
                    {
                        str += string.Format(" {0} = {1} {2}", "DealType", 2, " and");
                    }
                }
                else
                {
                    if (rbSales.Checked)
                    {
                        str += string.Format(" {0} = {1} {2}", "DealType", 1, " and");
                    }
                    else if (rbByMedical.Checked)
                    {
                        str += string.Format(" {0} = {1} {2}", "DealType", 2, " and");
                    }
                    if (!string.IsNullOrEmpty(userSelectControl1.txtUserName.Text))
                    {
                        // The condition is added only when the user text box is non-empty, and it
                        // takes the ID from userSelectControl1.Model.
                        str += string.Format(" {0} = {1} {2}", "CashierID", userSelectControl1.Model.ID, " and");
                    }
                }
                // Drops the trailing four characters " and". Trace: " StdDay between 'S' and 'E'
                // and DealType = 1  and" becomes " StdDay between 'S' and 'E'  and DealType = 1 ".
                // The date clause always contains "and", so the empty-string branch is not reached
                // here.
                str = str.IndexOf("and") > 0 ? str.Substring(0, str.Length - 4) : "";

                query = str;
                if (rbByDate.Checked)
                {
                    // The record count must be set before the page index is reset and the grid is
                    // bound, so the pager knows how many pages there are.
                    page_list.RecordCount = bll.GetCountDate(query);
                    page_list.PageIndex = 1;
                }
                else
                {
                    page_list.RecordCount = bll.GetCountCashier(query);
                    page_list.PageIndex = 1;
                }
                dgvMonthBalanceList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "查询失败!", ex, true);
            }
        }
        /// <summary>
        /// 月结明细设置的按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 窗体显示时初始化列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMonthBalance_Load(object sender, EventArgs e)
        {
            try
            {
                // Applies the shared grid styling before any data is bound.
                StyleSet.SetDataGridView(dgvMonthBalanceList);

                // Cleared before the radio buttons and pager are set below, so page changes from
                // here on rebind normally.
                firstEnter = false;
                this.rbAll.Checked = true;
                this.rbByDate.Checked = true;
                //隐藏店员控件
                this.userSelectControl1.Visible = false;
                DateTime time = CommonService.GetInstance().GetNow();
                // With the end one day ahead and the start one month back, the first load covers
                // the last month through tomorrow.
                timeSpan1.dtpEndDate.Value = time.AddDays(1);
                timeSpan1.dtpStartDate.Value = time.AddMonths(-1);
                dgvMonthBalanceList.Columns["CashierID"].Visible = false;
                dgvMonthBalanceList.Columns["CashierName"].Visible = false;
                // query is still empty at this point, so this leaves only the date clause. It has
                // no trailing " and", so no trimming is needed. No DealType filter is added,
                // matching rbAll.
                query += string.Format(" StdDay between '{0}' and '{1}' ",
                    DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value.Date),
                    DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value.Date));
                page_list.RecordCount = bll.GetCountDate(query);
                page_list.PageIndex = 1;
                // Replaces the designer sort on ID so the first page shows the newest days first.
                dgvMonthBalanceList.Sort = new string[] { "StdDay", "desc" };
                // isQuery is still false here, so an empty initial result shows no message.
                dgvMonthBalanceList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体初始化失败", ex, true);
            }
        }
        /// <summary>
        /// 反月结
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btAntiMonth_Click(object sender, EventArgs e)
        {
            
            try
            {
                // Only the latest month-end record is taken, so each click undoes at most one
                // period.
                JXC_Sta_MonBalan model = bll.GetLatestTimeModel();
                if (model != null)
                {
                    // The record's ID and its start and end dates are passed together to the
                    // delete call.
                    if (bll.DeleteModel(model.ID, model.StmStartDate, model.StmEndDate)==true)
                    {
                        CommonUtil.ShowInformation("反月结成功！");
                    }
                    else
                    {
                        CommonUtil.ShowInformation("反月结失败！");
                    }
                }
                else
                {
                    // Reached when the service returns no record. The grid is not reloaded in this
                    // handler; it changes only on the next search or page change.
                    CommonUtil.ShowInformation("没有需要反月结的数据！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "反月结失败", ex, false);
            }

        }

    }
}
