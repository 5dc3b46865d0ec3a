/*
 * Shows two paged, filtered grids on separate tabs: administrative approval records and notices.
 * Each tab's radio buttons and date range are turned into a SQL-style where-clause, stored in
 * QueryApprvol or QueryANotice, and reused by the binding methods on every page change. A binding
 * method fetches the total count and the current page from bll, binds the list and refreshes the
 * pager buttons. Clicking a row's detail button opens its URL, marks the record read and re-runs
 * the search. Download runs NoData on a BackgroundWorker behind a modal wait dialog, then
 * refreshes the approval grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.CommonFrm;
using System.Diagnostics;


namespace Evsatra.Common.UserDataCrl.NoticeApproval
{
    public partial class frmApprovalNotice : frmManage
    {
        /// <summary>
        /// Supplies record counts, paged lists and read-status updates for both grids.
        /// </summary>
        NoticeApprovalService bll = new NoticeApprovalService();
        /// <summary>
        /// Builds detail URLs for the grids and performs the download.
        /// </summary>
        NoticeApprovalData NoData = new NoticeApprovalData();
        CommonService commonService = new CommonService();
        /// <summary>
        /// Filter for the approval grid. Only the search method rebuilds it, so paging keeps the
        /// last search's filter.
        /// </summary>
        private string QueryApprvol = "";
        private string QueryANotice = "";
        /// <summary>
        /// Modal wait dialog for the download. The worker's completed handler closes it by setting
        /// DialogResult.
        /// </summary>
        GifProcess gifProcessDL = new GifProcess();

        public frmApprovalNotice()
        {
            InitializeComponent();
        }

        private void frmApprovalNotice_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetDataGridView(dgvApproval);
                StyleSet.SetDataGridView(dgvNoice);

                // Both date ranges default to the three months before the server-supplied time
                // through one day after it, so records dated today fall inside the range.
                DateTime dtNow = commonService.GetNow();
                tsApprovlTime.StartDate = dtNow.AddMonths(-3);
                tsApprovlTime.EndDate = dtNow.AddDays(1);
                tsNoticeTime.StartDate = dtNow.AddMonths(-3);
                tsNoticeTime.EndDate = dtNow.AddDays(1);

                // Only the approval tab is queried at load. The notice grid is first filled when
                // its tab is selected.
                btnSelApproval_Click(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "窗体加载失败!", ex, true);
            }
        }

        /// <summary>
        /// Each tab switch re-runs the shown tab's search with its current filters, so revisiting a
        /// tab refreshes it.
        /// </summary>
        private void tabApproval_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabApproval.SelectedTab == this.tbApprovalStatus)
            {
                btnSelApproval_Click(null, null);
            }
            else if (this.tabApproval.SelectedTab == this.tbNoticeShow)
            {
                btnSelNotice_Click(null, null);
            }
        }

        #region  - 事件 -

        private void btnSelApproval_Click(object sender, EventArgs e)
        {
            try
            {
                // Status=0 is unread and Status=1 is read, matching the CellFormatting text. With
                // neither radio checked, no status condition is added, but the date condition
                // always is. Example: "Status=0 and ( AccptDate BETWEEN 'start' AND 'end')".
                string strWhere = "";
                if (rdoAwd.Checked == true)
                {
                    strWhere = "Status=0 and ";
                }
                else if (rdoAyd.Checked == true)
                {
                    strWhere = "Status=1 and ";
                }
                strWhere += string.Format("( AccptDate BETWEEN '{0}' AND '{1}')", DataTypeConvert.datetime_to_datestring(this.tsApprovlTime.StartDate), DataTypeConvert.datetime_to_datestring(this.tsApprovlTime.EndDate));

                QueryApprvol = strWhere;
                // Resets to page 1 before binding, because the new filter may yield fewer pages
                // than the old page index.
                this.pageApproval.PageIndex = 1;
                this.dgvApproval_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "查询失败!", ex, true);
            }
        }

        private void btnSelNotice_Click(object sender, EventArgs e)
        {
            try
            {
                // Same clause scheme as the approval search, but it filters on IssueTime.
                string strWhere = "";
                if (rdoNwd.Checked == true)
                {
                    strWhere = "Status=0 and ";
                }
                else if (rdNyd.Checked == true)
                {
                    strWhere = "Status=1 and ";
                }
                strWhere += string.Format("( IssueTime BETWEEN '{0}' AND '{1}')", DataTypeConvert.datetime_to_datestring(this.tsNoticeTime.StartDate), DataTypeConvert.datetime_to_datestring(this.tsNoticeTime.EndDate));

                QueryANotice = strWhere;
                this.pageNotice.PageIndex = 1;
                this.dgvNoice_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数据查询失败!", ex, true);
            }
        }

        /// <summary>
        /// The designer wires both the read and the unread approval radio buttons to this handler,
        /// so either click re-runs the search.
        /// </summary>
        private void rdoAwd_Click(object sender, EventArgs e)
        {
            try
            {
                btnSelApproval_Click(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数据查询失败!", ex, true);
            }
        }

        /// <summary>
        /// Shared by both notice radio buttons, as with the approval pair.
        /// </summary>
        private void rdoNwd_Click(object sender, EventArgs e)
        {
            try
            {
                btnSelNotice_Click(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数据查询失败!", ex, true);
            }
        }


        /// <summary>
        /// Keeps the stored filter and only fetches the page the pager now points to.
        /// </summary>
        private void pageApproval_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.dgvApproval_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "分页失败!", ex, true);
            }
        }
        private void pageNotice_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.dgvNoice_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "分页失败!", ex, true);
            }
        }

        /// <summary>
        /// Sets RecordCount before SetBtnState so the pager can compute its pages. The sort
        /// argument joins the grid's two Sort entries; the designer default {"ID", ""} gives "ID ".
        /// </summary>
        private void dgvApproval_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                List<JXC_Trs_ApprovalInfo> lst = new List<JXC_Trs_ApprovalInfo>();
                this.pageApproval.RecordCount = this.bll.GetCountApprovalInfo(this.QueryApprvol);

                lst = this.bll.GetListApprovalInfo(this.QueryApprvol, this.pageApproval.PageIndex
                    , this.pageApproval.PageSize, this.dgvApproval.Sort[0] + " " + this.dgvApproval.Sort[1]);

                this.dgvApproval.DataSource = lst;

                this.pageApproval.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数据源更改失败!", ex, true);
            }
        }
        private void dgvNoice_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                List<JXC_Trs_ApprovalNotice> lst = new List<JXC_Trs_ApprovalNotice>();
                this.pageNotice.RecordCount = this.bll.GetCountANotice(this.QueryANotice);

                lst = this.bll.GetListANotice(this.QueryANotice, this.pageNotice.PageIndex
                    , this.pageNotice.PageSize, this.dgvNoice.Sort[0] + " " + this.dgvNoice.Sort[1]) ;

                this.dgvNoice.DataSource = lst;

                this.pageNotice.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "数据源更改失败!", ex, true);
            }
        }

        /// <summary>
        /// Replaces the bound Status value with text: true shows 已读 and false shows 未读.
        /// Convert.ToBoolean on a null value returns false, so a null shows as unread.
        /// </summary>
        private void dgvApproval_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewColumn dvColumn = dgvApproval.Columns[e.ColumnIndex];
            if (dvColumn.Name == "Status")
            {
                if (Convert.ToBoolean(e.Value))
                {
                    e.Value = "已读";
                }
                else
                {
                    e.Value = "未读";
                }
            }
        }
        /// <summary>
        /// The notice status column is named NStatus, even though its DataPropertyName is Status,
        /// so the check uses the column Name.
        /// </summary>
        private void dgvNoice_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewColumn dvColumn = dgvNoice.Columns[e.ColumnIndex];
            if (dvColumn.Name == "NStatus")
            {
                if (Convert.ToBoolean(e.Value))
                {
                    e.Value = "已读";
                }
                else
                {
                    e.Value = "未读";
                }
            }
        }

        /// <summary>
        /// Fires for any cell content click, but acts only on the 详细信息 button column of a row whose
        /// Approvalurl is non-null. The row model comes from CurrentRow. Opens the URL with the
        /// verify code, then marks the record read. On success it re-runs the search, which drops
        /// the row from view when the unread filter is active.
        /// </summary>
        private void dgvApproval_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                JXC_Trs_ApprovalInfo m_Trs_ApprovalInfo = this.dgvApproval.GetModelByRow<JXC_Trs_ApprovalInfo>(dgvApproval.CurrentRow);
                if (m_Trs_ApprovalInfo != null)
                {
                    if (m_Trs_ApprovalInfo.Approvalurl != null)
                    {
                        if (dgvApproval.Columns[e.ColumnIndex].HeaderText == "详细信息")
                        {
                            Process.Start(this.NoData.GetUrl(m_Trs_ApprovalInfo.Approvalurl, m_Trs_ApprovalInfo.VerifyCode,1));

                            if (this.bll.UpdateAstatus(m_Trs_ApprovalInfo.ID, 1))
                            {
                                btnSelApproval_Click(null, null);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "查看链接失败!", ex, true);
            }
        }
        /// <summary>
        /// Same flow as the approval grid, except GetUrl gets an empty verify code and
        /// UpdateNstatus marks the notice read.
        /// </summary>
        private void dgvNoice_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                JXC_Trs_ApprovalNotice m_Trs_ApprovalNotice = this.dgvNoice.GetModelByRow<JXC_Trs_ApprovalNotice>(dgvNoice.CurrentRow);
                if (m_Trs_ApprovalNotice != null)
                {
                    if (m_Trs_ApprovalNotice.Noticeurl != null)
                    {
                        if (dgvNoice.Columns[e.ColumnIndex].HeaderText == "详细信息")
                        {
                            Process.Start(this.NoData.GetUrl(m_Trs_ApprovalNotice.Noticeurl, "",1));

                            if (this.bll.UpdateNstatus(m_Trs_ApprovalNotice.ID, 1))
                            {
                                btnSelNotice_Click(null, null);
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "查看链接失败!", ex, true);
            }
        }
        /// <summary>
        /// The worker must start before showProcessDL, because ShowDialog blocks this handler until
        /// the completed handler closes the dialog.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {
            try
            {
                bgwANotice.RunWorkerAsync(1);
                showProcessDL();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "下载失败!", ex, true);
            }
        }

        #endregion
        /// <summary>
        /// Runs off the UI thread. The message is shown after the download returns and before the
        /// completed handler closes the wait dialog.
        /// </summary>
        private void bgwANotice_DoWork(object sender, DoWorkEventArgs e)
        {
            NoData.GetApprovalNoticeInfo();
            CommonUtil.ShowInformation("已经完成下载工作！");
        }

        /// <summary>
        /// Runs after DoWork ends. Setting DialogResult closes the modal dialog, releasing
        /// showProcessDL, and then the approval grid is reloaded to show the downloaded records.
        /// </summary>
        private void bgwANotice_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.gifProcessDL.DialogResult = DialogResult.OK;
            btnSelApproval_Click(null, null);
        }
        /// <summary>
        /// ShowDialog returns only when the dialog closes. DoEvents then processes any messages
        /// that queued meanwhile.
        /// </summary>
        void showProcessDL()
        {
           
            this.gifProcessDL.ShowDialog();
            Application.DoEvents();
        }
    }
}
