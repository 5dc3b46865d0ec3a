/*
 * Shows a paged, sortable list of users and drives the add, edit, disable, detail and
 * password-reset actions for the selected row. Every refresh goes through
 * dgvExUser_BindingDataSourceChanged, which reads three pieces of shared state: the query filter
 * string, the pager's page index and size, and the grid's Sort pair. Buttons are enabled from the
 * permissions for code "0102" and then narrowed by the current row in dgvExUser_SelectionChanged.
 * frmUserEdit is opened with flag 0 for add, 1 for edit, 2 for disable and 3 for detail. Each
 * action reads the dialog's OK or Retry result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Common.UserDataCrl.SetCol;
using System.Data.SqlClient;
using Evsatra.Common.UserDataCrl.QueryEx;

namespace Evsatra.Frm.SysManage.User
{
    public partial class frmUser : frmManage
    {
        /// <summary>
        /// Filter fragment passed to userService.GetList. btnSearch_Click rebuilds it from iState
        /// and the name box, while the advanced query replaces it whole.
        /// </summary>
        string query = "";
        /// <summary>
        /// State value being listed: 0 when the checkbox is clear, 1 when it is checked. Elsewhere,
        /// State 1 rows are treated as disabled.
        /// </summary>
        int iState = 0;
        JXC_S_UserService userService = new JXC_S_UserService();
        CommonHandle permissionService = new CommonHandle();
        /// <summary>
        /// Fetched once, while the form is being constructed. Each action is then matched against
        /// this list by its name.
        /// </summary>
        List<JXC_S_Permission> permissions = new CommonHandle().GetPermissionsByCode("0102");//人员管理权限

        public frmUser()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the saved column layout is applied to
            // dgvExUser, which must already exist.
            BindDgvHeader();
        }

        #region-------------- Load -------------------

        private void frmUserManager_Load(object sender, EventArgs e)
        {
            try
            {
                // The designer leaves add, edit, disable and delete disabled. Each one is enabled
                // only when a permission with the matching action name is present.
                if (permissionService.IsPermissionMatch(permissions, "新增"))
                {
                    btnAdd.Enabled = true;
                }
                if (permissionService.IsPermissionMatch(permissions, "修改"))
                {
                    btnEdit.Enabled = true;
                }
                if (permissionService.IsPermissionMatch(permissions, "删除"))
                {
                    btnDel.Enabled = true;
                }
                if (permissionService.IsPermissionMatch(permissions, "彻底删除"))
                {
                    btnSDel.Enabled = true;
                }
                StyleSet.SetDataGridView(dgvExUser);

                // First load shows only State 0 users, because iState starts at 0.
                query = string.Format(" State={0} ", iState);
                // Sort holds a column and a direction, which the bind step joins into an ordering
                // string such as "ID asc".
                dgvExUser.Sort = new string[] { "ID", "asc" };
                // Loads the first data before any user action, using the pager's current index and
                // PageSize 15.
                dgvExUser_BindingDataSourceChanged(null, null);
                // Sets the disable button for whatever row is current after the first bind.
                dgvExUser_SelectionChanged(null, null);


                //查询按扭
                ucQuery.Width = 0;
                // Subscribed once, here. The handler receives the full filter string built by the
                // query panel.
                ucQuery.BtnClickEvent += new UCQueryTemplate.BtnClickDelegate(ucQuery_BtnClickEvent);
                ucQuery.TableName = "jxc_s_user";
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.User", "用户信息加载失败！", ex, true);
            }
        }

        #endregion

        #region -------- dgv ---------
        //数据源改变时，要重新获取数据绑定到数据表格
        private void dgvExUser_BindingDataSourceChanged(object sender, EventArgs e)
        {
            try
            {
                int totalCount;
                // totalCount is the number of matching records across all pages. For example, 40
                // matches with PageSize 15 give one page of 15 rows and a RecordCount of 40.
                List<JXC_S_User> list = userService.GetList(query, pageUser.PageIndex, pageUser.PageSize
                    , dgvExUser.Sort[0] + " " + dgvExUser.Sort[1], out totalCount);
                this.dgvExUser.DataSource = list;
                this.pageUser.RecordCount = totalCount;
                // Called after RecordCount is set so the pager's buttons reflect the new total.
                pageUser.SetBtnState();

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.User", "用户信息绑定失败！", ex, true);
            }
        }

        /// <summary>
        /// Changing page rebinds with the same query and sort, so a filter stays in force while
        /// paging.
        /// </summary>
        private void pageUser_PageIndexChanged(object sender, EventArgs e)
        {
            dgvExUser_BindingDataSourceChanged(null, null);
        }

        //设置表头文本
        private void BindDgvHeader()
        {
            // The layout key is the form name plus the grid name, for example "frmUser_dgvExUser".
            // btnBSetCol_Click saves under the same key, so the two must stay equal.
            frmSetDgvCol.RefreshCoulums(dgvExUser, Name + "_" + dgvExUser.Name, StyleSet.dgvWidth_Emb);
        }

        //双击查看用户详细信息
        private void dgvExUser_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so double-clicking a header does not open the
            // detail dialog.
            if (e.RowIndex > -1)
            {
                btnBDetail_Click(null, null);
            }
        }

        //设置性别格式
        private void dgvExUser_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Changes only the displayed text; the bound JXC_S_User values stay as they are. For
            // Sex, true shows 女, while false or null shows 男.
            if (dgvExUser.Columns[e.ColumnIndex].Name == "Sex")
            {
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "女";
                }
                else
                {
                    e.Value = "男";
                }
            }
            if (dgvExUser.Columns[e.ColumnIndex].Name == "IsUseSysPerm")
            {
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "有";
                }
                else
                {
                    e.Value = "无";
                }
            }
            if (dgvExUser.Columns[e.ColumnIndex].Name == "IsSaler")
            {
                if (e.Value != null && Convert.ToBoolean(e.Value))
                {
                    e.Value = "有";
                }
                else
                {
                    e.Value = "无";
                }
            }
            // Integer codes 1, 2 and 3 map to three titles. Null or any other number, including 0,
            // shows 无.
            if (dgvExUser.Columns[e.ColumnIndex].Name == "IsDoctor")
            {
                if (e.Value != null && Convert.ToInt32(e.Value) == 1)
                {
                    e.Value = "药师";
                }else if(e.Value != null && Convert.ToInt32(e.Value) == 2)
                {
                    e.Value = "执业药师";
                }
                else if (e.Value != null && Convert.ToInt32(e.Value) == 3)
                {
                    e.Value = "从业药师";
                }
                else
                {
                    e.Value = "无";
                }
            }
            // A null MaritalStatus is left untouched. Codes 1 to 3 map to text, and any other
            // number shows 未婚.
            if (dgvExUser.Columns[e.ColumnIndex].Name == "MaritalStatus"&&e.Value!=null)
            {
                if (Convert.ToInt32(e.Value) == 1)
                {
                    e.Value = "已婚";
                }
                else if (Convert.ToInt32(e.Value) == 2)
                {
                    e.Value = "离异";
                }
                else if (Convert.ToInt32(e.Value) == 3)
                {
                    e.Value = "丧偶";
                }
                else
                {
                    e.Value = "未婚";
                }
            }

            if (dgvExUser.Columns[e.ColumnIndex].Name == "UserType")
            {
                if (e.Value != null)
                {
                    // Calls the service for every UserType cell each time it is painted, so the
                    // name comes from GetUserTypeName rather than from the row.
                    e.Value = userService.GetUserTypeName(Convert.ToInt32(e.Value));
                }
                else 
                {
                    e.Value = String.Empty;
                }
            }
        }

        //数据表格选择改变时，调整功能按扭
        private void dgvExUser_SelectionChanged(object sender, EventArgs e)
        {
            // Edit and disable are re-enabled from permissions first, so moving off a restricted
            // row restores them. The row checks below can then only turn disable off.
            if (permissionService.IsPermissionMatch(permissions, "修改"))
            {
                btnEdit.Enabled = true;
            }
            if (permissionService.IsPermissionMatch(permissions, "删除"))
            {
                btnDel.Enabled = true;
            }
            DataGridViewRow row = this.dgvExUser.CurrentRow;
            if (row != null)
            {
                JXC_S_User model = dgvExUser.GetModelByRow<JXC_S_User>(row);
                // System users and users already in State 1 cannot be disabled from this button.
                if (model.IsSys)
                {
                    btnDel.Enabled = false;
                }
                else if (model.State == 1)//禁用状态
                {
                    btnDel.Enabled = false;
                }
            }
        }
        #endregion
        #region------------按扭事件-----------------

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Cleared here, then rebuilt by btnSearch_Click once the add succeeds.
            query = "";
            frmUserEdit frmEdit = new frmUserEdit();
            frmEdit.Text += "新增";
            frmEdit.flag = 0;
            DialogResult res = frmEdit.ShowDialog();
            if (res == DialogResult.OK)
            {
                CommonUtil.ShowInformation(string.Format("添加用户{0}成功！", frmEdit.model.UserName));
                // A new user is listed only when the name box is empty and State 0 is shown.
                // Unchecking the box also raises CheckedChanged when it was checked, which runs a
                // search of its own.
                txtUserName.Text = string.Empty;//避免添加后查询不出新加入的记录
                chkBShowDelRecord.Checked = false;
                btnSearch_Click(null, null);

                ////新建行的绑定
                dgvExUser.AddRefreshDataGridView(pageUser);

                // Re-enables disable for the refreshed list, if the permission allows.
                if (permissionService.IsPermissionMatch(permissions, "删除"))
                {
                    btnDel.Enabled = true;
                }
            }
            else if (res == DialogResult.Retry)
            {
                // Retry is the dialog's signal that saving failed.
                CommonUtil.ShowInformation(string.Format("添加用户{0}失败！", frmEdit.model.UserName));
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            SetFrmEdit();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvExUser.CurrentRow != null)
                {

                    // The index is captured before the dialog opens so the same row can be removed
                    // afterwards.
                    int rowIndex = dgvExUser.CurrentRow.Index;
                    JXC_S_User model = dgvExUser.GetModelByRowIndex<JXC_S_User>(rowIndex);
                    JXC_S_User loginInfo = Global.GetInstance().UserInfo;
                    // Two guards run before the dialog: the "admin" login and the currently
                    // signed-in user can never be disabled here.
                    if (model.LoginName == "admin")
                    {
                        CommonUtil.ShowInformation("不能禁用admin账户！");
                        return;
                    }
                    if (model.ID == loginInfo.ID)
                    {
                        CommonUtil.ShowWarning("此账号为当前登录账号，不能禁用！");
                        return;
                    }
                    frmUserEdit frmEdit = new frmUserEdit();
                    frmEdit.Text += "禁用";
                    frmEdit.model = model;
                    frmEdit.flag = 2;
                    DialogResult res = frmEdit.ShowDialog();
                    if (res == DialogResult.OK)
                    {
                        CommonUtil.ShowInformation(string.Format("禁用用户帐号{0}成功！", model.StaffCode));
                        // Removes the row at the captured index from the grid and pager, since a
                        // disabled user no longer belongs in the State 0 list.
                        dgvExUser.DeleteRefresDataGridView(pageUser, rowIndex);
                    }
                    else if (res == DialogResult.Retry)
                    {
                        CommonUtil.ShowWarning(string.Format("禁用用户帐号{0}失败！", model.StaffCode));
                    }
                    // Recomputes button states for whichever row becomes current after the removal
                    // or cancel.
                    dgvExUser_SelectionChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.User", "用户信息禁用失败！", ex, true);
            }
        }

        private void btnSDel_Click(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage", "删除失败", ex, true);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                query = "";
                // Rebuilt from scratch, which discards any advanced query. With iState 0 and the
                // text "li", the result is " State=0 " followed by a UserName like clause on the
                // text as returned by CommonUtil.InputText.
                query = string.Format(" State={0} ", iState);
                if (!string.IsNullOrEmpty(txtUserName.Text.Trim()))
                {
                    query += string.Format(" AND UserName like '%{0}%' ", CommonUtil.InputText(txtUserName.Text.Trim()));
                }
                // Resets to page 1 because the new filter may match fewer pages than the current
                // index.
                pageUser.PageIndex = 1;
                dgvExUser_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.User", "用户信息查询失败！", ex, true);
            }
        }

        private void btnBSetCol_Click(object sender, EventArgs e)
        {
            frmSetDgvCol frmSetDgvCol = new frmSetDgvCol(this.dgvExUser);
            frmSetDgvCol.OuterDgvName = Name + "_" + dgvExUser.Name;
            DialogResult res = frmSetDgvCol.ShowDialog();
            if (res == DialogResult.OK)
            {
                // Reloads the layout under the same key the dialog saved to.
                BindDgvHeader();
            }
        }

        private void btnBDetail_Click(object sender, EventArgs e)
        {
            if (dgvExUser.CurrentRow != null)
            {
                int rowIndex = dgvExUser.CurrentRow.Index;
                JXC_S_User model = dgvExUser.GetModelByRowIndex<JXC_S_User>(rowIndex);
                frmUserEdit frmEdit = new frmUserEdit();
                frmEdit.Text += "详细信息";
                frmEdit.model = model;
                // The result is not read; this flag only displays the user.
                frmEdit.flag = 3;
                DialogResult res = frmEdit.ShowDialog();
            }
        }

        private void btnBResetPass_Click(object sender, EventArgs e)
        {
            if (dgvExUser.CurrentRow != null)
            {
                int rowIndex = dgvExUser.CurrentRow.Index;
                JXC_S_User model = dgvExUser.GetModelByRowIndex<JXC_S_User>(rowIndex);

                DialogResult res = MessageBox.Show(string.Format("确认初始化帐号{0}的密码么？", model.StaffCode), "初始化密码提示", MessageBoxButtons.YesNo);
                if (res == DialogResult.Yes)
                {
                    // Sets the password to the MD5 of a fixed default through Secret.MD5, then
                    // saves the whole model with Update. The grid is not rebound.
                    model.Password = Secret.MD5("123456");
                    if (userService.Update(model))
                    {
                        CommonUtil.ShowInformation(string.Format("帐号{0}密码初始化成功！", model.StaffCode));
                    }
                    else
                    {
                        CommonUtil.ShowInformation(string.Format("帐号{0}密码初始化失败！", model.StaffCode));
                    }
                }
            }
        }

        private void chkBShowDelRecord_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Checked lists State 1 users and clear lists State 0 users. The search resets to
                // page 1.
                iState = chkBShowDelRecord.Checked ? 1 : 0;
                btnSearch_Click(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.User", "用户信息加载失败！", ex, false);
            }
        }
        //编辑内容
        private void SetFrmEdit()
        {
            if (dgvExUser.CurrentRow != null)
            {
                int rowIndex = dgvExUser.CurrentRow.Index;
                // A State 1 user must be reactivated before editing. The default button is No, and
                // answering No returns without opening the editor.
                JXC_S_User model = dgvExUser.GetModelByRowIndex<JXC_S_User>(rowIndex);
                //激活未激活用户
                if (model.State == 1)
                {
                    if (MessageBox.Show(string.Format("用户{0}未激活,不能编辑,是否激活该账号！",model.LoginName), "编辑提醒",
                        MessageBoxButtons.YesNo,MessageBoxIcon.None,MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        return;
                    }
                    // Changes only the model handed to frmUserEdit; nothing here saves the new
                    // State before the dialog.
                    model.State = 0;
                }


                frmUserEdit frmEdit = new frmUserEdit();
                frmEdit.Text += "修改";
                frmEdit.model = model;
                frmEdit.flag = 1;
                DialogResult res = frmEdit.ShowDialog();
                if (res == DialogResult.OK)
                {
                    CommonUtil.ShowInformation(string.Format("用户({0})信息更新成功！", frmEdit.model.UserName));
                    model = frmEdit.model;
                    // Replaces the current row with the model returned by the dialog, without a
                    // rebind.
                    dgvExUser.UpdateRow<JXC_S_User>(dgvExUser.CurrentRow.Index, model);
                }
                else if (res == DialogResult.Retry)
                {
                    CommonUtil.ShowInformation(string.Format("用户({0})信息更新失败！", frmEdit.model.UserName));
                }
                dgvExUser_SelectionChanged(null, null);
            }
        }
        #endregion

        #region ----高级查询-------
        private void btnSearchEx_Click(object sender, EventArgs e)
        {
            // Only calls CloseQueryTemplate on the query panel; the search itself arrives through
            // ucQuery_BtnClickEvent.
            ucQuery.CloseQueryTemplate();
        }

        void ucQuery_BtnClickEvent(string str)
        {
            try
            {
                // The panel's string replaces the whole filter, so iState and the name box are not
                // applied until the next ordinary search.
                query = str;
                pageUser.PageIndex = 1;
                dgvExUser_BindingDataSourceChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.User", "高级查询失败!", ex, true);
            }
        }
        #endregion

    }
}
