namespace Evsatra.Common.UserDataCrl.YB
{
    partial class frmSSNumberEnter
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
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSure = new System.Windows.Forms.Button();
            this.txtSSNumber = new System.Windows.Forms.TextBox();
            this.lbSSNumber = new System.Windows.Forms.Label();
            this.lbPwd = new System.Windows.Forms.Label();
            this.txtPwd = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(152, 54);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取 消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(71, 54);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 6;
            this.btnSure.Text = "确 定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // txtSSNumber
            // 
            this.txtSSNumber.Location = new System.Drawing.Point(104, 21);
            this.txtSSNumber.Name = "txtSSNumber";
            this.txtSSNumber.Size = new System.Drawing.Size(150, 21);
            this.txtSSNumber.TabIndex = 4;
            this.txtSSNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSSNumber_KeyDown);
            // 
            // lbSSNumber
            // 
            this.lbSSNumber.AutoSize = true;
            this.lbSSNumber.Location = new System.Drawing.Point(45, 25);
            this.lbSSNumber.Name = "lbSSNumber";
            this.lbSSNumber.Size = new System.Drawing.Size(59, 12);
            this.lbSSNumber.TabIndex = 3;
            this.lbSSNumber.Text = "医保卡号:";
            // 
            // lbPwd
            // 
            this.lbPwd.AutoSize = true;
            this.lbPwd.Location = new System.Drawing.Point(45, 25);
            this.lbPwd.Name = "lbPwd";
            this.lbPwd.Size = new System.Drawing.Size(59, 12);
            this.lbPwd.TabIndex = 3;
            this.lbPwd.Text = "医保密码:";
            // 
            // txtPwd
            // 
            this.txtPwd.Location = new System.Drawing.Point(104, 21);
            this.txtPwd.Name = "txtPwd";
            this.txtPwd.PasswordChar = '*';
            this.txtPwd.ShortcutsEnabled = false;
            this.txtPwd.Size = new System.Drawing.Size(150, 21);
            this.txtPwd.TabIndex = 4;
            this.txtPwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPwd_KeyDown);
            // 
            // frmSSNumberEnter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(296, 94);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.txtPwd);
            this.Controls.Add(this.txtSSNumber);
            this.Controls.Add(this.lbPwd);
            this.Controls.Add(this.lbSSNumber);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmSSNumberEnter";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "请录入医保卡号";
            this.Load += new System.EventHandler(this.frmYBAccEnter_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSure;
        private System.Windows.Forms.TextBox txtSSNumber;
        private System.Windows.Forms.Label lbSSNumber;
        private System.Windows.Forms.Label lbPwd;
        private System.Windows.Forms.TextBox txtPwd;
    }
}
