/*
 * Lists staff training plans in a paged grid filtered by a training-time date range, and offers
 * add, edit, view, delete, Excel export and FastReport previews. The shared where-clause fragment
 * in query is built by Load and btnSearch_Click and reused by paging, delete and export. Each full
 * refresh follows the same order: set page_list.RecordCount from GetPlanCount, reset PageIndex to
 * 1, then call dgvTrainingList_BindingDataSourceChanged. That method is the single place that
 * fetches one page and rebinds the grid, using the grid's two-element Sort array as column and
 * direction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.UserDataCrl.SetCol;
using System.IO;
using FastReport;

namespace Evsatra.Frm.GSPManage.Training
{
    public partial class frmTrainingPlan : Form
    {
        TrainingService bll = new TrainingService();
        CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// Filled once when the form is constructed; frmTraining_Load checks permission names
        /// against this list to enable the Add, Edit and Delete buttons.
        /// </summary>
        List<JXC_S_Permission> permissions = new CommonHandle().GetPermissionsByCode("0306");
        /// <summary>
        /// Where-clause text without the WHERE keyword. btnSearch_Click resets and rebuilds it,
        /// while Load appends to the initial empty value.
        /// </summary>
        string query = "";
        /// <summary>
        /// One Report instance is shared by all previews, and each preview loads its template into
        /// it before registering data.
        /// </summary>
        Report report1 = new Report();        
        #region  Event
        public frmTrainingPlan()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Flag 0 opens the edit dialog for a new record. Only an OK result rebinds the grid,
        /// starting again from page 1.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmTrainingPlanEdit frm = new frmTrainingPlanEdit();
            frm.Flag = 0;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                dgvTrainingPlanList.AddRefreshDataGridView(page_list);
                page_list.PageIndex = 1;
                dgvTrainingList_BindingDataSourceChanged(null, null);
            }
        }

        /// <summary>
        /// Deletes by the current row's ID cell after a Yes confirmation. On success the record
        /// count is recomputed with the same query, so the pager's page count matches before
        /// rebinding from page 1.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTrainingPlanList.CurrentRow != null && dgvTrainingPlanList.CurrentRow.Index > -1)
                {
                    if (MessageBox.Show("确定要删除吗？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) != DialogResult.Yes) return;
                    if (bll.DeletePlan(Convert.ToInt32(dgvTrainingPlanList.CurrentRow.Cells["ID"].Value)))
                    {
                        CommonUtil.ShowInformation("数据删除成功！");
                        page_list.RecordCount = bll.GetPlanCount(query);
                        page_list.PageIndex = 1;
                        dgvTrainingList_BindingDataSourceChanged(null, null);
                    }
                    else
                    {
                        CommonUtil.ShowInformation("数据删除失败！");
                    }
                }
                else
                {
                    CommonUtil.ShowInformation("请选中一行删除！");
                }
            }
            catch (Exception ee)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "删除失败!", ee, true);
            }
        }

        /// <summary>
        /// Opens the edit dialog with Flag 2 and the current row's model, and ignores the result,
        /// so the grid is not refreshed. Reached from a double-click on a data row.
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (dgvTrainingPlanList.CurrentRow != null && dgvTrainingPlanList.CurrentRow.Index > -1)
            {
                frmTrainingPlanEdit frm = new frmTrainingPlanEdit();
                frm.Flag = 2;
                frm.staffModel = dgvTrainingPlanList.GetModelByRow<jxc_gsp_stafftrainingplan>(dgvTrainingPlanList.CurrentRow);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// The row index is saved before the dialog opens, so the same position can be reselected
        /// after the rebind.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvTrainingPlanList.CurrentRow != null && dgvTrainingPlanList.CurrentRow.Index > -1)
            {
                frmTrainingPlanEdit frm = new frmTrainingPlanEdit();
                frm.Flag = 1;
                int sindex = dgvTrainingPlanList.CurrentRow.Index;
                frm.staffModel = dgvTrainingPlanList.GetModelByRow<jxc_gsp_stafftrainingplan>(dgvTrainingPlanList.CurrentRow);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    dgvTrainingList_BindingDataSourceChanged(null, null);              //重新绑定datagridview    
                    // The rebind can return fewer rows than before, so the saved index is checked
                    // before it is used.
                    if (sindex < dgvTrainingPlanList.Rows.Count)
                    {
                        dgvTrainingPlanList.Rows[sindex].Selected = true;
                        // Setting CurrentCell moves the current row as well, so a following Edit
                        // or Delete acts on the reselected row.
                        dgvTrainingPlanList.CurrentCell = dgvTrainingPlanList.Rows[sindex].Cells[0];
                    }
                }
            }
        }
        /// <summary>
        /// Previews frmTrainingList.frx from the FstRptTemplate folder under the startup path. With
        /// no selected row the filter " 1 = 0" matches nothing, so the empty-list message is shown
        /// instead of an empty report.
        /// </summary>
        private void btnFast_Click(object sender, EventArgs e)
        {
            try
            {
                string FullPath = Application.StartupPath + "\\FstRptTemplate\\frmTrainingList.frx";
                if (File.Exists(FullPath) == false)
                {
                    MessageBox.Show("文件不存在！");
                    return;
                }
                report1.Load(FullPath);
                string con = " 1 = 0";
                if (dgvTrainingPlanList.SelectedRows.Count > 0)
                {
                    con = " ID = " + dgvTrainingPlanList.SelectedRows[0].Cells["ID"].Value.ToString();
                }
                List<jxc_gsp_stafftraining> newList = bll.GetList(con, "");

                if (newList.Count == 0 || newList == null)
                {
                    MessageBox.Show("没有相应单据！");
                    return;
                }
                // The registered name must match the data source name used inside the template.
                report1.RegisterData(newList, "jxc_gsp_stafftraining");

                report1.Show();
            }
            catch (Exception ee)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "预览员工培训记录表出错", ee, true);
            }
        }
        /// <summary>
        /// Same flow as btnFast_Click, but uses frmTraining.frx with an empty filter, so every
        /// training record is passed to the report.
        /// </summary>
        private void btnFastReport_Click(object sender, EventArgs e)
        {
            try
            {
                string FullPath = Application.StartupPath + "\\FstRptTemplate\\frmTraining.frx";
                if (File.Exists(FullPath) == false)
                {
                    MessageBox.Show("文件不存在！");
                    return;
                }
                report1.Load(FullPath);
                string con = "";
                List<jxc_gsp_stafftraining> newList = bll.GetList(con, "");

                if (newList.Count == 0 || newList == null)
                {
                    MessageBox.Show("没有相应单据！");
                    return;
                }
                report1.RegisterData(newList, "jxc_gsp_stafftraining");

                report1.Show();
            }
            catch (Exception ee)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "预览员工培训台账时出错", ee, true);
            }
        }
        /// <summary>
        /// Exports the whole filtered result rather than one page. It uses the current query and
        /// sort and names the default file after the date range.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            string filterinfo = "";

            string showName = "员工培训记录从" + DataTypeConvert.datetime_to_datestring(tsTrainingTime.dtpStartDate.Value) + "到" + DataTypeConvert.datetime_to_datestring(tsTrainingTime.dtpEndDate.Value);
            // FilterIndex is 1-based, so 2 preselects the .xls entry.
            SaveFileDialog saveFileDialog = new SaveFileDialog()
            {
                Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*",
                FilterIndex = 2,
                RestoreDirectory = true,
                FileName = showName
            };

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                filterinfo = saveFileDialog.FileName.ToString();
                DataSet ds = new DataSet();
                try
                {
                    ds = bll.GetListDS(query, dgvTrainingPlanList.Sort[0] + " " + dgvTrainingPlanList.Sort[1]);
                    Application.DoEvents();
                    //NPOI
                    NPOIHelper.Export(ds.Tables[0], showName, saveFileDialog.FileName, dgvTrainingPlanList);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ee)
                {
                    ErrorHandler.LogError("Evsatra.Frm.GSPManage", "报表导出失败!", ee, true);
                }
            }
        }

        /// <summary>
        /// Rebuilds the filter from both date pickers. It also sets isQuery, so from now on an
        /// empty result shows a message.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            query = "";
            isQuery = true;
            try
            {
                query += string.Format(" TrainingTime between '{0}' and '{1}'  ", DataTypeConvert.datetime_to_datestring(tsTrainingTime.dtpStartDate.Value), DataTypeConvert.datetime_to_datestring(tsTrainingTime.dtpEndDate.Value));
                page_list.RecordCount = bll.GetPlanCount(query);
                page_list.PageIndex = 1;
                dgvTrainingList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ee)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "查询失败!", ee, true);
            }
        }
        /// <summary>
        /// The settings key "frmTrainingPlan_" plus the grid name matches the key used in Load, so
        /// saved column choices are reapplied the next time the form opens.
        /// </summary>
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            frmSetDgvCol frmSet = new frmSetDgvCol(dgvTrainingPlanList);
            frmSet.OuterDgvName = "frmTrainingPlan_" + dgvTrainingPlanList.Name;
            if (frmSet.ShowDialog() == DialogResult.OK)
            {
                frmSetDgvCol.RefreshCoulums(dgvTrainingPlanList, frmSet.OuterDgvName, StyleSet.dgvWidth_Emb);
            }
        }

        /// <summary>
        /// Stays false during Load, so an empty first page shows no message. Only btnSearch_Click
        /// sets it to true, and nothing resets it.
        /// </summary>
        bool isQuery = false;//页面初始化或查询时，无符合条件信息不弹窗提示

        private void dgvTrainingList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Sort joins column and direction with a space. With the designer's {"", ""} this
                // would be a single space, which is why Load sets {"ID", "desc"} before the first
                // bind.
                List<jxc_gsp_stafftrainingplan> list = bll.GetPlanList(query, page_list.PageIndex, page_list.PageSize, dgvTrainingPlanList.Sort[0] + " " + dgvTrainingPlanList.Sort[1]);
                dgvTrainingPlanList.DataSource = list;
                // Called after the data source is set, so the pager buttons reflect the
                // RecordCount and PageIndex that callers set beforehand.
                page_list.SetBtnState();
                if (list.Count <= 0 && isQuery)
                {
                    CommonUtil.ShowInformation("无符合条件的信息！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "数据绑定失败", ex, true);
            }
        }

        private void dgvTrainingList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so header double-clicks are ignored.
            if (e.RowIndex > -1)
                btnDetail_Click(null, null);
        }
        private void frmTraining_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer leaves Add, Edit and Delete disabled, and only a matching
                // permission name enables each one.
                StyleSet.SetDataGridView(dgvTrainingPlanList);
                if (commonHandle.IsPermissionMatch(permissions, "新增"))
                    this.btnAdd.Enabled = true;
                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                    this.btnEdit.Enabled = true;
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                    this.btnDel.Enabled = true;

                // Restores the saved column layout before the first data bind.
                frmSetDgvCol.RefreshCoulums(dgvTrainingPlanList, "frmTrainingPlan_" + dgvTrainingPlanList.Name, StyleSet.dgvWidth_Emb);

                // Uses the time from CommonService rather than the local clock. If now is 15
                // March, the range runs from 15 February to 16 March, because the end date is
                // moved one day ahead.
                DateTime now = CommonService.GetInstance().GetNow();
                tsTrainingTime.dtpEndDate.Value = now.AddDays(1);
                tsTrainingTime.dtpStartDate.Value = now.AddMonths(-1);
                
                query += string.Format(" TrainingTime between '{0}' and '{1}'  ", DataTypeConvert.datetime_to_datestring(tsTrainingTime.dtpStartDate.Value), DataTypeConvert.datetime_to_datestring(tsTrainingTime.dtpEndDate.Value));

                page_list.RecordCount = bll.GetPlanCount(query);
                page_list.PageIndex = 1;
                dgvTrainingPlanList.Sort = new string[] {"ID", "desc" };
                dgvTrainingList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "窗体初始化失败!", ex, true);
            }

        }

        /// <summary>
        /// Rebinds the grid for the new page index without recounting records.
        /// </summary>
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            dgvTrainingList_BindingDataSourceChanged(null, null);
        }

        private void dgvTrainingPlanList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Shows only the date part of TrainingTime. If TryParse fails, _d keeps
            // DateTime.MinValue and the cell shows 0001-01-01.
            if (dgvTrainingPlanList.Columns[e.ColumnIndex].Name == "TrainingTime")
            {
                if (e.Value != null)
                {
                    DateTime _d;
                    DateTime.TryParse(e.Value.ToString(), out _d);
                    e.Value = _d.ToString("yyyy-MM-dd");
                }
            }
        }
        #endregion

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Printing is only offered while the grid has rows, but the report data comes from
                // a separate query.
                if (this.dgvTrainingPlanList != null && dgvTrainingPlanList.Rows.Count > 0)
                {
                    string FullPath = Application.StartupPath + "\\FstRptTemplate\\年度培训计划.frx";
                    if (File.Exists(FullPath) == false)
                    {
                        MessageBox.Show("文件不存在！");
                        return;
                    }
                    // Reads the control's StartDate and EndDate properties rather than
                    // dtpStartDate and dtpEndDate. An empty or null table shows nothing and gives
                    // no message.
                    DataTable dt = bll.GetPlanDataTable(tsTrainingTime.StartDate,tsTrainingTime.EndDate);
                    if(dt!=null&&dt.Rows.Count>0)
                    {
                        report1.Load(FullPath);
                        report1.RegisterData(dt, "jxc_gsp_stafftrainingplan");
                        report1.Show();
                    }
                    
                }
            }
            catch (Exception ee)
            {
                ErrorHandler.LogError("Evsatra.Frm.GspManage", "报表打印出错!", ee, true);
            }
        }
    }
}
