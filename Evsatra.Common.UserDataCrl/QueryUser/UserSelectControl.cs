/*
 * Lets the user pick a JXC_S_User either by typing a name or through the frmQueryUser dialog,
 * keeping the chosen user in Model. SelectUserInfo is the shared check: Enter calls it and moves
 * focus on success or falls back to the dialog on failure, while leaving the box calls it and
 * clears the text with a warning on failure. The dialog path sets Model and the text together, so
 * the next check sees a matching name and skips the database.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;

namespace Evsatra.Common.UserDataCrl.QueryUser
{
    /// <summary>
    /// 用户选择: the name typed in txtUserName is looked up in JXC_S_User (QueryUserService.GetModelByName);
    /// "..." (or a name that is not found on Enter) opens frmQueryUser. The chosen user is Model.
    /// </summary>
    public partial class UserSelectControl : UserControl
    {
        public Label lbl2;
        public TextBoxEx txtUserName;
        public Button btnSelectUser;

        private QueryUserService bll = new QueryUserService();

        /// <summary>
        /// 获取或设置用户
        /// </summary>
        public JXC_S_User Model { get; set; }

        public UserSelectControl()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lbl2 = new Label();
            this.txtUserName = new TextBoxEx();
            this.btnSelectUser = new Button();
            this.SuspendLayout();
            this.lbl2.AutoSize = true;
            this.lbl2.BackColor = System.Drawing.Color.Transparent;
            this.lbl2.Location = new System.Drawing.Point(0, 7);
            this.lbl2.Name = "lbl2";
            this.lbl2.TabIndex = 0;
            this.lbl2.Text = "用户姓名：";
            this.txtUserName.Location = new System.Drawing.Point(86, 3);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(110, 21);
            this.txtUserName.TabIndex = 1;
            this.txtUserName.KeyDown += new KeyEventHandler(this.txtUserName_KeyDown);
            this.txtUserName.Leave += new EventHandler(this.txtUserName_Leave);
            this.btnSelectUser.Location = new System.Drawing.Point(199, 2);
            this.btnSelectUser.Name = "btnSelectUser";
            this.btnSelectUser.Size = new System.Drawing.Size(27, 23);
            this.btnSelectUser.TabIndex = 2;
            this.btnSelectUser.Text = "...";
            this.btnSelectUser.UseVisualStyleBackColor = true;
            this.btnSelectUser.Click += new EventHandler(this.btnSelectUser_Click);
            this.Controls.Add(this.lbl2);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.btnSelectUser);
            this.Name = "UserSelectControl";
            this.Size = new System.Drawing.Size(241, 27);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 选择用户
        /// </summary>
        public void btnSelectUser_Click(object sender, EventArgs e)
        {
            try
            {
                // using disposes the dialog whatever the outcome; Model and the text change only
                // when it returns OK with a user, so cancelling keeps the earlier choice.
                using (frmQueryUser frm = new frmQueryUser())
                {
                    if (frm.ShowDialog() == DialogResult.OK && frm.Model != null)
                    {
                        this.Model = frm.Model;
                        this.txtUserName.Text = frm.Model.UserName;
                    }
                }
                // Focus returns to the name box after the dialog in every case.
                CommonUtil.SetControlFocus(this.txtUserName);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "用户选择失败!", ex, true);
            }
        }

        /// <summary>
        /// Takes the user of the typed name; true when there is one (or the box is empty).
        /// </summary>
        public bool SelectUserInfo()
        {
            string name = this.txtUserName.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                // An empty box clears the user and counts as valid, so leaving the field blank
                // raises no warning.
                this.Model = null;
                return true;
            }
            // When the text still equals the current Model's UserName, as right after a dialog
            // pick, no lookup is made.
            if (this.Model != null && this.Model.UserName == name)
            {
                return true;
            }
            // Model is replaced even on failure, so a name that is not found leaves Model null.
            this.Model = bll.GetModelByName(name);
            return this.Model != null;
        }

        private void txtUserName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            if (SelectUserInfo())
            {
                // Focus moves to the next control in the parent's tab order; a control without a
                // parent keeps focus.
                Control next = this.Parent == null ? null : this.Parent.GetNextControl(this, true);
                if (next != null)
                {
                    CommonUtil.SetControlFocus(next);
                }
            }
            else
            {
                btnSelectUser_Click(null, null);
            }
        }

        private void txtUserName_Leave(object sender, EventArgs e)
        {
            if (!SelectUserInfo())
            {
                CommonUtil.ShowWarning("找不到用户！");
                // Clearing the text after the warning matches Model, which the failed lookup has
                // already set to null.
                this.txtUserName.Text = "";
            }
        }
    }
}
