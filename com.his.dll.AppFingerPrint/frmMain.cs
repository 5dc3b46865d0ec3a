// Missing own code of 004: the fingerprint time-clock window that 002 embeds (WebServiceSet.GetUcPunchCard), written
// from the service it wraps (WebService: registered users and their fingers); the reader itself is commom.fd.
using System;
using System.Drawing;
using System.Windows.Forms;
using com.his.dll.AppFingerPrint.Entity;

namespace com.his.dll.AppFingerPrint
{
    /// <summary>
    /// 指纹打卡: the workers registered on the time-clock service and the fingers each has on record
    /// </summary>
    public class frmMain : Form
    {
        private DataGridView dgvUser = new DataGridView();
        private DataGridView dgvFinger = new DataGridView();
        private Button btnRefresh = new Button();

        public frmMain()
        {
            Text = "指纹打卡";
            Size = new Size(800, 500);
            btnRefresh.Text = "刷新";
            btnRefresh.Dock = DockStyle.Top;
            btnRefresh.Click += (s, e) => LoadUsers();
            foreach (DataGridView dgv in new[] { dgvUser, dgvFinger })
            {
                dgv.ReadOnly = true;
                dgv.AllowUserToAddRows = false;
                dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
            dgvUser.Dock = DockStyle.Left;
            dgvUser.Width = 300;
            dgvFinger.Dock = DockStyle.Fill;
            dgvUser.SelectionChanged += (s, e) =>
            {
                FingerUser user = dgvUser.CurrentRow == null ? null : dgvUser.CurrentRow.DataBoundItem as FingerUser;
                dgvFinger.DataSource = user == null ? null : user.ListFinger;
            };
            Controls.Add(dgvFinger);
            Controls.Add(dgvUser);
            Controls.Add(btnRefresh);
            Load += (s, e) => LoadUsers();
        }

        private void LoadUsers()
        {
            try
            {
                commom.userList = commom.webservice.getFingerUser();
                dgvUser.DataSource = commom.userList;
            }
            catch (webserviceException ex)
            {
                MessageBox.Show("指纹打卡服务连接失败：" + ex.Message, "提示");
            }
        }
    }
}
