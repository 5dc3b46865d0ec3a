namespace EvsaTra.Elralor.Manager.Launch
{
    partial class FrmUpgrade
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUpgrade));
            this.pbMain = new System.Windows.Forms.ProgressBar();
            this.lblMsg = new System.Windows.Forms.Label();
            this.lblSetupMsg = new System.Windows.Forms.Label();
            this.picRunMainApp = new System.Windows.Forms.PictureBox();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.lblUpgradeVersion = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picRunMainApp)).BeginInit();
            this.SuspendLayout();
            // 
            // pbMain
            // 
            this.pbMain.Location = new System.Drawing.Point(149, 301);
            this.pbMain.Name = "pbMain";
            this.pbMain.Size = new System.Drawing.Size(513, 13);
            this.pbMain.TabIndex = 0;
            // 
            // lblMsg
            // 
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg.ForeColor = System.Drawing.Color.White;
            this.lblMsg.Location = new System.Drawing.Point(187, 356);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(475, 97);
            this.lblMsg.TabIndex = 3;
            this.lblMsg.Text = "正在安装程序文件包...";
            // 
            // lblSetupMsg
            // 
            this.lblSetupMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblSetupMsg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSetupMsg.ForeColor = System.Drawing.Color.White;
            this.lblSetupMsg.Location = new System.Drawing.Point(149, 324);
            this.lblSetupMsg.Name = "lblSetupMsg";
            this.lblSetupMsg.Size = new System.Drawing.Size(513, 23);
            this.lblSetupMsg.TabIndex = 4;
            this.lblSetupMsg.Text = "安装进度0%";
            this.lblSetupMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picRunMainApp
            // 
            this.picRunMainApp.BackColor = System.Drawing.Color.Transparent;
            this.picRunMainApp.Image = ((System.Drawing.Image)(resources.GetObject("picRunMainApp.Image")));
            this.picRunMainApp.Location = new System.Drawing.Point(502, 393);
            this.picRunMainApp.Name = "picRunMainApp";
            this.picRunMainApp.Size = new System.Drawing.Size(160, 40);
            this.picRunMainApp.TabIndex = 16;
            this.picRunMainApp.TabStop = false;
            this.picRunMainApp.Visible = false;
            this.picRunMainApp.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "run.png");
            this.imgList.Images.SetKeyName(1, "recoverbak.png");
            this.imgList.Images.SetKeyName(2, "reload.png");
            // 
            // lblUpgradeVersion
            // 
            this.lblUpgradeVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblUpgradeVersion.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUpgradeVersion.ForeColor = System.Drawing.Color.White;
            this.lblUpgradeVersion.Location = new System.Drawing.Point(241, 201);
            this.lblUpgradeVersion.Name = "lblUpgradeVersion";
            this.lblUpgradeVersion.Size = new System.Drawing.Size(319, 27);
            this.lblUpgradeVersion.TabIndex = 18;
            this.lblUpgradeVersion.Text = "V 0.1.13.6";
            this.lblUpgradeVersion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FrmUpgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::EvsaTra.Elralor.Manager.Launch.Properties.Resources.upgrade_bg;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.lblUpgradeVersion);
            this.Controls.Add(this.picRunMainApp);
            this.Controls.Add(this.lblSetupMsg);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.pbMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUpgrade";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统升级";
            this.Load += new System.EventHandler(this.FrmUpgrade_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picRunMainApp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ProgressBar pbMain;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Label lblSetupMsg;
        private System.Windows.Forms.PictureBox picRunMainApp;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.Label lblUpgradeVersion;

    }
}
