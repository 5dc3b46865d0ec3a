/*
 * Lists cleaning and hygiene inspection records in a paged, read-only grid filtered by a
 * creation-time range, and opens a shared edit dialog to add, change or view a record, deletes
 * records, saves column layouts and previews a printable report. Load and the query button both
 * rebuild the shared query string, refresh the record count, reset the pager to page 1 and then
 * call the binding method. Paging and binding reuse that stored query and the grid's Sort pair, so
 * the filter only changes when the query string is rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using System.IO;
using FastReport;

namespace Evsatra.Frm.GSPManage.CleanRecord
{
    public partial class frmCleanRecord : frmManage
    {
        /// <summary>
        /// One service instance serves the record count, the paged list, the by-ID lookup for
        /// printing and deletes.
        /// </summary>
        CleanRecordService bll = new CleanRecordService();
        CommonService commonService = new CommonService();
        /// <summary>
        /// A single report object is kept for the form's lifetime; each print click loads the
        /// template into it again before registering data.
        /// </summary>
        FastReport.Report report1 = new FastReport.Report();

        /// <summary>
        /// 查询条件
        /// </summary>
        string query = "";

        /// <summary>
        /// 查询的标志
        /// </summary>
        bool isQuery = false;       
        private CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// Runs as a field initializer, so the permission list exists before the constructor body
        /// and before Load checks it; it uses its own CommonHandle instance, not the field above.
        /// </summary>
        private List<JXC_S_Permission> permissions = new CommonHandle().GetPermissionsByCode("0318");

        public frmCleanRecord()
        {
            InitializeComponent();
        }

        //窗体加载
        private void frmCleanRecord_Load(object sender, EventArgs e)
        {
            try
            {
                // The current time comes from commonService rather than DateTime.Now, and it
                // anchors the default date range set below.
                DateTime now = this.commonService.GetNow();
                //设定窗体样式
                StyleSet.SetDataGridView(this.dgvCleanRecord);
                //判断权限 
                if (commonHandle.IsPermissionMatch(permissions, "新增"))
                {
                    // The designer leaves add, edit and delete disabled, so each button stays off
                    // unless the permission list matches that action's name; query, detail, column
                    // setup and print are always enabled.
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
                //设置时间
                this.tsTime.StartDate = now.AddMonths(-3);
                // The default range runs from three months before now to one day after now, so
                // records created later on the current day still fall inside the BETWEEN filter.
                this.tsTime.EndDate = now.AddDays(1);
                //还原列 
                frmSetDgvCol.RefreshCoulums(dgvCleanRecord, "frmCleanRecord_" + this.dgvCleanRecord.Name, StyleSet.dgvWidth_Emb);

                //查询条件和记录总数
                query = "";
                //时间
                query += string.Format(" CreateTime BETWEEN '{0}' AND '{1}'", DataTypeConvert.datetime_to_datestring(this.tsTime.StartDate), DataTypeConvert.datetime_to_datestring(this.tsTime.EndDate));

                // The count must be set before binding so the pager can work out its page count;
                // binding is then called directly rather than relying on a pager event.
                pageList.RecordCount = this.bll.GetCount(query);
                pageList.PageIndex = 1;
                //排序
                dgvCleanRecord.Sort = new string[] { "CreateTime", "desc" };

                //加载当前数据
                dgvCleanRecord_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                // Any failure is logged with the module name, and the remaining steps are skipped,
                // so a failed count leaves the grid unbound.
                ErrorHandler.LogError("JXC.Frm.GSPManage", "窗体加载失败!", ex, true);
            }
        }

        /// <summary>
        /// 更新绑定数据
        /// </summary>
        private void dgvCleanRecord_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // The order string joins the two Sort entries with a space; with the Sort set in
                // Load, {"CreateTime","desc"}, it becomes "CreateTime desc". With the designer
                // default {"",""} it would be a single space.
                List<JXC_Gsp_CleanRecord> list = this.bll.GetList(query, this.pageList.PageIndex, this.pageList.PageSize, dgvCleanRecord.Sort[0] + " " + dgvCleanRecord.Sort[1]);
                this.dgvCleanRecord.DataSource = list;

                // Pager buttons are refreshed after every bind so previous and next reflect the
                // current page.
                pageList.SetBtnState();

                // isQuery is false during Load, so an empty first load stays silent. Once a query
                // has been run the flag is never cleared, so paging to an empty result also shows
                // the message.
                if (list.Count <= 0 && isQuery)
                {
                    CommonUtil.ShowInformation("无符合条件的信息！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "数据绑定失败!", ex, true);
            }
        }

        /// <summary>
        /// 格式化
        /// </summary>
        private void dgvCleanRecord_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                //获得当前格子
                DataGridViewCell cell = this.dgvCleanRecord.Rows[e.RowIndex].Cells[e.ColumnIndex];
                //获得当前列
                DataGridViewColumn dgvColumn = this.dgvCleanRecord.Columns[e.ColumnIndex];

                // Only these six columns, matched by DataPropertyName, are shown as yes/no text;
                // all other columns keep their default formatting.
                if (dgvColumn.DataPropertyName == "isRoad" || dgvColumn.DataPropertyName == "isTrash" || dgvColumn.DataPropertyName == "isYinAndYang" || dgvColumn.DataPropertyName == "isBillboard" || dgvColumn.DataPropertyName == "isBusiness" || dgvColumn.DataPropertyName == "isCounter")
                {
                    // DBNull is treated as false. For example, a database null shows "否" and a
                    // stored true shows "是".
                    bool Inventory = System.Convert.ToBoolean(cell.Value == DBNull.Value ? false : cell.Value);
                    if (Inventory)
                        e.Value = "是";
                    else
                        e.Value = "否";
                }
            }
            catch (Exception ex)
            {
                // Errors are caught per cell, so one bad value is logged without stopping the
                // formatting of the other cells.
                ErrorHandler.LogError("JXC.Frm.GSPManage", "格式化数据失败!", ex, true);
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            try
            {
                //查询条件和记录总数
                query = "";
                //时间
                query += string.Format(" CreateTime BETWEEN '{0}' AND '{1}'", DataTypeConvert.datetime_to_datestring(this.tsTime.StartDate), DataTypeConvert.datetime_to_datestring(this.tsTime.EndDate));

                // The count is recomputed for the new date range before the page index is reset,
                // so the pager matches the new result set.
                pageList.RecordCount = bll.GetCount(query);
                //重置页码
                pageList.PageIndex = 1;                
                //查询的标志
                isQuery = true;
                //绑定数据
                dgvCleanRecord_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "查询失败!", ex, true);
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // The same dialog handles all three modes: this handler passes Flag 0, edit passes
                // 1 and detail passes 2.
                frmCleanRecordEdit form = new frmCleanRecordEdit();
                form.Flag = 0;
                // The grid is refreshed only when the dialog returns OK; AddRefreshDataGridView
                // receives the pager so it can update paging as well.
                if (form.ShowDialog() == DialogResult.OK)
                {
                     //添加新行
                    dgvCleanRecord.AddRefreshDataGridView(pageList);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "新增窗体加载失败！", ex, true);
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Edit, delete and detail all need a current row because the record is read from
                // the grid row, not queried again.
                if (dgvCleanRecord.CurrentRow == null)
                {
                    CommonUtil.ShowWarning("请选择要修改的列");
                }
                else
                {
                    JXC_Gsp_CleanRecord model = this.dgvCleanRecord.GetModelByRow<JXC_Gsp_CleanRecord>(this.dgvCleanRecord.CurrentRow);

                     frmCleanRecordEdit form = new frmCleanRecordEdit();
                     form.Flag = 1;
                     form.Model = model;
                     // On OK, the row at the current index is replaced with the model the dialog
                     // hands back; cancelling leaves the row untouched.
                     if (form.ShowDialog() == DialogResult.OK)
                     {
                          //修改选定行的值
                         this.dgvCleanRecord.UpdateRow<JXC_Gsp_CleanRecord>(dgvCleanRecord.CurrentRow.Index, form.Model);
                     }
                }
               
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "修改窗体加载失败！", ex, true);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow Row = dgvCleanRecord.CurrentRow;
                if (Row == null)
                {
                    CommonUtil.ShowWarning("请选择要删除的记录");
                }
                else
                {
                    JXC_Gsp_CleanRecord model = this.dgvCleanRecord.GetModelByRow<JXC_Gsp_CleanRecord>(this.dgvCleanRecord.CurrentRow);
                    //确认是否删除
                    bool ret = CommonUtil.ShowQuestion("是否删除" + model.CreateTime + "的养护记录");
                    // The confirmation text uses the row's CreateTime so the user can tell which
                    // record will be deleted.
                    if (ret == true)
                    {
                        // Del reports success as a bool. Only on true is the grid row removed
                        // locally, and the query is not run again.
                        bool isExit = this.bll.Del(model);
                        if (isExit)
                        {
                            //移除选定的行
                            this.dgvCleanRecord.RemoveRow<JXC_Gsp_CleanRecord>(dgvCleanRecord.CurrentRow.Index);
                            CommonUtil.ShowInformation("删除成功！");
                        }
                        else
                        {
                            CommonUtil.ShowInformation("删除失败！");
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "删除失败！", ex, true);
            }
        }

        /// <summary>
        /// 详细信息
        /// </summary>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvCleanRecord.CurrentRow == null)
                {
                    CommonUtil.ShowWarning("请选择要操作的列");
                }
                else
                {
                    JXC_Gsp_CleanRecord model = this.dgvCleanRecord.GetModelByRow<JXC_Gsp_CleanRecord>(this.dgvCleanRecord.CurrentRow);

                    frmCleanRecordEdit form = new frmCleanRecordEdit();
                    form.Flag = 2;
                    form.Model = model;
                    // View mode ignores the dialog result, because nothing in the grid changes.
                    form.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "详细信息窗体加载失败！", ex, true);
            }
        }

       
        /// <summary>
        /// 设定列
        /// </summary>
        private void btnSetColum_Click(object sender, EventArgs e)
        {
            try
            {
                frmSetDgvCol form = new frmSetDgvCol(this.dgvCleanRecord);
                // The layout key must match the one used in Load, "frmCleanRecord_" plus the grid
                // name, so saved columns are restored the next time the form opens.
                form.OuterDgvName = "frmCleanRecord_" + this.dgvCleanRecord.Name;
                DialogResult ret = form.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    // Saved columns are reapplied only on OK, using the same width setting as
                    // Load.
                    frmSetDgvCol.RefreshCoulums(this.dgvCleanRecord, form.OuterDgvName, StyleSet.dgvWidth_Emb);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "设置列窗体加载失败！", ex, true);
            }
        }
        
        /// <summary>
        /// 翻页
        /// </summary>
        private void pageList_PageIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Rebinds with the stored query and Sort. Dates changed in the picker without
                // pressing query are not applied when the page changes.
                dgvCleanRecord_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "翻页失败!", ex, true);
            }
        }        

        /// <summary>
        /// 打印
        /// </summary>
        private void btnBase1_Click(object sender, EventArgs e)
        {
            try
            {
                // The printed record is taken from the grid's current row.
                JXC_Gsp_CleanRecord model = this.dgvCleanRecord.GetModelByRow<JXC_Gsp_CleanRecord>(this.dgvCleanRecord.CurrentRow);
                // The report template is read from a fixed folder under the application's startup
                // path; if the file is missing, the user sees a message and the click stops.
                string fileName = Application.StartupPath + "\\FstRptTemplate\\清洁卫生检查记录.frx";
                if (!File.Exists(fileName))
                {
                    MessageBox.Show("文件不存在！");
                    return;
                }
                // The record is loaded again by ID, so the report uses database values rather than
                // the grid's formatted cells.
                string whereForPrintHead = string.Format(" ID={0} ", model.ID);

                report1.Load(fileName);
                List<JXC_Gsp_CleanRecord> medicalList = this.bll.GetList(whereForPrintHead, "");
                if (medicalList.Count == 0 || medicalList == null)
                {
                    MessageBox.Show("没有相应单据！");
                    return;
                }
                // The list is registered under the name "JXC_Gsp_CleanRecord", which the
                // template's data source must use for its fields to bind.
                report1.RegisterData(medicalList, "JXC_Gsp_CleanRecord");
                // Show opens a preview window, from which the user can print.
                report1.Show();
            }
            catch( Exception ex )
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "预览报表出错！", ex, true);
            }
        }
    }
}
