/*
 * Shows paged records from DrugHumitureService, filtered by a date-range condition, in a read-only
 * grid. It also opens frmDrugHumitureEdit in add, edit or view mode, deletes by RecordID, exports
 * matching rows to a spreadsheet and previews them through a FastReport template. The shared
 * `query` string is built in Load and rebuilt by the search button, and every later read uses it:
 * binding, export and print. Binding combines `query` with the pager's PageIndex and PageSize and
 * the grid's two-part Sort array. Pager events only rebind after Load has cleared `firstEnter`, so
 * Load must run before paging does anything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.IO;
using FastReport;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.UserDataCrl.SetCol;
namespace Evsatra.Frm.GSPManage.DrugHumiture
{
    /// <summary>
    /// 温湿度养护记录窗体类
    /// </summary>
    public partial class frmDrugHumiture : frmManage
    {      
        #region 属性字段
        /// <summary>
        /// Set true in the constructor and cleared at the start of Load, so pager_PageIndexChanged
        /// does not rebind before the form has loaded.
        /// </summary>
        private bool firstEnter; // 是否第一次进入
        /// <summary>
        /// Stays false through the initial load, so an empty first page shows no message; once a
        /// search has run it stays true.
        /// </summary>
        private bool isQuery = false; // 是否查询
        /// <summary>
        /// Filter clause passed to the service for counting, paging, export and print; empty until
        /// Load adds the date range.
        /// </summary>
        string query = ""; // 查询条件
        JXC_Gsp_TemperatureDampEx entityTemperatureDampEx = null; // 温湿度养护记录实体
        JXC_Gsp_TemperatureDamp entityTemperatureDamp = null; // 温湿度养护记录实体
        /// <summary>
        /// A single report object reused by every preview; each preview calls Load on it again with
        /// the template file.
        /// </summary>
        Report report1 = new Report(); // 报表文件
        CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// Permissions for code "0302" are fetched once, when the form is constructed; Load matches
        /// them by action name to enable buttons.
        /// </summary>
        List<JXC_S_Permission> permissions = new CommonHandle().GetPermissionsByCode("0302");
        #endregion
       #region 初始化设定

        /// <summary>
        /// 构造方法
        /// </summary>
        public frmDrugHumiture()
        {
            firstEnter = true;
            InitializeComponent();
            // Centers the form on its screen, and BoundsSpecified.Location leaves the size
            // unchanged; for example, a 1920-pixel-wide screen and an 800-pixel-wide form give x =
            // 960 - 400 = 560.
            this.SetBounds(Screen.GetBounds(this).Width / 2 - this.Width / 2, Screen.GetBounds(this).Height / 2 - this.Height / 2, this.Width, this.Height, BoundsSpecified.Location);
        }

        /// <summary>
        /// 窗体load事件
        /// </summary>
        private void frmDrugHumiture_Load(object sender, EventArgs e)
        {
            try
            {
                firstEnter = false;
                StyleSet.SetDataGridView(dgvTemperatureDamp);
                // The designer leaves add, edit and delete disabled, so each stays disabled unless
                // its permission name matches here.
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
                // Restores the saved column layout under the key "frmYPWSDJL_" plus the grid name;
                // btnSetColmun_Click saves under the same key, so the two must stay in step.
                Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvTemperatureDamp, "frmYPWSDJL_" + dgvTemperatureDamp.Name, StyleSet.dgvWidth_Emb);
                // Runs after the column refresh because the time columns exist only if the saved
                // layout includes them; the check avoids an indexer failure when they are absent.
                if (dgvTemperatureDamp.Columns.Contains("morningInspectTime"))
                {
                    dgvTemperatureDamp.Columns["morningInspectTime"].DefaultCellStyle.Format = "HH:mm";
                }
                if (dgvTemperatureDamp.Columns.Contains("afternoonInspectTime"))
                {
                    dgvTemperatureDamp.Columns["afternoonInspectTime"].DefaultCellStyle.Format = "HH:mm";
                }
                // The default range uses database time rather than the local clock: from one month
                // before "now" to one day after it.
                DateTime dtNow = new CommonService().GetNow();  //获得当前数据库时间
                timQurey.dtpEndDate.Value = dtNow.AddDays(1);  //截止日期
                timQurey.dtpStartDate.Value = dtNow.AddMonths(-1);  //起始日期

                // `query` is still empty on first load, so this leaves it holding just the date
                // clause; btnSeach_Click replaces it instead of appending.
                query += string.Format(" Date between '{0}' and '{1}' ", DataTypeConvert.datetime_to_datestring(timQurey.StartDate), DataTypeConvert.datetime_to_datestring(timQurey.EndDate));
                DrugHumitureService drugHumituService = new DrugHumitureService();
                // Recounts before setting the page to 1, so the pager has the record total for the
                // new filter.
                pager.RecordCount = drugHumituService.GetCount(query);
                pager.PageIndex = 1;
                // Element 0 is the column and element 1 the direction; binding joins them with a
                // space, giving "RecordID  asc" because the direction keeps its own leading space.
                dgvTemperatureDamp.Sort = new string[] { "RecordID", " asc" };
                // Called directly with null arguments; the handler ignores sender and e and
                // fetches the page for the current filter.
                dgvTemperatureDamp_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "窗体加载时出错", ex, true);
            }
        }
        #endregion
        #region 事件

        #region 查询事件

        /// <summary>
        /// 查询按钮事件
        /// </summary>
        private void btnSeach_Click(object sender, EventArgs e)
        {
            try
            {
                DrugHumitureService drugHumituService = new DrugHumitureService();
                // Turns on the empty-result message for this search and for every later rebind.
                isQuery = true;
                query = string.Format(" Date between '{0}' and '{1}' ", DataTypeConvert.datetime_to_datestring(timQurey.StartDate), DataTypeConvert.datetime_to_datestring(timQurey.EndDate));
                pager.RecordCount = drugHumituService.GetCount(query);
                pager.PageIndex = 1;
                dgvTemperatureDamp.Sort = new string[] { "RecordID", " asc" };
                dgvTemperatureDamp_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "查询数据出错", ex, true);
            }
        }

        #endregion
        #region 设置列事件
        /// <summary>
        /// 设置列
        /// </summary>

        private void btnSetColmun_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol pvFmSetDgvCol = new frmSetDgvCol(dgvTemperatureDamp);
                pvFmSetDgvCol.OuterDgvName = "frmYPWSDJL_" + dgvTemperatureDamp.Name;
                DialogResult dr = pvFmSetDgvCol.ShowDialog();
                if (dr == DialogResult.OK)
                {  //重设列宽
                    frmSetDgvCol.RefreshCoulums(dgvTemperatureDamp, pvFmSetDgvCol.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "设置列时出错", ex, true);
            }
        }

        #endregion
        #region 新增事件
        /// <summary>
        /// 新增事件
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Hands the edit form whatever entityTemperatureDampEx currently holds: null until
                // an edit, delete or detail action has loaded a row.
                frmDrugHumitureEdit frm = new frmDrugHumitureEdit(ShowEditFormType.Addnew, entityTemperatureDampEx);
                frm.ShowDialog(this);
                if (frm.DialogResult == DialogResult.OK)
                {
                    dgvTemperatureDamp.AddRefreshDataGridView(pager);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "新增时出错", ex, true);
            }
        }
        #endregion
        #region 编辑事件
        /// <summary>
        /// 编辑事件
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the grid has no rows.
                if (dgvTemperatureDamp.CurrentRow != null)
                {
                    entityTemperatureDampEx = new JXC_Gsp_TemperatureDampEx();
                    entityTemperatureDampEx = dgvTemperatureDamp.GetModelByRow<JXC_Gsp_TemperatureDampEx>(dgvTemperatureDamp.CurrentRow);
                    frmDrugHumitureEdit frm = new frmDrugHumitureEdit(ShowEditFormType.Edit, entityTemperatureDampEx);
                    frm.ShowDialog(this);
                    if (frm.DialogResult == DialogResult.OK)
                    {
                        entityTemperatureDamp = frm._entityTemperatureDamp;
                        // Writes the entity object that was passed into the edit form back into
                        // the current row's position in the grid.
                        dgvTemperatureDamp.UpdateRow<JXC_Gsp_TemperatureDampEx>(dgvTemperatureDamp.CurrentRow.Index, entityTemperatureDampEx);
                    }
                }
                else
                {
                    MessageBox.Show("请选择需要编辑的记录", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "编辑时出错", ex, true);
            }
        }
        #endregion

        #region 删除事件
        /// <summary>
        /// 删除按钮
        /// </summary>

        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvTemperatureDamp.CurrentRow != null)
                {
                    entityTemperatureDampEx = new JXC_Gsp_TemperatureDampEx();
                    entityTemperatureDampEx = dgvTemperatureDamp.GetModelByRow<JXC_Gsp_TemperatureDampEx>(dgvTemperatureDamp.CurrentRow);

                    DrugHumitureService drugHumituService = new DrugHumitureService();
                    // Delete reports success as a bool; the row is removed from the grid only when
                    // it returns true.
                    if (drugHumituService.Delete(entityTemperatureDampEx.RecordID))
                    {
                        CommonUtil.ShowInformation("数据删除成功！");
                        // The current row index is read after the delete call, so the refresh
                        // targets the row the user selected.
                        dgvTemperatureDamp.DeleteRefresDataGridView(pager, dgvTemperatureDamp.CurrentRow.Index);
                    }
                    else
                    {
                        CommonUtil.ShowInformation("数据删除失败！");
                    }
                }
                else
                {
                    MessageBox.Show("请选择需要删除的记录", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "删除时失败", ex, true);
            }
        }
        #endregion
        
        #region 详细信息
        /// <summary>
        /// 详细信息
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            try
            {
                // With FullRowSelect and MultiSelect off, at most one row is selected; CurrentRow
                // is then read as the row to show.
                if (dgvTemperatureDamp.SelectedRows.Count > 0)
                {
                    entityTemperatureDampEx = new JXC_Gsp_TemperatureDampEx();
                    entityTemperatureDampEx = dgvTemperatureDamp.GetModelByRow<JXC_Gsp_TemperatureDampEx>(dgvTemperatureDamp.CurrentRow);
                    frmDrugHumitureEdit frm = new frmDrugHumitureEdit(ShowEditFormType.View, entityTemperatureDampEx);
                    frm.ShowDialog(this);
                }
                else
                {
                    MessageBox.Show("请选择需要查看的记录", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "查看时出错", ex, true);
            }
        }
        #endregion
       

        #region 导出Excel
        /// <summary>
        /// 导出Excel
        /// </summary>
        private void btnOutPutExcel_Click(object sender, EventArgs e)
        {

            try
            {

                DrugHumitureService temperatureDampService = new DrugHumitureService();
                string sheetName = "库房温湿度记录" + "从" +
                    DataTypeConvert.datetime_to_datestring(timQurey.dtpStartDate.Value) + "到" +
                    DataTypeConvert.datetime_to_datestring(timQurey.dtpEndDate.Value);
                
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
                // FilterIndex is 1-based, so 2 preselects the Excel 2003 (*.xls) entry.
                saveFileDialog.FilterIndex = 2;
                saveFileDialog.RestoreDirectory = true;
                // The suggested name is built from the date pickers as they stand now, which can
                // differ from the range held in `query` if the user changed the pickers without
                // searching.
                saveFileDialog.FileName = sheetName;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string appname = saveFileDialog.FileName;
                    // Fetches by `query` with no page arguments, so the export is not limited to
                    // the page shown in the grid.
                    DataSet ds1 = temperatureDampService.getDataSet(query, "RecordID", true);
                    // Lets pending window messages, such as repainting after the save dialog
                    // closes, run before the export starts.
                    Application.DoEvents();
                    Evsatra.Common.SysCommon.NPOIHelper.Export(ds1.Tables[0], sheetName, appname, dgvTemperatureDamp);
                    CommonUtil.ShowInformation("报表导出成功");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "输出文件时出错", ex, true);
            }
           
        }
        #endregion
        #endregion
        #region 绑定数据方法

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void dgvTemperatureDamp_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                DrugHumitureService drugHumituService = new DrugHumitureService();
                // Requests only one page, for example the second block of 15 rows when PageIndex
                // is 2 and PageSize is the designer's 15, ordered by the joined Sort pair.
                List<JXC_Gsp_TemperatureDampEx> modelList = drugHumituService.GetList(query, pager.PageIndex, pager.PageSize, dgvTemperatureDamp.Sort[0] + " " + dgvTemperatureDamp.Sort[1], true);
                dgvTemperatureDamp.DataSource = modelList;
                // Refreshes the pager's buttons after each bind so they reflect the current page.
                pager.SetBtnState();
                // An empty result raises the message only after a search, never on the initial
                // load.
                if (modelList.Count <= 0 && isQuery)
                {
                    CommonUtil.ShowInformation("无符合条件的信息！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "绑定数据时出错", ex, true);
            }
        }
        /// <summary>
        /// 绑定双击事件
        /// </summary>
        private void dgvTemperatureDamp_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header, so double-clicking a header does not open the
            // detail view.
            if (e.RowIndex > -1)
            {
                btnDetail_Click(null, null);
            }
        }

        /// <summary>
        /// 分页控件换页事件
        /// </summary>
        private void pager_PageIndexChanged(object sender, EventArgs e)
        {
            // Page changes raised before Load has run are ignored, so no data is fetched early.
            if (!firstEnter)
            {
                dgvTemperatureDamp_BindingDataSourceChanged(null, null);
            }
        }
        #endregion

        #region 预览打印

        private void btnPrintShow_Click(object sender, EventArgs e)
        {
            try
            {
                // The template is expected in the FstRptTemplate folder under the application's
                // start-up directory.
                string pvStrRptFile = System.Windows.Forms.Application.StartupPath +
                     "\\FstRptTemplate\\" + "frmDrugHumiture.frx";
                //判断模板文件是否存在        
                if (!File.Exists(pvStrRptFile))
                {
                    CommonUtil.ShowWarning("报表文件不存在！");
                }
                else
                {
                    DrugHumitureService temperatureDampService = new DrugHumitureService();
                    // Uses the same `query` as the grid, so the preview covers the last searched
                    // range.
                    DataSet ds1 = temperatureDampService.getDataSetByReport(query, "");
                    //报表打印输出    
                    report1.Load(pvStrRptFile);
                    // The name "JXC_Gsp_TemperatureDamp" must match the data source name the .frx
                    // template refers to, or the template's bands find no data.
                    report1.RegisterData(ds1, "JXC_Gsp_TemperatureDamp");
                    report1.Show();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "温湿度养护记录预览出错", ex, true);
            }
        }
        #endregion
    }
}
