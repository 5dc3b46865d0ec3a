namespace Evsatra.Common.UserDataCrl.MonKeyPwd
{
    partial class frmKeyPwd
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label46 = new System.Windows.Forms.Label();
            this.txtPassword = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.btnBCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.label46);
            this.panelData.Controls.Add(this.txtPassword);
            this.panelData.Controls.Add(this.label1);
            this.panelData.Size = new System.Drawing.Size(292, 63);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnBCancel);
            this.panelBottom_Base.Controls.Add(this.btnSave);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 110);
            this.panelBottom_Base.Size = new System.Drawing.Size(293, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSave, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBCancel, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(283, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(262, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(293, 47);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.Color.Red;
            this.label46.Location = new System.Drawing.Point(231, 24);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(11, 12);
            this.label46.TabIndex = 87;
            this.label46.Text = "*";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(102, 19);
            this.txtPassword.MaxLength = 64;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(125, 21);
            this.txtPassword.TabIndex = 86;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 85;
            this.label1.Text = "数字证书密码";
            // 
            // btnBCancel
            // 
            this.btnBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBCancel.Location = new System.Drawing.Point(202, 6);
            this.btnBCancel.Name = "btnBCancel";
            this.btnBCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBCancel.TabIndex = 5;
            this.btnBCancel.Text = "关  闭";
            this.btnBCancel.UseVisualStyleBackColor = true;
            this.btnBCancel.Click += new System.EventHandler(this.btnBCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(116, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "确 认";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmKeyPwd
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(293, 148);
            this.Name = "frmKeyPwd";
            this.Text = "数字证书密码";
            this.Load += new System.EventHandler(this.frmKeyPwd_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label46;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtPassword;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnBCancel;
        private System.Windows.Forms.Button btnSave;
    }
}
