/*
 * Shows suppliers (JXC_B_Seller) in a paged, sortable grid that is filtered by the WHERE fragment
 * held in `query`. The state combo, the quick search and the advanced query template each rebuild
 * `query`, set pageMain.RecordCount from BLLSeller.GetCount, and then call
 * dgvExSupplierInfo_DataSourceChanged, which loads the current page with the same query and sort.
 * Row buttons call RecordValid first, which stores the selected row's entity in EntitySeller for
 * the detail, edit and matching dialogs. Delete either removes the supplier and its image files,
 * or sets State to 2, depending on its state and on whether it has business documents. Cell
 * formatting turns stored codes into display text, and selection changes enable buttons by State
 * and CorpMonCode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;
using Evsatra.Common.UserDataCrl.QueryEx;
using Evsatra.Common.UserDataCrl.SetCol;
using Evsatra.Base.UserCrl.BaseCrl;
using System.Linq;

namespace Evsatra.Frm.BaseInfoForm.Supplier
{
    /// <summary>
    /// 供应商信息管理
    /// </summary>
    public partial class frmSupplierInfo : Form
    {
        /// <summary>
        /// Service behind every count, page list, export, delete, update and lookup on this form.
        /// </summary>
        private JXC_B_SellerService BLLSeller = new JXC_B_SellerService();
        /// <summary>
        /// Set only by RecordValid and read by the detail, edit, match-update and cancel-match
        /// handlers, so those handlers must call RecordValid first.
        /// </summary>
        private JXC_B_Seller EntitySeller = null;
        /// <summary>
        /// WHERE fragment without the "where" keyword, such as " state = 1 ". It is shared by the
        /// count, the page load and the export, so all three always see the same filter; null or
        /// empty means no filter.
        /// </summary>
        string query = null;

        /// <summary>
        /// Used only to match permission names against the list below; the list itself is fetched
        /// on Load through a separate CommonHandle instance.
        /// </summary>
        CommonHandle permissionService = new CommonHandle();
        /// <summary>
        /// Empty until Load fills it for code "0105", so permission checks made before Load match
        /// nothing.
        /// </summary>
        List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();

        /// <summary>
        /// BindDgvHeader runs right after InitializeComponent, so the saved column layout is in
        /// place before Load binds any data.
        /// </summary>
        public frmSupplierInfo()
        {
            InitializeComponent();
            BindDgvHeader();
        }

        #region 窗体事件

        /// <summary>
        /// Order matters here: the grid style and permissions come first, then the area selector,
        /// then BindCmb before any combo index is set, and the Sort array before the first page
        /// load, which reads Sort[0] and Sort[1].
        /// </summary>
        private void frmSupplierInfo_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetDataGridView(this.dgvExSupplierInfo);

                // Add, edit and delete buttons are only ever switched on below, never off, so
                // their disabled state must come from the designer.
                permissions = new CommonHandle().GetPermissionsByCode("0105");
                // Sets lx on the area control and binds the province list; city and area are bound
                // with null, so no province is chosen yet.
                ucAreaInfo.lx = 1;
                ucAreaInfo.BindProvince();
                ucAreaInfo.BindCity(null);
                ucAreaInfo.BindArea(null);

                #region 权限匹配
                // The names checked are add, edit and delete, each enabling its own button.
                if (permissionService.IsPermissionMatch(permissions, "新增"))
                {
                    btnBAdd.Enabled = true;
                }
                if (permissionService.IsPermissionMatch(permissions, "修改"))
                {
                    btnBEdit.Enabled = true;
                }
                if (permissionService.IsPermissionMatch(permissions, "删除"))
                {
                    btnBDel.Enabled = true;
                }

                #endregion

                // Combos must be bound before SelectedIndex is set, or the index has no items to
                // point at.
                BindCmb();
                this.cmbBFirstApv.SelectedIndex = 0;
                // Index 2 is the entry with Value "1" in BindCmb (in use), so the first list shows
                // in-use suppliers only.
                cmbState.SelectedIndex = 2;

                // First element is the column and second the direction; loaders join them as
                // "CreateTime DESC".
                dgvExSupplierInfo.Sort = new string[] { "CreateTime", "DESC" };

                // Rebuilds `query` from the state combo alone. For example, index 2 gives
                // SelectedValue "1", which becomes " state = 1 ".
                if (cmbState.SelectedIndex != 0)
                {
                    int id = Convert.ToInt32(cmbState.SelectedValue);
                    query = " state = " + id + " ";
                }
                // The count is set before the page is loaded so the pager knows the total before
                // SetBtnState runs in the loader.
                this.pageMain.RecordCount = BLLSeller.GetCount(query);
                dgvExSupplierInfo_DataSourceChanged(null, null);

                // Collapses the advanced query control to zero width.
                this.ucQuery.Width = 0;
                // Advanced query results come back as a ready WHERE string through
                // ucQuery_BtnClickEvent.
                ucQuery.BtnClickEvent += new UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                ucQuery.TableName = "jxc_s_user";
                // The import button for this list is shown only when GlobalConst.IsImportSupplier
                // is set.
                if (GlobalConst.IsImportSupplier)
                {
                    btnimportLt.Visible = true;
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "供应商信息加载失败！", ex, true);
            }
        }

        /// <summary>
        /// 设置列显示属性
        /// </summary>
        private void btnBSetCol_Click(object sender, EventArgs e)
        {
            // The settings key is "frmSupplierInfo_" plus the grid name; BindDgvHeader reads the
            // key this.Name + "_" + grid name, so the two match when the form's Name is
            // frmSupplierInfo.
            DialogResult dr = new frmSetDgvCol(this.dgvExSupplierInfo) { OuterDgvName = "frmSupplierInfo_" + this.dgvExSupplierInfo.Name }.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // Reapplies the saved columns only when the dialog returns OK.
                BindDgvHeader();
            }
        }

        /// <summary>
        /// 功能区查询
        /// </summary>
        private void btnBSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts from an empty string, so every filter the user cleared is dropped, not
                // kept from the last search.
                query = string.Empty;
                if (cmbState.SelectedIndex != 0)
                {
                    // Each condition ends with a trailing "and", which is stripped off after the
                    // last condition is added.
                    query += string.Format(" state = {1} {2}  ",
                        "State", cmbState.SelectedValueEX_Int, "and");                    
                }
                if (!string.IsNullOrEmpty(this.txtBCode.Text))
                {
                    // ID is matched as a substring of the typed code.
                    query += string.Format(" {0} like '%{1}%' {2} ",
                        "ID", CommonUtil.InputText(this.txtBCode.Text), "and");
                }

                if (!string.IsNullOrEmpty(this.txtBName.Text))
                {
                    query += string.Format(" {0} like '%{1}%' {2} ",
                        "SupplierName", CommonUtil.InputText(this.txtBName.Text), "and");
                }

                // Index 0 is the "全部" (all) entry, so only a real supplier type adds a condition.
                if (this.cmbBType.SelectedIndex > 0)
                {
                    query += string.Format(" {0} = '{1}' {2} ",
                        "SupplierType", this.cmbBType.SelectedValue.ToString(), "and");
                }

                if (!string.IsNullOrEmpty(this.ucAreaInfo.GetAreaCode()))
                {
                    // Trailing zeros are trimmed for a prefix match. For example, "110100" becomes
                    // "1101", so every area code starting with 1101 matches.
                    query += string.Format(" {0} like '{1}%' {2} ",
                        "AreaCode", this.ucAreaInfo.GetAreaCode().TrimEnd('0'), "and");
                }

                if (this.cmbBFirstApv.SelectedIndex > 0)
                {
                    // Index minus one turns the combo position into the stored flag: index 1 gives
                    // 0 and index 2 gives 1.
                    query += string.Format(" {0} = {1} {2} ",
                        "IsFirstApvTable", this.cmbBFirstApv.SelectedIndex - 1 , "and");
                }


                // Removes the last "and". For example, state index 2 plus name abc gives " state =
                // 1 and   SupplierName like '%abc%' and ", which after trimming and dropping three
                // characters ends with "'%abc%' ". With no filters, `query` stays empty.
                if (!string.IsNullOrEmpty(query))
                {
                    query = query.Trim().Substring(0, query.Trim().Length - 3);
                }

                // A new filter changes the total, so the count is recalculated and paging returns
                // to page 1 before the reload.
                this.pageMain.RecordCount = BLLSeller.GetCount(query);
                this.pageMain.PageIndex = 1;
                dgvExSupplierInfo_DataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "供应商信息查询失败！", ex, true);
            }
        }

        /// <summary>
        /// 高级检索
        /// </summary>
        private void btnBBSearch_Click(object sender, EventArgs e)
        {
            this.ucQuery.CloseQueryTemplate();
        }

        /// <summary>
        /// 高级查询事件
        /// </summary>
        /// <param name="str"></param>
        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // Replaces the whole filter with the advanced query's string, discarding any
                // quick-search conditions.
                query = str;
                this.pageMain.RecordCount = BLLSeller.GetCount(query);
                this.pageMain.PageIndex = 1;
                dgvExSupplierInfo_DataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "高级查询失败!", ex, true);
            }
        }

        /// <summary>
        /// Opens the editor in ADD mode with a fresh entity. OK reports the new SID, returns to
        /// page 1 and recounts; Retry shows a failure warning; any other result does nothing.
        /// </summary>
        private void btnBAdd_Click(object sender, EventArgs e)
        {
            frmSupplierEdit dlgEdit = new frmSupplierEdit();
            // The title depends on IsImportSupplier, which is also the flag that shows the import
            // button on Load.
            if (GlobalConst.IsImportSupplier)
            {
                dlgEdit.Text = "供应商(非药品/器械)-新增";
            }
            else if (!GlobalConst.IsImportSupplier)
            {
                dlgEdit.Text = "供应商-新增(手动添加)";
            }
            else
            {
                dlgEdit.Text = "供应商-新增";
            }
            
            dlgEdit.OperType = frmSupplierEdit.EditType.ADD;
            dlgEdit.EditSeller = new JXC_B_Seller();
            DialogResult dlgR = dlgEdit.ShowDialog();
            if (dlgR == DialogResult.OK)
            {
                CommonUtil.ShowInformation(string.Format("供应商{0}添加成功！", dlgEdit.SID));
                this.pageMain.PageIndex = 1;
                this.pageMain.RecordCount = BLLSeller.GetCount(query);
                dgvExSupplierInfo_DataSourceChanged(null, null);
            }
            else if (dlgR == DialogResult.Retry)
            {
                CommonUtil.ShowWarning("供应商添加失败！");
            }
        }

        /// <summary>
        /// After a successful import the current filter is recounted and the current page is
        /// reloaded without resetting PageIndex, and then the first row is selected if any rows
        /// exist.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            DialogResult dlgR = new frmMonSupplierImport { Text = "监管码供应商-新增导入" }.ShowDialog();
            if (dlgR == DialogResult.OK)
            {
                pageMain.RecordCount = BLLSeller.GetCount(query);
                dgvExSupplierInfo_DataSourceChanged(null, null);

                if (dgvExSupplierInfo.Rows.Count > 0)
                {
                    dgvExSupplierInfo.Rows[0].Selected = true;
                }
            }
        }

        /// <summary>
        /// 导入
        /// </summary>
        private void btnimportLt_Click(object sender, EventArgs e)
        {
            try
            {
                // Same refresh steps as btnImport_Click, but with a different import dialog and
                // with failures logged.
                DialogResult dlgR = new frmSupplierImport { Text = "供应商-导入" }.ShowDialog();
                if (dlgR == DialogResult.OK)
                {
                    pageMain.RecordCount = BLLSeller.GetCount(query);
                    dgvExSupplierInfo_DataSourceChanged(null, null);

                    if (dgvExSupplierInfo.Rows.Count > 0)
                    {
                        dgvExSupplierInfo.Rows[0].Selected = true;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "供应商导入加载失败！", ex, true);
            }
        }

        /// <summary>
        /// 供应商详细信息
        /// </summary>
        private void btnBDetail_Click(object sender, EventArgs e)
        {
            // RecordValid stores the selected entity in EntitySeller, and that entity is passed to
            // the dialog in Detail mode; the dialog result is not acted on.
            if (RecordValid())
            {
                frmSupplierEdit dlgEdit = new frmSupplierEdit();
                dlgEdit.Text += "详细信息";
                dlgEdit.EditSeller = this.EntitySeller;
                dlgEdit.OperType = frmSupplierEdit.EditType.Detail;
                DialogResult dlgR = dlgEdit.ShowDialog();
                if (dlgR == DialogResult.OK)
                {
                    
                }
            }
        }

        /// <summary>
        /// 编辑供应商
        /// </summary>
        private void btnBEdit_Click(object sender, EventArgs e)
        {
            // After OK, only the current page is reloaded with no recount, because editing does
            // not change the row count.
            if (RecordValid())
            {
                frmSupplierEdit dlgEdit = new frmSupplierEdit();
                dlgEdit.Text += "修改";
                dlgEdit.OperType = frmSupplierEdit.EditType.Edit;
                dlgEdit.EditSeller = this.EntitySeller;
                DialogResult dlgR = dlgEdit.ShowDialog();
                if (dlgR == DialogResult.OK)
                {
                    dgvExSupplierInfo_DataSourceChanged(null, null);
                    CommonUtil.ShowInformation(string.Format("供应商{0}更新成功！", dlgEdit.SID));
                }
                else if (dlgR == DialogResult.Retry)
                {
                    CommonUtil.ShowInformation(string.Format("供应商{0}更新失败！", dlgEdit.SID));
                }
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btnBDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Requires both a current row and a model from the first selected row; anything
                // thrown here is logged by the catch below.
                if (dgvExSupplierInfo.CurrentRow != null && dgvExSupplierInfo.GetModelByRow<JXC_B_Seller>(dgvExSupplierInfo.SelectedRows[0]) != null)
                {
                    JXC_B_Seller selectModel = dgvExSupplierInfo.GetModelByRow<JXC_B_Seller>(dgvExSupplierInfo.SelectedRows[0]);

                    // The supplier ID as a string serves as the key for the image lookup, the
                    // delete and the usage counts.
                    string strWhere = selectModel.ID.ToString();


                    // State 0 is a new supplier: after confirmation it is deleted outright, with
                    // no check for business documents.
                    if (selectModel.State == 0)
                    {
                        // Button2 (Cancel) is the default, so pressing Enter does not confirm the
                        // delete.
                        DialogResult dlgR = MessageBox.Show(string.Format("新供商会直接删除，确定删除供应商：({0})吗？", selectModel.SupplierName), "供应商删除提示",
                                                              MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);                       
                        // The row index is captured so DeleteRefresDataGridView can refresh the
                        // grid around the removed position.
                        var rowIndex = dgvExSupplierInfo.CurrentRow.Index;
                        if (dlgR == DialogResult.OK)
                        {
                            string sql = string.Format("ordid='{0}'", strWhere);
                            // Image records are read before DeleteBySupplierID is called, and
                            // their files are removed only if the delete returns true.
                            List<JXC_S_ImgFiles> imgList1 = BLLSeller.GetImgList(sql, "");


                            bool isDel = BLLSeller.DeleteBySupplierID(strWhere);
                            if (isDel)
                            {
                                if (imgList1.Count > 0)
                                {
                                    foreach (var imgFiles in imgList1)
                                    {
                                        // Files sit under ImgFiles in the application's startup
                                        // folder; names that no longer exist on disk are skipped.
                                        string filePath = Application.StartupPath + "\\ImgFiles\\" + imgFiles.FileName;
                                        if (File.Exists(filePath))
                                        {
                                            File.Delete(filePath);
                                        }
                                    }
                                }
                                CommonUtil.ShowInformation(string.Format("供应商 ({0})删除成功！", selectModel.SupplierName));
                                dgvExSupplierInfo.DeleteRefresDataGridView(this.pageMain, rowIndex);
                            }
                            else
                            {
                                CommonUtil.ShowInformation("供应商删除失败，请重试！");
                            }
                        }
                    }

                    else if (BLLSeller.GetBuyCountByID(strWhere) > 0 || BLLSeller.GetRtnCountByID(strWhere) > 0 || BLLSeller.GetPurCountByID(strWhere) > 0)
                    {
                        // Reached when any buy, return or purchase count is above zero, and the
                        // checks stop at the first nonzero one. Such a supplier is not deleted but
                        // is marked as no longer used.
                        DialogResult dlgR = MessageBox.Show(string.Format("使用中的供商不能删除,确定修改供应商：({0})状态为不再使用吗？", selectModel.SupplierName), "供应商删除提示",
                                                              MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                        var rowIndex = dgvExSupplierInfo.CurrentRow.Index;
                        if (dlgR == DialogResult.OK)
                        {
                            // State 2 is the value shown as "不再使用" (no longer used) in BindCmb and
                            // CellFormatting, and SelectionChanged disables delete for it.
                            selectModel.State = 2;
                            bool isUpdate = BLLSeller.Update(selectModel);
                            if (isUpdate)
                            {
                                CommonUtil.ShowInformation(string.Format("供应商 ({0})禁用成功！", selectModel.SupplierName));
                                dgvExSupplierInfo.DeleteRefresDataGridView(this.pageMain, rowIndex);
                            }
                            else
                            {
                                CommonUtil.ShowInformation("供应商禁用失败，请重试！");
                            }
                        }
                    }
                    else
                    {
                        // Reached for suppliers whose state is not 0 and that have no business
                        // documents; they are deleted exactly as in the State 0 branch.
                        DialogResult dlgR = MessageBox.Show(string.Format("没有业务相关单据的供应商会直接删除，确定删除供应商：({0})吗？", selectModel.SupplierName), "供应商删除提示",
                                                              MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                        var rowIndex = dgvExSupplierInfo.CurrentRow.Index;
                        if (dlgR == DialogResult.OK)
                        {
                            string sql = string.Format("ordid='{0}' ", strWhere);
                            List<JXC_S_ImgFiles> imgList1 = BLLSeller.GetImgList(sql, "");


                            bool isDel = BLLSeller.DeleteBySupplierID(strWhere);
                            if (isDel)
                            {
                                if (imgList1.Count > 0)
                                {
                                    foreach (var imgFiles in imgList1)
                                    {
                                        string filePath = Application.StartupPath + "\\ImgFiles\\" + imgFiles.FileName;
                                        if (File.Exists(filePath))
                                        {
                                            File.Delete(filePath);
                                        }
                                    }
                                }
                                CommonUtil.ShowInformation(string.Format("供应商 ({0})删除成功！", selectModel.SupplierName));
                                dgvExSupplierInfo.DeleteRefresDataGridView(this.pageMain, rowIndex);
                            }
                            else
                            {
                                CommonUtil.ShowInformation("供应商删除失败，请重试！");
                            }
                        }                       
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "供应商信息删除失败！", ex, true);
            }
        }

        /// <summary>
        /// 供商匹配
        /// </summary>
        private void btnPp_Click(object sender, EventArgs e)
        {
            try
            {
                if (RecordValid())
                {
                    // RecordValid only checks that a row is selected here; the match dialog is not
                    // given EntitySeller.
                    frmSupplierMatch f = new frmSupplierMatch();
                    f.OperType = frmSupplierMatch.EditType.Sell;
                    // The dialog opens only when GetMonCanMatchSupplyCount returns more than zero.
                    // It is disposed either way, and the current page is reloaded afterwards.
                    if (f.GetMonCanMatchSupplyCount() > 0)
                    {
                        f.ShowDialog();
                    }
                    f.Dispose();
                    dgvExSupplierInfo_DataSourceChanged(null, null);
                }

            }
            catch (Exception e1)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "匹配失败！", e1, true);
            }
        }

        /// <summary>
        /// 修改匹配
        /// </summary>
        private void btnUpPp_Click(object sender, EventArgs e)
        {
            try
            {
                if (RecordValid())
                {
                    // The dialog edits the cached entity. On OK, its Model replaces the current
                    // grid row and the page is reloaded; Retry shows a failure message.
                    frmMonSupplier f = new frmMonSupplier { Model = this.EntitySeller };
                    DialogResult dr = f.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        dgvExSupplierInfo.UpdateRow<JXC_B_Seller>(dgvExSupplierInfo.CurrentRow.Index, f.Model);
                        this.dgvExSupplierInfo_DataSourceChanged(null, null);
                        CommonUtil.ShowInformation("供应商匹配更新成功！");
                    }
                    else if (dr == DialogResult.Retry)
                    {
                        CommonUtil.ShowInformation("供应商匹配更新失败！");
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "修改供商匹配失败！", ex, true);
            }
        }

        /// <summary>
        /// 取消匹配
        /// </summary>
        private void btnCancelPp_Click(object sender, EventArgs e)
        {
            try
            {
                if (RecordValid())
                {
                    // SetCancelPp takes the cached supplier's ID and returns whether it succeeded;
                    // the page is reloaded only on success.
                    if (BLLSeller.SetCancelPp(EntitySeller.ID))
                    {
                        CommonUtil.ShowInformation("取消匹配成功！");
                        dgvExSupplierInfo_DataSourceChanged(null, null);
                    }
                    else
                    {
                        CommonUtil.ShowInformation("取消匹配失败！");
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "取消匹配出错！", ex, true);
            }
        }

        /// <summary>
        /// 导出报表
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            string title = "供应商信息";
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the Excel 2003 (*.xls) entry.
            saveFileDialog.FilterIndex = 2;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = title;
            DialogResult result = saveFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                string filename = saveFileDialog.FileName.ToString();
                DataSet ds1 = new DataSet();
                DataSet ds2 = new DataSet();
                try
                {
                    // Uses the same filter and sort as the grid but passes no page index or size.
                    ds1 = BLLSeller.GetListDSSeller(query,
                    dgvExSupplierInfo.Sort[0] + " " + dgvExSupplierInfo.Sort[1]);

                    // Processes pending window messages before the export begins.
                    Application.DoEvents();
                    // The grid is passed along with the table for NPOIHelper.Export to use.
                    NPOIHelper.Export(ds1.Tables[0], title, filename, this.dgvExSupplierInfo);
                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "报表导出失败!", ex, true);
                }
            }
        }


        #endregion

        #region 私有方法

        /// <summary>
        /// Returns false and shows a message when there is no current row or the first selected row
        /// has no model. Otherwise it stores the current row's model in EntitySeller and returns
        /// true. Any exception is logged and also gives false.
        /// </summary>
        private bool RecordValid()
        {
            bool blnResult = false;
            try
            {
                if (dgvExSupplierInfo.CurrentRow == null)
                {
                    CommonUtil.ShowInformation("请选择要操作的行！");
                    blnResult = false;
                }
                else if (dgvExSupplierInfo.GetModelByRow<JXC_B_Seller>(dgvExSupplierInfo.SelectedRows[0]) == null)
                {
                    CommonUtil.ShowInformation("选择行数据无效！");
                    blnResult = false;
                }
                else
                {
                    this.EntitySeller = dgvExSupplierInfo.GetModelByRow<JXC_B_Seller>(dgvExSupplierInfo.CurrentRow);
                    blnResult = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "商品列获取失败！", ex, true);
                blnResult = false;
            }
            return blnResult;
        }

        /// <summary>
        /// 表头信息绑定
        /// </summary>
        private void BindDgvHeader()
        {
            // Loads the column settings saved under the form name plus grid name, with
            // StyleSet.dgvWidth_Emb passed for width.
            frmSetDgvCol.RefreshCoulums(this.dgvExSupplierInfo, this.Name + "_" + this.dgvExSupplierInfo.Name, StyleSet.dgvWidth_Emb);
        }

        /// <summary>
        /// 绑定供应商信息
        /// </summary>
        private void dgvExSupplierInfo_DataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                List<JXC_B_Seller> sellerList = BLLSeller.GetList(query,
                                                                  pageMain.PageIndex, pageMain.PageSize,
                                                                 dgvExSupplierInfo.Sort[0] + " " + dgvExSupplierInfo.Sort[1]);
                dgvExSupplierInfo.DataSource = sellerList;
                this.pageMain.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "供应商信息绑定失败！", ex, true);
            }
        }

        /// <summary>
        /// 格式化单元格
        /// </summary>
        private void dgvExSupplierInfo_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the displayed value changes; the bound entity keeps its stored code.
            DataGridViewColumn column = dgvExSupplierInfo.Columns[e.ColumnIndex];
            if (column.Name == "SupplierType")
            {
                // Maps stored supplier type codes to names; codes not listed here are shown as
                // stored.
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
            else if (column.Name == "Settlement")
            {
                // Runs one service lookup per formatted Settlement cell, matching the stored ID
                // against DataType 'StmMode'. A null value converts to 0; no match shows an empty
                // cell.
                List<JXC_B_DataLib> listDataLib =
                    BLLSeller.GetListDLib(string.Format(" ID = {0} and DataType = '{1}'",
                                                      Convert.ToInt32(e.Value), "StmMode"), null);

                if (listDataLib != null && listDataLib.Count > 0)
                {
                    e.Value = listDataLib.First().Name;
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            else if (column.Name == "IsPostGsp") 
            {
                // Convert.ToBoolean(null) is false, so an empty flag displays as "未通过" (not
                // passed).
                if (Convert.ToBoolean(e.Value))
                {
                    e.Value = "通过";
                }
                else
                {
                    e.Value = "未通过";
                }
            }
            else if (column.Name == "IsPostGMP")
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
            else if (column.Name == "IsFirstApvTable")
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
            // State is checked with a separate if, not else-if; column names are distinct, so at
            // most one branch applies to a cell.
            if (column.Name == "State")
            {
                // Values 0, 1 and 2 follow the state values offered in BindCmb; any other value is
                // shown as stored.
                if (e.Value != null && e.Value.ToString() == "0")
                {
                    e.Value = "新工商";
                }
                else if (e.Value != null && e.Value.ToString() == "1")
                {
                    e.Value = "使用中";
                }
                else if (e.Value != null && e.Value.ToString() == "2")
                {
                    e.Value = "不再使用";
                }
            }
        }

        /// <summary>
        /// 双击查看详细信息
        /// </summary>
        private void dgvExSupplierInfo_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header, so header double-clicks are ignored; detail
            // opening still goes through RecordValid.
            if (e.RowIndex > -1)
            {
                btnBDetail_Click(null, null);
            }


        }

        private void dgvExSupplierInfo_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            // Every cell gets the same tip, which explains the colour set in DataBindingComplete.
            e.ToolTipText = "背景：红色(未经匹配供商)";
        }

        private void dgvExSupplierInfo_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            
            try
            {
                // After each bind, rows whose CorpMonCode is null turn pink; an empty string is
                // not null, so such rows keep their normal colour.
                for (int i = 0; i < dgvExSupplierInfo.Rows.Count; i++)
                {
                    DataGridViewCell cell = dgvExSupplierInfo.Rows[i].Cells["CorpMonCode"];
                    if (cell != null)
                    {
                        if (cell.Value == null)
                        {
                            dgvExSupplierInfo.Rows[i].DefaultCellStyle.BackColor = Color.Pink;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "单元格显示出错！", ex, true);
            }
        }

        /// <summary>
        /// 根据当前选中的供应商设置按钮状态
        /// </summary>
        private void dgvExSupplierInfo_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Buttons are first reset to defaults: delete if permitted, match on, update and
                // cancel of a match off. The rules below then narrow them for the current row.
                if (permissionService.IsPermissionMatch(permissions, "删除"))
                {
                    btnBDel.Enabled = true;
                }
                btnPp.Enabled = true;
                btnUpPp.Enabled = false;
                btnCancelPp.Enabled = false;

                // Outcomes: state not 2 without a code gives match only; state not 2 with a code
                // gives update and cancel; state 2 without a code gives no match buttons; state 2
                // with a code gives cancel only. Delete is turned off for state 2.
                DataGridViewRow row = dgvExSupplierInfo.CurrentRow;
                if (row != null)
                {
                    JXC_B_Seller currentModel = dgvExSupplierInfo.GetModelByRow<JXC_B_Seller>(row);
                    // Any exception on this path, such as a row without a model, is logged by the
                    // catch below.
                    if (currentModel.State == 2)
                    {
                        btnBDel.Enabled = false;
                        if (!string.IsNullOrEmpty(currentModel.CorpMonCode))
                        {
                            btnPp.Enabled = false;
                            btnUpPp.Enabled = false;
                            btnCancelPp.Enabled = true;
                        }
                        else
                        {
                            btnPp.Enabled = false;
                            btnUpPp.Enabled = false;
                            btnCancelPp.Enabled = false;
                        }
                    }


                    if (!string.IsNullOrEmpty(currentModel.CorpMonCode))
                    {
                        if (currentModel.State == 2)
                        {
                            btnPp.Enabled = false;
                            btnUpPp.Enabled = false;
                            btnCancelPp.Enabled = true;
                        }
                        else
                        {
                            btnPp.Enabled = false;
                            btnUpPp.Enabled = true;
                            btnCancelPp.Enabled = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "数据源出错！", ex, true);
            }
        }
        #endregion

        #region 控件事件

        /// <summary>
        /// 绑定combox   供应商类型，首营审批，状态
        /// </summary>
        private void BindCmb()
        {
            // The type codes here are the ones CellFormatting translates. Each "全部" (all) entry
            // sits at index 0, which the search skips with its index checks.
            ComboBoxItemService comboxService = new ComboBoxItemService();
            List<ComboBoxItem> list = new List<ComboBoxItem>();

            list.Add(new ComboBoxItem() { Value = "", Text = "全部" });
            list.Add(new ComboBoxItem() { Value = "110000", Text = "生产商" });
            list.Add(new ComboBoxItem() { Value = "121000", Text = "批发商(代理商)" });
            list.Add(new ComboBoxItem() { Value = "122100", Text = "连锁总部" });
            list.Add(new ComboBoxItem() { Value = "302", Text = "非涉药供应商" });
            this.cmbBType.DataSource = list;
            this.cmbBType.DisplayMember = "Text";
            this.cmbBType.ValueMember = "Value";

            // btnBSearch_Click treats the items after the first as 0 and 1, by index minus one.
            this.cmbBFirstApv.DataSource = comboxService.GetChkState(1);
            this.cmbBFirstApv.DisplayMember = "Text";
            this.cmbBFirstApv.ValueMember = "Value";
                        
            // A new list is created because cmbBType is still bound to the previous one, and
            // adding to that list would change its items.
            list = new List<ComboBoxItem>();
            list.Add(new ComboBoxItem() { Value = "", Text = "全部" });
            // Values are strings; Load converts SelectedValue with Convert.ToInt32 and the search
            // reads SelectedValueEX_Int.
            list.Add(new ComboBoxItem() { Value = "0", Text = "新供商" });
            list.Add(new ComboBoxItem() { Value = "1", Text = "使用中" });
            list.Add(new ComboBoxItem() { Value = "2", Text = "不再使用" });

            this.cmbState.DataSource = list;
            this.cmbState.DisplayMember = "Text";
            this.cmbState.ValueMember = "Value";
        }


        /// <summary>
        /// Paging reloads with the existing `query` and count; it does not recount.
        /// </summary>
        private void pageMain_PageIndexChanged(object sender, EventArgs e)
        {
            dgvExSupplierInfo_DataSourceChanged(null, null);
        }

        private void cmbState_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A state change reruns the full quick search with every current filter and returns to
            // page 1.
            btnBSearch_Click(null, null);
        }

        #endregion
    }
}
