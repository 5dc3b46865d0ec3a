/*
 * Shows staff training records for a date range in a paged, sortable grid, and lets users add,
 * edit, view, delete, export to Excel and preview two FastReport templates. The string field query
 * holds the filter; Load and the search button rebuild it. The grid refresh, the record count, the
 * delete recount and the Excel export all reuse query, so it must be set before any of them runs.
 * Each refresh reads the page index and size from page_list and the order from the two entries of
 * dgvTrainingList.Sort.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.GSPManage.Training
{
    public partial class frmTraining : Form
    {
        #region 初始化
        /// <summary>
        /// Every count, page fetch, delete and report list in this form goes through this one
        /// service instance.
        /// </summary>
        readonly TrainingService bll = new TrainingService();
        readonly CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// Runs as a field initializer, so the permission list is ready before the constructor and
        /// before Load checks it.
        /// </summary>
        private List<JXC_S_Permission> permissions = new CommonHandle().GetPermissionsByCode("0306");

        /// <summary>
        /// 员工培训列表
        /// </summary>
        public frmTraining()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        void frmTraining_Load(object sender, EventArgs e)
        {
            try
            {
                //样式初始化
                StyleSet.SetDataGridView(dgvTrainingList);

                // The designer starts the add, edit and delete buttons disabled, so only a
                // matching permission turns one on; the detail button is never gated.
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

                //设置datagridview列
                frmSetDgvCol.RefreshCoulums(dgvTrainingList, "frmTraining_" + dgvTrainingList.Name, StyleSet.dgvWidth_Emb);

                // The default range runs from one month before the server's current time to one
                // day after it, so records dated today fall inside the range.
                DateTime nowTime = CommonService.GetInstance().GetNow();
                timeSpan1.dtpEndDate.Value = nowTime.AddDays(1);
                timeSpan1.dtpStartDate.Value = nowTime.AddMonths(-1);

                // query is empty here, so after this it holds only the TrainingDate between
                // clause, built from the two date pickers.
                query += string.Format(" TrainingDate between '{0}' and '{1}'  ", DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value), DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value));
                // The count uses the same filter as the page fetch, so the pager totals match the
                // rows shown.
                page_list.RecordCount = bll.GetCount(query);
                page_list.PageIndex = 1;
                // Set before binding, because the refresh joins both entries into the order clause
                // ("ID desc"); the designer default is two empty strings.
                this.dgvTrainingList.Sort = new string[] { "ID", "desc" };
                dgvTrainingList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(@"Evsatra.Frm.GSPManage", "窗体初始化失败!", ex, true);
            }
        }
        #endregion

        #region 数据操作
        /// <summary>
        /// 刷新
        /// </summary>
        void dgvTrainingList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                List<jxc_gsp_stafftraining> modelList = bll.GetList(query, page_list.PageIndex, page_list.PageSize, dgvTrainingList.Sort[0] + " " + dgvTrainingList.Sort[1]);
                dgvTrainingList.DataSource = modelList;
                page_list.SetBtnState();

                // isQuery is false until the first search, so an empty grid at startup shows no
                // message.
                if (modelList.Count <= 0 && isQuery)
                    CommonUtil.ShowInformation("无符合条件的信息！");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(@"Evsatra.Frm.GSPManage", "数据绑定失败", ex, true);
            }
        }

        /// <summary>
        /// 添加
        /// </summary>
        void btnAdd_Click(object sender, EventArgs e)
        {
            // Flag picks the dialog mode; this form passes 0 from add, 1 from edit and 2 from
            // detail.
            frmTrainingEdit frm = new frmTrainingEdit();
            frm.Flag = 0;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Goes back to page 1 after a save, so with the ID desc order the newest rows are
                // on screen.
                dgvTrainingList.AddRefreshDataGridView(page_list);
                page_list.PageIndex = 1;
                dgvTrainingList_BindingDataSourceChanged(null, null);
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvTrainingList.CurrentRow != null && dgvTrainingList.CurrentRow.Index > -1)
            {
                frmTrainingEdit frm = new frmTrainingEdit();
                frm.Flag = 1;
                // The row position is saved before the dialog so the same position can be
                // reselected after the rebind.
                int index = dgvTrainingList.CurrentRow.Index;
                frm.staffModel = dgvTrainingList.GetModelByRow<jxc_gsp_stafftraining>(dgvTrainingList.CurrentRow);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    dgvTrainingList_BindingDataSourceChanged(null, null);
                    // After the rebind the grid may have fewer rows, so the saved position is
                    // reused only if it still exists.
                    if (index < dgvTrainingList.Rows.Count)
                    {
                        dgvTrainingList.Rows[index].Selected = true;
                        dgvTrainingList.CurrentCell = dgvTrainingList.Rows[index].Cells[0];
                    }
                }
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTrainingList.CurrentRow != null && dgvTrainingList.CurrentRow.Index > -1)
                {
                    // Deletes by the ID column of the current row; Convert.ToInt32 throws on a
                    // value it cannot convert, and the catch below logs that.
                    if (bll.Delete(Convert.ToInt32(dgvTrainingList.CurrentRow.Cells["ID"].Value)))
                    {
                        CommonUtil.ShowInformation("数据删除成功！");
                        // The count is refreshed and paging restarts at 1, because the old page
                        // may no longer exist after the delete.
                        page_list.RecordCount = bll.GetCount(query);
                        page_list.PageIndex = 1;
                        dgvTrainingList_BindingDataSourceChanged(null, null);
                    }
                    else
                    {
                        CommonUtil.ShowInformation("数据删除失败！");
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(@"Evsatra.Frm.GSPManage", "删除失败!", ex, true);
            }
        }

        /// <summary>
        /// 明细
        /// </summary>
        void btnDetail_Click(object sender, EventArgs e)
        {
            if (dgvTrainingList.CurrentRow != null && dgvTrainingList.CurrentRow.Index > -1)
            {
                frmTrainingEdit frm = new frmTrainingEdit();
                frm.Flag = 2;
                frm.staffModel = dgvTrainingList.GetModelByRow<jxc_gsp_stafftraining>(dgvTrainingList.CurrentRow);
                // Opens in detail mode, and the result is ignored, so nothing is reloaded
                // afterwards.
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 双击同明细
        /// </summary>
        void dgvTrainingList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the column header gives RowIndex -1, and that case is skipped.
            if (e.RowIndex > -1)
                btnDetail_Click(null, null);
        }

        /// <summary>
        /// 分页
        /// </summary>
        void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            // Page changes reuse the current query and sort, so the date filter stays the same
            // across pages.
            dgvTrainingList_BindingDataSourceChanged(null,null);
        }
        #endregion

        #region 报表，查询，控制列
        /// <summary>
        /// Written by Load and btnSearch_Click and read by every data call.
        /// </summary>
        string query = "";//查询条件
        /// <summary>
        /// Set to true on the first search and never reset here; it controls the "no matching
        /// records" message.
        /// </summary>
        bool isQuery = false;

        /// <summary>
        /// 设置datagridview列
        /// </summary>
        void btnSetColumn_Click(object sender, EventArgs e)
        {
            // The settings key "frmTraining_" plus the grid name matches the key used in Load, so
            // saved column layouts apply in both places.
            Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol frmtmp = new Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol(dgvTrainingList);
            frmtmp.OuterDgvName = "frmTraining_" + dgvTrainingList.Name;
            if (frmtmp.ShowDialog() == DialogResult.OK)
            {
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvTrainingList, frmtmp.OuterDgvName, Evsatra.Common.SysCommon.StyleSet.dgvWidth_Emb);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        void btnSearch_Click(object sender, EventArgs e)
        {
            // Cleared first because the clause below is appended with +=.
            query = "";
            isQuery = true;
            try
            {
                query += string.Format(" TrainingDate between '{0}' and '{1}'  ", DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value), DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value));

                page_list.RecordCount = bll.GetCount(query);
                page_list.PageIndex = 1;
                dgvTrainingList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(@"Evsatra.Frm.GSPManage", "查询失败!", ex, true);
            }
        }

        /// <summary>
        /// 外部报表
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            string path = "";
            string fileName = "员工培训记录从" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(this.timeSpan1.dtpEndDate.Value);
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex counts from 1, so 2 preselects the .xls entry.
            dlg.FilterIndex = 2;
            dlg.RestoreDirectory = true;
            dlg.FileName = fileName;
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                path = dlg.FileName.ToString();
                DataSet ds = new DataSet();
                try
                {
                    // The export fetches every row matching query, not just the current page, in
                    // the grid's current order.
                    ds = bll.GetListDS(query, dgvTrainingList.Sort[0] + " " + dgvTrainingList.Sort[1]);
                    // Lets the form process pending messages, such as repainting after the dialog
                    // closes, before the export blocks the UI thread.
                    Application.DoEvents();
                    NPOIHelper.Export(ds.Tables[0], fileName, dlg.FileName, dgvTrainingList);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError(@"Evsatra.Frm.GSPManage", "报表导出失败!", ex, true);
                }
            }
        }
        #endregion   

        #region FastReport
        /// <summary>
        /// Shared by both preview buttons; each click loads its own template into this object
        /// before registering data.
        /// </summary>
        private FastReport.Report report1 = new FastReport.Report();

        private void btnFast_Click(object sender, EventArgs e)
        {
            try
            {
                string reportfile = Application.StartupPath + "\\FstRptTemplate\\frmTrainingList.frx";
                if (!System.IO.File.Exists(reportfile))
                {
					MessageBox.Show("文件不存在！");
                    return;
                }
                report1.Load(reportfile);

                // " 1 = 0" matches no rows, so with nothing selected the empty-list message below
                // appears.
                String paraWhere = " 1 = 0";//没有选中时一条数据都没有
                if (dgvTrainingList.SelectedRows.Count > 0) //选中打印单独
                {
                    // The grid has MultiSelect off, so at most one row is selected and only that
                    // record is printed.
                    paraWhere = " ID = " + Convert.ToInt32(dgvTrainingList.SelectedRows[0].Cells["ID"].Value).ToString();
                }

                List<jxc_gsp_stafftraining> modelList = bll.GetList(paraWhere, "");
                if (modelList.Count == 0 || modelList == null)
                {
					MessageBox.Show("没有相应单据！");
                    return;
                }
                // The name "jxc_gsp_stafftraining" has to match the data source name the template
                // expects.
                report1.RegisterData(modelList, "jxc_gsp_stafftraining");

                report1.Show();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(@"Evsatra.Frm.GSPManage", "预览员工培训记录表出错", ex, true);
            }
        }

        private void btnFastReport_Click(object sender, EventArgs e)
        {
            try
            {
                string reportfile = Application.StartupPath + "\\FstRptTemplate\\frmTraining.frx";
                if (!System.IO.File.Exists(reportfile))
                {
					MessageBox.Show("文件不存在！");
                    return;
                }
                report1.Load(reportfile);


                // An empty filter fetches every record, with no date range or paging applied.
                List<jxc_gsp_stafftraining> modelList = bll.GetList("", "");
                if (modelList.Count == 0 || modelList == null)
                {
					MessageBox.Show("没有相应单据！");
                    return; ;
                }
                report1.RegisterData(modelList, "jxc_gsp_stafftraining");

                report1.Show();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(@"Evsatra.Frm.GSPManage", "预览员工培训台账时出错", ex, true);
            }
        }
        #endregion 
    }
}
