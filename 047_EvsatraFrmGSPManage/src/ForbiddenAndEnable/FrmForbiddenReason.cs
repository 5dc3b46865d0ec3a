/*
 * Dialog that either collects a free-text ban reason or, in password mode, checks the current
 * user's password through the service. The caller picks the mode in the constructor, shows the
 * form modally, and on DialogResult.OK reads ForBiddenReason or passWordIsPass. Load adjusts the
 * title, masking and size for password mode, and both the button and the Enter key run the same
 * validation.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl;

namespace Evsatra.Frm.GSPManage.ForbiddenAndEnable
{
    public class frmForbiddenReason : Form
    {
        private TextBox txtForbiddenReason;
        private Button btnSure;

        private ForbiddenAndEnableService service = new ForbiddenAndEnableService();

        private IContainer components = null;

        /// <summary>
        /// 禁售原因
        /// </summary>
        public string ForBiddenReason { get; set; }

        /// <summary>
        /// 输入的是密码还是原因
        /// </summary>
        public Boolean IsPassWord { get; set; }

        /// <summary>
        /// 密码是否验证通过
        /// </summary>
        public Boolean passWordIsPass { get; set; }

        /// <summary>
        /// The mode must be set here, before Load runs, because Load and the button handler both
        /// read IsPassWord; the default false means reason mode.
        /// </summary>
        public frmForbiddenReason(bool isPassWord = false)
        {
            InitializeComponent();
            IsPassWord = isPassWord;
        }

        private void frmForbiddenReason_Load(object sender, EventArgs e)
        {
            if (IsPassWord)
            {
                this.Text = "请输入密码 -- 质量负责人：" + Global.GetInstance().UserInfo.UserName;
                this.txtForbiddenReason.PasswordChar = '*';
                // Shrinking works because the text box is anchored on all sides and the button
                // bottom-right, so both follow the new size.
                this.Size = new Size(276, 109);
            }
        }


        private void btnSure_Click(object sender, EventArgs e)
        {
            if (IsPassWord)
            {
                if (string.IsNullOrEmpty(txtForbiddenReason.Text.Trim()))
                {
                    MessageBox.Show("请输入密码！");
                }
                else
                {
                    // The trimmed input is MD5-hashed and checked against the current login name;
                    // a null result keeps the dialog open and clears the box.
                    JXC_S_User loginUser = service.Login(
                        Global.GetInstance().UserInfo.LoginName, 
                        Evsatra.Base.Utility.Secret.MD5(this.txtForbiddenReason.Text.Trim()));
                    if (loginUser == null)
                    {
                        MessageBox.Show("密码输入错误，请重新输入！");
                        this.txtForbiddenReason.Text = "";
                    }
                    else
                    {
                        passWordIsPass = true;
                        // passWordIsPass is only ever set to true, here, just before the modal
                        // dialog closes with OK.
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            else
            {
                if (string.IsNullOrEmpty(txtForbiddenReason.Text.Trim()))
                {
                    MessageBox.Show("请输入禁售原因！");
                }
                else
                {
                    // Whitespace-only input is rejected above, so on OK this value is never blank.
                    ForBiddenReason = this.txtForbiddenReason.Text.Trim();
                    this.DialogResult = DialogResult.OK;
                }

            }
        }

        private void txtForbiddenReason_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Control || e.KeyCode == Keys.Enter)
            {
                // The handler ignores its arguments, so passing null is harmless.
                this.btnSure_Click(null, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtForbiddenReason = new TextBox();
            this.btnSure = new Button();
            this.SuspendLayout();
            // 
            // txtForbiddenReason
            // 
            this.txtForbiddenReason.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtForbiddenReason.Font = new Font("宋体", 12F);
            this.txtForbiddenReason.Location = new Point(3, 4);
            this.txtForbiddenReason.MaxLength = 100;
            this.txtForbiddenReason.Multiline = true;
            this.txtForbiddenReason.Name = "txtForbiddenReason";
            this.txtForbiddenReason.Size = new Size(419, 125);
            this.txtForbiddenReason.TabIndex = 0;
            this.txtForbiddenReason.KeyUp += new KeyEventHandler(this.txtForbiddenReason_KeyUp);
            // 
            // btnSure
            // 
            this.btnSure.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnSure.Location = new Point(342, 136);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new Size(75, 23);
            this.btnSure.TabIndex = 122;
            this.btnSure.Text = "确  定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new EventHandler(this.btnSure_Click);
            // 
            // frmForbiddenReason
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(427, 165);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.txtForbiddenReason);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "frmForbiddenReason";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "请输入禁用原因";
            this.Load += new EventHandler(this.frmForbiddenReason_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
