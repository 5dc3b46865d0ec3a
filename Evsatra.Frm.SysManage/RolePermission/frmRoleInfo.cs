/*
 * Shows all roles in a read-only grid built in code and lets the user add, edit, view or delete
 * them. The add, edit and view buttons and a row double-click all go through OpenRole. OpenRole
 * shows frmRolePermission modally with an operation type and then reloads the grid whatever the
 * dialog returned. Delete asks for confirmation, deletes by the selected role's ID and reloads.
 * Current is null unless the selected row's bound item is a JXC_S_RolePermission, and in that case
 * edit, view and delete do nothing.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.SysManage.RolePermission
{
    /// <summary>
    /// 角色信息: the role list; 新增/修改/查看 open frmRolePermission (operType 0/1/-1), 删除 removes a role
    /// </summary>
    public class frmRoleInfo : frmManage
    {
        private jxc_s_rolepermissionService bllRolePermiss = new jxc_s_rolepermissionService();
        private Button btnAdd = new Button { Text = "新增" };
        private Button btnEdit = new Button { Text = "修改" };
        private Button btnDetail = new Button { Text = "查看" };
        private Button btnDel = new Button { Text = "删除" };
        private DataGridViewEx dgvRole = new DataGridViewEx();

        public frmRoleInfo()
        {
            this.Text = "角色及权限管理";
            FlowLayoutPanel top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            top.Controls.AddRange(new Control[] { btnAdd, btnEdit, btnDetail, btnDel });
            dgvRole.Dock = DockStyle.Fill;
            dgvRole.ReadOnly = true;
            dgvRole.AllowUserToAddRows = false;
            dgvRole.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Columns are defined by hand and filled through DataPropertyName, so only these five
            // properties appear.
            dgvRole.AutoGenerateColumns = false;
            // Each pair is a property name and a header text; the property name also becomes the
            // column's Name.
            string[,] cols = { { "RoleName", "角色名称" }, { "Remark", "备注" }, { "EditUserName", "修改人" }, { "EditTime", "修改时间" }, { "CreateTime", "创建时间" } };
            for (int i = 0; i < cols.GetLength(0); i++)
                dgvRole.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = cols[i, 0], Name = cols[i, 0], HeaderText = cols[i, 1], Width = 160 });
            this.Controls.Add(dgvRole);
            this.Controls.Add(top);

            // Add passes a fresh entity with operType 0. Edit and view pass the selected role with
            // 1 and -1.
            btnAdd.Click += (s, e) => OpenRole(0, new JXC_S_RolePermission());
            btnEdit.Click += (s, e) => { if (Current != null) OpenRole(1, Current); };
            btnDetail.Click += (s, e) => { if (Current != null) OpenRole(-1, Current); };
            // RowIndex -1 is the header row, so double-clicking the header opens nothing.
            dgvRole.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && Current != null) OpenRole(-1, Current); };
            btnDel.Click += (s, e) =>
            {
                if (Current == null || !CommonUtil.ShowQuestion(string.Format("确定删除角色：({0})吗？", Current.RoleName))) return;
                bllRolePermiss.Delete(Current.ID);
                BindData();
            };
            // The first binding happens on Load, not in the constructor.
            this.Load += (s, e) => BindData();
        }

        private JXC_S_RolePermission Current
        {
            get { return dgvRole.CurrentRow == null ? null : dgvRole.CurrentRow.DataBoundItem as JXC_S_RolePermission; }
        }

        private void OpenRole(int operType, JXC_S_RolePermission model)
        {
            frmRolePermission frm = new frmRolePermission();
            frm.operType = operType;
            frm.Model = model;
            frm.ShowDialog();
            // Reloads even after a cancel, so any change the dialog saved is shown.
            BindData();
        }

        private void BindData()
        {
            // All roles, ordered by ID ascending.
            dgvRole.DataSource = bllRolePermiss.GetList("", "ID asc");
        }
    }
}
