namespace Evsatra.Common.UserDataCrl.YB
{
    partial class frmYBLogin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtYBAcc = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtYBPwd = new System.Windows.Forms.TextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cbIsRemeberLoginstate = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtICPort = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtICSort = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(85, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "账 号:";
            // 
            // txtYBAcc
            // 
            this.txtYBAcc.Location = new System.Drawing.Point(127, 25);
            this.txtYBAcc.Name = "txtYBAcc";
            this.txtYBAcc.Size = new System.Drawing.Size(150, 21);
            this.txtYBAcc.TabIndex = 1;
            this.txtYBAcc.Text = "ACCOUNT_PLACEHOLDER";
            this.txtYBAcc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtYBAcc_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(85, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "密 码:";
            // 
            // txtYBPwd
            // 
            this.txtYBPwd.Location = new System.Drawing.Point(127, 52);
            this.txtYBPwd.Name = "txtYBPwd";
            this.txtYBPwd.PasswordChar = '*';
            this.txtYBPwd.Size = new System.Drawing.Size(150, 21);
            this.txtYBPwd.TabIndex = 1;
            this.txtYBPwd.Text = "PASSWORD_PLACEHOLDER";
            this.txtYBPwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtYBPwd_KeyDown);
            // 
            // btnLogin
            // 
            this.btnLogin.Location = new System.Drawing.Point(116, 135);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(75, 23);
            this.btnLogin.TabIndex = 2;
            this.btnLogin.Text = "登 录";
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(197, 135);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取 消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cbIsRemeberLoginstate
            // 
            this.cbIsRemeberLoginstate.AutoSize = true;
            this.cbIsRemeberLoginstate.Location = new System.Drawing.Point(126, 110);
            this.cbIsRemeberLoginstate.Name = "cbIsRemeberLoginstate";
            this.cbIsRemeberLoginstate.Size = new System.Drawing.Size(120, 16);
            this.cbIsRemeberLoginstate.TabIndex = 3;
            this.cbIsRemeberLoginstate.Text = "记住我的登录状态";
            this.cbIsRemeberLoginstate.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(31, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "医保刷卡机端口:";
            // 
            // txtICPort
            // 
            this.txtICPort.Location = new System.Drawing.Point(127, 80);
            this.txtICPort.Name = "txtICPort";
            this.txtICPort.Size = new System.Drawing.Size(150, 21);
            this.txtICPort.TabIndex = 1;
            this.txtICPort.Text = "COM1";
            this.txtICPort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtYBPwd_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(55, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "刷卡机类型:";
            this.label5.Visible = false;
            // 
            // txtICSort
            // 
            this.txtICSort.Location = new System.Drawing.Point(127, 79);
            this.txtICSort.Name = "txtICSort";
            this.txtICSort.Size = new System.Drawing.Size(150, 21);
            this.txtICSort.TabIndex = 1;
            this.txtICSort.Visible = false;
            this.txtICSort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtYBPwd_KeyDown);
            // 
            // frmYBLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(336, 169);
            this.Controls.Add(this.cbIsRemeberLoginstate);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.txtICPort);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtICSort);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtYBPwd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtYBAcc);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmYBLogin";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "医保登录";
            this.Load += new System.EventHandler(this.frmYBLogin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtYBAcc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtYBPwd;
        private System.Windows.Forms.Button btnLogin;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.CheckBox cbIsRemeberLoginstate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtICPort;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtICSort;
    }
}
