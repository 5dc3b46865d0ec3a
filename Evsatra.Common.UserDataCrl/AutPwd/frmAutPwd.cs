/*
 * Confirms that the user named by the caller knows his own password. The caller sets UserName
 * before showing the form. Load copies it into a read-only box and focuses the password box. On
 * OK, the MD5 of the trimmed password goes to AutPwdService.Login together with UserName. A user
 * returned closes the dialog with OK. A null result warns, clears the box and leaves the dialog
 * open for another try. Closing gives Cancel.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;

namespace Evsatra.Common.UserDataCrl.AutPwd
{
    /// <summary>
    /// 授权密码验证: the user named by the caller confirms the choice with his own password.
    /// OK only when AutPwdService finds that user with that password.
    /// </summary>
    public partial class frmAutPwd : frmEdit
    {
        private Label lblUser;
        private Label lblPwd;
        private TextBoxEx txtUserName;
        private TextBoxEx txtPassword;
        private Button btnSave;
        private Button btnBCancel;

        private AutPwdService service = new AutPwdService();

        /// <summary>
        /// 需验证的用户名
        /// </summary>
        public string UserName { get; set; }

        public frmAutPwd()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblUser = new Label();
            this.lblPwd = new Label();
            this.txtUserName = new TextBoxEx();
            this.txtPassword = new TextBoxEx();
            this.btnSave = new Button();
            this.btnBCancel = new Button();
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(31, 14);
            this.lblUser.Text = "用户名";
            this.txtUserName.Location = new System.Drawing.Point(102, 10);
            this.txtUserName.ReadOnly = true;
            this.txtUserName.Size = new System.Drawing.Size(125, 21);
            this.txtUserName.TabStop = false;
            this.lblPwd.AutoSize = true;
            this.lblPwd.Location = new System.Drawing.Point(31, 41);
            this.lblPwd.Text = "密  码";
            this.txtPassword.Location = new System.Drawing.Point(102, 37);
            this.txtPassword.MaxLength = 64;
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(125, 21);
            this.txtPassword.TabIndex = 0;
            this.panelData.Controls.Add(this.lblUser);
            this.panelData.Controls.Add(this.txtUserName);
            this.panelData.Controls.Add(this.lblPwd);
            this.panelData.Controls.Add(this.txtPassword);
            this.btnSave.Location = new System.Drawing.Point(116, 6);
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "确 认";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnBCancel.DialogResult = DialogResult.Cancel;
            this.btnBCancel.Location = new System.Drawing.Point(202, 6);
            this.btnBCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBCancel.TabIndex = 2;
            this.btnBCancel.Text = "关  闭";
            this.panelBottom_Base.Controls.Add(this.btnSave);
            this.panelBottom_Base.Controls.Add(this.btnBCancel);
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnBCancel;
            this.ClientSize = new System.Drawing.Size(293, 160);
            this.Text = "授权密码验证";
            this.Load += new EventHandler(this.frmAutPwd_Load);
        }

        private void frmAutPwd_Load(object sender, EventArgs e)
        {
            this.txtUserName.Text = this.UserName;
            CommonUtil.SetControlFocus(txtPassword);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The emptiness test uses the raw text, but the hash below is taken of the trimmed
                // text, so spaces around the password are ignored.
                if (string.IsNullOrEmpty(txtPassword.Text))
                {
                    CommonUtil.ShowWarning("密码不能为空!");
                    return;
                }
                JXC_S_User user = service.Login(this.UserName, Secret.MD5(txtPassword.Text.Trim()));
                if (user != null)
                {
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    CommonUtil.ShowWarning("密码错误!");
                    // The box is cleared so that the next attempt starts empty. DialogResult stays
                    // unset, so the dialog remains open.
                    txtPassword.Text = "";
                }
            }
            catch (Exception ex)
            {
                // A failed lookup is logged and the dialog stays open with no result.
                ErrorHandler.LogError("Evsatra.Common.UserDataCrl", "密码验证出现错误!", ex, true);
            }
        }
    }
}
