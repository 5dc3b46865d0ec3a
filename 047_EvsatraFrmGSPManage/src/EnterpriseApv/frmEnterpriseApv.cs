/*
 * Lists supplier first-approval records in a paged, sortable grid, lets permitted users approve or
 * revoke an approval, opens a detail dialog, and previews two FastReport reports. The field query
 * holds the current filter: plain search, advanced search, paging and the ledger report all read
 * it. Every reload goes through dgvExSupplierInfo_DataSourceChanged, which fetches one page with
 * bll.GetList and rebinds the grid. Row selection then toggles btnBEdit (approve) and btnBDel
 * (revoke) by the row's ChkState and the permission list loaded for code "0304". RecordValid must
 * run before any action that uses EntitySeller, because it fills that field from the current row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl.EnterpriseApv;
using FastReport;

namespace Evsatra.Frm.GSPManage.EnterpriseApv
{
    public partial class frmEnterpriseApv : frmManage
    {
        /// <summary>
        /// 固定查询条件.
        /// </summary>
        private const string solidSql = " 1 = 1 ";
        /// <summary>
        /// 逻辑对象
        /// </summary>
        private EnterpriseApvService bll = new EnterpriseApvService();
        /// <summary>
        /// 查询条件.
        /// </summary>
        private string query = " 1 = 1 ";
        /// <summary>
        /// FastReport报表
        /// </summary>
        Report report1 = new Report();

        /// <summary>
        /// 实际业务实体（首营信息，添加、修改公用的实体）
        /// </summary>
        private JXC_B_Seller EntitySeller;
        /// <summary>
        /// 公共方法
        /// </summary>
        CommonHandle commonHandle = new CommonHandle();
        /// <summary>
        /// 权限列表
        /// </summary>
        List<JXC_S_Permission> permissions = new CommonHandle().GetPermissionsByCode("0304");
        /// <summary>
        /// 高级查询
        /// </summary>
        private Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate ucQueryT;

        public frmEnterpriseApv()
        {
            // InitializeComponent must come first, because BindDgvHeader reads dgvExSupplierInfo
            // and this.Name, which the designer creates and sets.
            InitializeComponent();
            // Applies the column settings stored under the key form name + "_" + grid name, the
            // same key that btnBSetCol_Click passes to the column dialog.
            BindDgvHeader();
        }

        private void frmEnterpriseApv_Load(object sender, EventArgs e)
        {

            try
            {
                StyleSet.SetDataGridView(dgvExSupplierInfo);

                // Both action buttons start disabled in the designer and are only enabled here on
                // a permission match; dgvExSupplierInfo_SelectionChanged later narrows this per
                // row by approval state.
                if (commonHandle.IsPermissionMatch(permissions, "修改"))
                {
                    btnBEdit.Enabled = true;
                }
                if (commonHandle.IsPermissionMatch(permissions, "删除"))
                {
                    btnBDel.Enabled = true;
                }

                // Must be set before the first load, since the page fetch joins Sort[0] and
                // Sort[1] into the order text, giving "ID ASC"; the designer default of two empty
                // strings would give only a space.
                dgvExSupplierInfo.Sort = new string[2] { "ID", "ASC" };

                //绑定Grid,调用dgvExSupplierInfo_DataSourceChanged
                pageMain.RecordCount = bll.GetCount(solidSql);
                // The count uses solidSql, which equals the initial value of query, so the pager
                // total and the first page fetched describe the same rows.
                dgvExSupplierInfo_DataSourceChanged(null, null);

                //关于高级查询处理
                ucQueryT.Width = 0;
                // The advanced-query panel is first collapsed to zero width; its results come back
                // through ucQueryT_BtnClickEvent, which replaces query wholesale.
                ucQueryT.BtnClickEvent += new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate.BtnClickDelegate(ucQueryT_BtnClickEvent);
                ucQueryT.TableName = "JXC_B_Seller";
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.GSPManage", "企业首营信息加载失败！", ex, true);
            }
        }

        #region 设置datagridview的列
        private void btnBSetCol_Click(object sender, EventArgs e)
        {
            // The dialog edits the columns of this grid directly; OuterDgvName gives it the same
            // storage key that BindDgvHeader reads.
            Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol frm = new Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol(dgvExSupplierInfo);
            frm.OuterDgvName = this.Name + "_" + dgvExSupplierInfo.Name;
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // Column settings are re-applied only when the dialog returns OK; cancelling
                // leaves the grid as it was.
                BindDgvHeader();
            }
        }
        #endregion

        #region 查询
        private void btnBSearch_Click(object sender, EventArgs e)// 企业首营审批表-查询
        {
            try
            {
                query = string.Empty;
                // Starts from an always-true condition ending in AND, so every optional filter can
                // be appended the same way and the trailing connective trimmed once at the end.
                query = " 1 = 1  AND ";
                if (!string.IsNullOrEmpty(txtBCode.Text))
                {
                    // Each clause is a LIKE '%text%' match that ends with JXC_B_Seller._.And, so
                    // after any filter the string again ends in a connective.
                    query += string.Format(" {0} like '%{1}%' {2} ", JXC_B_Seller._.ID, CommonUtil.InputText(txtBCode.Text), JXC_B_Seller._.And);
                }
                if (!string.IsNullOrEmpty(txtBName.Text))
                {
                    query += string.Format(" {0} like '%{1}%' {2} ", JXC_B_Seller._.SupplierName, CommonUtil.InputText(txtBName.Text), JXC_B_Seller._.And);
                }
                if (!string.IsNullOrEmpty(txtBDoCode.Text))
                {
                    query += string.Format(" {0} like '%{1}%' {2}", JXC_B_Seller._.DoCode, CommonUtil.InputText(txtBDoCode.Text), JXC_B_Seller._.And);
                }

                if (!string.IsNullOrEmpty(query))
                {
                    // Drops the last three characters of the trimmed text, which is the final
                    // connective. With no filters, "1 = 1  AND" becomes "1 = 1  "; with filters,
                    // this relies on JXC_B_Seller._.And being three characters long.
                    query = query.Trim().Substring(0, query.Trim().Length - 3);
                }
                // RecordCount is refreshed before the fetch so the pager's page count matches the
                // new filter.
                pageMain.RecordCount = bll.GetCount(query);
                dgvExSupplierInfo_DataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.GSPManage", "供应商首营信息查询失败！", ex, true);
            }
        }
        #endregion

        #region 高级查询
        private void btnBBSearch_Click(object sender, EventArgs e)// 企业首营审批表-高级查询
        {
            // Only hands control to ucQueryT; the resulting filter arrives later through
            // ucQueryT_BtnClickEvent.
            ucQueryT.CloseQueryTemplate();
        }
        private void ucQueryT_BtnClickEvent(string str)
        {
            try
            {
                // The advanced-query text replaces the whole filter, including the plain-search
                // fields, until the next plain search rebuilds it.
                query = str;
                pageMain.RecordCount = bll.GetCount(query);
                // Returns to page 1 so that a page number valid under the old filter is not
                // requested against a smaller result.
                pageMain.PageIndex = 1;
                dgvExSupplierInfo_DataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.GSPManage", "高级查询失败!", ex, true);
            }
        }
        #endregion

        #region 详细信息 - 无须检查权限
        private void btnBDetail_Click(object sender, EventArgs e)
        {
            // RecordValid also stores the current row in EntitySeller, which the dialog receives
            // below.
            if (RecordValid())
            {
                Evsatra.Common.UserDataCrl.EnterpriseApv.frmBusChkInfo frm = new Evsatra.Common.UserDataCrl.EnterpriseApv.frmBusChkInfo();
                frm.EntityFirstApv = EntitySeller;
                // Opens the shared dialog in read-only detail mode; its result is not acted on.
                frm.OperType = (int)GlobalDictionary.DicOperType.详细信息;
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                }
            }
        }
        #endregion

        #region 修改 - 需检查权限
        private void btnBEdit_Click(object sender, EventArgs e)
        {
            if (RecordValid())
            {
                Evsatra.Common.UserDataCrl.EnterpriseApv.frmBusChkInfo frm = new Evsatra.Common.UserDataCrl.EnterpriseApv.frmBusChkInfo();
                // The same dialog opened in edit mode on the current row's entity; this is what
                // the approve button does.
                frm.OperType = (int)GlobalDictionary.DicOperType.修改;
                frm.EntityFirstApv = EntitySeller;
                DialogResult dr = frm.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    //更新数据网格中的当前行
                    dgvExSupplierInfo.UpdateRow<JXC_B_Seller>(this.dgvExSupplierInfo.CurrentRow.Index, frm.EntityFirstApv);

                    // After OK, the dialog's entity has already been written into the current row;
                    // re-running the selection handler then updates the buttons for the new
                    // ChkState, e.g. an approved row disables approve.
                    dgvExSupplierInfo_SelectionChanged(null, null);

                }
                else if (dr == DialogResult.Retry)
                {
                    // Retry is the dialog's signal that saving failed; the grid row is left
                    // unchanged.
                    CommonUtil.ShowInformation(string.Format("企业首营信息更新失败！"));
                }
            }

        }
        #endregion

        #region 删除 - 需检查权限
        /// <summary>
        /// 删除 - 需检查权限
        /// </summary>
        private void btnBDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (RecordValid())
                {
                    string ID = dgvExSupplierInfo.GetModelByRow<JXC_B_Seller>(this.dgvExSupplierInfo.SelectedRows[0]).ID.ToString();
                    // The row's entity is edited in place below and written back to the same row.
                    JXC_B_Seller entity = dgvExSupplierInfo.GetModelByRow<JXC_B_Seller>(this.dgvExSupplierInfo.CurrentRow);
                    // MessageBoxDefaultButton.Button2 makes Cancel the default, so pressing Enter
                    // does not revoke.
                    DialogResult ret = MessageBox.Show(String.Format(@"供商首营信息取消审核后需要重新审核，确定取消供应商：({0})首营信息的审核吗？", entity.SupplierName), "供应商首营信息取消审核提示", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                    int deletedRowIndex = this.dgvExSupplierInfo.CurrentRow.Index;
                    if (ret == DialogResult.OK)
                    {
                        // Revoking clears the approval flag, the approval-table flag and the three
                        // signer names, so the record must go through approval again.
                        entity.ChkState = false;
                        entity.IsFirstApvTable = false;
                        entity.BusinessManager = string.Empty;
                        entity.QualityAuditPerson = string.Empty;
                        entity.ManagerPerson = string.Empty;
                        // The grid row is changed only when the update succeeds; on failure, only
                        // a message is shown.
                        if (bll.Update(entity))
                        {
                            CommonUtil.ShowInformation("供应商首营信息审核取消成功！");
                            dgvExSupplierInfo.UpdateRow<JXC_B_Seller>(this.dgvExSupplierInfo.CurrentRow.Index, entity);
                            // With ChkState now false, approve becomes enabled if the user holds
                            // "修改", and revoke becomes disabled.
                            dgvExSupplierInfo_SelectionChanged(null, null);
                        }
                        else
                        {
                            CommonUtil.ShowInformation("供应商首营信息审核取消失败，请重试！");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //异常处理
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.GSPManage", "供应商首营信息审核取消出现异常！", ex, true);
            }
        }
        #endregion

        #region 记录数据验证

        /// <summary>
        /// 判断所选中的记录是否有效
        /// </summary> 
        private bool RecordValid()
        {
            // CurrentRow is null when the grid is empty or has no current cell.
            if (this.dgvExSupplierInfo.CurrentRow == null)
            {
                CommonUtil.ShowInformation("请选择要操作的行！");
                return false;
            }
            // The designer sets the grid to single-select with full-row selection, so
            // SelectedRows[0] and CurrentRow normally name the same row.
            if (this.dgvExSupplierInfo.GetModelByRow<JXC_B_Seller>(this.dgvExSupplierInfo.SelectedRows[0]) == null)
            {
                CommonUtil.ShowInformation("选择行数据无效！");
                return false;
            }
            else
            {
                // Caches the entity for the detail and approve dialogs.
                EntitySeller = dgvExSupplierInfo.GetModelByRow<JXC_B_Seller>(this.dgvExSupplierInfo.CurrentRow);
                return true;
            }

        }
        #endregion

        #region 绑定DataGridView列头
        private void BindDgvHeader()
        {
            // Passes StyleSet.dgvWidth_Emb through to RefreshCoulums along with this grid and its
            // storage key.
            Evsatra.Common.UserDataCrl.SetCol.frmSetDgvCol.RefreshCoulums(dgvExSupplierInfo, this.Name + "_" + dgvExSupplierInfo.Name, StyleSet.dgvWidth_Emb);
        }

        private void dgvExSupplierInfo_DataSourceChanged(object sender, EventArgs e)
        {
            // Fetches only the current page: the filter query, the pager's PageIndex and PageSize,
            // and the order text from Sort, e.g. "ID ASC".
            try
            {
                //加载数据--分页
                List<JXC_B_Seller> lt = bll.GetList(query, pageMain.PageIndex, pageMain.PageSize, dgvExSupplierInfo.Sort[0] + " " + dgvExSupplierInfo.Sort[1]);
                this.dgvExSupplierInfo.DataSource = lt;
                // Called after binding, so the pager buttons reflect the RecordCount and PageIndex
                // set before this call.
                pageMain.SetBtnState();
            }
            catch (Exception ex)
            {
                //异常处理
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.GSPManage", "供应商首营信息绑定失败！", ex, true);
            }
        }
        #endregion

        private void dgvExSupplierInfo_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Runs for every cell as it is displayed and rewrites only the display value; the
            // bound entity keeps its raw value.
            DataGridViewColumn dc = this.dgvExSupplierInfo.Columns[e.ColumnIndex];
            if (dc.Name == "SupplierType")
            {
                // Maps the listed stored codes to display text; any other value, or null, is shown
                // unchanged.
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
                else if (e.Value != null && e.Value.ToString() == "301")
                {
                    e.Value = "涉药供应商";
                }
                else if (e.Value != null && e.Value.ToString() == "302")
                {
                    e.Value = "非涉药供应商";
                }
            }
            else if (dc.Name == "Settlement")
            {
                // Looks up the display name once per formatted cell. Convert.ToInt32 turns null
                // into 0, so a value of 3 gives " ID = '3' and DataType = 'StmMode'".
                List<JXC_B_DataLib> list = bll.GetListDataLib(string.Format(" ID = '{0}' and DataType = '{1}'",
                    Convert.ToInt32(e.Value), "StmMode"), null);
                if (list != null && list.Count > 0)
                {
                    e.Value = list.First().Name;
                }
                else
                {
                    // Shows a blank cell when no matching entry exists.
                    e.Value = string.Empty;
                }
            }
            else if (dc.Name == "IsPostGsp")
            {
                // Convert.ToBoolean treats null as false, so a missing value displays as "未通过".
                if (Convert.ToBoolean(e.Value))
                {
                    e.Value = "通过";
                }
                else
                {
                    e.Value = "未通过";
                }
            }
            else if (dc.Name == "IsPostGMP")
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
            else if (dc.Name == "IsFirstApvTable")
            {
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

        private void dgvExSupplierInfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so double-clicking a header does nothing; any data
            // row behaves like the detail button.
            if (e.RowIndex > -1)
            {
                btnBDetail_Click(null, null);
            }
        }

        private void BindDgv()
        {
        }

        #region 分页
        private void pageMain_PageIndexChanged(object sender, EventArgs e)
        {
            // A page change reloads with the existing query and sort; the count is not recomputed.
            dgvExSupplierInfo_DataSourceChanged(null, null);
        }
        #endregion

        #region 企业首营审批表报表

        /// <summary>
        /// 企业首营审批表点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBApvT_Click(object sender, EventArgs e)
        {
            try
            {
                // Templates are read from the FstRptTemplate folder under the application's
                // startup path.
                string FRX_URL = Application.StartupPath + @"\FstRptTemplate\frmEnterpriseApv_1.frx";
                if (!File.Exists(FRX_URL))
                {
                    CommonUtil.ShowWarning("报表文件不存在！");
                    return;
                }

                // This condition matches no row, so with nothing selected the report opens with an
                // empty data set.
                string reportquery = " 1 = 0";

                if (this.dgvExSupplierInfo.SelectedRows.Count > 0)
                {
                    // Restricts the data to the selected row's ID, e.g. " ID = '42'" for the ID
                    // 42.
                    reportquery = " " + JXC_B_Seller._.ID + " = '"
                        + dgvExSupplierInfo.GetModelByRow<JXC_B_Seller>(this.dgvExSupplierInfo.SelectedRows[0]).ID.ToString() + @"'";
                }

                DataSet ds = bll.getDataSetByReport(reportquery, "");
                                
                // report1 is shared by both report buttons; each Load replaces the previously
                // loaded template before the data is registered.
                report1.Load(FRX_URL);
                report1.RegisterData(ds, "JXC_B_Seller");
                report1.Show();
            }
            catch (Exception ex)
            {
                //异常处理
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.GSPManage", @"预览首营企业审批表时出错", ex, true);
            }
        }

        #endregion

        #region 企业首营审批台账报表

        /// <summary>
        /// 企业首营审批台帐点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBApvDetails_Click(object sender, EventArgs e)
        {
            try
            {
                string FRX_URL = Application.StartupPath + @"\FstRptTemplate\frmEnterpriseApv_2.frx";
                if (!File.Exists(FRX_URL))
                {
                    CommonUtil.ShowWarning("报表文件不存在！");
                    return;
                }

                // Uses the grid's current filter without page index or size, so the ledger follows
                // the search but not the visible page.
                DataSet ds = bll.getDataSetByReport(query, "");

                report1.Load(FRX_URL);
                report1.RegisterData(ds, "JXC_B_Seller");
                report1.Show();
            }
            catch (Exception ex)
            {
                //异常处理
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.GSPManage", "预览首营企业审批台账时出错", ex, true);
            }
        }

        #endregion

        /// <summary>
        /// 数据源更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExSupplierInfo_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow dvr = this.dgvExSupplierInfo.CurrentRow;
                if (dvr != null)
                {
                    JXC_B_Seller busiQuaInfo = dgvExSupplierInfo.GetModelByRow<JXC_B_Seller>(dvr);
                    // Approved rows can only be revoked, and only by holders of "删除"; unapproved
                    // rows can only be approved, and only by holders of "修改". With no current row,
                    // the buttons keep their previous state.
                    if (busiQuaInfo.ChkState)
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
            catch (Exception ex)
            {
                //异常处理
                Evsatra.Base.Utility.ErrorHandler.LogError("JXC.Frm.GSPManage", "数据源更新出错！", ex, true);
            }
        }
    }
}
