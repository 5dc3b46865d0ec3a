namespace Evsatra.Frm.AppForm
{
    partial class frmLogin
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLogin));
            this.lab_welcome = new CCWin.SkinControl.SkinLabel();
            this.lab_username = new CCWin.SkinControl.SkinLabel();
            this.txt_password = new CCWin.SkinControl.SkinTextBox();
            this.lab_password = new CCWin.SkinControl.SkinLabel();
            this.cbRemember = new CCWin.SkinControl.SkinCheckBox();
            this.lbPassTime = new CCWin.SkinControl.SkinLabel();
            this.bgwBak = new System.ComponentModel.BackgroundWorker();
            this.bgwRestore = new System.ComponentModel.BackgroundWorker();
            this.label1 = new System.Windows.Forms.Label();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.but_login = new CCWin.SkinControl.SkinButton();
            this.but_Close = new CCWin.SkinControl.SkinButton();
            this.backCheck = new System.ComponentModel.BackgroundWorker();
            this.cmbBaseText = new CCWin.SkinControl.SkinComboBox();
            this.BaseText = new CCWin.SkinControl.SkinWaterTextBox();
            this.txt_password.SuspendLayout();
            this.SuspendLayout();
            // 
            // lab_welcome
            // 
            this.lab_welcome.AutoSize = true;
            this.lab_welcome.BackColor = System.Drawing.Color.Transparent;
            this.lab_welcome.BorderColor = System.Drawing.Color.Transparent;
            this.lab_welcome.Font = new System.Drawing.Font("宋体", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_welcome.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lab_welcome.Location = new System.Drawing.Point(104, 28);
            this.lab_welcome.Name = "lab_welcome";
            this.lab_welcome.Size = new System.Drawing.Size(0, 22);
            this.lab_welcome.TabIndex = 182;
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
            this.lab_username.Size = new System.Drawing.Size(59, 20);
            this.lab_username.TabIndex = 185;
            this.lab_username.Text = "帐 号";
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
            // 
            // 
            this.txt_password.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_password.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_password.SkinTxt.Font = new System.Drawing.Font("新宋体", 19F);
            this.txt_password.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txt_password.SkinTxt.Name = "BaseText";
            this.txt_password.SkinTxt.PasswordChar = '*';
            this.txt_password.SkinTxt.Size = new System.Drawing.Size(253, 37);
            this.txt_password.SkinTxt.TabIndex = 1;
            this.txt_password.SkinTxt.Text = "";
            this.txt_password.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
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
            this.lab_password.Size = new System.Drawing.Size(59, 20);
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
            this.cbRemember.Location = new System.Drawing.Point(104, 193);
            this.cbRemember.MouseBack = null;
            this.cbRemember.Name = "cbRemember";
            this.cbRemember.NormlBack = null;
            this.cbRemember.SelectedDownBack = null;
            this.cbRemember.SelectedMouseBack = null;
            this.cbRemember.SelectedNormlBack = null;
            this.cbRemember.Size = new System.Drawing.Size(119, 19);
            this.cbRemember.TabIndex = 2;
            this.cbRemember.Text = "下次自动登录";
            this.cbRemember.UseVisualStyleBackColor = false;
            // 
            // lbPassTime
            // 
            this.lbPassTime.AutoSize = true;
            this.lbPassTime.BackColor = System.Drawing.Color.Transparent;
            this.lbPassTime.BorderColor = System.Drawing.Color.Transparent;
            this.lbPassTime.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPassTime.ForeColor = System.Drawing.SystemColors.GrayText;
            this.lbPassTime.Location = new System.Drawing.Point(102, 274);
            this.lbPassTime.Name = "lbPassTime";
            this.lbPassTime.Size = new System.Drawing.Size(53, 18);
            this.lbPassTime.TabIndex = 191;
            this.lbPassTime.Text = "提醒:";
            // 
            // bgwBak
            // 
            this.bgwBak.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwBak_DoWork);
            this.bgwBak.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwBak_ProgressChanged);
            this.bgwBak.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwBak_RunWorkerCompleted);
            // 
            // bgwRestore
            // 
            this.bgwRestore.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwRestore_DoWork);
            this.bgwRestore.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwRestore_RunWorkerCompleted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(23, 320);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 15);
            this.label1.TabIndex = 192;
            this.label1.Text = "让药店经营更轻松";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Location = new System.Drawing.Point(284, 320);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(187, 15);
            this.linkLabel1.TabIndex = 193;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "〉〉我有问题，点这里求助";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // but_login
            // 
            this.but_login.BackColor = System.Drawing.Color.Transparent;
            this.but_login.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_login.DownBack = global::JXC.Frm.AppForm.Properties.Resources.btn_down1;
            this.but_login.Image = global::JXC.Frm.AppForm.Properties.Resources.btn1;
            this.but_login.ImageSize = new System.Drawing.Size(264, 38);
            this.but_login.Location = new System.Drawing.Point(104, 218);
            this.but_login.MouseBack = null;
            this.but_login.Name = "but_login";
            this.but_login.NormlBack = null;
            this.but_login.Size = new System.Drawing.Size(264, 38);
            this.but_login.TabIndex = 3;
            this.but_login.UseVisualStyleBackColor = false;
            this.but_login.Click += new System.EventHandler(this.but_login_Click);
            // 
            // but_Close
            // 
            this.but_Close.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.but_Close.BackColor = System.Drawing.Color.Transparent;
            this.but_Close.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(160)))), ((int)(((byte)(243)))));
            this.but_Close.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.but_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.but_Close.DownBack = null;
            this.but_Close.DrawType = CCWin.SkinControl.DrawStyle.Img;
            this.but_Close.InheritColor = false;
            this.but_Close.Location = new System.Drawing.Point(421, 15);
            this.but_Close.MouseBack = ((System.Drawing.Image)(resources.GetObject("but_Close.MouseBack")));
            this.but_Close.Name = "but_Close";
            this.but_Close.NormlBack = null;
            this.but_Close.Size = new System.Drawing.Size(29, 24);
            this.but_Close.TabIndex = 4;
            this.but_Close.UseVisualStyleBackColor = false;
            this.but_Close.Click += new System.EventHandler(this.but_Close_Click);
            // 
            // backCheck
            // 
            this.backCheck.WorkerReportsProgress = true;
            this.backCheck.WorkerSupportsCancellation = true;
            this.backCheck.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backCheck_DoWork);
            this.backCheck.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backCheck_ProgressChanged);
            this.backCheck.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backCheck_RunWorkerCompleted);
            // 
            // cmbBaseText
            // 
            this.cmbBaseText.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBaseText.Font = new System.Drawing.Font("宋体", 19F);
            this.cmbBaseText.FormattingEnabled = true;
            this.cmbBaseText.Location = new System.Drawing.Point(107, 92);
            this.cmbBaseText.Name = "cmbBaseText";
            this.cmbBaseText.Size = new System.Drawing.Size(259, 45);
            this.cmbBaseText.TabIndex = 194;
            this.cmbBaseText.WaterText = "";
            this.cmbBaseText.SelectedIndexChanged += new System.EventHandler(this.cmbBaseText_SelectedIndexChanged);
            // 
            // BaseText
            // 
            this.BaseText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.BaseText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BaseText.Font = new System.Drawing.Font("新宋体", 19F);
            this.BaseText.Location = new System.Drawing.Point(5, 5);
            this.BaseText.Name = "BaseText";
            this.BaseText.Size = new System.Drawing.Size(253, 37);
            this.BaseText.TabIndex = 0;
            this.BaseText.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.BaseText.WaterText = "";
            this.BaseText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_username_SkinTxt_KeyDown);
            // 
            // frmLogin
            // 
            this.AcceptButton = this.but_login;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::JXC.Frm.AppForm.Properties.Resources.login_bg1;
            this.ClientSize = new System.Drawing.Size(460, 344);
            this.ControlBox = false;
            this.Controls.Add(this.cmbBaseText);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbPassTime);
            this.Controls.Add(this.but_login);
            this.Controls.Add(this.cbRemember);
            this.Controls.Add(this.txt_password);
            this.Controls.Add(this.lab_password);
            this.Controls.Add(this.lab_username);
            this.Controls.Add(this.lab_welcome);
            this.Controls.Add(this.but_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLogin";
            this.Radius = 1;
            this.ShowDrawIcon = false;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmLogin_Load);
            this.txt_password.ResumeLayout(false);
            this.txt_password.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private CCWin.SkinControl.SkinButton but_Close;
        private CCWin.SkinControl.SkinLabel lab_welcome;
        private CCWin.SkinControl.SkinLabel lab_username;
        private CCWin.SkinControl.SkinTextBox txt_password;
        private CCWin.SkinControl.SkinLabel lab_password;
        private CCWin.SkinControl.SkinCheckBox cbRemember;
        private CCWin.SkinControl.SkinButton but_login;
        private CCWin.SkinControl.SkinLabel lbPassTime;
        private System.ComponentModel.BackgroundWorker bgwBak;
        private System.ComponentModel.BackgroundWorker bgwRestore;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.ComponentModel.BackgroundWorker backCheck;
        private CCWin.SkinControl.SkinComboBox cmbBaseText;
        private CCWin.SkinControl.SkinWaterTextBox BaseText;
    }
}
