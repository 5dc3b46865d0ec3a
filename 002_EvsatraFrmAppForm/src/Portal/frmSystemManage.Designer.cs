namespace Evsatra.Frm.AppForm.Portal
{
    partial class frmSystemManage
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSystemManage));
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.bgwBackup = new System.ComponentModel.BackgroundWorker();
            this.bgwRestore = new System.ComponentModel.BackgroundWorker();
            this.ucFBBackUp = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucFBRestore = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucFBDBBackSet = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucInital = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucAccount = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.pnlBtns = new System.Windows.Forms.Panel();
            this.ucNode = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucPunchCard = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucMonCodeImport = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucMonCode = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucClrSto = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.bgwMonUpload = new System.ComponentModel.BackgroundWorker();
            this.pnlBtns.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // bgwBackup
            // 
            this.bgwBackup.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwBackup_DoWork);
            this.bgwBackup.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwBackup_RunWorkerCompleted);
            // 
            // bgwRestore
            // 
            this.bgwRestore.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwRestore_DoWork);
            this.bgwRestore.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwRestore_RunWorkerCompleted);
            // 
            // ucFBBackUp
            // 
            this.ucFBBackUp.BackColor = System.Drawing.Color.Transparent;
            this.ucFBBackUp.DisabledImage = null;
            this.ucFBBackUp.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucFBBackUp.Location = new System.Drawing.Point(1, 1);
            this.ucFBBackUp.Margin = new System.Windows.Forms.Padding(1);
            this.ucFBBackUp.MouseEnterImage = null;
            this.ucFBBackUp.MouseLeaveImage = null;
            this.ucFBBackUp.Name = "ucFBBackUp";
            this.ucFBBackUp.Size = new System.Drawing.Size(222, 102);
            this.ucFBBackUp.TabIndex = 7;
            this.ucFBBackUp.Tag = "数据备份";
            this.ucFBBackUp.Click += new System.EventHandler(this.ucFBBackUp_Click);
            // 
            // ucFBRestore
            // 
            this.ucFBRestore.BackColor = System.Drawing.Color.Transparent;
            this.ucFBRestore.DisabledImage = null;
            this.ucFBRestore.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucFBRestore.Location = new System.Drawing.Point(245, 1);
            this.ucFBRestore.Margin = new System.Windows.Forms.Padding(1);
            this.ucFBRestore.MouseEnterImage = null;
            this.ucFBRestore.MouseLeaveImage = null;
            this.ucFBRestore.Name = "ucFBRestore";
            this.ucFBRestore.Size = new System.Drawing.Size(222, 102);
            this.ucFBRestore.TabIndex = 8;
            this.ucFBRestore.Tag = "数据还原";
            this.ucFBRestore.Click += new System.EventHandler(this.ucFBRestore_Click);
            // 
            // ucFBDBBackSet
            // 
            this.ucFBDBBackSet.BackColor = System.Drawing.Color.Transparent;
            this.ucFBDBBackSet.DisabledImage = null;
            this.ucFBDBBackSet.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucFBDBBackSet.Location = new System.Drawing.Point(489, 1);
            this.ucFBDBBackSet.Margin = new System.Windows.Forms.Padding(1);
            this.ucFBDBBackSet.MouseEnterImage = null;
            this.ucFBDBBackSet.MouseLeaveImage = null;
            this.ucFBDBBackSet.Name = "ucFBDBBackSet";
            this.ucFBDBBackSet.Size = new System.Drawing.Size(222, 102);
            this.ucFBDBBackSet.TabIndex = 9;
            this.ucFBDBBackSet.Tag = "数据自动备份配置";
            this.ucFBDBBackSet.Click += new System.EventHandler(this.ucFBDBBackSet_Click);
            // 
            // ucInital
            // 
            this.ucInital.BackColor = System.Drawing.Color.Transparent;
            this.ucInital.DisabledImage = null;
            this.ucInital.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucInital.Location = new System.Drawing.Point(733, 1);
            this.ucInital.Margin = new System.Windows.Forms.Padding(1);
            this.ucInital.MouseEnterImage = null;
            this.ucInital.MouseLeaveImage = null;
            this.ucInital.Name = "ucInital";
            this.ucInital.Size = new System.Drawing.Size(222, 102);
            this.ucInital.TabIndex = 10;
            this.ucInital.Tag = "商品初始化";
            this.ucInital.Click += new System.EventHandler(this.ucInital_Click);
            // 
            // ucAccount
            // 
            this.ucAccount.BackColor = System.Drawing.Color.Transparent;
            this.ucAccount.DisabledImage = null;
            this.ucAccount.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucAccount.Location = new System.Drawing.Point(1, 128);
            this.ucAccount.Margin = new System.Windows.Forms.Padding(1);
            this.ucAccount.MouseEnterImage = null;
            this.ucAccount.MouseLeaveImage = null;
            this.ucAccount.Name = "ucAccount";
            this.ucAccount.Size = new System.Drawing.Size(222, 102);
            this.ucAccount.TabIndex = 10;
            this.ucAccount.Tag = "帐套管理";
            this.ucAccount.Click += new System.EventHandler(this.ucAccount_Click);
            // 
            // pnlBtns
            // 
            this.pnlBtns.BackColor = System.Drawing.Color.Transparent;
            this.pnlBtns.Controls.Add(this.ucNode);
            this.pnlBtns.Controls.Add(this.ucPunchCard);
            this.pnlBtns.Controls.Add(this.ucMonCodeImport);
            this.pnlBtns.Controls.Add(this.ucMonCode);
            this.pnlBtns.Controls.Add(this.ucClrSto);
            this.pnlBtns.Controls.Add(this.ucAccount);
            this.pnlBtns.Controls.Add(this.ucInital);
            this.pnlBtns.Controls.Add(this.ucFBDBBackSet);
            this.pnlBtns.Controls.Add(this.ucFBRestore);
            this.pnlBtns.Controls.Add(this.ucFBBackUp);
            this.pnlBtns.Location = new System.Drawing.Point(38, 70);
            this.pnlBtns.Name = "pnlBtns";
            this.pnlBtns.Size = new System.Drawing.Size(958, 363);
            this.pnlBtns.TabIndex = 0;
            this.pnlBtns.Visible = false;
            // 
            // ucNode
            // 
            this.ucNode.BackColor = System.Drawing.Color.Transparent;
            this.ucNode.DisabledImage = null;
            this.ucNode.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucNode.Location = new System.Drawing.Point(245, 250);
            this.ucNode.Margin = new System.Windows.Forms.Padding(1);
            this.ucNode.MouseEnterImage = null;
            this.ucNode.MouseLeaveImage = null;
            this.ucNode.Name = "ucNode";
            this.ucNode.Size = new System.Drawing.Size(222, 102);
            this.ucNode.TabIndex = 15;
            this.ucNode.Tag = "数据年结";
            this.ucNode.Click += new System.EventHandler(this.ucNode_Click);
            // 
            // ucPunchCard
            // 
            this.ucPunchCard.BackColor = System.Drawing.Color.Transparent;
            this.ucPunchCard.DisabledImage = null;
            this.ucPunchCard.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucPunchCard.Location = new System.Drawing.Point(1, 250);
            this.ucPunchCard.Margin = new System.Windows.Forms.Padding(1);
            this.ucPunchCard.MouseEnterImage = null;
            this.ucPunchCard.MouseLeaveImage = null;
            this.ucPunchCard.Name = "ucPunchCard";
            this.ucPunchCard.Size = new System.Drawing.Size(222, 102);
            this.ucPunchCard.TabIndex = 14;
            this.ucPunchCard.Tag = "指纹打卡";
            this.ucPunchCard.Click += new System.EventHandler(this.ucPunchCard_Click);
            // 
            // ucMonCodeImport
            // 
            this.ucMonCodeImport.BackColor = System.Drawing.Color.Transparent;
            this.ucMonCodeImport.DisabledImage = null;
            this.ucMonCodeImport.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucMonCodeImport.Location = new System.Drawing.Point(733, 128);
            this.ucMonCodeImport.Margin = new System.Windows.Forms.Padding(1);
            this.ucMonCodeImport.MouseEnterImage = null;
            this.ucMonCodeImport.MouseLeaveImage = null;
            this.ucMonCodeImport.Name = "ucMonCodeImport";
            this.ucMonCodeImport.Size = new System.Drawing.Size(222, 102);
            this.ucMonCodeImport.TabIndex = 12;
            this.ucMonCodeImport.Tag = "监管码供商导入";
            this.ucMonCodeImport.Click += new System.EventHandler(this.ucMonCodeImport_Click);
            // 
            // ucMonCode
            // 
            this.ucMonCode.BackColor = System.Drawing.Color.Transparent;
            this.ucMonCode.DisabledImage = null;
            this.ucMonCode.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucMonCode.Location = new System.Drawing.Point(489, 128);
            this.ucMonCode.Margin = new System.Windows.Forms.Padding(1);
            this.ucMonCode.MouseEnterImage = null;
            this.ucMonCode.MouseLeaveImage = null;
            this.ucMonCode.Name = "ucMonCode";
            this.ucMonCode.Size = new System.Drawing.Size(222, 102);
            this.ucMonCode.TabIndex = 11;
            this.ucMonCode.Tag = "监管码数据上报";
            this.ucMonCode.Click += new System.EventHandler(this.ucMonCode_Click);
            // 
            // ucClrSto
            // 
            this.ucClrSto.BackColor = System.Drawing.Color.Transparent;
            this.ucClrSto.DisabledImage = null;
            this.ucClrSto.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucClrSto.Location = new System.Drawing.Point(245, 128);
            this.ucClrSto.Margin = new System.Windows.Forms.Padding(1);
            this.ucClrSto.MouseEnterImage = null;
            this.ucClrSto.MouseLeaveImage = null;
            this.ucClrSto.Name = "ucClrSto";
            this.ucClrSto.Size = new System.Drawing.Size(222, 102);
            this.ucClrSto.TabIndex = 10;
            this.ucClrSto.Tag = "清除零负库存";
            this.ucClrSto.Click += new System.EventHandler(this.ucClrSto_Click);
            // 
            // bgwMonUpload
            // 
            this.bgwMonUpload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwMonUpload_DoWork);
            this.bgwMonUpload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwMonUpload_RunWorkerCompleted);
            // 
            // frmSystemManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 485);
            this.Controls.Add(this.pnlBtns);
            this.Name = "frmSystemManage";
            this.Text = "系统管理";
            this.Load += new System.EventHandler(this.frmSystemManage_Load);
            this.pnlBtns.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.ComponentModel.BackgroundWorker bgwBackup;
        private System.ComponentModel.BackgroundWorker bgwRestore;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucFBBackUp;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucFBRestore;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucFBDBBackSet;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucInital;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucAccount;
        private System.Windows.Forms.Panel pnlBtns;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucClrSto;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucMonCode;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucMonCodeImport;
        private System.ComponentModel.BackgroundWorker bgwMonUpload;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucPunchCard;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucNode;
    }
}
