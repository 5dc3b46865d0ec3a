namespace Evsatra.Frm.AppForm.Portal
{
    partial class frmMonCodeManage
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
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMonCodeManage));
            this.ucFBEntPartner = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.pnlBtns = new System.Windows.Forms.Panel();
            this.ucPlatformMonCode = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucFMonCodeReport = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.pnlBtns.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucFBEntPartner
            // 
            this.ucFBEntPartner.BackColor = System.Drawing.Color.Transparent;
            this.ucFBEntPartner.DisabledImage = null;
            this.ucFBEntPartner.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucFBEntPartner.Location = new System.Drawing.Point(30, 23);
            this.ucFBEntPartner.Margin = new System.Windows.Forms.Padding(1);
            this.ucFBEntPartner.MouseEnterImage = null;
            this.ucFBEntPartner.MouseLeaveImage = null;
            this.ucFBEntPartner.Name = "ucFBEntPartner";
            this.ucFBEntPartner.Size = new System.Drawing.Size(222, 102);
            this.ucFBEntPartner.TabIndex = 7;
            this.ucFBEntPartner.Tag = "往来单位查询";
            this.ucFBEntPartner.Click += new System.EventHandler(this.ucFBEntPartner_Click);
            // 
            // pnlBtns
            // 
            this.pnlBtns.BackColor = System.Drawing.Color.Transparent;
            this.pnlBtns.Controls.Add(this.ucPlatformMonCode);
            this.pnlBtns.Controls.Add(this.ucFMonCodeReport);
            this.pnlBtns.Controls.Add(this.ucFBEntPartner);
            this.pnlBtns.Location = new System.Drawing.Point(42, 42);
            this.pnlBtns.Name = "pnlBtns";
            this.pnlBtns.Size = new System.Drawing.Size(865, 363);
            this.pnlBtns.TabIndex = 2;
            this.pnlBtns.Visible = false;
            // 
            // ucPlatformMonCode
            // 
            this.ucPlatformMonCode.BackColor = System.Drawing.Color.Transparent;
            this.ucPlatformMonCode.DisabledImage = null;
            this.ucPlatformMonCode.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucPlatformMonCode.Location = new System.Drawing.Point(542, 23);
            this.ucPlatformMonCode.Margin = new System.Windows.Forms.Padding(1);
            this.ucPlatformMonCode.MouseEnterImage = null;
            this.ucPlatformMonCode.MouseLeaveImage = null;
            this.ucPlatformMonCode.Name = "ucPlatformMonCode";
            this.ucPlatformMonCode.Size = new System.Drawing.Size(222, 102);
            this.ucPlatformMonCode.TabIndex = 9;
            this.ucPlatformMonCode.Tag = "平台单据查询";
            this.ucPlatformMonCode.Click += new System.EventHandler(this.ucPlatformMonCode_Click);
            // 
            // ucFMonCodeReport
            // 
            this.ucFMonCodeReport.BackColor = System.Drawing.Color.Transparent;
            this.ucFMonCodeReport.DisabledImage = null;
            this.ucFMonCodeReport.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucFMonCodeReport.Location = new System.Drawing.Point(286, 23);
            this.ucFMonCodeReport.Margin = new System.Windows.Forms.Padding(1);
            this.ucFMonCodeReport.MouseEnterImage = null;
            this.ucFMonCodeReport.MouseLeaveImage = null;
            this.ucFMonCodeReport.Name = "ucFMonCodeReport";
            this.ucFMonCodeReport.Size = new System.Drawing.Size(222, 102);
            this.ucFMonCodeReport.TabIndex = 8;
            this.ucFMonCodeReport.Tag = "监管码数据上报";
            this.ucFMonCodeReport.Click += new System.EventHandler(this.ucFMonCodeReport_Click);
            // 
            // frmMonCodeManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 485);
            this.Controls.Add(this.pnlBtns);
            this.Name = "frmMonCodeManage";
            this.Text = "监管码";
            this.Load += new System.EventHandler(this.frmMonCodeManage_Load);
            this.pnlBtns.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucFBEntPartner;
        private System.Windows.Forms.Panel pnlBtns;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucPlatformMonCode;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucFMonCodeReport;
    }
}
