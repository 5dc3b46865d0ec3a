namespace Evsatra.Frm.StatisticQuery.Other
{
    partial class frmOther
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
            this.btnExit = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.pnlCenter = new System.Windows.Forms.Panel();
            this.gbOther = new System.Windows.Forms.GroupBox();
            this.lbUpload = new System.Windows.Forms.Label();
            this.rdBtnSpecialDrugs = new System.Windows.Forms.RadioButton();
            this.rdtYB = new System.Windows.Forms.RadioButton();
            this.rdLog = new System.Windows.Forms.RadioButton();
            this.rbNJDataUpload = new System.Windows.Forms.RadioButton();
            this.rdUpdateTrdData = new System.Windows.Forms.RadioButton();
            this.rbJNDataUpload = new System.Windows.Forms.RadioButton();
            this.rdLt = new System.Windows.Forms.RadioButton();
            this.rdBtnQueryShifts = new System.Windows.Forms.RadioButton();
            this.rdBtnRcpForSale = new System.Windows.Forms.RadioButton();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.gbOther.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.pnlCenter);
            this.panelData.Size = new System.Drawing.Size(290, 308);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnOK);
            this.panelBottom_Base.Controls.Add(this.btnExit);
            this.panelBottom_Base.Location = new System.Drawing.Point(4, 336);
            this.panelBottom_Base.Size = new System.Drawing.Size(291, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnExit, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(63, 14);
            this.lbTitle.Text = "详细信息";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(281, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(268, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Dock = System.Windows.Forms.DockStyle.None;
            this.panelTop_Base.Location = new System.Drawing.Point(-4, 46);
            this.panelTop_Base.Size = new System.Drawing.Size(299, 47);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(202, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "关  闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(121, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确  定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.gbOther);
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Location = new System.Drawing.Point(0, 0);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(290, 308);
            this.pnlCenter.TabIndex = 0;
            // 
            // gbOther
            // 
            this.gbOther.Controls.Add(this.lbUpload);
            this.gbOther.Controls.Add(this.rdBtnSpecialDrugs);
            this.gbOther.Controls.Add(this.rdtYB);
            this.gbOther.Controls.Add(this.rdLog);
            this.gbOther.Controls.Add(this.rbNJDataUpload);
            this.gbOther.Controls.Add(this.rdUpdateTrdData);
            this.gbOther.Controls.Add(this.rbJNDataUpload);
            this.gbOther.Controls.Add(this.rdLt);
            this.gbOther.Controls.Add(this.rdBtnQueryShifts);
            this.gbOther.Controls.Add(this.rdBtnRcpForSale);
            this.gbOther.Location = new System.Drawing.Point(7, 6);
            this.gbOther.Name = "gbOther";
            this.gbOther.Size = new System.Drawing.Size(279, 273);
            this.gbOther.TabIndex = 0;
            this.gbOther.TabStop = false;
            this.gbOther.Text = "其他统计查询方式";
            // 
            // lbUpload
            // 
            this.lbUpload.AutoSize = true;
            this.lbUpload.Location = new System.Drawing.Point(5, 86);
            this.lbUpload.Name = "lbUpload";
            this.lbUpload.Size = new System.Drawing.Size(263, 12);
            this.lbUpload.TabIndex = 12;
            this.lbUpload.Text = "-------------------------------------------";
            this.lbUpload.Visible = false;
            // 
            // rdBtnSpecialDrugs
            // 
            this.rdBtnSpecialDrugs.AutoSize = true;
            this.rdBtnSpecialDrugs.Location = new System.Drawing.Point(14, 65);
            this.rdBtnSpecialDrugs.Name = "rdBtnSpecialDrugs";
            this.rdBtnSpecialDrugs.Size = new System.Drawing.Size(119, 16);
            this.rdBtnSpecialDrugs.TabIndex = 11;
            this.rdBtnSpecialDrugs.TabStop = true;
            this.rdBtnSpecialDrugs.Tag = "特殊药品登记查询";
            this.rdBtnSpecialDrugs.Text = "特殊药品登记查询";
            this.rdBtnSpecialDrugs.UseVisualStyleBackColor = true;
            // 
            // rdtYB
            // 
            this.rdtYB.AutoSize = true;
            this.rdtYB.Location = new System.Drawing.Point(165, 65);
            this.rdtYB.Name = "rdtYB";
            this.rdtYB.Size = new System.Drawing.Size(107, 16);
            this.rdtYB.TabIndex = 10;
            this.rdtYB.TabStop = true;
            this.rdtYB.Tag = "医保月结单查询";
            this.rdtYB.Text = "医保月结单查询";
            this.rdtYB.UseVisualStyleBackColor = true;
            // 
            // rdLog
            // 
            this.rdLog.AutoSize = true;
            this.rdLog.Location = new System.Drawing.Point(165, 43);
            this.rdLog.Name = "rdLog";
            this.rdLog.Size = new System.Drawing.Size(95, 16);
            this.rdLog.TabIndex = 10;
            this.rdLog.TabStop = true;
            this.rdLog.Tag = "操作日志查询";
            this.rdLog.Text = "操作日志查询";
            this.rdLog.UseVisualStyleBackColor = true;
            // 
            // rbNJDataUpload
            // 
            this.rbNJDataUpload.AutoSize = true;
            this.rbNJDataUpload.Location = new System.Drawing.Point(14, 101);
            this.rbNJDataUpload.Name = "rbNJDataUpload";
            this.rbNJDataUpload.Size = new System.Drawing.Size(119, 16);
            this.rbNJDataUpload.TabIndex = 9;
            this.rbNJDataUpload.TabStop = true;
            this.rbNJDataUpload.Tag = "江苏南京数据上报";
            this.rbNJDataUpload.Text = "江苏南京数据上报";
            this.rbNJDataUpload.UseVisualStyleBackColor = true;
            this.rbNJDataUpload.Visible = false;
            // 
            // rdUpdateTrdData
            // 
            this.rdUpdateTrdData.AutoSize = true;
            this.rdUpdateTrdData.Location = new System.Drawing.Point(14, 43);
            this.rdUpdateTrdData.Name = "rdUpdateTrdData";
            this.rdUpdateTrdData.Size = new System.Drawing.Size(119, 16);
            this.rdUpdateTrdData.TabIndex = 8;
            this.rdUpdateTrdData.TabStop = true;
            this.rdUpdateTrdData.Tag = "修改记录查询";
            this.rdUpdateTrdData.Text = "库存变更记录查询";
            this.rdUpdateTrdData.UseVisualStyleBackColor = true;
            // 
            // rbJNDataUpload
            // 
            this.rbJNDataUpload.AutoSize = true;
            this.rbJNDataUpload.Location = new System.Drawing.Point(14, 124);
            this.rbJNDataUpload.Name = "rbJNDataUpload";
            this.rbJNDataUpload.Size = new System.Drawing.Size(119, 16);
            this.rbJNDataUpload.TabIndex = 7;
            this.rbJNDataUpload.TabStop = true;
            this.rbJNDataUpload.Tag = "山东济南数据上报";
            this.rbJNDataUpload.Text = "山东济南数据上报";
            this.rbJNDataUpload.UseVisualStyleBackColor = true;
            this.rbJNDataUpload.Visible = false;
            // 
            // rdLt
            // 
            this.rdLt.AutoSize = true;
            this.rdLt.Location = new System.Drawing.Point(165, 101);
            this.rdLt.Name = "rdLt";
            this.rdLt.Size = new System.Drawing.Size(71, 16);
            this.rdLt.TabIndex = 6;
            this.rdLt.TabStop = true;
            this.rdLt.Tag = "访问流通";
            this.rdLt.Text = "流通监管";
            this.rdLt.UseVisualStyleBackColor = true;
            this.rdLt.Visible = false;
            // 
            // rdBtnQueryShifts
            // 
            this.rdBtnQueryShifts.AutoSize = true;
            this.rdBtnQueryShifts.Location = new System.Drawing.Point(165, 20);
            this.rdBtnQueryShifts.Name = "rdBtnQueryShifts";
            this.rdBtnQueryShifts.Size = new System.Drawing.Size(95, 16);
            this.rdBtnQueryShifts.TabIndex = 2;
            this.rdBtnQueryShifts.TabStop = true;
            this.rdBtnQueryShifts.Tag = "交班记录查询";
            this.rdBtnQueryShifts.Text = "交班记录查询";
            this.rdBtnQueryShifts.UseVisualStyleBackColor = true;
            // 
            // rdBtnRcpForSale
            // 
            this.rdBtnRcpForSale.AutoSize = true;
            this.rdBtnRcpForSale.Location = new System.Drawing.Point(14, 20);
            this.rdBtnRcpForSale.Name = "rdBtnRcpForSale";
            this.rdBtnRcpForSale.Size = new System.Drawing.Size(95, 16);
            this.rdBtnRcpForSale.TabIndex = 1;
            this.rdBtnRcpForSale.TabStop = true;
            this.rdBtnRcpForSale.Tag = "处方登记查询";
            this.rdBtnRcpForSale.Text = "处方登记查询";
            this.rdBtnRcpForSale.UseVisualStyleBackColor = true;
            // 
            // frmOther
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(299, 378);
            this.Name = "frmOther";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "其他统计查询";
            this.Load += new System.EventHandler(this.frmOther_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            this.gbOther.ResumeLayout(false);
            this.gbOther.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Panel pnlCenter;
        private System.Windows.Forms.GroupBox gbOther;
        private System.Windows.Forms.RadioButton rdBtnQueryShifts;
        private System.Windows.Forms.RadioButton rdBtnRcpForSale;
        private System.Windows.Forms.RadioButton rdLt;
        private System.Windows.Forms.RadioButton rbJNDataUpload;
        private System.Windows.Forms.RadioButton rdUpdateTrdData;
        private System.Windows.Forms.RadioButton rbNJDataUpload;
        private System.Windows.Forms.RadioButton rdLog;
        private System.Windows.Forms.RadioButton rdBtnSpecialDrugs;
        private System.Windows.Forms.Label lbUpload;
        private System.Windows.Forms.RadioButton rdtYB;

    }
}
