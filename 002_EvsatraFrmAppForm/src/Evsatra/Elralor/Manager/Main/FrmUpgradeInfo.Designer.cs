namespace EvsaTra.Elralor.Manager.Main
{
    partial class FrmUpgradeInfo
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUpgradeInfo));
            this.pbMain = new System.Windows.Forms.ProgressBar();
            this.lblDownRate = new System.Windows.Forms.Label();
            this.picMinBox = new System.Windows.Forms.PictureBox();
            this.lblCurrDownCount = new System.Windows.Forms.Label();
            this.picLogo = new System.Windows.Forms.PictureBox();
            this.lblSystemTitle = new System.Windows.Forms.Label();
            this.lblUpgradeVersion = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.picExecUpgrade = new System.Windows.Forms.PictureBox();
            this.picLater = new System.Windows.Forms.PictureBox();
            this.picMaxBox = new System.Windows.Forms.PictureBox();
            this.picCloseBox = new System.Windows.Forms.PictureBox();
            this.lblUpgradeMsg = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.picMinBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExecUpgrade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLater)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMaxBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCloseBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pbMain
            // 
            this.pbMain.Location = new System.Drawing.Point(136, 334);
            this.pbMain.Name = "pbMain";
            this.pbMain.Size = new System.Drawing.Size(513, 13);
            this.pbMain.TabIndex = 1;
            // 
            // lblDownRate
            // 
            this.lblDownRate.AutoSize = true;
            this.lblDownRate.BackColor = System.Drawing.Color.Transparent;
            this.lblDownRate.ForeColor = System.Drawing.Color.White;
            this.lblDownRate.Location = new System.Drawing.Point(652, 335);
            this.lblDownRate.Name = "lblDownRate";
            this.lblDownRate.Size = new System.Drawing.Size(17, 12);
            this.lblDownRate.TabIndex = 10;
            this.lblDownRate.Text = "0%";
            this.lblDownRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picMinBox
            // 
            this.picMinBox.BackColor = System.Drawing.Color.Transparent;
            this.picMinBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMinBox.Image = ((System.Drawing.Image)(resources.GetObject("picMinBox.Image")));
            this.picMinBox.Location = new System.Drawing.Point(705, 8);
            this.picMinBox.Name = "picMinBox";
            this.picMinBox.Size = new System.Drawing.Size(20, 20);
            this.picMinBox.TabIndex = 8;
            this.picMinBox.TabStop = false;
            this.picMinBox.Click += new System.EventHandler(this.picMinBox_Click);
            // 
            // lblCurrDownCount
            // 
            this.lblCurrDownCount.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrDownCount.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCurrDownCount.ForeColor = System.Drawing.Color.White;
            this.lblCurrDownCount.Location = new System.Drawing.Point(136, 354);
            this.lblCurrDownCount.Name = "lblCurrDownCount";
            this.lblCurrDownCount.Size = new System.Drawing.Size(513, 23);
            this.lblCurrDownCount.TabIndex = 9;
            this.lblCurrDownCount.Text = "0/0";
            this.lblCurrDownCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picLogo
            // 
            this.picLogo.BackColor = System.Drawing.Color.Transparent;
            this.picLogo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picLogo.BackgroundImage")));
            this.picLogo.Location = new System.Drawing.Point(12, 12);
            this.picLogo.Name = "picLogo";
            this.picLogo.Size = new System.Drawing.Size(174, 44);
            this.picLogo.TabIndex = 11;
            this.picLogo.TabStop = false;
            // 
            // lblSystemTitle
            // 
            this.lblSystemTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSystemTitle.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSystemTitle.ForeColor = System.Drawing.Color.White;
            this.lblSystemTitle.Location = new System.Drawing.Point(192, 24);
            this.lblSystemTitle.Name = "lblSystemTitle";
            this.lblSystemTitle.Size = new System.Drawing.Size(437, 59);
            this.lblSystemTitle.TabIndex = 12;
            this.lblSystemTitle.Text = "百草智慧药房管理系统";
            this.lblSystemTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUpgradeVersion
            // 
            this.lblUpgradeVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblUpgradeVersion.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUpgradeVersion.ForeColor = System.Drawing.Color.White;
            this.lblUpgradeVersion.Location = new System.Drawing.Point(192, 83);
            this.lblUpgradeVersion.Name = "lblUpgradeVersion";
            this.lblUpgradeVersion.Size = new System.Drawing.Size(437, 27);
            this.lblUpgradeVersion.TabIndex = 13;
            this.lblUpgradeVersion.Text = "V 0.1.13.6";
            this.lblUpgradeVersion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(136, 121);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(237, 27);
            this.label2.TabIndex = 14;
            this.label2.Text = "更新内容：";
            // 
            // picExecUpgrade
            // 
            this.picExecUpgrade.BackColor = System.Drawing.Color.Transparent;
            this.picExecUpgrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picExecUpgrade.Image = ((System.Drawing.Image)(resources.GetObject("picExecUpgrade.Image")));
            this.picExecUpgrade.Location = new System.Drawing.Point(489, 387);
            this.picExecUpgrade.Name = "picExecUpgrade";
            this.picExecUpgrade.Size = new System.Drawing.Size(160, 40);
            this.picExecUpgrade.TabIndex = 15;
            this.picExecUpgrade.TabStop = false;
            this.picExecUpgrade.Visible = false;
            this.picExecUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // picLater
            // 
            this.picLater.BackColor = System.Drawing.Color.Transparent;
            this.picLater.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLater.Image = ((System.Drawing.Image)(resources.GetObject("picLater.Image")));
            this.picLater.Location = new System.Drawing.Point(136, 387);
            this.picLater.Name = "picLater";
            this.picLater.Size = new System.Drawing.Size(160, 40);
            this.picLater.TabIndex = 16;
            this.picLater.TabStop = false;
            this.picLater.Visible = false;
            this.picLater.Click += new System.EventHandler(this.btnLater_Click);
            // 
            // picMaxBox
            // 
            this.picMaxBox.BackColor = System.Drawing.Color.Transparent;
            this.picMaxBox.Image = ((System.Drawing.Image)(resources.GetObject("picMaxBox.Image")));
            this.picMaxBox.Location = new System.Drawing.Point(729, 8);
            this.picMaxBox.Name = "picMaxBox";
            this.picMaxBox.Size = new System.Drawing.Size(20, 20);
            this.picMaxBox.TabIndex = 17;
            this.picMaxBox.TabStop = false;
            this.picMaxBox.Click += new System.EventHandler(this.picMaxBox_Click);
            // 
            // picCloseBox
            // 
            this.picCloseBox.BackColor = System.Drawing.Color.Transparent;
            this.picCloseBox.Enabled = false;
            this.picCloseBox.Image = ((System.Drawing.Image)(resources.GetObject("picCloseBox.Image")));
            this.picCloseBox.Location = new System.Drawing.Point(753, 8);
            this.picCloseBox.Name = "picCloseBox";
            this.picCloseBox.Size = new System.Drawing.Size(20, 20);
            this.picCloseBox.TabIndex = 18;
            this.picCloseBox.TabStop = false;
            this.picCloseBox.Click += new System.EventHandler(this.picCloseBox_Click);
            // 
            // lblUpgradeMsg
            // 
            this.lblUpgradeMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblUpgradeMsg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblUpgradeMsg.ForeColor = System.Drawing.Color.White;
            this.lblUpgradeMsg.Location = new System.Drawing.Point(227, 149);
            this.lblUpgradeMsg.Name = "lblUpgradeMsg";
            this.lblUpgradeMsg.Size = new System.Drawing.Size(418, 168);
            this.lblUpgradeMsg.TabIndex = 21;
            // 
            // FrmUpgradeInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.lblUpgradeMsg);
            this.Controls.Add(this.picCloseBox);
            this.Controls.Add(this.picMaxBox);
            this.Controls.Add(this.picLater);
            this.Controls.Add(this.picExecUpgrade);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblUpgradeVersion);
            this.Controls.Add(this.lblSystemTitle);
            this.Controls.Add(this.picLogo);
            this.Controls.Add(this.lblDownRate);
            this.Controls.Add(this.lblCurrDownCount);
            this.Controls.Add(this.picMinBox);
            this.Controls.Add(this.pbMain);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmUpgradeInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "百草智慧药房管理系统 - 系统升级";
            this.Load += new System.EventHandler(this.FrmUpgradeInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picMinBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExecUpgrade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLater)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMaxBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCloseBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ProgressBar pbMain;
        private System.Windows.Forms.PictureBox picMinBox;
        private System.Windows.Forms.Label lblCurrDownCount;
        private System.Windows.Forms.Label lblDownRate;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.Label lblSystemTitle;
        private System.Windows.Forms.Label lblUpgradeVersion;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox picExecUpgrade;
        private System.Windows.Forms.PictureBox picLater;
        private System.Windows.Forms.PictureBox picMaxBox;
        private System.Windows.Forms.PictureBox picCloseBox;
        private System.Windows.Forms.Label lblUpgradeMsg;
    }
}
