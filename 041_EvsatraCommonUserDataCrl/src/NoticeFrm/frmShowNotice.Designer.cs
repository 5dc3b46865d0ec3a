namespace Evsatra.Common.UserDataCrl.NoticeFrm
{
    partial class frmShowNotice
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowNotice));
            this.wbShow = new System.Windows.Forms.WebBrowser();
            this.panelBase1 = new System.Windows.Forms.Panel();
            this.btnRed = new System.Windows.Forms.Button();
            this.btnBRecord = new System.Windows.Forms.Button();
            this.panelBase3 = new System.Windows.Forms.Panel();
            this.rdBtnGov = new System.Windows.Forms.RadioButton();
            this.rdBtnClient = new System.Windows.Forms.RadioButton();
            this.panelBase2 = new System.Windows.Forms.Panel();
            this.rdBtnYes = new System.Windows.Forms.RadioButton();
            this.rdBtnNo = new System.Windows.Forms.RadioButton();
            this.lblBTime = new System.Windows.Forms.Label();
            this.lblBSendName = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.panelBase1.SuspendLayout();
            this.panelBase3.SuspendLayout();
            this.panelBase2.SuspendLayout();
            this.SuspendLayout();
            // 
            // wbShow
            // 
            this.wbShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbShow.Location = new System.Drawing.Point(0, 0);
            this.wbShow.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbShow.Name = "wbShow";
            this.wbShow.Size = new System.Drawing.Size(568, 418);
            this.wbShow.TabIndex = 0;
            this.wbShow.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbShow_DocumentCompleted);
            // 
            // panelBase1
            // 
            this.panelBase1.Controls.Add(this.btnRed);
            this.panelBase1.Controls.Add(this.btnBRecord);
            this.panelBase1.Controls.Add(this.panelBase3);
            this.panelBase1.Controls.Add(this.panelBase2);
            this.panelBase1.Controls.Add(this.lblBTime);
            this.panelBase1.Controls.Add(this.lblBSendName);
            this.panelBase1.Controls.Add(this.labelBase4);
            this.panelBase1.Controls.Add(this.labelBase3);
            this.panelBase1.Controls.Add(this.labelBase2);
            this.panelBase1.Controls.Add(this.labelBase1);
            this.panelBase1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBase1.Location = new System.Drawing.Point(0, 418);
            this.panelBase1.Name = "panelBase1";
            this.panelBase1.Size = new System.Drawing.Size(568, 58);
            this.panelBase1.TabIndex = 1;
            // 
            // btnRed
            // 
            this.btnRed.BackColor = System.Drawing.Color.Transparent;
            this.btnRed.Location = new System.Drawing.Point(485, 6);
            this.btnRed.Name = "btnRed";
            this.btnRed.Size = new System.Drawing.Size(75, 23);
            this.btnRed.TabIndex = 10;
            this.btnRed.Text = "下一页";
            this.btnRed.UseVisualStyleBackColor = false;
            this.btnRed.Click += new System.EventHandler(this.btnRed_Click);
            // 
            // btnBRecord
            // 
            this.btnBRecord.BackColor = System.Drawing.Color.Transparent;
            this.btnBRecord.Location = new System.Drawing.Point(485, 31);
            this.btnBRecord.Name = "btnBRecord";
            this.btnBRecord.Size = new System.Drawing.Size(75, 23);
            this.btnBRecord.TabIndex = 9;
            this.btnBRecord.Text = "消息记录";
            this.btnBRecord.UseVisualStyleBackColor = false;
            this.btnBRecord.Click += new System.EventHandler(this.btnBRecord_Click);
            // 
            // panelBase3
            // 
            this.panelBase3.BackColor = System.Drawing.Color.Transparent;
            this.panelBase3.Controls.Add(this.rdBtnGov);
            this.panelBase3.Controls.Add(this.rdBtnClient);
            this.panelBase3.Location = new System.Drawing.Point(68, 32);
            this.panelBase3.Name = "panelBase3";
            this.panelBase3.Size = new System.Drawing.Size(212, 23);
            this.panelBase3.TabIndex = 8;
            // 
            // rdBtnGov
            // 
            this.rdBtnGov.AutoSize = true;
            this.rdBtnGov.Enabled = false;
            this.rdBtnGov.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdBtnGov.Location = new System.Drawing.Point(3, 5);
            this.rdBtnGov.Name = "rdBtnGov";
            this.rdBtnGov.Size = new System.Drawing.Size(71, 16);
            this.rdBtnGov.TabIndex = 3;
            this.rdBtnGov.TabStop = true;
            this.rdBtnGov.Text = "局里通知";
            this.rdBtnGov.UseVisualStyleBackColor = true;
            // 
            // rdBtnClient
            // 
            this.rdBtnClient.AutoSize = true;
            this.rdBtnClient.Enabled = false;
            this.rdBtnClient.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdBtnClient.Location = new System.Drawing.Point(92, 5);
            this.rdBtnClient.Name = "rdBtnClient";
            this.rdBtnClient.Size = new System.Drawing.Size(71, 16);
            this.rdBtnClient.TabIndex = 4;
            this.rdBtnClient.TabStop = true;
            this.rdBtnClient.Text = "客服通知";
            this.rdBtnClient.UseVisualStyleBackColor = true;
            // 
            // panelBase2
            // 
            this.panelBase2.BackColor = System.Drawing.Color.Transparent;
            this.panelBase2.Controls.Add(this.rdBtnYes);
            this.panelBase2.Controls.Add(this.rdBtnNo);
            this.panelBase2.Location = new System.Drawing.Point(348, 29);
            this.panelBase2.Name = "panelBase2";
            this.panelBase2.Size = new System.Drawing.Size(97, 21);
            this.panelBase2.TabIndex = 7;
            this.panelBase2.Visible = false;
            // 
            // rdBtnYes
            // 
            this.rdBtnYes.AutoSize = true;
            this.rdBtnYes.Location = new System.Drawing.Point(3, 6);
            this.rdBtnYes.Name = "rdBtnYes";
            this.rdBtnYes.Size = new System.Drawing.Size(35, 16);
            this.rdBtnYes.TabIndex = 5;
            this.rdBtnYes.TabStop = true;
            this.rdBtnYes.Text = "是";
            this.rdBtnYes.UseVisualStyleBackColor = true;
            this.rdBtnYes.Visible = false;
            // 
            // rdBtnNo
            // 
            this.rdBtnNo.AutoSize = true;
            this.rdBtnNo.Location = new System.Drawing.Point(61, 7);
            this.rdBtnNo.Name = "rdBtnNo";
            this.rdBtnNo.Size = new System.Drawing.Size(35, 16);
            this.rdBtnNo.TabIndex = 6;
            this.rdBtnNo.TabStop = true;
            this.rdBtnNo.Text = "否";
            this.rdBtnNo.UseVisualStyleBackColor = true;
            this.rdBtnNo.Visible = false;
            // 
            // lblBTime
            // 
            this.lblBTime.AutoSize = true;
            this.lblBTime.BackColor = System.Drawing.Color.Transparent;
            this.lblBTime.Location = new System.Drawing.Point(351, 12);
            this.lblBTime.Name = "lblBTime";
            this.lblBTime.Size = new System.Drawing.Size(65, 12);
            this.lblBTime.TabIndex = 2;
            this.lblBTime.Text = "labelBase5";
            // 
            // lblBSendName
            // 
            this.lblBSendName.AutoSize = true;
            this.lblBSendName.BackColor = System.Drawing.Color.Transparent;
            this.lblBSendName.Location = new System.Drawing.Point(68, 12);
            this.lblBSendName.Name = "lblBSendName";
            this.lblBSendName.Size = new System.Drawing.Size(65, 12);
            this.lblBSendName.TabIndex = 1;
            this.lblBSendName.Text = "labelBase5";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.BackColor = System.Drawing.Color.Transparent;
            this.labelBase4.Location = new System.Drawing.Point(286, 12);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(59, 12);
            this.labelBase4.TabIndex = 0;
            this.labelBase4.Text = "下达时间:";
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.BackColor = System.Drawing.Color.Transparent;
            this.labelBase3.Location = new System.Drawing.Point(286, 38);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(59, 12);
            this.labelBase3.TabIndex = 0;
            this.labelBase3.Text = "是否下载:";
            this.labelBase3.Visible = false;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.BackColor = System.Drawing.Color.Transparent;
            this.labelBase2.Location = new System.Drawing.Point(3, 38);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(59, 12);
            this.labelBase2.TabIndex = 0;
            this.labelBase2.Text = "通知类型:";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.BackColor = System.Drawing.Color.Transparent;
            this.labelBase1.Location = new System.Drawing.Point(3, 12);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(59, 12);
            this.labelBase1.TabIndex = 0;
            this.labelBase1.Text = "下达机构:";
            // 
            // frmShowNotice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 476);
            this.Controls.Add(this.wbShow);
            this.Controls.Add(this.panelBase1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmShowNotice";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmShowNotice_Load);
            this.panelBase1.ResumeLayout(false);
            this.panelBase1.PerformLayout();
            this.panelBase3.ResumeLayout(false);
            this.panelBase3.PerformLayout();
            this.panelBase2.ResumeLayout(false);
            this.panelBase2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.WebBrowser wbShow;
        private System.Windows.Forms.Panel panelBase1;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.RadioButton rdBtnGov;
        private System.Windows.Forms.Label lblBTime;
        private System.Windows.Forms.Label lblBSendName;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.RadioButton rdBtnNo;
        private System.Windows.Forms.RadioButton rdBtnYes;
        private System.Windows.Forms.RadioButton rdBtnClient;
        private System.Windows.Forms.Panel panelBase2;
        private System.Windows.Forms.Panel panelBase3;
        private System.Windows.Forms.Button btnBRecord;
        private System.Windows.Forms.Button btnRed;
    }
}
