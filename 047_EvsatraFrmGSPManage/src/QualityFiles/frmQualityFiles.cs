/*
 * Lists drug quality files one page at a time, and lets users search, add, edit, delete, view,
 * print and export them. Every search, recount, page change, Excel export and ledger print reads
 * the same shared criteria string, `query`. The Load handler builds its first value from the
 * default date range, and the search button replaces it. `dgvQFList_BindingDataSourceChanged` is
 * the single refresh path: it fetches the current pager page, sorted by the grid's two-part
 * `Sort`. Add, delete and search first recount the matches and reset to page 1 before they call
 * it. The add, edit and delete buttons stay disabled unless Load finds the matching permission.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.DrugApv;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.GSPManage.QualityFiles
{
    public partial class frmQualityFiles : Form
    {
        #region 变量区

        /// <summary>
        /// Service for counts, paged and unpaged lists, deletes and report data; every call passes
        /// `query` as its filter.
        /// </summary>
        private QualityFilesService bll = new QualityFilesService();
        CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// Stays true until Load runs, so `page_list_PageIndexChanged` ignores any page change
        /// raised before then.
        /// </summary>
        bool firstEnter = true;
        /// <summary>
        /// Becomes true on the first search, so the "no matching records" message only appears
        /// after the user has searched, not on the initial load.
        /// </summary>
        private bool isQurey = false;
        /// <summary>
        /// Fetched once, under code "0307", when the form is constructed; Load checks it to enable
        /// the add, edit and delete buttons.
        /// </summary>
        private List<JXC_S_Permission> permissions = new CommonHandle().GetPermissionsByCode("0307");
        /// <summary>
        /// WHERE-style criteria shared by counting, paging, export and the ledger report; it starts
        /// empty and Load adds the date clause.
        /// </summary>
        private string query = "";
        /// <summary>
        /// One report instance is reused by both print buttons, and each click loads its own
        /// template into it.
        /// </summary>
        private FastReport.Report report1 = new FastReport.Report();

        #endregion

        #region 窗体加载

        public frmQualityFiles()
        {
            InitializeComponent();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // OperType 3 opens the editor for a new record; after OK the count is redone and the
            // grid returns to page 1 to show the new row.
            frmDrgFstApv frm = new frmDrgFstApv();
            frm.OperType = 3;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                page_list.RecordCount = bll.GetCountQF(query);
                page_list.PageIndex = 1;
                dgvQFList_BindingDataSourceChanged(null, null);
            }
        }

        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            if (!firstEnter)
            {
                // Rebinds the grid for the page the pager now shows, using the current `query` and
                // sort.
                dgvQFList_BindingDataSourceChanged(null, null);
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing when no row is current; the ID cell identifies the record to
                // delete.
                if (dgvQFList.CurrentRow != null && dgvQFList.CurrentRow.Index > -1)
                {
                    if (bll.Delete(Convert.ToInt32(dgvQFList.CurrentRow.Cells["ID"].Value)))
                    {
                        CommonUtil.ShowInformation("数据删除成功！");
                        // After a delete, the total shrinks, so the pager is recounted and sent
                        // back to page 1 rather than kept on a page that may no longer exist.
                        page_list.RecordCount = bll.GetCountQF(query);
                        page_list.PageIndex = 1;
                        dgvQFList_BindingDataSourceChanged(null, null);
                    }
                    else
                    {
                        CommonUtil.ShowInformation("数据删除失败！");
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "删除失败!", ex, true);
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (dgvQFList.CurrentRow != null && dgvQFList.CurrentRow.Index > -1)
            {
                frmDrgFstApv frm = new frmDrgFstApv();
                // OperType 5 shows the record read-only; the entity is rebuilt from the grid
                // cells, so the grid must hold columns with all these names.
                frm.OperType = 5;
                JXC_Gsp_QualityFiles entity = new JXC_Gsp_QualityFiles
                {
                    ID = Convert.ToInt32(dgvQFList.CurrentRow.Cells["ID"].Value.ToString()),
                    GoodCode = dgvQFList.CurrentRow.Cells["GoodCode"].Value.ToString(),
                    Characters = dgvQFList.CurrentRow.Cells["Characters"].Value.ToString(),
                    InQltyChkCase = dgvQFList.CurrentRow.Cells["InQltyChkCase"].Value.ToString(),
                    LabelReadmeCase = dgvQFList.CurrentRow.Cells["LabelReadmeCase"].Value.ToString(),
                    OutQltyChkCase = dgvQFList.CurrentRow.Cells["OutQltyChkCase"].Value.ToString(),
                    QltyQueryCase = dgvQFList.CurrentRow.Cells["QltyQueryCase"].Value.ToString(),
                    QltyStdChangeCase = dgvQFList.CurrentRow.Cells["QltyStdChangeCase"].Value.ToString(),
                    RegisterDate = Convert.ToDateTime(dgvQFList.CurrentRow.Cells["RegisterDate"].Value.ToString()).Date,
                    Remark = dgvQFList.CurrentRow.Cells["Remark"].Value.ToString(),
                    Volume = dgvQFList.CurrentRow.Cells["Volume"].Value.ToString()
                };
                frm.EntityQF = entity;
                frm.ShowDialog();

            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvQFList.CurrentRow != null && dgvQFList.CurrentRow.Index > -1)
            {
                frmDrgFstApv frm = new frmDrgFstApv();
                // OperType 4 edits the current record; the row index is saved so the same position
                // can be reselected after the rebind.
                frm.OperType = 4;
                int index = dgvQFList.CurrentRow.Index;
                JXC_Gsp_QualityFiles entity = new JXC_Gsp_QualityFiles
                {
                    ID = Convert.ToInt32(dgvQFList.CurrentRow.Cells["ID"].Value.ToString()),
                    GoodCode = dgvQFList.CurrentRow.Cells["GoodCode"].Value.ToString(),
                    Characters = dgvQFList.CurrentRow.Cells["Characters"].Value.ToString(),
                    InQltyChkCase = dgvQFList.CurrentRow.Cells["InQltyChkCase"].Value.ToString(),
                    LabelReadmeCase = dgvQFList.CurrentRow.Cells["LabelReadmeCase"].Value.ToString(),
                    OutQltyChkCase = dgvQFList.CurrentRow.Cells["OutQltyChkCase"].Value.ToString(),
                    QltyQueryCase = dgvQFList.CurrentRow.Cells["QltyQueryCase"].Value.ToString(),
                    QltyStdChangeCase = dgvQFList.CurrentRow.Cells["QltyStdChangeCase"].Value.ToString(),
                    RegisterDate = Convert.ToDateTime(dgvQFList.CurrentRow.Cells["RegisterDate"].Value.ToString()).Date,
                    Remark = dgvQFList.CurrentRow.Cells["Remark"].Value.ToString(),
                    Volume = dgvQFList.CurrentRow.Cells["Volume"].Value.ToString()
                };
                frm.EntityQF = entity;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    dgvQFList_BindingDataSourceChanged(null, null);
                    // The rebind may leave fewer rows, e.g. editing row 7 on a page that now holds
                    // 7 rows (indices 0–6) skips the reselect.
                    if (index < dgvQFList.Rows.Count)
                        dgvQFList.Rows[index].Selected = true;
                }
            }
        }
        private void btnFast_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the single-record quality file sheet from a template beside the
                // executable.
                string path = Application.StartupPath + "\\FstRptTemplate\\frmQualityFilesList.frx";
                if (!System.IO.File.Exists(path))
                {
                    System.Windows.Forms.MessageBox.Show("文件不存在！");
                    return;
                }
                report1.Load(path);
                // With no row selected, " 1 = 0" matches nothing, so the report gets empty data;
                // otherwise the filter is the selected row's ID, and at most one row can be
                // selected because MultiSelect is off.
                string criteria = " 1 = 0";
                if (dgvQFList.SelectedRows.Count > 0)
                {
                    criteria = " jxc_gsp_qualityfiles.ID = " + Convert.ToInt32(dgvQFList.SelectedRows[0].Cells["ID"].Value).ToString();
                }
                DataSet data = bll.getDataSetByReport(criteria, "");
                if (data.Tables.Count > 0 && data != null)
                {
                    report1.RegisterData(data);
                    report1.Show();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("没有相应单据！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "预览药品质量档案时出错", ex, true);
            }
        }

        private void btnFastReport_Click(object sender, EventArgs e)
        {
            try
            {
                // Prints the ledger for every record matching the current `query`, not just the
                // page on screen.
                string path = Application.StartupPath + "\\FstRptTemplate\\frmQualityFiles.frx";
                if (!System.IO.File.Exists(path))
                {
                    System.Windows.Forms.MessageBox.Show("文件不存在！");
                    return;
                }
                report1.Load(path);
                DataSet data = bll.getDataSetByReport(this.query, "");
                if (data.Tables.Count > 0 && data != null)
                {
                    report1.RegisterData(data);
                    report1.Show();
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("没有相应单据！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "预览药品质量档案台账时出错", ex, true);
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            string xlsFile = "";
            // Default file name comes from the date range, e.g. a range from one month before the
            // 10th to the 11th names the file after those two dates.
            string fileNameStr = "药品质量档案从" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value)
                                 + "到" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value);
            SaveFileDialog sfd = new SaveFileDialog()
            {
                Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*",
                FilterIndex = 2,
                RestoreDirectory = true,
                FileName = fileNameStr
            };
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                xlsFile = sfd.FileName.ToString();
                DataSet tb = new DataSet();
                try
                {
                    // The list is fetched without paging, so the export holds every match in the
                    // grid's current sort order.
                    tb = bll.GetListQF(query, this.dgvQFList.Sort[0] + " " + this.dgvQFList.Sort[1]);
                    // Handles pending window messages, such as repainting the area the dialog
                    // covered, before the export starts.
                    Application.DoEvents();
                    NPOIHelper.Export(tb.Tables[0], fileNameStr, sfd.FileName, dgvQFList);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("Evsatra.Frm.GSPManage", "报表导出失败!", ex, true);
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string criteria = "";
                isQurey = true;
                // Each filled text box adds a "like '%text%' and" clause; the trailing "and" is
                // consumed by the date clause, which is always appended last.
                criteria += string.IsNullOrEmpty(this.txtGoodCode.Text) ? "" : string.Format(" {0} like '%{1}%' and", "JXC_Gsp_QualityFiles.GoodCode", CommonUtil.InputText(this.txtGoodCode.Text)); ;
                criteria += string.IsNullOrEmpty(this.txtBApvNo.Text) ? "" : string.Format(" {0} like '%{1}%' and", "ApvNo", CommonUtil.InputText(this.txtBApvNo.Text)); ;
                criteria += string.IsNullOrEmpty(this.txtBFactory.Text) ? "" : string.Format(" {0} like '%{1}%' and", "Factory", CommonUtil.InputText(this.txtBFactory.Text)); ;
                // Example: goodcode "A01" alone yields " JXC_Gsp_QualityFiles.GoodCode like
                // '%A01%' and RegisterDate between 'start' and 'end'".
                criteria += string.Format(" RegisterDate between '{0}' and '{1}'  ", DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value), DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value));
                this.query = criteria;
                // The new criteria replaces `query`, so paging, export and the ledger all follow
                // the latest search.
                page_list.RecordCount = bll.GetCountQF(query);
                page_list.PageIndex = 1;
                dgvQFList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "查询失败!", ex, true);
            }
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            frmSetDgvCol frm = new frmSetDgvCol(dgvQFList);
            // This key must match the one Load passes to RefreshCoulums so the saved column layout
            // is restored on the next open.
            frm.OuterDgvName = "frmQualityFiles_" + dgvQFList.Name;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                frmSetDgvCol.RefreshCoulums(dgvQFList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
            }
        }

        private void dgvQFList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // `Sort` holds a column and a direction, e.g. {"ID","desc"} gives "ID desc"; Load
                // sets it before the first bind.
                string sortStr = this.dgvQFList.Sort[0] + " " + this.dgvQFList.Sort[1];
                // Fetches one page using the pager's PageIndex and PageSize (15 per page from the
                // designer) under the shared `query`.
                DataSet ds = bll.GetListQF(query, page_list.PageIndex, page_list.PageSize, sortStr);
                dgvQFList.DataSource = ds.Tables[0];
                // Refreshes the pager buttons once the new page and record count are in place.
                this.page_list.SetBtnState();
                if (ds.Tables[0].Rows.Count <= 0 && isQurey)
                {
                    CommonUtil.ShowInformation("无符合条件的信息！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "数据绑定失败", ex, true);
            }
        }

        private void dgvQFList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so double-clicking a header does not open
            // details.
            if (e.RowIndex > -1)
            {
                btnDetail_Click(null, null);
            }
        }

        private void frmQualityFiles_Load(object sender, EventArgs e)
        {
            try
            {
                // Cleared first so page changes made from here on rebind the grid.
                firstEnter = false;
                StyleSet.SetDataGridView(dgvQFList);

                // Buttons start disabled in the designer; each is enabled only if the user holds
                // the named permission.
                if (commonHandle.IsPermissionMatch(permissions, "新增"))
                {
                    btnAdd.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    btnEdit.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                {
                    btnDel.Enabled = true;
                }

                frmSetDgvCol.RefreshCoulums(dgvQFList, "frmQualityFiles_" + dgvQFList.Name, StyleSet.dgvWidth_Emb);

                DateTime time = CommonService.GetInstance().GetNow();
                // Default range runs from one month before the server's current time to one day
                // after it, e.g. the 10th gives the 10th of the previous month through the 11th.
                this.timeSpan1.dtpEndDate.Value = time.AddDays(1);
                this.timeSpan1.dtpStartDate.Value = time.AddMonths(-1);

                // Appended to the still-empty `query`, so the first listing holds only records
                // registered in the default range.
                this.query += string.Format(" RegisterDate between '{0}' and '{1}'  ", DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value), DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value));

                // Counts through GetCount, where add, delete and search use GetCountQF.
                this.page_list.RecordCount = bll.GetCount(query);
                this.page_list.PageIndex = 1;
                // Sets newest-first order by ID before the first bind so the opening page shows
                // the latest records.
                this.dgvQFList.Sort = new string[] { "ID", "desc" };
                dgvQFList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "窗体初始化失败", ex, true);
            }
        }
        #endregion

    }
}
