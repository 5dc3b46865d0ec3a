namespace Evsatra.Frm.AppSale.Login
{
    partial class frmLogin
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.but_Close = new CCWin.SkinControl.SkinButton();
            this.lab_username = new CCWin.SkinControl.SkinLabel();
            this.txt_username = new CCWin.SkinControl.SkinTextBox();
            this.txt_password = new CCWin.SkinControl.SkinTextBox();
            this.lab_password = new CCWin.SkinControl.SkinLabel();
            this.cbRemember = new CCWin.SkinControl.SkinCheckBox();
            this.but_login = new CCWin.SkinControl.SkinButton();
            this.bgwBak = new System.ComponentModel.BackgroundWorker();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_username.SuspendLayout();
            this.txt_password.SuspendLayout();
            this.SuspendLayout();
            // 
            // but_Close
            // 
            this.but_Close.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_Close.BackColor = System.Drawing.Color.Transparent;
            this.but_Close.BaseColor = System.Drawing.Color.FromArgb(37, 160, 243);
            this.but_Close.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.but_Close.DownBack = null;
            this.but_Close.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.but_Close.InheritColor = false;
            this.but_Close.Location = new System.Drawing.Point(421, 15);
            this.but_Close.MouseBack = null;
            this.but_Close.Name = "but_Close";
            this.but_Close.NormlBack = null;
            this.but_Close.Size = new System.Drawing.Size(29, 24);
            this.but_Close.TabIndex = 4;
            this.but_Close.UseVisualStyleBackColor = false;
            this.but_Close.Click += new System.EventHandler(this.but_Close_Click);
            // 
            // lab_username
            // 
            this.lab_username.AutoSize = true;
            this.lab_username.BackColor = System.Drawing.Color.Transparent;
            this.lab_username.BorderColor = System.Drawing.Color.Transparent;
            this.lab_username.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_username.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_username.Location = new System.Drawing.Point(47, 102);
            this.lab_username.Name = "lab_username";
            this.lab_username.Size = new System.Drawing.Size(48, 16);
            this.lab_username.TabIndex = 185;
            this.lab_username.Text = "帐 号";
            // 
            // txt_username
            // 
            this.txt_username.BackColor = System.Drawing.Color.Transparent;
            this.txt_username.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_username.Icon = null;
            this.txt_username.IconIsButton = false;
            this.txt_username.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_username.Location = new System.Drawing.Point(103, 93);
            this.txt_username.Margin = new System.Windows.Forms.Padding(0);
            this.txt_username.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_username.MouseBack = null;
            this.txt_username.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_username.Name = "txt_username";
            this.txt_username.NormlBack = null;
            this.txt_username.Padding = new System.Windows.Forms.Padding(5);
            this.txt_username.Size = new System.Drawing.Size(263, 39);
            // 
            // txt_username.BaseText
            // 
            this.txt_username.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_username.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_username.SkinTxt.Font = new System.Drawing.Font("新宋体", 19F);
            this.txt_username.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_username.SkinTxt.Name = "BaseText";
            this.txt_username.SkinTxt.Size = new System.Drawing.Size(253, 29);
            this.txt_username.SkinTxt.TabIndex = 0;
            this.txt_username.SkinTxt.Text = "收款员一";
            this.txt_username.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_username.SkinTxt.WaterText = "";
            this.txt_username.SkinTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_username_SkinTxt_KeyDown);
            this.txt_username.TabIndex = 186;
            // 
            // txt_password
            // 
            this.txt_password.BackColor = System.Drawing.Color.Transparent;
            this.txt_password.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_password.Icon = null;
            this.txt_password.IconIsButton = false;
            this.txt_password.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_password.Location = new System.Drawing.Point(103, 144);
            this.txt_password.Margin = new System.Windows.Forms.Padding(0);
            this.txt_password.MinimumSize = new System.Drawing.Size(28, 28);
            this.txt_password.MouseBack = null;
            this.txt_password.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txt_password.Name = "txt_password";
            this.txt_password.NormlBack = null;
            this.txt_password.Padding = new System.Windows.Forms.Padding(5);
            this.txt_password.Size = new System.Drawing.Size(263, 39);
            // 
            // txt_password.BaseText
            // 
            this.txt_password.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_password.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_password.SkinTxt.Font = new System.Drawing.Font("新宋体", 19F);
            this.txt_password.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_password.SkinTxt.Name = "BaseText";
            this.txt_password.SkinTxt.PasswordChar = '*';
            this.txt_password.SkinTxt.Size = new System.Drawing.Size(253, 29);
            this.txt_password.SkinTxt.TabIndex = 1;
            this.txt_password.SkinTxt.Text = "";
            this.txt_password.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(127, 127, 127);
            this.txt_password.SkinTxt.WaterText = "";
            this.txt_password.SkinTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_password_SkinTxt_KeyDown);
            this.txt_password.TabIndex = 188;
            // 
            // lab_password
            // 
            this.lab_password.AutoSize = true;
            this.lab_password.BackColor = System.Drawing.Color.Transparent;
            this.lab_password.BorderColor = System.Drawing.Color.Transparent;
            this.lab_password.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_password.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_password.Location = new System.Drawing.Point(47, 154);
            this.lab_password.Name = "lab_password";
            this.lab_password.Size = new System.Drawing.Size(48, 16);
            this.lab_password.TabIndex = 187;
            this.lab_password.Text = "密 码";
            // 
            // cbRemember
            // 
            this.cbRemember.AutoSize = true;
            this.cbRemember.BackColor = System.Drawing.Color.Transparent;
            this.cbRemember.BaseColor = System.Drawing.SystemColors.ControlDarkDark;
            this.cbRemember.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.cbRemember.DownBack = null;
            this.cbRemember.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbRemember.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cbRemember.Location = new System.Drawing.Point(104, 200);
            this.cbRemember.MouseBack = null;
            this.cbRemember.Name = "cbRemember";
            this.cbRemember.NormlBack = null;
            this.cbRemember.SelectedDownBack = null;
            this.cbRemember.SelectedMouseBack = null;
            this.cbRemember.SelectedNormlBack = null;
            this.cbRemember.Size = new System.Drawing.Size(96, 16);
            this.cbRemember.TabIndex = 2;
            this.cbRemember.Text = "下次自动登录";
            this.cbRemember.UseVisualStyleBackColor = false;
            // 
            // but_login
            // 
            this.but_login.BackColor = System.Drawing.Color.Transparent;
            this.but_login.BackgroundImage = Properties.Resources.btn_down;
            this.but_login.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_login.DownBack = Properties.Resources.btn;
            this.but_login.Image = Properties.Resources.btn;
            this.but_login.ImageSize = new System.Drawing.Size(264, 38);
            this.but_login.Location = new System.Drawing.Point(104, 235);
            this.but_login.MouseBack = null;
            this.but_login.Name = "but_login";
            this.but_login.NormlBack = null;
            this.but_login.Size = new System.Drawing.Size(264, 38);
            this.but_login.TabIndex = 3;
            this.but_login.UseVisualStyleBackColor = false;
            this.but_login.Click += new System.EventHandler(this.but_login_Click);
            // 
            // bgwBak
            // 
            this.bgwBak.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwBak_DoWork);
            this.bgwBak.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwBak_ProgressChanged);
            this.bgwBak.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwBak_RunWorkerCompleted);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(304, 323);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(149, 12);
            this.linkLabel1.TabIndex = 193;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "〉〉我有问题，点这里求助";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 323);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 194;
            this.label1.Text = "让药店经营更轻松";
            // 
            // frmLogin
            // 
            this.AcceptButton = this.but_login;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources.login_bg1;
            this.ClientSize = new System.Drawing.Size(460, 344);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.but_login);
            this.Controls.Add(this.cbRemember);
            this.Controls.Add(this.txt_password);
            this.Controls.Add(this.lab_password);
            this.Controls.Add(this.txt_username);
            this.Controls.Add(this.lab_username);
            this.Controls.Add(this.but_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.txt_username.ResumeLayout(false);
            this.txt_username.PerformLayout();
            this.txt_password.ResumeLayout(false);
            this.txt_password.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CCWin.SkinControl.SkinButton but_Close;
        private CCWin.SkinControl.SkinLabel lab_username;
        private CCWin.SkinControl.SkinTextBox txt_username;
        private CCWin.SkinControl.SkinTextBox txt_password;
        private CCWin.SkinControl.SkinLabel lab_password;
        private CCWin.SkinControl.SkinCheckBox cbRemember;
        private CCWin.SkinControl.SkinButton but_login;
        private System.ComponentModel.BackgroundWorker bgwBak;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label1;
    }
}
