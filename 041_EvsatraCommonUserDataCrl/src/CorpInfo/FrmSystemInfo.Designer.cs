namespace Evsatra.Common.UserDataCrl.CorpInfo
{
    partial class FrmSystemInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSystemInfo));
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblRegTime = new System.Windows.Forms.Label();
            this.lblFileVersion = new System.Windows.Forms.Label();
            this.lblSystemVersion = new System.Windows.Forms.Label();
            this.lblCorpName = new System.Windows.Forms.Label();
            this.lblServiceName = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnActivate = new Evsatra.Base.UserCrl.BaseCrl.Btn();
            this.btnOK = new Evsatra.Base.UserCrl.BaseCrl.Btn();
            this.lblActivateStatus = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(34, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "系统版本：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(34, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "文件版本：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(34, 128);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "启用时间：";
            // 
            // lblRegTime
            // 
            this.lblRegTime.Location = new System.Drawing.Point(97, 130);
            this.lblRegTime.Name = "lblRegTime";
            this.lblRegTime.Size = new System.Drawing.Size(225, 12);
            this.lblRegTime.TabIndex = 23;
            this.lblRegTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFileVersion
            // 
            this.lblFileVersion.Location = new System.Drawing.Point(97, 101);
            this.lblFileVersion.Name = "lblFileVersion";
            this.lblFileVersion.Size = new System.Drawing.Size(225, 12);
            this.lblFileVersion.TabIndex = 22;
            this.lblFileVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSystemVersion
            // 
            this.lblSystemVersion.Location = new System.Drawing.Point(97, 72);
            this.lblSystemVersion.Name = "lblSystemVersion";
            this.lblSystemVersion.Size = new System.Drawing.Size(225, 12);
            this.lblSystemVersion.TabIndex = 21;
            this.lblSystemVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCorpName
            // 
            this.lblCorpName.Location = new System.Drawing.Point(36, 43);
            this.lblCorpName.Name = "lblCorpName";
            this.lblCorpName.Size = new System.Drawing.Size(286, 12);
            this.lblCorpName.TabIndex = 20;
            this.lblCorpName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblServiceName
            // 
            this.lblServiceName.Location = new System.Drawing.Point(97, 156);
            this.lblServiceName.Name = "lblServiceName";
            this.lblServiceName.Size = new System.Drawing.Size(225, 12);
            this.lblServiceName.TabIndex = 25;
            this.lblServiceName.Text = "示例软件工作室";
            this.lblServiceName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(34, 156);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 24;
            this.label5.Text = "公司信息：";
            // 
            // btnActivate
            // 
            this.btnActivate.BackColor = System.Drawing.Color.Transparent;
            this.btnActivate.BackgroundColor = System.Drawing.Color.FromArgb(51, 153, 204);
            this.btnActivate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnActivate.EnabledColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnActivate.EnabledForeColor = System.Drawing.Color.White;
            this.btnActivate.ForeColor = System.Drawing.Color.White;
            this.btnActivate.ForeGroundColor = System.Drawing.Color.White;
            this.btnActivate.IsDrawText = true;
            this.btnActivate.IsRadius = true;
            this.btnActivate.Location = new System.Drawing.Point(121, 211);
            this.btnActivate.MouseDownColor = System.Drawing.Color.FromArgb(0, 68, 153);
            this.btnActivate.MouseDownForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.btnActivate.MouseEnterColor = System.Drawing.Color.FromArgb(0, 68, 153);
            this.btnActivate.MouseEnterForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.RadiusColor = System.Drawing.Color.FromArgb(0, 68, 153);
            this.btnActivate.RadiusValue = 4;
            this.btnActivate.Size = new System.Drawing.Size(95, 30);
            this.btnActivate.TabIndex = 26;
            this.btnActivate.Text = "更改产品秘钥";
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.BackgroundColor = System.Drawing.Color.FromArgb(51, 153, 204);
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.EnabledColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnOK.EnabledForeColor = System.Drawing.Color.White;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.ForeGroundColor = System.Drawing.Color.White;
            this.btnOK.IsDrawText = true;
            this.btnOK.IsRadius = true;
            this.btnOK.Location = new System.Drawing.Point(236, 211);
            this.btnOK.MouseDownColor = System.Drawing.Color.FromArgb(0, 68, 153);
            this.btnOK.MouseDownForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.btnOK.MouseEnterColor = System.Drawing.Color.FromArgb(0, 68, 153);
            this.btnOK.MouseEnterForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.btnOK.Name = "btnOK";
            this.btnOK.RadiusColor = System.Drawing.Color.FromArgb(0, 68, 153);
            this.btnOK.RadiusValue = 4;
            this.btnOK.Size = new System.Drawing.Size(86, 30);
            this.btnOK.TabIndex = 19;
            this.btnOK.Text = "确  认";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblActivateStatus
            // 
            this.lblActivateStatus.Location = new System.Drawing.Point(97, 184);
            this.lblActivateStatus.Name = "lblActivateStatus";
            this.lblActivateStatus.Size = new System.Drawing.Size(225, 12);
            this.lblActivateStatus.TabIndex = 28;
            this.lblActivateStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(34, 184);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 27;
            this.label6.Text = "激活状态：";
            // 
            // FrmSystemInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(342, 266);
            this.Controls.Add(this.lblActivateStatus);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.lblServiceName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblRegTime);
            this.Controls.Add(this.lblFileVersion);
            this.Controls.Add(this.lblSystemVersion);
            this.Controls.Add(this.lblCorpName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSystemInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统信息";
            this.Load += new System.EventHandler(this.FrmSystemInfo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSystemInfo_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Evsatra.Base.UserCrl.BaseCrl.Btn btnOK;
        private System.Windows.Forms.Label lblRegTime;
        private System.Windows.Forms.Label lblFileVersion;
        private System.Windows.Forms.Label lblSystemVersion;
        private System.Windows.Forms.Label lblCorpName;
        private System.Windows.Forms.Label lblServiceName;
        private System.Windows.Forms.Label label5;
        private Evsatra.Base.UserCrl.BaseCrl.Btn btnActivate;
        private System.Windows.Forms.Label lblActivateStatus;
        private System.Windows.Forms.Label label6;
    }
}
