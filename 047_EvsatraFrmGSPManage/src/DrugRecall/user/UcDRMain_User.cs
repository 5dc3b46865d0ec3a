/*
 * A user control that lists drug recall records in a paged, sorted grid, filtered by a date range
 * and a recall number, with buttons to edit, delete, view details and print. LoadMain must run
 * first. It loads permissions, sets the default date range, builds the shared query string, counts
 * the matching records and binds page 1. Every later rebind (page change, search) passes that
 * query, the pager's page index and size, and the grid's Sort pair to GetListMain. Selection
 * changes call SetBtnState, which enables buttons from the row count and permissions.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using System.Data.SqlClient;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using System.IO;
using Evsatra.Base.DBUtility;
using FastReport;
using Evsatra.Base.Utility;
using FastReport.Preview;

namespace Evsatra.Frm.GSPManage.DrugRecall.user
{
    /// <summary>
    /// 药品召回
    /// </summary>
    public partial class UcDRMain : UserControl
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public UcDRMain()
        {
            firstEnter = true;
            InitializeComponent();
        }

        #region 变量

        DrugRecallService mainBLL = new DrugRecallService();
        /// <summary>
        /// SQL WHERE fragment without the keyword "where". It is shared by GetCountMain and
        /// GetListMain, so the count and the pages always describe the same filter.
        /// </summary>
        string query = "";
        /// <summary>
        /// Stays true until LoadMain clears it, so page_list_PageIndexChanged does not rebind the
        /// grid before a query and permissions exist.
        /// </summary>
        bool firstEnter = true;



        FastReport.Report report1 = new FastReport.Report();
        CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// Empty until LoadMain fills it, so SetBtnState cannot enable Edit or Delete before
        /// loading.
        /// </summary>
        List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();
        #endregion

        #region 方法
        /// <summary>
        /// 初始化
        /// </summary>
        public void LoadMain()
        {
            try
            {
                StyleSet.SetDataGridView(dgvDRMainList);
                // From here on, page changes rebind the grid.
                firstEnter = false;
                permissions = commonHandle.GetPermissionsByCode("0319");
                DateTime nowTime = new CommonService().GetNow();
                // The range runs from one month before the server's current time to one day after
                // it. Both ends come from CommonService instead of the local clock.
                this.timeSpan1.dtpEndDate.Value = nowTime.AddDays(1);
                this.timeSpan1.dtpStartDate.Value = nowTime.AddMonths(-1);
                // Unlike btnSearch, this filter has only the date condition and no trailing "and"
                // to strip.
                this.query = string.Format(" DRDate between '{0}'" +
                         " and '{1}'  ", DataTypeConvert.datetime_to_datestring(this.timeSpan1.StartDate),
                         DataTypeConvert.datetime_to_datestring(this.timeSpan1.EndDate));
                // The total for the filter is set before the pager is reset to page 1, and the
                // grid is then bound explicitly.
                this.page_list.RecordCount = mainBLL.GetCountMain(this.query);
                page_list.PageIndex = 1;
                // The bind joins this pair as "DRNo desc", so the newest recall numbers come
                // first.
                dgvDRMainList.Sort = new string[] { "DRNo", "desc" };
                dgvDRMainList_BindingDataSourceChanged(null, null);
                SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("UcDRMain", "养护单初始化失败!", ex, true);
            }
        }

        public void SetBtnState()
        {
            // With no rows, all three buttons are disabled.
            if (dgvDRMainList.Rows.Count == 0)
            {
                btnEdit.Enabled = false;
                btnDel.Enabled = false;
                btnDetail.Enabled = false;
            }
            else
            {
                // This branch only enables buttons and never disables them. Edit and Delete need
                // the permission names "修改" and "删除", while Detail needs only a current row.
                if (dgvDRMainList.CurrentRow != null)
                {
                    JXC_Gsp_DrugRecallMain mainModel = dgvDRMainList.GetModelByRow<JXC_Gsp_DrugRecallMain>(dgvDRMainList.CurrentRow);
                    if (commonHandle.IsPermissionMatch(permissions, "修改"))
                    {
                        btnEdit.Enabled = true;
                    }
                    if (commonHandle.IsPermissionMatch(permissions, "删除"))
                    {
                        btnDel.Enabled = true;
                    }
                    btnDetail.Enabled = true;
                }
            }
        }
        #endregion

        #region 事件
        private void page_list_PageIndexChanged(object sender, EventArgs e)
        {
            if (!firstEnter)
            {
                dgvDRMainList_BindingDataSourceChanged(null, null);
            }
        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDRMainList_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // The sort text is the two Sort entries joined by a space, e.g. "DRNo desc". With
                // the designer's initial pair it would be "DRNo ".
                dgvDRMainList.DataSource = mainBLL.GetListMain(query, this.page_list.PageIndex, this.page_list.PageSize, dgvDRMainList.Sort[0] + " " + dgvDRMainList.Sort[1]);
                page_list.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "数据绑定失败", ex, true);
            }
        }

        private void dgvDRMainList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                if (dgvDRMainList.CurrentRow != null)
                {
                    JXC_Gsp_DrugRecallMain mainModel = dgvDRMainList.GetModelByRow<JXC_Gsp_DrugRecallMain>(dgvDRMainList.CurrentRow);
                    frmDrugRecallEdit frmedit = new frmDrugRecallEdit();
                    frmedit.mainModel = mainModel;
                    //编辑状态
                    frmedit.Flag = 0;
                    DialogResult dr = frmedit.ShowDialog();
                }
            }
        }

        private void dgvDRMainList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            
            //检查日期
            if (dgvDRMainList.Columns[e.ColumnIndex].Name == "DRDate")
            {
                // DRDate cells whose text equals DateTime.MinValue's text in the current culture
                // are shown blank.
                if (e.Value != null)
                {
                    string value = e.Value.ToString();
                    if (value == DateTime.MinValue.ToString())
                    {
                        e.Value = "";
                    }
                }
            }
        }



        private void dgvDRMainList_SelectionChanged(object sender, EventArgs e)
        {
            SetBtnState();
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                query = "";
                // Worked example: txtDRNo "A1" gives " DRDate between 'start' and 'end' and  DRNo
                // like '%A1%'  and". An empty box gives like '%%', which matches every recall
                // number.
                this.query = string.Format(" DRDate between '{0}'" +
                         " and '{1}' and ", DataTypeConvert.datetime_to_datestring(this.timeSpan1.StartDate),
                         DataTypeConvert.datetime_to_datestring(this.timeSpan1.EndDate));
                // Single quotes in the typed number are doubled so they stay inside the SQL string
                // literal.
                query += string.Format(" {0} like '%{1}%'  and", "DRNo", txtDRNo.Text.Trim().Replace("'", "''"));
                // "and" is always present here, so the last four characters " and" are cut,
                // leaving the filter ending after the like clause.
                query = query.IndexOf("and") > 0 ? query.Substring(0, query.Length - 4) : "";
                // As in LoadMain, the count comes first, then page 1, then the explicit bind.
                this.page_list.RecordCount = mainBLL.GetCountMain(query);
                page_list.PageIndex = 1;
                dgvDRMainList_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "查询失败!", ex, true);
            }
        }


        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDRMainList.CurrentRow != null)
                {
                    JXC_Gsp_DrugRecallMain mainModel = dgvDRMainList.GetModelByRow<JXC_Gsp_DrugRecallMain>(dgvDRMainList.CurrentRow);
                    // The selected record is handed over through frmDrugRecall.mainModel, and then
                    // the TabControl two levels up is switched to tab 0. If the grandparent is not
                    // a TabControl, tabCon is null and the resulting exception is logged by the
                    // catch.
                    frmDrugRecall.mainModel = mainModel;
                    TabControl tabCon = this.Parent.Parent as TabControl;
                    tabCon.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "编辑失败!", ex, true);
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDRMainList.CurrentRow != null)
                {
                    JXC_Gsp_DrugRecallMain mainModel = dgvDRMainList.GetModelByRow<JXC_Gsp_DrugRecallMain>(dgvDRMainList.CurrentRow);
                    frmDrugRecallEdit frmdel = new frmDrugRecallEdit();
                    frmdel.mainModel = mainModel;
                    //删除状态
                    frmdel.Flag = 2;
                    DialogResult dr = frmdel.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        //删除数据成功
                        dgvDRMainList.DeleteRefresDataGridView(this.page_list, dgvDRMainList.CurrentRow.Index);
                        SetBtnState();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "删除窗体加载失败!", ex, true);
            }
        }

        /// <summary>
        /// 详细信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDetail_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDRMainList.CurrentRow != null)
                {
                    JXC_Gsp_DrugRecallMain mainModel = dgvDRMainList.GetModelByRow<JXC_Gsp_DrugRecallMain>(dgvDRMainList.CurrentRow);
                    frmDrugRecallEdit frmedit = new frmDrugRecallEdit();
                    frmedit.mainModel = mainModel;
                    // Flag 0 opens the same view as a double-click on a row.
                    frmedit.Flag = 0;
                    DialogResult dr = frmedit.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "详细信息加载失败!", ex, true);
            }
        }
        #endregion

        private void btnBase1_Click(object sender, EventArgs e)
        {
            try
            {
                // The FastReport template is looked up in the FstRptTemplate folder under the
                // application's startup directory.
                string path = Application.StartupPath + "\\FstRptTemplate\\药品召回记录.frx";
                if (!System.IO.File.Exists(path))
                {
                    MessageBox.Show("文件不存在！"); return;
                }
                report1.Load(path);
                // CurrentRow is used directly, so with no current row the null model falls through
                // to the "select a row" message.
                JXC_Gsp_DrugRecallMain MainCur = dgvDRMainList.GetModelByRow<JXC_Gsp_DrugRecallMain>(dgvDRMainList.CurrentRow);
                if (MainCur != null)
                {
                    // The same quote-escaped DRNo filter selects both the header record and its
                    // detail lines.
                    string oWhere = string.Format(" DRNo='{0}'", (MainCur.DRNo ?? "").Replace("'", "''"));
                    List<JXC_Gsp_DrugRecallMain> MainList = mainBLL.GetListMain(oWhere, "");
                    if (MainList.Count == 0 || MainList == null)
                    {
                        MessageBox.Show("没有相应单据！"); return;
                    }

                    DataSet dsPer = mainBLL.GetDRListByMTNo(oWhere, "");

                    // These registration names must match the data source names used inside the
                    // .frx template, or the report shows no data.
                    report1.RegisterData(MainList, "JXC_Gsp_DrugRecallMain");
                    report1.RegisterData(dsPer.Tables[0], "JXC_Gsp_DrugRecallList");
                    report1.Show();
                }
                else
                {
                    MessageBox.Show("请选择要操作的行！"); return;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GspManage", "报表打印出错!", ex, true);
            }
        }
    }
}
