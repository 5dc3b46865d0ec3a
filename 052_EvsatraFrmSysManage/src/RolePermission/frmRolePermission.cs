/*
 * Edits one role: its name, its remark and the set of permission codes checked in a tree. On load,
 * BindList builds the tree from permission codes that grow by two characters per level. LoadFrm
 * then copies Model into the text boxes and checks every node whose Name appears in the
 * '|'-separated Permission string. Save validates the name and rebuilds that string from the
 * checked nodes. It then adds or updates Model through the service according to operType and
 * reloads the global permission list. Callers must set operType and Model before the form loads,
 * because Load reads both.
 */
#region Using 引用命名空间
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Evsatra.Base.DBUtility;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
#endregion

namespace Evsatra.Frm.SysManage.RolePermission
{
    public partial class frmRolePermission : frmEdit
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmRolePermission()
        {
            InitializeComponent();
        }

        #region CrudTool
        /// <summary>
        /// One service instance serves every database call here: the permission tree query, the
        /// name lookup, add, update and the permission reload.
        /// </summary>
        jxc_s_rolepermissionService bllRolePermiss = new jxc_s_rolepermissionService();

        /// <summary>
        /// The default of -1 opens the form in view mode unless the caller sets 0 or 1 first.
        /// </summary>
        private int _opertype = -1;        
        /// <summary>
        /// 单据状态:-1查看、0：增加；1：编辑
        /// </summary>
        public int operType
        {
            get { return _opertype; }
            set { _opertype = value; }
        }

        /// <summary>
        /// Save writes the form's values into this object before it is passed to Add or Update; in
        /// edit mode its ID also lets RoleUnique ignore the role's own row.
        /// </summary>
        private JXC_S_RolePermission _model = new JXC_S_RolePermission();
        /// <summary>
        /// 单据实体对象
        /// </summary>
        public JXC_S_RolePermission Model
        {
            get { return _model; }
            set { _model = value; }
        }
        #endregion
        #region 事件处理
        /// <summary>
        /// 加载事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void frmRolePermission_Load(object sender, EventArgs e)
        {
            try
            {
                // The tree must be built before LoadFrm, because LoadExistChk can only check nodes
                // that already exist. The fresh root has an empty name, so it is never added to
                // the tree itself; only the two-character codes found under it become top-level
                // nodes.
                BindList(new TreeNode(), "");
                LoadFrm();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.SysManage.RolePermission", "表单数据加载失败！", ex, true);
            }
        }

        /// <summary>
        /// 保存事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnBSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (DataValid())
                {
                    JXC_S_User user = Global.GetInstance().UserInfo;
                    Model.RoleName = txtBRoleName.Text;
                    // Model.Permission is rebuilt entirely from the current check states, so any
                    // code not checked in the tree is dropped from the role.
                    Model.Permission = GetChkMenuName(this.tvBPermission);
                    Model.Remark = txtBRemark.Text;
                    // Only 0 (add) and 1 (edit) write anything; 0 also stamps CreateTime. With -1
                    // nothing is saved and the form just closes, though view mode disables this
                    // button anyway.
                    if (operType == 0)
                    {
                        Model.CreateTime = CommonService.GetInstance().GetNow();
                        Model.EditTime = CommonService.GetInstance().GetNow();
                        Model.EditUserID = user.ID;
                        Model.EditUserName = user.UserName;
                        if (bllRolePermiss.Add(Model))
                        {
                            // The permissions held in Global for the logged-in user are reloaded
                            // after a successful write, so the running session reflects the
                            // changed role.
                            Global.GetInstance().Permissions = bllRolePermiss.GetPermissions(user);
                            CommonUtil.ShowInformation("角色添加成功");
                        } else
                        {
                            CommonUtil.ShowInformation("角色添加失败");
                        }
                    }
                    else if (operType == 1)
                    {
                        Model.EditTime = CommonService.GetInstance().GetNow();
                        Model.EditUserID = user.ID;
                        Model.EditUserName = user.UserName;
                        if (bllRolePermiss.Update(Model))
                        {
                            Global.GetInstance().Permissions = bllRolePermiss.GetPermissions(user);
                            CommonUtil.ShowInformation("角色更新成功");
                        } else {
                            CommonUtil.ShowInformation("角色更新失败");
                        }
                    }
                    // The form closes after success and after a reported failure alike; it stays
                    // open only when DataValid rejects the input.
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                // The logged message names an add when operType is 0 and an update for any other
                // value, including -1.
                ErrorHandler.LogError("JXC.Frm.SysManage.RolePermission", string.Format("数据{0}失败！", operType == 0 ? "添加" : "更新"), ex, true);
                this.Close();
            }
        }

        /// <summary>
        /// 取消事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnBCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 全选事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnBSelectAll_Click(object sender, EventArgs e)
        {
            // Every assignment to Checked raises AfterCheck, so CheckControl also runs once for
            // each node visited.
            CheckAllChildNodes(true);
        }

        /// <summary>
        /// 取消全选事件
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnBCancelSelect_Click(object sender, EventArgs e)
        {
            CheckAllChildNodes(false);
        }
        #endregion 事件处理

        #region 自定义方法
        /// <summary>
        /// 数据检查
        /// </summary>
        /// <returns>ture/false</returns>
        private bool DataValid()
        {
            // Only a null or empty name is rejected here; a name made of spaces passes on to the
            // uniqueness check.
            if (string.IsNullOrEmpty(txtBRoleName.Text))
            {
                errorP.SetError(txtBRoleName, "角色名称不能为空");
                return false;
            }
            return RoleUnique();
        }

        /// <summary>
        /// 根据单据状态控制界面可用的控件
        /// </summary>
        private void ControlEnable()
        {
            if (operType == -1)//查看
            {
                // StyleSet first disables every control, then the tree is re-enabled so it can
                // still scroll and expand; BeforeCheck is what stops the user from changing its
                // boxes.
                StyleSet.ControlEnabled(false, this);
                this.tvBPermission.Enabled = true;
                this.btnBSave.Enabled = false;
                this.btnBSelectAll.Enabled = false;
                this.btnBCancelSelect.Enabled = false;                
            }
        }

        /// <summary>
        /// 加载已有数据
        /// </summary>
        /// <param name="str">已有数据</param>
        private void LoadExistChk(string str)
        {
            // A null Permission is treated as empty, so no node name matches and every top-level
            // node ends up unchecked. For example, "01|0101" splits into {"01", "0101"}.
            if (string.IsNullOrEmpty(str))
            {
                str = string.Empty;
            }
            string[] strAry = str.Split(new char[] { '|' });
            if (strAry.Length < 1)
            {
                return;
            }
            // Top-level nodes are set both ways, while ChkChildNodes only sets matches to true.
            // Unchecking a top-level node fires AfterCheck, which clears its direct children
            // first; the recursive pass then re-checks any child that matches.
            foreach (TreeNode tn in tvBPermission.Nodes)
            {
                if (strAry.Contains<string>(tn.Name))
                {
                    tn.Checked = true;
                }
                else
                {
                    tn.Checked = false;
                }
                if (tn.Nodes.Count > 0)
                {
                    ChkChildNodes(strAry, tn);
                }
            }
        }

        /// <summary>
        /// 选中所有字节点
        /// </summary>
        /// <param name="strAry">数据</param>
        /// <param name="tn">TreeView</param>
        private void ChkChildNodes(string[] strAry, TreeNode tn)
        {
            // Each match that is checked raises AfterCheck, which also checks the child's parent
            // chain, so a stored child code makes its ancestors checked too.
            foreach (TreeNode tnChild in tn.Nodes)
            {
                if (strAry.Contains<string>(tnChild.Name))
                {
                    tnChild.Checked = true;
                }
                if (tnChild.Nodes.Count > 0)
                {
                    ChkChildNodes(strAry, tnChild);
                }
            }
        }

        /// <summary>
        /// 设置TreeView中所有节点的选中与否
        /// </summary>
        /// <param name="IsChecked">True-全选；False-全消</param>
        private void CheckAllChildNodes(bool IsChecked)
        {
            // With false, unchecking each top-level node already clears its direct children
            // through AfterCheck; the recursive call clears the deeper levels as well.
            foreach (TreeNode tn in tvBPermission.Nodes)
            {
                tn.Checked = IsChecked;
                if (tn.Nodes.Count > 0)
                {
                    CheckAllChildNodes(tn, IsChecked);
                }
            }
        }

        /// <summary>
        /// 设置选中父节点的所有子节点
        /// </summary>
        /// <param name="pn">父节点</param>
        /// <param name="IsChecked">True-全选；False-全消</param>
        private void CheckAllChildNodes(TreeNode pn, bool IsChecked)
        {
            // Depth-first walk below pn that gives every descendant the same state.
            foreach (TreeNode tn in pn.Nodes)
            {
                tn.Checked = IsChecked;
                if (tn.Nodes.Count > 0)
                {
                    CheckAllChildNodes(tn, IsChecked);
                }
            }
        }

        /// <summary>
        /// 根据选中的节点联动选择子节点或父节点
        /// </summary>
        /// <param name="e">TreeViewEventArgs对象</param>
        public void CheckControl(TreeViewEventArgs e)
        {
            // Called from AfterCheck for both user and programmatic changes. The cascade below
            // always ends, because it stops at a top-level node.
            if (e.Node != null)
            {
                CheckParentNode(e.Node, e.Node.Checked);
            }
        }

        /// <summary>
        /// 递归遍历父节点的操作
        /// </summary>
        /// <param name="curNode">TreeNode对象</param>
        /// <param name="IsChecked">True-选中；False-未选中</param>
        private void CheckParentNode(TreeNode curNode, bool IsChecked)
        {
            // A checked top-level node expands its whole subtree. An unchecked top-level node
            // unchecks only its direct children, whose own AfterCheck does nothing more, and then
            // collapses. Grandchildren keep their state.
            if (curNode.Parent == null)
            {
                if (IsChecked)
                {
                    curNode.ExpandAll();
                }
                else
                {
                    if (curNode.Nodes.Count > 0)//为null，无操作
                    {
                        foreach (TreeNode tn in curNode.Nodes)
                        {
                            tn.Checked = false;
                        }
                        curNode.Collapse();
                    }
                }
            }
            else
            {
                // Checking a lower node checks its parent, which raises AfterCheck again and
                // climbs to the top. For example, checking "010101" checks "0101", then "01", and
                // "01" then expands. Unchecking a lower node leaves its parent unchanged.
                if (IsChecked)
                {
                    curNode.Parent.Checked = IsChecked;
                }
            }
        }

        /// <summary>
        /// 递归遍历子节点的操作
        /// </summary>
        /// <param name="curNode">TreeNode对象</param>
        /// <param name="isChecked">True-选中；False-未选中</param>
        private void CheckChildNodes(TreeNode curNode, bool isChecked)
        {
            // Copies curNode's own Checked value to its direct children only, not to deeper
            // levels.
            if (curNode.Nodes.Count > 0)
            {
                foreach (TreeNode tn in curNode.Nodes)
                    tn.Checked = curNode.Checked;
            }
        }

        /// <summary>
        /// 角色名称是否已存在
        /// </summary>
        /// <returns>true=不存在 false=已存在</returns>
        private bool RoleUnique()
        {
            // An empty name counts as unique here, because DataValid has already reported it.
            if (string.IsNullOrEmpty(txtBRoleName.Text))
            {
                return true;
            }
            string strWhere = string.Format(" RoleName = '{0}'", CommonUtil.InputText(txtBRoleName.Text));
            List<JXC_S_RolePermission> list = bllRolePermiss.GetList(strWhere, null);
            // In add mode any row with this name is a duplicate. In edit mode it is a duplicate if
            // more than one row matches or the single row has another ID. For example, editing ID
            // 5 and keeping its name finds only ID 5 and passes, while renaming it to the name
            // held by ID 3 fails.
            if ((list.Count > 0 && operType == 0) || (operType == 1 && (list.Count > 1 || (list.Count > 0 && list[0].ID != Model.ID))))
            {
                CommonUtil.ShowError(string.Format("已存在角色名{0}", txtBRoleName.Text));
                txtBRoleName.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 根据实体设置表单数据
        /// </summary>
        private void LoadFrm()
        {
            errorP.Clear();
            StyleSet.SetfrmEdit(this);
            txtBRoleName.Text = Model.RoleName;
            txtBRemark.Text = Model.Remark;
            if (operType == -1)
            {  
                // Owner-drawn text is set only in view mode, so DrawNode is raised only then and
                // paints each node as a disabled check box.
                this.tvBPermission.DrawMode = TreeViewDrawMode.OwnerDrawText;                
            }
            // The stored checks are applied before ControlEnable, while the tree is still in its
            // normal state.
            LoadExistChk(Model.Permission);
            ControlEnable();
        }

        /// <summary>
        /// 角色及权限的数据绑定
        /// </summary>
        /// <param name="tr">TreeNode对象</param>
        /// <param name="strName">代码的前两位</param>
        private void BindList(TreeNode tr, string strName)
        {
            // A two-character name marks a top-level code, which is attached straight to the
            // TreeView when its own recursive call begins.
            if (tr.Name.Length == 2)
            {//大项（第三级）的时候
                this.tvBPermission.Nodes.Add(tr);
            }
            string strWhere = "";
            // Selects codes that start with the prefix and are exactly two characters longer. For
            // the prefix "01" this finds "0101" and "0102" but not "010101"; an empty prefix finds
            // the two-character codes.
            strWhere += string.Format(" JXC_S_Permission.PermissionCode like '{0}%' and (Length(JXC_S_Permission.PermissionCode) - 2) = Length('{0}') ", CommonUtil.InputText(strName));
            List<JXC_S_Permission> listP = bllRolePermiss.GetListDLib(strWhere, " ");
            if (listP.Count > 0)
            {
                for (int i = 0; i < listP.Count; i++)
                {
                    TreeNode tnChild = new TreeNode();
                    tnChild.Text = listP[i].PermissionName;
                    tnChild.Name = listP[i].PermissionCode;
                    tr.Nodes.Add(tnChild);
                    // Recursion runs one query per node and continues until a code has no longer
                    // codes under it.
                    BindList(tnChild, listP[i].PermissionCode);
                }
            }
        }

        /// <summary>
        /// 取到当前用户已选的权限菜单
        /// </summary>
        /// <param name="tvTemp">TreeView控件</param>
        /// <returns>已选的权限菜单</returns>
        private string GetChkMenuName(TreeView tvTemp)
        {
            // Pre-order walk that appends "Name|" for each checked node. For example, with "01"
            // and "0102" checked the result is "01|0102", and with nothing checked it is an empty
            // string.
            StringBuilder sbXml = new StringBuilder();
           
            foreach (TreeNode tn in tvTemp.Nodes)
            {
                if (tn.Checked)
                { 
                     sbXml.Append(string.Format("{0}|", tn.Name));
                }
                if (tn.Nodes.Count > 0)
                {
                    sbXml = GetChkChildMenuName(sbXml, tn);
                }
            }
            // The trailing '|' left by the last append is trimmed, so the string matches the
            // format that LoadExistChk splits.
            return sbXml.ToString().TrimEnd(new char[] { '|' });
        }

        /// <summary>
        /// 取到当前用户已选的下级权限菜单
        /// </summary>
        /// <param name="sbXml">半成品字符串</param>
        /// <param name="tn">TreeNode对象</param>
        /// <returns>已选的下级权限菜单</returns>
        private static StringBuilder GetChkChildMenuName(StringBuilder sbXml, TreeNode tn)
        {
            // Appends into the same builder that it returns, so the caller's order stays
            // depth-first.
            foreach (TreeNode tnChild in tn.Nodes)
            {
                if (tnChild.Checked)
                {
                    sbXml.Append(string.Format("{0}|", tnChild.Name));
                }
                if (tnChild.Nodes.Count > 0)
                {
                    sbXml = GetChkChildMenuName(sbXml, tnChild);
                }
            }
            return sbXml;
        }
        #endregion

        private void tvBPermission_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Every check change, including the ones made by the code above, is routed through the
            // parent and child rules in CheckParentNode.
            CheckControl(e);
           
        }

        private void  tvBPermission_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            
            if (operType == -1)
            { 
                if (e != null)
                {
                    // The drawing point is moved from the text bounds by fixed offsets, and the
                    // text is drawn as a disabled check box that follows the node's Checked state.
                    Point point = e.Bounds.Location;
                    point.X -= 13;
                    point.Y += 6;
                    if (e.Node.Checked)
                    {
                        
                        CheckBoxRenderer.DrawCheckBox(e.Graphics, point, e.Bounds, e.Node.Text, tvBPermission.Font, false, CheckBoxState.CheckedDisabled);
                    }
                    else
                    {
                        CheckBoxRenderer.DrawCheckBox(e.Graphics, point, e.Bounds, e.Node.Text, tvBPermission.Font, false, CheckBoxState.UncheckedDisabled);
                    }                  
                }
            }

           
        }

        private void tvBPermission_BeforeCheck(object sender, TreeViewCancelEventArgs e)
        {
            if (operType == -1)
            {
                // Only changes with a known action, made by mouse or keyboard, are cancelled;
                // programmatic changes from LoadExistChk and CheckParentNode report Unknown and
                // still go through.
                if (e.Action != TreeViewAction.Unknown)
                {
                    e.Cancel = true;                   
                }
            }
        }
    }
}
