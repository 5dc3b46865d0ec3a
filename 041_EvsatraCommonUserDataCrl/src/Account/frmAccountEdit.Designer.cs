namespace Evsatra.Common.UserDataCrl.Account
{
    partial class frmAccountEdit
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
            this.txtAccName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnSure = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnColse = new System.Windows.Forms.Button();
            this.cbTrd = new System.Windows.Forms.CheckBox();
            this.cbBaseInfo = new System.Windows.Forms.CheckBox();
            this.bgwCraeteAcc = new System.ComponentModel.BackgroundWorker();
            this.txtLoginName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtAccName
            // 
            this.txtAccName.Location = new System.Drawing.Point(83, 14);
            this.txtAccName.Name = "txtAccName";
            this.txtAccName.Size = new System.Drawing.Size(185, 21);
            this.txtAccName.TabIndex = 0;
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(73, 101);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 1;
            this.btnSure.Text = "确 定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "帐套名称:";
            // 
            // btnColse
            // 
            this.btnColse.Location = new System.Drawing.Point(154, 101);
            this.btnColse.Name = "btnColse";
            this.btnColse.Size = new System.Drawing.Size(75, 23);
            this.btnColse.TabIndex = 1;
            this.btnColse.Text = "取 消";
            this.btnColse.UseVisualStyleBackColor = true;
            this.btnColse.Click += new System.EventHandler(this.btnColse_Click);
            // 
            // cbTrd
            // 
            this.cbTrd.AutoSize = true;
            this.cbTrd.Location = new System.Drawing.Point(134, 74);
            this.cbTrd.Name = "cbTrd";
            this.cbTrd.Size = new System.Drawing.Size(132, 16);
            this.cbTrd.TabIndex = 3;
            this.cbTrd.Text = "保留库存及交易信息";
            this.cbTrd.UseVisualStyleBackColor = true;
            this.cbTrd.CheckedChanged += new System.EventHandler(this.cbTrd_CheckedChanged);
            // 
            // cbBaseInfo
            // 
            this.cbBaseInfo.AutoSize = true;
            this.cbBaseInfo.Checked = true;
            this.cbBaseInfo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBaseInfo.Location = new System.Drawing.Point(27, 74);
            this.cbBaseInfo.Name = "cbBaseInfo";
            this.cbBaseInfo.Size = new System.Drawing.Size(96, 16);
            this.cbBaseInfo.TabIndex = 3;
            this.cbBaseInfo.Text = "保留基础信息";
            this.cbBaseInfo.UseVisualStyleBackColor = true;
            // 
            // bgwCraeteAcc
            // 
            this.bgwCraeteAcc.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCreateAcc_DoWork);
            this.bgwCraeteAcc.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCraeteAcc_RunWorkerCompleted);
            // 
            // txtLoginName
            // 
            this.txtLoginName.Location = new System.Drawing.Point(83, 41);
            this.txtLoginName.Name = "txtLoginName";
            this.txtLoginName.Size = new System.Drawing.Size(185, 21);
            this.txtLoginName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(32, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "登陆名:";
            // 
            // frmAccountEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 151);
            this.Controls.Add(this.cbBaseInfo);
            this.Controls.Add(this.cbTrd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnColse);
            this.Controls.Add(this.btnSure);
            this.Controls.Add(this.txtLoginName);
            this.Controls.Add(this.txtAccName);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAccountEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "创建帐套";
            this.Load += new System.EventHandler(this.frmAccountEdit_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtAccName;
        private Evsatra.Base.UserCrl.CommonFrm.GifProcess gifProcess;
        private System.Windows.Forms.Button btnSure;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnColse;
        private System.Windows.Forms.CheckBox cbTrd;
        private System.Windows.Forms.CheckBox cbBaseInfo;
        private System.ComponentModel.BackgroundWorker bgwCraeteAcc;
        public Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtLoginName;
        public System.Windows.Forms.Label label2;
    }
}
