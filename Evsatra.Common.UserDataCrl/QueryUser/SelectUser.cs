using System;
using System.Windows.Forms;
using Evsatra.Base.Utility;

namespace Evsatra.Common.UserDataCrl.QueryUser
{
    /// <summary>
    /// 选择人员 (053 UcRetailManageList's 拆分人/复核人): the users in service (JXC_S_User State 0, QueryUserService);
    /// the row chosen (its ID and UserName cells) is user.
    /// </summary>
    public class SelectUser : Form
    {
        public DataGridViewRow user;

        private DataGridView dgvUser;
        private Button btnSure;
        private Button btnCancel;

        public SelectUser()
        {
            dgvUser = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false };
            dgvUser.Columns.Add(new DataGridViewTextBoxColumn { Name = "ID", DataPropertyName = "ID", Visible = false });
            dgvUser.Columns.Add(new DataGridViewTextBoxColumn { Name = "StaffCode", DataPropertyName = "StaffCode", HeaderText = "员工编号", Width = 100 });
            dgvUser.Columns.Add(new DataGridViewTextBoxColumn { Name = "UserName", DataPropertyName = "UserName", HeaderText = "姓名", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            dgvUser.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) btnSure_Click(null, null); };
            btnSure = new Button { Text = "确 定", Size = new System.Drawing.Size(75, 23), Location = new System.Drawing.Point(150, 8) };
            btnCancel = new Button { Text = "关 闭", Size = new System.Drawing.Size(75, 23), Location = new System.Drawing.Point(235, 8), DialogResult = DialogResult.Cancel };
            btnSure.Click += btnSure_Click;
            Panel bottom = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            bottom.Controls.AddRange(new Control[] { btnSure, btnCancel });
            this.Controls.Add(dgvUser);
            this.Controls.Add(bottom);
            this.AcceptButton = btnSure;
            this.CancelButton = btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 360);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择人员";
            this.Load += SelectUser_Load;
        }

        private void SelectUser_Load(object sender, EventArgs e)
        {
            try
            {
                dgvUser.DataSource = new QueryUserService().GetList("State=0", 1, 0, "ID");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "人员列表加载失败！", ex, true);
            }
        }

        private void btnSure_Click(object sender, EventArgs e)
        {
            if (dgvUser.CurrentRow == null) return;
            user = dgvUser.CurrentRow;
            this.DialogResult = DialogResult.OK;
        }
    }
}
