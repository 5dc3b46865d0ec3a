/*
 * Shows customer records in a paged grid and lets the user search, add, view, edit, delete or
 * disable, import, match and export them. The `query` field holds the current filter text and is
 * shared by every path. Load, the simple search, the advanced query control, and the add and
 * import handlers all write or reuse it. They then set the pager's record count and call
 * `dgvExSupplierInfo_DataSourceChanged` directly to fetch one page. `RecordValid` copies the
 * chosen row into `EntitySeller`, which the detail, edit and match handlers then pass to their
 * dialogs. Grid events turn stored codes into display text, colour rows and switch buttons on and
 * off for the current row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.QueryEx;
using Evsatra.Common.UserDataCrl.SetCol;


namespace Evsatra.Frm.BaseInfoForm.Customer
{
    public partial class frmCustomerInfo : Form
    {
        #region --变量

        /// <summary>
        /// 供应商服务业务类
        /// </summary>
        JXC_B_CustomerService BLLSeller = new JXC_B_CustomerService();

        /// <summary>
        /// 供应商实体类
        /// </summary>
        JXC_B_Customer EntitySeller;

        /// <summary>
        /// 权限服务类
        /// </summary>
        CommonHandle permissionService = new CommonHandle();

        /// <summary>
        /// 供应商查询条件
        /// </summary>
        string query;

        /// <summary>
        /// Prefix joined into every message, dialog title and some formatted cell values; changing
        /// it changes that text only, not what is stored.
        /// </summary>
        string sellerName = "供应商";

        /// <summary>
        /// Starts empty and is replaced in Load; SelectionChanged reads it again to decide whether
        /// the delete button may be switched back on.
        /// </summary>
        List<JXC_S_Permission> permissions = new List<JXC_S_Permission>();
        #endregion

        #region --构造函数

        public frmCustomerInfo()
        {
            // The saved column layout is applied right after the controls exist, so the columns
            // are set up before Load binds any data.
            InitializeComponent();

            BindDgvHeader();
        }

        #endregion

        #region --窗体加载、列设置

        /// <summary>
        /// The steps run in order: styling, permissions, area picker, button rights, combo lists,
        /// defaults, count, then the first page.
        /// </summary>
        private void frmSupplierInfo_Load(object sender, EventArgs e)
        {
            try
            {
                StyleSet.SetDataGridView(dgvExSupplierInfo);

                // A fresh CommonHandle fetches the permission list for code "0105"; only these
                // entries decide which of the add, edit and delete buttons are enabled below.
                permissions = new CommonHandle().GetPermissionsByCode("0105");

                // `lx` is set before the three bind calls; the city and area lists are then bound
                // with null after the province list.
                ucAreaInfo.lx = 1;
                ucAreaInfo.BindProvince();
                ucAreaInfo.BindCity(null);
                ucAreaInfo.BindArea(null);

                // Each button is only switched on when its permission matches; nothing here
                // switches them off, so without a match they keep the state they had before Load.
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

                // This must come before the SelectedIndex assignments, because those indexes point
                // into the item lists `BindCmb` builds.
                BindCmb();

                cmbBFirstApv.SelectedIndex = 0;
                // In the state list from `BindCmb`, index 0 is "全部", 1 is value "0", 2 is value
                // "1" and 3 is value "2". Index 2 therefore starts the grid filtered to state 1.
                cmbState.SelectedIndex = 2;
                // The column and direction are later joined with a space into "CreateTime DESC"
                // for every page fetch and for the export.
                dgvExSupplierInfo.Sort = new string[] { "CreateTime", "DESC" };

                // Worked case: SelectedValue "1" gives 1, and query becomes " state = 1 ". At
                // index 0 the field stays null and GetCount receives null.
                if (cmbState.SelectedIndex != 0)
                {
                    int state = Convert.ToInt32(cmbState.SelectedValue);
                    query = string.Format(" state = {0} ", state);
                }
                // The record count is set before the page is fetched so the pager can work out its
                // pages. The data handler is then called directly, with no event, to load page 1.
                pageMain.RecordCount = BLLSeller.GetCount(query);
                dgvExSupplierInfo_DataSourceChanged(null, null);

                // The advanced query control is collapsed and subscribed here; its results come
                // back only through `ucQuery_BtnClickEvent`.
                ucQuery.Width = 0;
                ucQuery.BtnClickEvent += new UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                ucQuery.TableName = "jxc_s_user";

                // The bulk import button appears only when this global flag is set.
                if (GlobalConst.IsImportSupplier)
                {
                    btnimportLt.Visible = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", sellerName + "信息加载失败！", ex, true);
            }
        }

        #region 医保相关

        private void InitMerchantsDisplay()
        {

        }

        #endregion

        /// <summary>
        /// 在DataGridView控件上显示列
        /// </summary>
        private void btnBSetCol_Click(object sender, EventArgs e)
        {
            // The settings key is the form name plus the grid name. `BindDgvHeader` uses the same
            // key, so both must stay identical for saved columns to be read back.
            DialogResult diag = new frmSetDgvCol(dgvExSupplierInfo)
            {
                OuterDgvName = this.Name + "_" + dgvExSupplierInfo.Name
            }.ShowDialog();
            if (diag == DialogResult.OK)
            {
                // The layout is reapplied only when the dialog returns OK; a cancel leaves the
                // grid as it was.
                BindDgvHeader();
            }
        }

        #endregion

        #region --查询、高级查询

        /// <summary>
        /// 查询
        /// </summary>
        private void btnBSearch_Click(object sender, EventArgs e)
        {
            try
            {
                query = "";
                if (cmbState.SelectedIndex != 0)
                {
                    // Only placeholders {1} and {2} appear in the format, so argument 0 is not
                    // written. For state 1 the text is " state = 1 and  ".
                    query += string.Format(" state = {1} {2}  ", "State", cmbState.SelectedValueEX_Int, "and");
                }
                if (!string.IsNullOrEmpty(txtBCode.Text))
                {
                    // The code box is matched as a substring of ID after its text passes through
                    // `CommonUtil.InputText`.
                    query += string.Format(" {0} like '%{1}%' {2} ", "ID", CommonUtil.InputText(txtBCode.Text), "and");
                }
                if (!string.IsNullOrEmpty(txtBName.Text))
                {
                    // Matches the typed text against SupplierName directly, or against getPY of
                    // the name with ASCII and full-width parentheses removed. This clause writes
                    // its trailing "and" inline.
                    query += string.Format(" (getPY(REPLACE(REPLACE(REPLACE(REPLACE(SupplierName,')',''),'(',''),'（',''),'）','')) like '%{0}%' or SupplierName like '%{0}%')  and ", CommonUtil.InputText(txtBName.Text));
                }
                // Index 0 is the "全部" item with an empty value, so only a concrete type code
                // ("520000" or "521000") adds a clause.
                if (cmbBType.SelectedIndex > 0)
                {
                    query += string.Format(" {0} = '{1}' {2} ", "SupplierType", cmbBType.SelectedValue.ToString(), "and");
                }
                if (!string.IsNullOrEmpty(ucAreaInfo.GetAreaCode()))
                {
                    // Trailing zeros are trimmed so a broader area matches all codes under it. For
                    // example, "110100" becomes "1101" and yields AreaCode like '1101%'.
                    query += string.Format(" {0} like '{1}%' {2} ", "AreaCode", ucAreaInfo.GetAreaCode().TrimEnd('0'), "and");
                }
                if (cmbBFirstApv.SelectedIndex > 0)
                {
                    // The value written is the index minus one: index 1 gives 0 and index 2 gives
                    // 1. The item order therefore decides the flag.
                    query += string.Format(" {0} = {1} {2} ", "IsFirstApvTable", cmbBFirstApv.SelectedIndex - 1, "and");
                }

                if (!string.IsNullOrEmpty(query))
                {
                    // Every clause ends in "and", so cutting three characters after trimming
                    // removes exactly that word. For example, " state = 1 and  " trims to "state =
                    // 1 and" (13 chars) and becomes "state = 1 ".
                    query = query.Trim().Substring(0, query.Trim().Length - 3);
                }

                // The count is taken first and the page reset to 1, so the fetch that follows
                // starts at the first page of the new result set.
                pageMain.RecordCount = BLLSeller.GetCount(query);
                pageMain.PageIndex = 1;
                dgvExSupplierInfo_DataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", sellerName + "信息查询失败！", ex, true);
            }
        }


        /// <summary>
        /// 高级查询
        /// </summary>
        private void btnBBSearch_Click(object sender, EventArgs e)
        {
            // This only calls the query control; any chosen condition arrives later through
            // `ucQuery_BtnClickEvent`.
            ucQuery.CloseQueryTemplate();
        }


        /// <summary>
        /// 高级查询控件事件
        /// </summary>
        /// <param name="str"></param>
        private void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The advanced condition replaces the whole filter, discarding the simple search
                // terms. A later simple search likewise overwrites it.
                query = str;
                pageMain.RecordCount = BLLSeller.GetCount(query);
                pageMain.PageIndex = 1;
                dgvExSupplierInfo_DataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "高级查询失败!", ex, true);
            }
        }
        #endregion

        #region --增删改
        /// <summary>
        /// 添加代码
        /// </summary>
        private void btnBAdd_Click(object sender, EventArgs e)
        {
            frmCustomerEdit frm = new frmCustomerEdit();
            // Only the dialog title changes with the import flag; the add itself is set up the
            // same way.
            if (GlobalConst.IsImportSupplier)
            {
                frm.Text = sellerName+ "(非药品/器械)-新增";
            }
            else if (!GlobalConst.IsImportSupplier)
            {
                frm.Text = sellerName+"-新增" + "(手动添加)";
            }
            else
            {
                frm.Text = sellerName+"-新增";
            }
            // OperType 0 with a new empty entity opens the edit dialog for creation. OK means
            // saved, and Retry means the save failed.
            frm.OperType = 0;
            frm.EditSeller = new JXC_B_Customer();
            DialogResult diag = frm.ShowDialog();
            if (diag == DialogResult.OK)
            {
                CommonUtil.ShowInformation(string.Format("{0}{1}添加成功！", sellerName, frm.SID));
                // After an add, the pager returns to page 1 and recounts with the current filter
                // before reloading.
                pageMain.PageIndex = 1;
                pageMain.RecordCount = BLLSeller.GetCount(query);
                dgvExSupplierInfo_DataSourceChanged(null, null);
            }
            else if (diag == DialogResult.Retry)
            {
                CommonUtil.ShowWarning(sellerName+"添加失败！");
            }
        }

        //导入监管码供应商
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Unlike the bulk import below, this handler has no try/catch, so exceptions from the
            // dialog or the reload are not logged here.
            frmMonCustomerImport frm = new frmMonCustomerImport();
            frm.Text = "监管码" + sellerName + "-新增导入";
            DialogResult diag = frm.ShowDialog();
            if (diag == DialogResult.OK)
            {
                pageMain.RecordCount = BLLSeller.GetCount(query);
                dgvExSupplierInfo_DataSourceChanged(null, null);
                // Checked so the first row is selected only when the refreshed page has rows;
                // Rows[0] would throw otherwise.
                if (dgvExSupplierInfo.Rows.Count > 0)
                {
                    dgvExSupplierInfo.Rows[0].Selected = true;
                }
            }
        }

        //导入供应商信息
        private void btnimportLt_Click(object sender, EventArgs e)
        {
            try
            {
                frmCustomerImport frm = new frmCustomerImport();
                frm.Text = sellerName + "-导入";
                DialogResult diag = frm.ShowDialog();
                if (diag == DialogResult.OK)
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
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", sellerName + "导入加载失败！", ex, true);
            }
        }

        /// <summary>
        /// 查看详细信息
        /// </summary>
        private void btnBDetail_Click(object sender, EventArgs e)
        {
            // `RecordValid` both checks the selection and fills `EntitySeller`, which the
            // read-only dialog (OperType 2) receives. OK leads to no action.
            if (RecordValid())
            {
                frmCustomerEdit frm = new frmCustomerEdit();
                frm.Text += "详细信息";
                frm.EditSeller = EntitySeller;
                frm.OperType = 2;
                DialogResult diag = frm.ShowDialog();
                if (diag == DialogResult.OK)
                {
                }
            }
        }

        /// <summary>
        /// 修改代码
        /// </summary>
        private void btnBEdit_Click(object sender, EventArgs e)
        {
            // OperType 1 edits the same `EntitySeller` object. On OK the current page is reloaded
            // without a recount, so the pager total stays as it was.
            if (RecordValid())
            {
                frmCustomerEdit frm = new frmCustomerEdit();
                frm.Text += "修改";
                frm.OperType = 1;
                frm.EditSeller = EntitySeller;
                DialogResult diag = frm.ShowDialog();
                if (diag == DialogResult.OK)
                {
                    dgvExSupplierInfo_DataSourceChanged(null, null);
                    CommonUtil.ShowInformation(string.Format("{0}{1}更新成功！", sellerName, frm.SID));
                }
                else if (diag == DialogResult.Retry)
                {
                    CommonUtil.ShowInformation(string.Format("{0}{1}更新失败！", sellerName, frm.SID));
                }
            }
        }

        /// <summary>
        /// 删除代码
        /// </summary>
        private void btnBDel_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs a current row and a model from the first selected row. If nothing is
                // selected, SelectedRows[0] throws and the catch below logs it.
                if (dgvExSupplierInfo.CurrentRow != null && dgvExSupplierInfo.GetModelByRow<JXC_B_Customer>(dgvExSupplierInfo.SelectedRows[0]) != null)
                {
                    JXC_B_Customer supplier = dgvExSupplierInfo.GetModelByRow<JXC_B_Customer>(dgvExSupplierInfo.SelectedRows[0]);
                    // This string ID is used for the image lookup, the usage counts, the delete
                    // and the image filter.
                    string id = supplier.ID.ToString();
                    // Three outcomes: state 0 is deleted outright, a record referenced by buy,
                    // return or purchase documents is disabled instead, and any other record is
                    // deleted.
                    if (supplier.State == 0)
                    {
                        // Button2 is the default, so pressing Enter cancels rather than deletes.
                        DialogResult diag = MessageBox.Show(string.Format("新{1}会直接删除，确定删除{1}：({0})吗？", supplier.SupplierName, sellerName), sellerName + "删除提示", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                        // The row index is captured before deleting so the refresh helper can
                        // reposition the grid afterwards.
                        int index = (dgvExSupplierInfo.CurrentRow.Index);
                        if (diag == DialogResult.OK)
                        {

                            string where = string.Format("ordid='{0}'", id);
                            // The image list is read before `DeleteBySupplierID`, so the file
                            // names are known when the files are removed after a successful
                            // delete.
                            List<JXC_S_ImgFiles> FileList = BLLSeller.GetImgList(where, "");
                            bool result = BLLSeller.DeleteBySupplierID(id);
                            if (result)
                            {
                                if (FileList.Count > 0)
                                {
                                    foreach (JXC_S_ImgFiles ifiles in FileList)
                                    {
                                        // Image files live under ImgFiles beside the executable.
                                        // Names with no file on disk are skipped, and only a
                                        // successful delete removes files.
                                        string path = Application.StartupPath + "\\ImgFiles\\" + ifiles.FileName;
                                        if (File.Exists(path))
                                        {
                                            File.Delete(path);
                                        }
                                    }
                                }
                                CommonUtil.ShowInformation(string.Format("{1} ({0})删除成功！", supplier.SupplierName, sellerName));
                                dgvExSupplierInfo.DeleteRefresDataGridView(pageMain, index);
                            }
                            else
                            {
                                CommonUtil.ShowInformation(sellerName + "删除失败，请重试！");
                            }
                        }
                    }
                    else if (BLLSeller.GetBuyCountByID(id) > 0 || BLLSeller.GetRtnCountByID(id) > 0 || BLLSeller.GetPurCountByID(id) > 0)
                    {
                        DialogResult diag = MessageBox.Show(string.Format("使用中的{1}不能删除,确定修改{1}：({0})状态为不再使用吗？", supplier.SupplierName, sellerName), sellerName + "删除提示", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);                        
                        int index = (dgvExSupplierInfo.CurrentRow.Index);
                        if (diag == DialogResult.OK)
                        {
                            // State 2 is set on the in-memory entity before Update, so it stays
                            // changed even if the update fails.
                            supplier.State= 2;

                            bool result = BLLSeller.Update(supplier);
                            if (result)
                            {
                                CommonUtil.ShowInformation(string.Format("{1} ({0})禁用成功！", supplier.SupplierName, sellerName));
                                // The same helper as for a delete refreshes the grid, so the
                                // disabled row is handled like a removed one.
                                dgvExSupplierInfo.DeleteRefresDataGridView(pageMain, index);
                            }
                            else
                            {
                                CommonUtil.ShowInformation(sellerName + "禁用失败，请重试！");
                            }
                        }
                    }
                    else
                    {
                        DialogResult diag = MessageBox.Show(string.Format("没有业务相关单据的{1}会直接删除，确定删除{1}：({0})吗？", supplier.SupplierName, sellerName), sellerName + "删除提示", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                        int index = (dgvExSupplierInfo.CurrentRow.Index);
                        if (diag == DialogResult.OK)
                        {
                            // Same steps as the state 0 branch; only the confirmation text
                            // differs.
                            string where = string.Format("ordid='{0}' ", id);
                            List<JXC_S_ImgFiles> FileList = BLLSeller.GetImgList(where , "");                          
                            bool result = BLLSeller.DeleteBySupplierID(id);
                            if (result)
                            {
                                if (FileList.Count > 0)
                                {
                                    foreach (JXC_S_ImgFiles ifiles in FileList)
                                    {
                                        string path = Application.StartupPath + "\\ImgFiles\\" + ifiles.FileName;
                                        if (File.Exists(path))
                                        {
                                            File.Delete(path);
                                        }
                                    }
                                }
                                CommonUtil.ShowInformation(string.Format("{1} ({0})删除成功！", supplier.SupplierName, sellerName));
                                dgvExSupplierInfo.DeleteRefresDataGridView(pageMain, index);
                            }
                            else
                            {
                                CommonUtil.ShowInformation(sellerName + "删除失败，请重试！");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", sellerName + "信息删除失败！", ex, true);
            }
        }
        #endregion

        #region --供应商匹配

        private void btnPp_Click(object sender, EventArgs e)
        {
            try
            {
                // A valid row is required, but `EntitySeller` is not passed to the match dialog.
                if (RecordValid())
                {
                    frmCustomerMatch frmSupplyMatch = new frmCustomerMatch();

                    frmSupplyMatch.OperType = 2;

                    // The dialog opens only when `GetMonCanMatchSupplyCount` reports candidates.
                    // The grid is reloaded either way.
                    if (frmSupplyMatch.GetMonCanMatchSupplyCount() > 0)
                    {
                        frmSupplyMatch.ShowDialog();
                    }
                    // A form shown with ShowDialog is not disposed when it closes, so it is
                    // disposed here.
                    frmSupplyMatch.Dispose();
                    dgvExSupplierInfo_DataSourceChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "匹配失败！", ex, true);
            }
        }

        private void btnUpPp_Click(object sender, EventArgs e)
        {
            try
            {
                if (RecordValid())
                {
                    frmMonCustomer frm = new frmMonCustomer();
                    // The dialog receives `EntitySeller`. On OK its returned Model replaces the
                    // current row, and then the page is reloaded.
                    frm.Model = EntitySeller;
                    DialogResult diag = frm.ShowDialog();
                    if (diag == DialogResult.OK)
                    {
                        dgvExSupplierInfo.UpdateRow<JXC_B_Customer>(dgvExSupplierInfo.CurrentRow.Index, frm.Model);
                        dgvExSupplierInfo_DataSourceChanged(null, null);
                        CommonUtil.ShowInformation(sellerName + "匹配更新成功！");
                    }
                    else if(diag == DialogResult.Retry)
                    {
                        CommonUtil.ShowInformation(sellerName + "匹配更新失败！");
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "修改" + sellerName + "匹配失败！", ex, true);
            }
        }

        private void btnCancelPp_Click(object sender, EventArgs e)
        {
            try
            {
                if (RecordValid())
                {
                    // Matching is cancelled by ID with no confirmation prompt. On success the page
                    // is reloaded.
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


        #endregion

        #region --报表导出

        private void btnReport_Click(object sender, EventArgs e)
        {
            string FileName = sellerName + "信息";

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = @"Excel 2007(*.xlsx)|*.xlsx|Excel 2003(*.xls)|*.xls|WPS表格(*.et)|*.et|所有文件(*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects the Excel 2003 (*.xls) entry of the filter.
            saveFileDialog.FilterIndex = 2;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.FileName = FileName;
            DialogResult saveFileDia = saveFileDialog.ShowDialog();
            if (saveFileDia == DialogResult.OK)
            {
                string outFileName = saveFileDialog.FileName.ToString();
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                try
                {
                    // The current filter and sort are passed with no page arguments. `DoEvents`
                    // lets pending UI messages run before the export starts.
                    ds = BLLSeller.GetListDSSeller(query, dgvExSupplierInfo.Sort[0] + " " + dgvExSupplierInfo.Sort[1]);
                    Application.DoEvents();

                    NPOIHelper.Export(ds.Tables[0], FileName, outFileName, dgvExSupplierInfo);

                    CommonUtil.ShowInformation("报表导出成功");
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "报表导出失败!", ex, true);
                }
            }
        }
        #endregion

        #region --共通

        #region -记录校验

        /// <summary>
        /// 操作前选中记录校验
        /// </summary>
        /// <returns></returns>
        private bool RecordValid()
        {
            // On success `EntitySeller` holds the current row's model. On any failure it keeps its
            // previous value, and false is returned after a message or a logged error.
            bool flag;
            try
            {
                if (dgvExSupplierInfo.CurrentRow == null)
                {
                    CommonUtil.ShowInformation("请选择要操作的行！");
                    flag = false;
                }
                else if (dgvExSupplierInfo.GetModelByRow<JXC_B_Customer>(dgvExSupplierInfo.SelectedRows[0]) == null)
                {
                    CommonUtil.ShowInformation("选择行数据无效！");
                    flag = false;
                }
                else
                {
                    EntitySeller = dgvExSupplierInfo.GetModelByRow<JXC_B_Customer>(dgvExSupplierInfo.CurrentRow);
                    flag = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", "商品列获取失败！", ex, true);
                flag = false;
            }
            return flag;
        }

        #endregion

        #region -DataGridView绑定

        /// <summary>
        /// 表头绑定
        /// </summary>
        private void BindDgvHeader()
        {
            // Same key as in `btnBSetCol_Click`: the form name plus the grid name, together with
            // `StyleSet.dgvWidth_Emb`.
            frmSetDgvCol.RefreshCoulums(dgvExSupplierInfo, this.Name + "_" + dgvExSupplierInfo.Name, StyleSet.dgvWidth_Emb);
        }

        /// <summary>
        /// 数据源绑定
        /// </summary>
        private void dgvExSupplierInfo_DataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                // Fetches one page using the shared filter, the pager's index and size, and the
                // "column direction" sort string. Every reload in this form comes through here.
                List<JXC_B_Customer> supplierData = BLLSeller.GetList(query, pageMain.PageIndex, pageMain.PageSize, dgvExSupplierInfo.Sort[0] + " " + dgvExSupplierInfo.Sort[1]);
                dgvExSupplierInfo.DataSource = supplierData;
                // Pager buttons are updated after binding so they match the fetched page.
                pageMain.SetBtnState();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm.Supplier", sellerName + "信息绑定失败！", ex, true);
            }
        }
        /// <summary>
        /// 格式化单元格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvExSupplierInfo_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataGridViewColumn col = dgvExSupplierInfo.Columns[e.ColumnIndex];
            if (col.Name == "SupplierType")
            {
                // Known type codes map to labels, e.g. "121000" shows as "批发商(代理商)". Unmatched
                // values and null are displayed unchanged.
                if (e.Value != null && e.Value.ToString() == "110000")//生产商
                {
                    e.Value = "生产商";
                }
                else if (e.Value != null && e.Value.ToString() == "121000")//代理商
                {
                    e.Value = "批发商(代理商)";
                }
                else if (e.Value != null && e.Value.ToString() == "122100")//批发商(连锁总部)
                {
                    e.Value = "连锁总部";
                }
                else if (e.Value != null && e.Value.ToString() == "301") //涉药商
                {
                    e.Value = "涉药" + sellerName;
                }
                else if (e.Value != null && e.Value.ToString() == "302") //非涉药商
                {
                    e.Value = "非涉药" + sellerName;
                }
                else if (e.Value != null && e.Value.ToString() == "520000")//零售药店
                {
                    e.Value = "药店";
                }
                else if (e.Value != null && e.Value.ToString() == "521000") //诊所
                {
                    e.Value = "诊所";
                }
            }
            else if (col.Name == "Settlement")
            {
                List<JXC_B_DataLib> SystemLis = new List<JXC_B_DataLib>();
                // A lookup runs each time a Settlement cell is formatted. The numeric ID is
                // matched with DataType 'StmMode'; a null value converts to 0. The first hit's
                // Name is shown, or empty text if there is none.
                SystemLis = BLLSeller.GetListDLib(string.Format(" ID = {0} and DataType = '{1}'", Convert.ToInt32(e.Value), "StmMode"), null);
                if (SystemLis != null && SystemLis.Count > 0)
                {
                    e.Value = SystemLis.First().Name;
                }
                else
                {
                    e.Value = string.Empty;
                }
            }
            else if (col.Name == "IsPostGsp")
            {
                // `Convert.ToBoolean` on a null value gives false, so an empty cell shows "未通过".
                if (Convert.ToBoolean(e.Value))
                {
                    e.Value = "通过";
                }
                else
                {
                    e.Value = "未通过";
                }
            }
            else if (col.Name == "IsPostGMP")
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
            else if (col.Name == "IsFirstApvTable")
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
            // This is a separate if rather than else-if, but a column has a single name, so only
            // one branch ever applies.
            if (col.Name == "State")
            {
                // State codes 0, 1 and 2 become text; any other value is shown as stored.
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
            // RowIndex -1 is the header row, so a header double-click does not open the detail
            // view.
            if (e.RowIndex > -1)
            {
                btnBDetail_Click(null, null);
            }
        }

        /// <summary>
        /// 信息提示绑定
        /// </summary>
        private void dgvExSupplierInfo_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            // Every cell gets the same tooltip, explaining the row colour set in
            // `DataBindingComplete`.
            e.ToolTipText = "背景：红色(未经匹配"+ sellerName + ")";
        }

        private void dgvExSupplierInfo_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                // Rows whose CorpMonCode value is null are painted pink. An empty string is not
                // null, so such rows keep their normal colour.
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
        /// 选中行改变时设置按钮状态
        /// </summary>
        private void dgvExSupplierInfo_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Delete is re-enabled only with the permission. Add and edit are not re-checked
                // here.
                if (permissionService.IsPermissionMatch(permissions, "删除"))
                {
                    btnBDel.Enabled = true;
                }
                // Defaults first: match on, update-match and cancel-match off. The checks below
                // then narrow these for the current row.
                btnPp.Enabled = true;
                btnUpPp.Enabled = false;
                btnCancelPp.Enabled = false;
                DataGridViewRow row = dgvExSupplierInfo.CurrentRow;
                if (row != null)
                {
                    // If the row has no model, reading State throws and the catch logs it.
                    JXC_B_Customer customer = dgvExSupplierInfo.GetModelByRow<JXC_B_Customer>(row);
                    // Traced outcomes: state 2 with a code leaves only cancel-match on; state 2
                    // without a code turns all three off and also delete. Another state with a
                    // code turns update and cancel on. Another state without a code keeps the
                    // defaults.
                    if (customer.State == 2)
                    {
                        btnBDel.Enabled = false;
                        if (!string.IsNullOrEmpty(customer.CorpMonCode))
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
                    if (!string.IsNullOrEmpty(customer.CorpMonCode))
                    {
                        if (customer.State == 2)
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

        /// <summary>
        /// 绑定下拉框
        /// </summary>
        private void BindCmb()
        {
            ComboBoxItemService CboItemBLL = new ComboBoxItemService();
            List<ComboBoxItem> listCom = new List<ComboBoxItem>();
            // The empty "全部" value sits at index 0; the search skips the type filter at that
            // index.
            listCom.Add(new ComboBoxItem { Value = "", Text = "全部" });
            listCom.Add(new ComboBoxItem { Value = "520000", Text = "药店" });
            listCom.Add(new ComboBoxItem { Value = "521000", Text = "诊所" });

            cmbBType.DataSource = listCom;
            cmbBType.DisplayMember = "Text";
            cmbBType.ValueMember = "Value";

            // The first-approval list comes from `GetChkState(1)`. The search relies on its order
            // through SelectedIndex minus one.
            cmbBFirstApv.DataSource = CboItemBLL.GetChkState(1);
            cmbBFirstApv.DisplayMember = "Text";
            cmbBFirstApv.ValueMember = "Value";

            listCom = new List<ComboBoxItem>();
            listCom.Add(new ComboBoxItem { Value = "", Text = "全部" });
            // State items are built so that indexes 1 to 3 carry values "0" to "2"; Load's index 2
            // depends on this order.
            listCom.Add(new ComboBoxItem { Value = "0", Text = "新" + sellerName });
            listCom.Add(new ComboBoxItem { Value = "1", Text = "使用中" });
            listCom.Add(new ComboBoxItem { Value = "2", Text = "不再使用" });

            cmbState.DataSource = listCom;
            cmbState.DisplayMember = "Text";
            cmbState.ValueMember = "Value";
        }
        #endregion

        /// <summary>
        /// 页数改变
        /// </summary>
        private void pageMain_PageIndexChanged(object sender, EventArgs e)
        {
            // A page change reloads with the same filter and sort and does not recount records.
            dgvExSupplierInfo_DataSourceChanged(null, null);
        }

        private void cmbState_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the state reruns the full search, which reads all filter boxes again and
            // returns to page 1.
            btnBSearch_Click(null, null);
        }
    }
}
