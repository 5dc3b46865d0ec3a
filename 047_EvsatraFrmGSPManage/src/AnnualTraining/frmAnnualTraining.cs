/*
 * Lists annual training records in a paged, sortable grid filtered by a year range, and lets the
 * user add, edit, delete, view, export and print them. The shared `query` string holds the current
 * filter, and the load and search handlers rebuild it from the year pickers. Load, search, add,
 * delete and page changes all end in the data-binding handler, which fetches just the current page
 * through the service using that filter and the grid's sort pair. Export reuses the same filter
 * and sort to write every matching row. Printing ignores the filter and uses only the selected
 * row's ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.SetCol;
using System.Data.SqlClient;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using System.IO;

namespace Evsatra.Frm.GSPManage.AnnualTraining
{
    public partial class frmAnnualTraining : frmManage
    {
        /// <summary>
        /// Filter fragment shared by the count, page fetch and export calls; the search handler
        /// clears it, while load appends to its empty start value.
        /// </summary>
        private string query = "";
        AnnualTrainingService bll = new AnnualTrainingService();
        /// <summary>
        /// False through the first load, so an empty initial page shows no message; once a search
        /// has run it stays true, so later empty pages after paging or deleting show the message
        /// too.
        /// </summary>
        private bool isQuery = false;
        private FastReport.Report report1 = new FastReport.Report();
        private CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// Fetched once when the form is constructed; the load handler checks it to enable the add,
        /// edit and delete buttons, which the designer leaves disabled.
        /// </summary>
        private List<JXC_S_Permission> permissions = new CommonHandle().GetPermissionsByCode("0309");

        public frmAnnualTraining()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The count is recomputed before rebinding so the pager's page count reflects the new
        /// filter rather than the previous one.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            query = "";
            isQuery = true;
            try
            {
                // The dates are formatted into the text with the default DateTime string
                // conversion, so the filter's date text depends on the current culture.
                query += string.Format(" TrainingDate between '{0}' and '{1}'  ", timeSpan1.StartDate, timeSpan1.EndDate);
                page_list.RecordCount = bll.GetCount(query);
                page_list.PageIndex = 1;
                dgvAnnualTrainingList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("frmAnnualTraining", "查询失败!", ex, true);
            }
        }

        private void btnReport_Click(object sender, EventArgs e) 
        {
            string reportName = "年度培训计划从" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value);
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*" ;
            // FilterIndex is one-based, so 2 preselects the "Excel 2003 (*.xls)" entry.
            saveFileDialog.FilterIndex = 2;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = reportName;
            DialogResult dr = saveFileDialog.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string fileName = saveFileDialog.FileName.ToString();
                DataSet ds = new DataSet();
                try
                {
                    // Fetches all rows matching the current filter, not just the visible page,
                    // ordered by the same sort pair the grid uses.
                    ds = bll.GetListDS(query, dgvAnnualTrainingList.Sort[0] + " " + dgvAnnualTrainingList.Sort[1]);
                    Application.DoEvents();
                    NPOIHelper.Export(ds.Tables[0], reportName, saveFileDialog.FileName, dgvAnnualTrainingList);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.GSPManage", "报表导出失败!", ex, true);
                }
            }

        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmTrainingEdit frm = new frmTrainingEdit();
            // The editor is opened with 0 here, 1 from edit and 2 from detail.
            frm.Flag = 0;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                dgvAnnualTrainingList.AddRefreshDataGridView(page_list);
                // After an add, the view returns to page 1 and is reloaded through the binding
                // handler.
                page_list.PageIndex = 1;
                dgvAnnualTrainingList_BindingDataSourceChanged(null, null);
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvAnnualTrainingList.CurrentRow != null)
            {
                if (dgvAnnualTrainingList.CurrentRow.Index > -1)
                {
                    frmTrainingEdit frm = new frmTrainingEdit();
                    frm.Flag = 1;
                    // The index is captured before the dialog so that, on OK, the same grid row is
                    // overwritten with the edited model in place, with no reload from the service.
                    int index = dgvAnnualTrainingList.CurrentRow.Index;
                    frm.annualModel = dgvAnnualTrainingList.GetModelByRow<jxc_gsp_annualtraining>(dgvAnnualTrainingList.CurrentRow);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        dgvAnnualTrainingList.UpdateRow<jxc_gsp_annualtraining>(index, frm.annualModel);
                    }
                }
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvAnnualTrainingList.CurrentRow != null)
                {
                    if (dgvAnnualTrainingList.CurrentRow.Index > -1)
                    {
                        // The row's ID cell is converted to int; a false result shows the failure
                        // message and leaves the grid untouched.
                        if (bll.Delete(Convert.ToInt32(dgvAnnualTrainingList.CurrentRow.Cells["ID"].Value)))
                        {
                            CommonUtil.ShowInformation("数据删除成功！");
                            // After a delete the total is recounted and the view returns to page
                            // 1, since the old page may no longer exist.
                            page_list.RecordCount = bll.GetCount(query);
                            page_list.PageIndex = 1;
                            dgvAnnualTrainingList_BindingDataSourceChanged(null, null);
                        }
                        else
                        {
                            CommonUtil.ShowInformation("数据删除失败！");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "删除失败!", ex, true);
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (dgvAnnualTrainingList.CurrentRow != null)
            {
                if (dgvAnnualTrainingList.CurrentRow.Index > -1)
                {
                    frmTrainingEdit frm = new frmTrainingEdit();
                    frm.Flag = 2;
                    frm.annualModel = dgvAnnualTrainingList.GetModelByRow<jxc_gsp_annualtraining>(dgvAnnualTrainingList.CurrentRow);
                    frm.ShowDialog();
                }
            }
        }

        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            frmSetDgvCol frmSetCol = new frmSetDgvCol(dgvAnnualTrainingList);
            // This key must match the one the load handler passes to RefreshCoulums, or saved
            // column settings would not be reapplied on the next load.
            frmSetCol.OuterDgvName = "frmAnnualTraining_" + dgvAnnualTrainingList.Name;
            DialogResult dr = frmSetCol.ShowDialog();
            if (dr == DialogResult.OK)
            {
                frmSetDgvCol.RefreshCoulums(dgvAnnualTrainingList, frmSetCol.OuterDgvName, StyleSet.dgvWidth_Emb);
            }
        }

        private void dgvAnnualTrainingList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report row index -1, so double-clicking a header does not open the
            // detail view.
            if (e.RowIndex > -1)
            {
                btnDetail_Click(null, null);
            }
        }
        /// <summary>
        /// sender and e are never read, which is why the other handlers call this directly with
        /// nulls; the sort pair {"ID","desc"} becomes "ID desc", while the designer's default of
        /// two empty strings would give a single space.
        /// </summary>
        private void dgvAnnualTrainingList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                List<jxc_gsp_annualtraining> list = bll.GetList(query, page_list.PageIndex, page_list.PageSize, dgvAnnualTrainingList.Sort[0] + " " + dgvAnnualTrainingList.Sort[1]);
                dgvAnnualTrainingList.DataSource = list;
                // Called after the DataSource is replaced so the pager buttons reflect the page
                // just loaded.
                page_list.SetBtnState();
                if (list.Count <= 0 && isQuery)
                {
                    CommonUtil.ShowInformation("无符合条件的信息！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "数据绑定失败", ex, true);
            }
        }
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            dgvAnnualTrainingList_BindingDataSourceChanged(null, null);
        }

        private void frmAnnualTraining_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetDataGridView(dgvAnnualTrainingList);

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
                //加载设置字段
                frmSetDgvCol.RefreshCoulums(dgvAnnualTrainingList, "frmAnnualTraining_" + dgvAnnualTrainingList.Name, StyleSet.dgvWidth_Emb);
                if (dgvAnnualTrainingList.Columns.Contains("TrainingDate"))
                {
                    // Shows only the year of each training date, matching the year-only pickers.
                    dgvAnnualTrainingList.Columns["TrainingDate"].DefaultCellStyle.Format = "yyyy";
                }

                timeSpan1.dtpStartDate.ShowUpDown = true;
                timeSpan1.dtpEndDate.ShowUpDown = true;

                // Default range runs from five years before today to three years after, so opening
                // the form shows nearby years without a search.
                timeSpan1.dtpStartDate.Value = DateTime.Now.AddYears(-5);
                timeSpan1.dtpEndDate.Value = DateTime.Now.AddYears(3);

                // query starts empty, so += builds the first filter here; the search handler later
                // clears it before rebuilding.
                query += string.Format(" TrainingDate between '{0}' and '{1}'  ", timeSpan1.StartDate, timeSpan1.EndDate);
                page_list.RecordCount = bll.GetCount(query);
                page_list.PageIndex = 1;
                // Sort is set before the first bind so the initial page is ordered by ID
                // descending.
                dgvAnnualTrainingList.Sort = new string[] { "ID", "desc" };
                dgvAnnualTrainingList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "窗体初始化错误", ex, true);
            }
        }
        private void btnBase16_Click(object sender, EventArgs e)
        {
            try
            {
                string RptModelFile = Application.StartupPath + @"\FstRptTemplate\frmAnnualTraining.frx";
                if (!File.Exists(RptModelFile))
                {
                    CommonUtil.ShowWarning("报表文件不存在！");
                    return;
                }
                // " 1 = 0" matches no rows, so with nothing selected the report opens with an
                // empty table instead of every record.
                string condition = " 1 = 0";
                if (dgvAnnualTrainingList.SelectedRows.Count > 0)
                {
                    // Uses the first selected row; for example a row whose ID cell is 12 gives "
                    // ID = 12".
                    condition = " ID = " + dgvAnnualTrainingList.SelectedRows[0].Cells["ID"].Value.ToString();
                }
                DataSet ds = bll.GetListDS(condition, "");

                // The same report object is reused on every click, and loading the template again
                // replaces the one from the previous click.
                report1.Load(RptModelFile);
                // The template must refer to its data source by this registered name,
                // "jxc_gsp_annualtraining".
                report1.RegisterData(ds, "jxc_gsp_annualtraining");
                report1.Show();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "预览年度培训计划表出错", ex, true);
            }
        }

        
    }
}
