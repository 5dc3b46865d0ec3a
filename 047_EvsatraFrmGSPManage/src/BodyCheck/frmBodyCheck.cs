/*
 * A body-check list screen that keeps one filter string in query and reads records in pages
 * through bll. Search, add, edit, delete, paging and load all end in
 * dgvBodyCheckList_BindingDataSourceChanged, the one place that reads query, PageIndex, PageSize
 * and the grid's Sort pair. Load has to run first: it enables buttons from permissions, sets the
 * default dates, builds the first query and sets Sort before the first bind. Export and the three
 * report previews fetch a DataSet, either from query or from the ID of the selected row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Base.UserCrl.BaseCrl;
using FastReport;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Common.UserDataCrl.SetCol;

namespace Evsatra.Frm.GSPManage.BodyCheck
{
    /// <summary>
    /// 健康检查表
    /// </summary>
    public partial class frmBodyCheck : frmManage
    {

        public frmBodyCheck()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the filter text without the WHERE keyword. It stays set between searches, so
        /// paging, export and the staff report all use the last built filter.
        /// </summary>
        private string query = "";
        BodyCheckService bll = new BodyCheckService();
        /// <summary>
        /// Stays false until the user runs a search. After that, an empty page shows the "no
        /// matching info" message; the first load shows none.
        /// </summary>
        bool isQuery = false;
        /// <summary>
        /// 条件查询
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // The filter is rebuilt from nothing on every search, so criteria the user has cleared
            // do not carry over.
            query = "";
            isQuery = true;
            try
            {
                // Every clause ends in " and" so the optional clauses can be added the same way.
                // The date clause is always present.
                query += string.Format(" CheckDate between '{0}' and '{1}'  and", DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value), DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value));
                query += string.IsNullOrEmpty(txtUserName.Text) ? "" : string.Format(" {0} like '%{1}%' and", "UserName", CommonUtil.InputText(txtUserName.Text));
                query += string.IsNullOrEmpty(txtIdentityCard.Text) ? "" : string.Format(" {0} like '%{1}%' and", "IdentityCard", CommonUtil.InputText(txtIdentityCard.Text));
                // Cuts the last four characters, which are the trailing " and". For example "
                // CheckDate between 'a' and 'b'  and" becomes " CheckDate between 'a' and 'b' ".
                // The date clause always contains "and", so this trim always runs here.
                query = query.IndexOf("and") > 0 ? query.Substring(0, query.Length - 4) : "";
                // The count is taken again for the new filter to size the pager. The index goes
                // back to 1 because the old page may not exist under the new filter.
                page_list.RecordCount = bll.GetCount(query);
                page_list.PageIndex = 1;
                dgvBodyCheckList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.GSPManage", "查询失败!", ex, true);
            }
        }
        /// <summary>
        ///打印报表
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            // The default file name comes from the date pickers as they are now. The exported rows
            // come from query as it was last built.
            string fileName = "人员体检表从" + DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value) +"到"+DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value);
            SaveFileDialog SaveFile = new SaveFileDialog();
            SaveFile.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex counts from 1, so the value 2 preselects the .xls entry.
            SaveFile.FilterIndex = 2;
            SaveFile.RestoreDirectory = true;
            SaveFile.FileName = fileName;
            DialogResult dr = SaveFile.ShowDialog();
            if (dr == DialogResult.OK)
            {
                string path = SaveFile.FileName.ToString();
                DataSet ds = new DataSet();
                try
                {
                    // Fetches every row that matches query, with no paging, in the grid's current
                    // order, for example "ID desc".
                    ds = bll.GetListDS(query, dgvBodyCheckList.Sort[0] + " " + dgvBodyCheckList.Sort[1]);
                    // Lets pending window messages run, such as the repaint after the save dialog
                    // closes, before the export blocks the thread.
                    Application.DoEvents();
                    NPOIHelper.Export(ds.Tables[0], fileName, SaveFile.FileName, dgvBodyCheckList);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.GSPManage", "报表导出失败!", ex, true);
                }
            }
        }
        CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// Permissions for code "0312" are loaded when the form is built. frmBodyCheck_Load checks
        /// them to enable add, edit and delete, which start disabled.
        /// </summary>
        private List<JXC_S_Permission> permissions = new CommonHandle().GetPermissionsByCode("0312");
        /// <summary>
        /// 新增
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmBodyCheckEdit frm = new frmBodyCheckEdit();
            // The edit form is opened with Flag 0 to add, 1 to edit and 2 to view details.
            frm.Flag = 0;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                dgvBodyCheckList.AddRefreshDataGridView(page_list);
                // After an add, the view goes back to page 1 under the current filter and sort.
                page_list.PageIndex = 1;
                dgvBodyCheckList_BindingDataSourceChanged(null, null);
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvBodyCheckList.CurrentRow != null)
            {
                if (dgvBodyCheckList.CurrentRow.Index > -1)
                {
                    frmBodyCheckEdit frm = new frmBodyCheckEdit();
                    frm.Flag = 1;
                    // The row position is saved so the same position can be selected and focused
                    // again after the page is bound again.
                    int currentIndex = dgvBodyCheckList.CurrentRow.Index;
                    // Turns the current grid row into a jxc_gsp_bodycheck model for the edit form.
                    frm.Model = dgvBodyCheckList.GetModelByRow<jxc_gsp_bodycheck>(dgvBodyCheckList.CurrentRow);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        dgvBodyCheckList_BindingDataSourceChanged(null, null);
                        dgvBodyCheckList.Rows[currentIndex].Selected = true;
                        dgvBodyCheckList.CurrentCell = dgvBodyCheckList.Rows[currentIndex].Cells[0];
                    }
                }
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvBodyCheckList.CurrentRow != null)
                {
                    if (dgvBodyCheckList.CurrentRow.Index > -1)
                    {
                        // Deletes by the ID cell of the current row. On success the total is
                        // counted again, because it has dropped, and the view goes back to page 1.
                        if (bll.Delete(Convert.ToInt32(dgvBodyCheckList.CurrentRow.Cells["ID"].Value)))
                        {
                            CommonUtil.ShowInformation("数据删除成功！");
                            page_list.RecordCount = bll.GetCount(query);
                            page_list.PageIndex = 1;
                            dgvBodyCheckList_BindingDataSourceChanged(null, null);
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
        /// <summary>
        /// 详细信息
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (dgvBodyCheckList.CurrentRow != null)
            {
                if (dgvBodyCheckList.CurrentRow.Index > -1)
                {
                    frmBodyCheckEdit frm = new frmBodyCheckEdit();
                    frm.Flag = 2;
                    frm.Model = dgvBodyCheckList.GetModelByRow<jxc_gsp_bodycheck>(dgvBodyCheckList.CurrentRow);
                    frm.ShowDialog();
                }
            }
        }
        //设置列
        private void btnSetColumn_Click(object sender, EventArgs e)
        {
            frmSetDgvCol frm = new frmSetDgvCol(dgvBodyCheckList);
            // This key stores the column settings. frmBodyCheck_Load uses the same "frmBodyCheck_"
            // + grid name key, so the two must stay the same.
            frm.OuterDgvName = "frmBodyCheck_" + dgvBodyCheckList.Name;
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                frmSetDgvCol.RefreshCoulums(dgvBodyCheckList, frm.OuterDgvName, StyleSet.dgvWidth_Emb);
            }
        }
        /// <summary>
        /// DataGridView双击打开详细信息
        /// </summary>
        private void dgvBodyCheckList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row gives RowIndex -1 and is ignored.
            if (e.RowIndex > -1)
            {
                btnDetail_Click(null, null);              
            }
        }
        /// <summary>
        /// 列表绑定、排序
        /// </summary>
        private void dgvBodyCheckList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Joins the two Sort entries into an order clause. For example {"ID","desc"}
                // becomes "ID desc", and the designer default {"",""} becomes a single space.
                List<jxc_gsp_bodycheck> list = bll.GetList(query, page_list.PageIndex, page_list.PageSize, dgvBodyCheckList.Sort[0] + " " + dgvBodyCheckList.Sort[1]);
                dgvBodyCheckList.DataSource = list;
                // Runs after the new DataSource is set so the navigation buttons reflect the
                // current record count and page.
                page_list.SetBtnState();
                if (list.Count <= 0)
                {
                    if (isQuery == true)
                    {
                        CommonUtil.ShowInformation("无符合条件的信息！");
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "数据绑定失败", ex, true);
            }
        }
        /// <summary>
        /// 查询指定页面
        /// </summary>
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            dgvBodyCheckList_BindingDataSourceChanged(null, null);
        }
        private void frmBodyCheck_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetDataGridView(dgvBodyCheckList);
                // Each matching permission enables one button. Without a match, the button stays
                // disabled as the designer left it.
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
                // Applies the saved column layout before the first bind.
                frmSetDgvCol.RefreshCoulums(dgvBodyCheckList, "frmBodyCheck_" + dgvBodyCheckList.Name, StyleSet.dgvWidth_Emb);

                //初始化查询数据
                DateTime datetime = CommonService.GetInstance().GetNow();
                // The default range runs from one month before the current time to one day after
                // it. For example, a current date of the 10th gives the 10th of the previous month
                // to the 11th.
                timeSpan1.dtpEndDate.Value = datetime.AddDays(1);
                timeSpan1.dtpStartDate.Value = datetime.AddMonths(-1);
                // Appends with += and with no trailing " and", so nothing needs trimming. This
                // relies on query still being empty at load.
                query += string.Format(" CheckDate between '{0}' and '{1}'  ", DataTypeConvert.datetime_to_datestring(timeSpan1.dtpStartDate.Value), DataTypeConvert.datetime_to_datestring(timeSpan1.dtpEndDate.Value));
                page_list.RecordCount = bll.GetCount(query);
                page_list.PageIndex = 1;
                // Set before the first bind so the first page is ordered by ID descending.
                dgvBodyCheckList.Sort = new string[] { "ID", "desc" };
                dgvBodyCheckList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "窗体初始化失败!", ex, true);
            }
        }

        /// <summary>
        /// One Report instance is shared by all three previews. Each call to Load replaces the
        /// template before new data is registered.
        /// </summary>
        FastReport.Report report1 = new FastReport.Report();
        /// <summary>
        /// 预览打印单据(健康检查表)
        /// </summary>
        private void btnFastReport1_Click(object sender, EventArgs e)
        {
            try
            {
                // The template is looked up in the FstRptTemplate folder beside the executable. If
                // it is missing, a message is shown and the method returns early.
                string FastPath = Application.StartupPath + @"\FstRptTemplate\frmBodyCheckModel.frx";
                if (!System.IO.File.Exists(FastPath))
                {
                    MessageBox.Show("文件不存在！");
                    return;
                }
                report1.Load(FastPath);
                // The condition " 1 = 0" matches no rows, so with no selection the fetch returns
                // nothing rather than the whole table.
                string condition = " 1 = 0";
                if (dgvBodyCheckList.SelectedRows.Count > 0)
                {
                    // Only the first selected row is used; the grid allows just one selected row.
                    condition = " ID = " + dgvBodyCheckList.SelectedRows[0].Cells["ID"].Value.ToString();
                }
                DataSet ds = bll.GetListDS(condition, "");
                if (ds.Tables.Count <= 0 || ds == null)
                {
                    MessageBox.Show("没有相应单据！");
                    return;
                }
                report1.RegisterData(ds);
                report1.Show();


            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "预览健康检查表时出错", ex, true);

            }

        }

        /// <summary>
        /// 预览打印单据(个人健康档案)
        /// </summary>
        private void btnFastReport2_Click(object sender, EventArgs e)
        {
            try
            {
                string FastPath = Application.StartupPath + @"\FstRptTemplate\frmBodyCheckPersonal.frx";
                if (!System.IO.File.Exists(FastPath))
                {
                    MessageBox.Show("文件不存在！");
                    return;
                }
                report1.Load(FastPath);
                string condition = " 1 = 0";
                if (dgvBodyCheckList.SelectedRows.Count > 0)
                {
                    // Fetches the selected record by its ID, in the same way as the health check
                    // table preview.
                    condition = " ID = " + dgvBodyCheckList.SelectedRows[0].Cells["ID"].Value.ToString();
                }
                DataSet ds = bll.GetListDS(condition, "");
                if (ds.Tables.Count <= 0 || ds == null)
                {
                    MessageBox.Show("没有相应单据！");
                    return;
                }
                report1.RegisterData(ds);
                report1.Show();


            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "预览个人健康档案时出错", ex, true);

            }
        }

        /// <summary>
        /// 预览打印单据(员工健康档案)
        /// </summary>
        private void btnFastReport3_Click(object sender, EventArgs e)
        {
            try
            {
                string FastPath = Application.StartupPath + @"\FstRptTemplate\frmBodyCheck.frx";
                if (!System.IO.File.Exists(FastPath))
                {
                    MessageBox.Show("文件不存在！");
                    return;
                }
                report1.Load(FastPath);
                // The staff archive report covers every record in the current filter, with no
                // paging and no sort.
                DataSet ds = bll.GetListDS(query, "");
                if (ds.Tables.Count <= 0 || ds == null)
                {
                    MessageBox.Show("没有相应单据！");
                    return;
                }
                report1.RegisterData(ds);
                report1.Show();


            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "预览员工健康档案时出错", ex, true);

            }
        }
    }

}
