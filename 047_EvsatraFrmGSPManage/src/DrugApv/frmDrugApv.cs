/*
 * Lists first-operation drug approval records in a paged grid and lets the user filter them, audit
 * or cancel the audit of one record, open its details and preview three reports. Every load path
 * (form load, quick search, advanced query callback, page change) first sets the shared query
 * filter and pager state, then calls dgvExGoodApvInfo_DataSourceChanged, which fetches one page
 * from DrugApvService ordered by the grid's two-item Sort array. RecordValid and GetGoodBaseInfo
 * fill EntityApvT from the selected row, so actions call them before reading it. The audit and
 * cancel-audit buttons follow both the form's permission list and the selected record's ChkState,
 * and are recomputed on selection change and after each edit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.DrugApv;
using Evsatra.Common.UserDataCrl.QueryEx;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl.SetCol;
namespace Evsatra.Frm.GSPManage.DrugApv
{
    /// <summary>
    /// 首营药品审批管理
    /// </summary>
    public partial class frmDrugApv : frmManage
    {
        /// <summary>
        /// Record the current action works on: RecordValid sets it from the grid row, and
        /// GetGoodBaseInfo then replaces it with a copy reloaded by ID, so the detail dialog gets
        /// the stored record.
        /// </summary>
        private JXC_Good_FirstApvTable EntityApvT; //实体
        private DrugApvService bll = new DrugApvService();
        /// <summary>
        /// Current filter text passed to GetCount, GetList and the ledger report; an empty string
        /// means no filter. It is kept between calls so paging and the ledger keep using the last
        /// search.
        /// </summary>
        private string query = string.Empty;
        /// <summary>
        /// One report object shared by all three preview buttons; each Load call replaces the
        /// template it holds.
        /// </summary>
        private FastReport.Report report1 = new FastReport.Report();
        private CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// Permission list read once when the form is created; it is matched by action name in
        /// Load, in SelectionChanged and after an audit.
        /// </summary>
        private List<JXC_S_Permission> permissions = new CommonHandle().GetPermissionsByCode("0305"); //窗体权限
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmDrugApv()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it needs the grid and the form Name to
            // build the saved column-layout key.
            BindDgvHeader();
        }

        private void frmDrugApv_Load(object sender, EventArgs e)
        {
            try
            {
                // Button states start from the designer's disabled values and are turned on only
                // when the matching permission is found.
                StyleSet.SetDataGridView(dgvExGoodApvInfo);
                //权限设置
                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    btnBEdit.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                {
                    btnBDel.Enabled = true;
                }


                // Set before the first fetch because the page query joins Sort[0] and Sort[1] into
                // the order text, giving "ID ASC"; the designer's two empty strings would give
                // only a space.
                dgvExGoodApvInfo.Sort = new[] { "ID", "ASC" };
                // query is still empty here, so the count covers all records and the pager can
                // work out its pages before any rows are fetched.
                pageMain.RecordCount = bll.GetCount(null);
                // Called directly with null arguments; the handler does not use them.
                dgvExGoodApvInfo_DataSourceChanged(null, null);

                // The advanced query panel starts at zero width, and its callback
                // ucQuery_BtnClickEvent receives the filter text built against the named table.
                ucQuery.Width = 0;
                ucQuery.BtnClickEvent += ucQuery_BtnClickEvent;
                ucQuery.TableName = "JXC_Good_FirstApvTable";
                ucQuery.QueryTableName = "JXC_Good_FirstApvTable";
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "药品首营信息加载失败！", Ex, true);
            }
        }
        #region 按钮区按钮====================================================

        /// <summary>
        /// 显示列设置窗体
        /// </summary>
        private void btnBSetCol_Click(object sender, EventArgs e)
        {
            DataGridView dgv = dgvExGoodApvInfo;
            using (frmSetDgvCol dlg = new frmSetDgvCol(dgvExGoodApvInfo))
            {
                // Same key as in BindDgvHeader, e.g. "frmDrugApv_dgvExGoodApvInfo", so the layout
                // saved by the dialog is the one read back.
                dlg.OuterDgvName = Name + "_" + dgv.Name;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Columns are re-applied only when the dialog returns OK.
                    BindDgvHeader();
                }
            }
        }

        private void btnBSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Reset first, so a filter set earlier by the advanced query is dropped.
                query = string.Empty;
                if (!string.IsNullOrEmpty(txtBCode.GCode))
                {
                    // Each condition ends with " and ", and the typed code goes through
                    // CommonUtil.InputText before it is placed in the like pattern.
                    query += string.Format(" {0} like '%{1}%' {2} ", "JXC_Good_FirstApvTable.GoodCode", CommonUtil.InputText(txtBCode.GCode), "and");
                }
                if (!string.IsNullOrEmpty(query))
                {
                    // Removes the last condition's trailing "and": the trimmed
                    // "JXC_Good_FirstApvTable.GoodCode like '%A1%' and" loses its last 3
                    // characters.
                    query = query.Trim().Substring(0, query.Trim().Length - 3);
                }
                // The count is taken again and the page reset to 1 before the fetch, so the page
                // index stays within the new result set.
                pageMain.RecordCount = bll.GetCount(query);
                pageMain.PageIndex = 1;
                dgvExGoodApvInfo_DataSourceChanged(null, null);
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "药品首营信息查询失败！", Ex, true);
            }
        }


        private void btnBBSearch_Click(object sender, EventArgs e)
        {
            ucQuery.CloseQueryTemplate();
        }


        /// <summary>
        /// 自定义查询回调方法
        /// </summary>
        /// <param name="str"></param>
        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The callback's text replaces the whole filter, including any quick-search
                // condition.
                query = str;
                pageMain.RecordCount = bll.GetCount(query);
                pageMain.PageIndex = 1;
                dgvExGoodApvInfo_DataSourceChanged(null, null);
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "高级查询失败!", Ex, true);
            }
        }


        /// <summary>
        /// 查看首营审批明细
        /// </summary>
        private void btnBDetail_Click(object sender, EventArgs e)
        {
            // On success RecordValid has set EntityApvT, which GetGoodBaseInfo then refreshes.
            if (RecordValid())
            {
                frmDrgFstApv frmDetail = new frmDrgFstApv();
                frmDetail.Text += "详细信息";
                //获取商品信息
                frmDetail.EntityGoodInfo = GetGoodBaseInfo();
                // GetGoodBaseInfo returns null only when the good lookup yields null, and it has
                // already shown a message in that case.
                if (frmDetail.EntityGoodInfo == null)
                {
                    return;
                }
                //获取首营审批详细
                frmDetail.EntityFirstApv = EntityApvT;
                // Opens the same dialog as the audit button but with OperType 2 instead of 1; its
                // result is not used and the grid is not refreshed.
                frmDetail.OperType = 2;
                frmDetail.GoodType = frmDetail.EntityGoodInfo.GoodType;
                var result = frmDetail.ShowDialog();
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        private void btnBEdit_Click(object sender, EventArgs e)
        {
            if (RecordValid())
            {
                frmDrgFstApv frmDetail = new frmDrgFstApv();
                //获取商品信息
                frmDetail.EntityGoodInfo = GetGoodBaseInfo();
                if (frmDetail.EntityGoodInfo == null)
                {
                    return;
                }
                //获取首营审批详细
                frmDetail.EntityFirstApv = EntityApvT;
                // OperType 1 marks the audit use of frmDrgFstApv.
                frmDetail.OperType = 1;
                frmDetail.GoodType = frmDetail.EntityGoodInfo.GoodType;
                frmDetail.EntityFirstApv = EntityApvT;
                var result = frmDetail.ShowDialog();
                // On OK the dialog's EntityFirstApv is written back into the selected row without
                // querying again, and the buttons are set the same way SelectionChanged does.
                if (result == DialogResult.OK)
                {
                    //刷新行
                    dgvExGoodApvInfo.UpdateRow<JXC_Good_FirstApvTable>(dgvExGoodApvInfo.SelectedRows[0].Index, frmDetail.EntityFirstApv);
                    //还需要设置编辑删除按钮状态
                    if (frmDetail.EntityFirstApv.ChkState)
                    {
                        btnBEdit.Enabled = false;
                        btnBDel.Enabled = commonHandle.IsPermissionMatch(permissions, "删除");
                    }
                    else
                    {
                        btnBEdit.Enabled = commonHandle.IsPermissionMatch(permissions, "修改");
                        btnBDel.Enabled = false;
                    }
                }
                else if (result == DialogResult.Retry)
                {
                    CommonUtil.ShowInformation(string.Format("该药品首营信息更新失败！", frmDetail.EntityFirstApv.ID.ToString()));
                }
            }
        }

        /// <summary>
        /// 取消审核
        /// </summary>
        private void btnBDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (RecordValid())
                {
                    // The record is taken from CurrentRow; RecordValid has already rejected a null
                    // row.
                    JXC_Good_FirstApvTable _JXCGoodFirstApvTable = dgvExGoodApvInfo.GetModelByRow<JXC_Good_FirstApvTable>(dgvExGoodApvInfo.CurrentRow);
                    // Button2 (Cancel) is the default button, so pressing Enter does not confirm
                    // the cancellation.
                    DialogResult result = MessageBox.Show(string.Format("商品首营信息取消审核后需要重新审核，确定取消供应商：({0})首营信息的审核吗？", _JXCGoodFirstApvTable.GoodName),
                    "商品首营信息取消审核提示", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);

                    if (result == DialogResult.OK)
                    {
                        // Clears the audited flag and all four signer names before saving.
                        _JXCGoodFirstApvTable.ChkState = false;
                        _JXCGoodFirstApvTable.BuyInUserName = string.Empty;
                        _JXCGoodFirstApvTable.BuyInMngDeptUserName = string.Empty;
                        _JXCGoodFirstApvTable.QltyDeptUserName = string.Empty;
                        _JXCGoodFirstApvTable.MngLeaderName = string.Empty;
                        // The good's IsFirstApvTable flag is cleared only after the approval
                        // update returns true. The two updates are separate calls, so if the
                        // second throws, the catch logs the error and the first update remains.
                        if (bll.Update(_JXCGoodFirstApvTable))
                        {
                            JXC_Good_BaseInfo model = new JXC_Good_BaseInfo();
                            model = bll.GetModelGood(_JXCGoodFirstApvTable.GoodCode);
                            model.IsFirstApvTable = false;
                            bll.UpdateGood(model);
                            CommonUtil.ShowInformation(string.Format("药品{0}--{1}的首营审批取消审核成功！",
                                _JXCGoodFirstApvTable.GoodCode, _JXCGoodFirstApvTable.GoodName));
                            //刷新选定行
                            dgvExGoodApvInfo.UpdateRow<JXC_Good_FirstApvTable>(dgvExGoodApvInfo.SelectedRows[0].Index, _JXCGoodFirstApvTable);
                            // Re-runs the selection logic so the buttons match the now-false
                            // ChkState: audit enabled if permitted, cancel disabled.
                            dgvExGoodApvInfo_SelectionChanged(null, null);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "该药品首营审批取消审核失败！", ex, true);
            }
        }


        #endregion

        #region 自定义方法
        /// <summary>
        /// 记录有效
        /// </summary>
        private bool RecordValid()
        {
            // CurrentRow is null when the grid has no rows, and then nothing else is checked.
            if (dgvExGoodApvInfo.CurrentRow == null)
            {
                CommonUtil.ShowInformation("请选择要操作的行！");
                return false;
            }
            if (dgvExGoodApvInfo.GetModelByRow<JXC_Good_FirstApvTable>(dgvExGoodApvInfo.SelectedRows[0]) == null)
            {
                CommonUtil.ShowInformation("选择行数据无效！");
                return false;
            }
            // Stores the row's model for callers; every path that returns true sets this field.
            EntityApvT = dgvExGoodApvInfo.GetModelByRow<JXC_Good_FirstApvTable>(dgvExGoodApvInfo.CurrentRow);
            return true;
        }


        /// <summary>
        /// 绑定列头
        /// </summary>
        private void BindDgvHeader()
        {
            // Applies the column settings saved under the form-and-grid key, with
            // StyleSet.dgvWidth_Emb as the width argument.
            frmSetDgvCol.
            RefreshCoulums(dgvExGoodApvInfo, Name + "_" + dgvExGoodApvInfo.Name, StyleSet.dgvWidth_Emb);
        }
        #endregion
        #region dgv事件
        /// <summary>
        /// 加载所有信息
        /// </summary>
        private void dgvExGoodApvInfo_DataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Fetches only the current page with the shared filter, e.g. page 2 of size 15
                // ordered by "ID ASC".
                List<JXC_Good_FirstApvTable> lst = bll.GetList(query, pageMain.PageIndex, pageMain.PageSize, dgvExGoodApvInfo.Sort[0] + " " + dgvExGoodApvInfo.Sort[1]);
                dgvExGoodApvInfo.DataSource = lst;
                // Called after binding so the pager's buttons reflect the current page and count.
                pageMain.SetBtnState();
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "药品首营信息绑定失败！", Ex, true);
            }
        }

        /// <summary>
        /// 格式化
        /// </summary>
        private void dgvExGoodApvInfo_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the displayed value changes; the bound model keeps its raw value.
            DataGridViewColumn dgvCol = dgvExGoodApvInfo.Columns[e.ColumnIndex];
            if (dgvCol.Name == "SupplierType")
            {
                // Only these three codes get a label; any other value is shown as stored.
                if (e.Value != null && e.Value.ToString() == "110000")
                {
                    e.Value = "生产商";
                }
                else if (e.Value != null && e.Value.ToString() == "121000")
                {
                    e.Value = "批发商(代理商)";
                }
                else if (e.Value != null && e.Value.ToString() == "122100")
                {
                    e.Value = "连锁总部";
                }
            }
            else if (dgvCol.Name == "Settlement")
            {
                // Looks up the name with one data-library query per Settlement cell formatted,
                // using the value as ID and DataType 'StmMode'. A null value converts to ID 0, and
                // a lookup with no match shows a blank cell.
                List<JXC_B_DataLib> lstLib = bll.GetListDataLib(string.Format(" ID = {0} and DataType = '{1}'",
                    Convert.ToInt32(e.Value), "StmMode"), null);
                if (lstLib != null && lstLib.Count > 0)
                {
                    e.Value = lstLib.First().Name;
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            else if (dgvCol.Name == "IsPostGsp")
            {
                // Convert.ToBoolean returns false for null, so an empty value shows as "未通过".
                if (Convert.ToBoolean(e.Value))
                {
                    e.Value = "通过";
                }
                else
                {
                    e.Value = "未通过";
                }
            }
            else if (dgvCol.Name == "IsPostGMP")
            {
                if (Convert.ToBoolean(e.Value))
                {
                    e.Value = "通过";
                }
                else
                {
                    e.Value = "未通过";
                }
            }
            else if (dgvCol.Name == "IsFirstApvTable")
            {
                // Same conversion as above: null or false shows "否".
                if (Convert.ToBoolean(e.Value))
                {
                    e.Value = "是";
                }
                else
                {
                    e.Value = "否";
                }
            }
        }

        private void dgvExGoodApvInfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so double-clicking the header does not open
            // the detail dialog.
            if (e.RowIndex > -1)
            {
                btnBDetail_Click(null, null);
            }
        }
        #endregion
        #region 翻页
        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindDgv()
        {
        }
        /// <summary>
        /// 翻页
        /// </summary>
        private void pageMain_PageIndexChanged(object sender, EventArgs e)
        {
            // Fetches the new page with the same filter and sort; the record count is not taken
            // again.
            dgvExGoodApvInfo_DataSourceChanged(null, null);
        }

        #endregion
        #region 报表
        /// <summary>
        /// 获取商品基本信息
        /// </summary>
        private JXC_Good_BaseInfo GetGoodBaseInfo()
        {
            // Starts as an empty object, so with no selected row the result is non-null with an
            // empty GoodCode, which still triggers the message below.
            JXC_Good_BaseInfo goodInfo = new JXC_Good_BaseInfo();
            if (dgvExGoodApvInfo.SelectedRows.Count > 0)
            {
                // Reloads the approval record by its ID, replacing the grid copy in EntityApvT,
                // then looks up the good by that record's GoodCode.
                EntityApvT = bll.GetModel(dgvExGoodApvInfo.GetModelByRow<JXC_Good_FirstApvTable>
                    (dgvExGoodApvInfo.SelectedRows[0]).ID);
                goodInfo = bll.GetModelGood(EntityApvT.GoodCode);
            }
            // Shows a message for a null result or an empty code, but callers stop only on null.
            if (goodInfo == null || string.IsNullOrEmpty(goodInfo.GoodCode))
            {
                CommonUtil.ShowInformation(string.Format("药品首营{0}无效", EntityApvT.ID));
            }
            return goodInfo;
        }

        /// <summary>
        /// 预览首营药品审批表
        /// </summary>
        private void btnBase1_Click(object sender, EventArgs e)
        {
            try
            {
                // The template is looked up in the application's startup folder; a missing file
                // ends the preview before any query runs.
                string rTemplate = Application.StartupPath
                 + "\\FstRptTemplate\\frmDrugApv_1.frx";
                if (!System.IO.File.Exists(rTemplate))
                {
                    CommonUtil.ShowWarning("报表文件不存在！");
                    return;
                }

                // Fallback filter that matches no rows; it is kept only if the current row index
                // is not above -1.
                string TwhereStr = " 1 = 0";

                if (dgvExGoodApvInfo.Rows.Count == 0 || dgvExGoodApvInfo.CurrentRow == null)
                {
                    CommonUtil.ShowWarning("请选择药品首营记录");
                    return;
                }
                if (dgvExGoodApvInfo.CurrentRow.Index > -1)
                {
                    // Filters on the selected row's GoodCode with single quotes doubled for the
                    // SQL literal, e.g. O'B becomes 'O''B'.
                    TwhereStr = " jxc_good_firstapvtable.GoodCode = '"
                    + dgvExGoodApvInfo.CurrentRow.Cells["GoodCode"].Value.ToString().Replace("'", "''") + "'";
                }

                DataSet rds = bll.getDataSetByReport(TwhereStr, "");

                report1.Load(rTemplate);
                // The data set is registered under JXC_Good_FirstApvTable before Show, so the
                // loaded template can bind to it.
                report1.RegisterData(rds, "JXC_Good_FirstApvTable");
                report1.Show();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "预览首营药品审批记录时出错", ex, true);
            }
        }
        /// <summary>
        /// 预览药品质量档案
        /// </summary>
        private void btnBase3_Click(object sender, EventArgs e)
        {
            try
            {
                string rTemplate = Application.StartupPath
                 + "\\FstRptTemplate\\frmDrugApv_3.frx";
                if (!System.IO.File.Exists(rTemplate))
                {
                    CommonUtil.ShowWarning("报表文件不存在！");
                    return;
                }

                // Same fallback as the approval form: no rows unless a current row exists.
                string TwhereStr = " 1 = 0";

                if (dgvExGoodApvInfo.Rows.Count == 0 || dgvExGoodApvInfo.CurrentRow == null)
                {
                    CommonUtil.ShowWarning("请选择药品首营记录");
                    return;
                }

                if (dgvExGoodApvInfo.CurrentRow.Index > -1)
                {
                    // Here the selected GoodCode filters the quality-file table, and the data
                    // comes from getDataSetByReportQuality instead.
                    TwhereStr = " JXC_Gsp_QualityFiles.GoodCode = '"
                    + dgvExGoodApvInfo.CurrentRow.Cells["GoodCode"].Value.ToString().Replace("'", "''") + "'";
                }

                DataSet rds = bll.getDataSetByReportQuality(TwhereStr, "");

                report1.Load(rTemplate);
                // This report's data is registered under the lower-case name jxc_gsp_qualityfiles.
                report1.RegisterData(rds, "jxc_gsp_qualityfiles");
                report1.Show();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "预览药品质量档案台账时出错", ex, true);
            }

        }

        /// <summary>
        /// 预览首营药品台账
        /// </summary>
        private void btnBase2_Click(object sender, EventArgs e)
        {
            try
            {
                string rTemplate = Application.StartupPath
                 + "\\FstRptTemplate\\frmDrugApv_2.frx";
                if (!System.IO.File.Exists(rTemplate))
                {
                    CommonUtil.ShowWarning("报表文件不存在！");
                    return;
                }

                // The ledger uses the list's current filter rather than the selected row, so it
                // covers every record matching the last search, or all records when query is
                // empty.
                DataSet rds = bll.getDataSetByReport(query, "");

                report1.Load(rTemplate);
                report1.RegisterData(rds, "JXC_Good_FirstApvTable");
                report1.Show();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "预览首营药品台账时出错", ex, true);
            }
        }
        #endregion

        private void dgvExGoodApvInfo_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Also called directly after cancel-audit to update the buttons; with no current
                // row the buttons keep their state.
                DataGridViewRow cr = dgvExGoodApvInfo.CurrentRow;
                if (cr != null)
                {
                    JXC_Good_FirstApvTable _FstApvTable = dgvExGoodApvInfo.GetModelByRow<JXC_Good_FirstApvTable>(cr);
                    // An audited record allows only cancel-audit, with the "删除" permission; an
                    // unaudited one allows only audit, with the "修改" permission.
                    if (_FstApvTable.ChkState)
                    {
                        btnBEdit.Enabled = false;
                        btnBDel.Enabled = commonHandle.IsPermissionMatch(permissions, "删除");
                    }
                    else
                    {
                        btnBEdit.Enabled = commonHandle.IsPermissionMatch(permissions, "修改");
                        btnBDel.Enabled = false;
                    }
                }
            }
            catch (Exception Ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "数据源更新出错！", Ex, true);
            }
        }
    }
}
