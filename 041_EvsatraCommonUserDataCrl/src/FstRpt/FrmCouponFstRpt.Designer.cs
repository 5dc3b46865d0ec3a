namespace Evsatra.Common.UserDataCrl.FstRpt
{
    partial class FrmCouponFstRpt
    {
        /// <summary>
        /// 必需的设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源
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
            FastReport.Design.DesignerSettings designerSettings1 = new FastReport.Design.DesignerSettings();
            FastReport.Design.DesignerRestrictions designerRestrictions1 = new FastReport.Design.DesignerRestrictions();
            FastReport.Export.Email.EmailSettings emailSettings1 = new FastReport.Export.Email.EmailSettings();
            FastReport.PreviewSettings previewSettings1 = new FastReport.PreviewSettings();
            FastReport.ReportSettings reportSettings1 = new FastReport.ReportSettings();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.txtCouponNo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.pnlTopTwo = new System.Windows.Forms.Panel();
            this.dgvCouponMain = new System.Windows.Forms.DataGridView();
            this.dgvcCouponNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMinSaleAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcMaxCreateCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcCreatedCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcStartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcEndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnSaveOther = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnDesign = new System.Windows.Forms.Button();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.gpbCoupon = new System.Windows.Forms.GroupBox();
            this.dgvTemplate = new System.Windows.Forms.DataGridView();
            this.dgvcTemplateNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTemplateType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTemplateState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTemplateFileUrl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvcTemplateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.environmentSettings1 = new FastReport.EnvironmentSettings();
            this.pnlTop.SuspendLayout();
            this.pnlTopTwo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCouponMain)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.gpbCoupon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.txtCouponNo);
            this.pnlTop.Controls.Add(this.label5);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(749, 56);
            this.pnlTop.TabIndex = 0;
            // 
            // txtCouponNo
            // 
            this.txtCouponNo.Location = new System.Drawing.Point(117, 18);
            this.txtCouponNo.Name = "txtCouponNo";
            this.txtCouponNo.Size = new System.Drawing.Size(228, 21);
            this.txtCouponNo.TabIndex = 12;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(47, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 11;
            this.label5.Text = "优惠券编码";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(642, 16);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 0;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pnlTopTwo
            // 
            this.pnlTopTwo.Controls.Add(this.dgvCouponMain);
            this.pnlTopTwo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopTwo.Location = new System.Drawing.Point(0, 56);
            this.pnlTopTwo.Name = "pnlTopTwo";
            this.pnlTopTwo.Size = new System.Drawing.Size(749, 135);
            this.pnlTopTwo.TabIndex = 1;
            // 
            // dgvCouponMain
            // 
            this.dgvCouponMain.AllowUserToAddRows = false;
            this.dgvCouponMain.AllowUserToDeleteRows = false;
            this.dgvCouponMain.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCouponMain.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvCouponMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCouponMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcCouponNo,
            this.dgvcAmount,
            this.dgvcMinSaleAmount,
            this.dgvcMaxCreateCount,
            this.dgvcCreatedCount,
            this.dgvcStartTime,
            this.dgvcEndTime});
            this.dgvCouponMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCouponMain.GridColor = System.Drawing.SystemColors.ActiveBorder;
            this.dgvCouponMain.Location = new System.Drawing.Point(0, 0);
            this.dgvCouponMain.Name = "dgvCouponMain";
            this.dgvCouponMain.RowTemplate.Height = 23;
            this.dgvCouponMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCouponMain.Size = new System.Drawing.Size(749, 135);
            this.dgvCouponMain.TabIndex = 0;
            this.dgvCouponMain.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCouponMain_CellDoubleClick);
            // 
            // dgvcCouponNo
            // 
            this.dgvcCouponNo.DataPropertyName = "CouponNo";
            this.dgvcCouponNo.HeaderText = "编号";
            this.dgvcCouponNo.Name = "dgvcCouponNo";
            this.dgvcCouponNo.ReadOnly = true;
            // 
            // dgvcAmount
            // 
            this.dgvcAmount.DataPropertyName = "Amount";
            this.dgvcAmount.HeaderText = "金额";
            this.dgvcAmount.Name = "dgvcAmount";
            this.dgvcAmount.ReadOnly = true;
            // 
            // dgvcMinSaleAmount
            // 
            this.dgvcMinSaleAmount.DataPropertyName = "MinSaleAmount";
            this.dgvcMinSaleAmount.HeaderText = "最低消费金额";
            this.dgvcMinSaleAmount.Name = "dgvcMinSaleAmount";
            this.dgvcMinSaleAmount.ReadOnly = true;
            // 
            // dgvcMaxCreateCount
            // 
            this.dgvcMaxCreateCount.DataPropertyName = "MaxCreateCount";
            this.dgvcMaxCreateCount.HeaderText = "最多生成数量";
            this.dgvcMaxCreateCount.Name = "dgvcMaxCreateCount";
            this.dgvcMaxCreateCount.ReadOnly = true;
            // 
            // dgvcCreatedCount
            // 
            this.dgvcCreatedCount.DataPropertyName = "CreatedCount";
            this.dgvcCreatedCount.HeaderText = "已经生成数量";
            this.dgvcCreatedCount.Name = "dgvcCreatedCount";
            this.dgvcCreatedCount.ReadOnly = true;
            // 
            // dgvcStartTime
            // 
            this.dgvcStartTime.DataPropertyName = "StartTime";
            this.dgvcStartTime.HeaderText = "开始时间";
            this.dgvcStartTime.Name = "dgvcStartTime";
            this.dgvcStartTime.ReadOnly = true;
            // 
            // dgvcEndTime
            // 
            this.dgvcEndTime.DataPropertyName = "EndTime";
            this.dgvcEndTime.HeaderText = "截止时间";
            this.dgvcEndTime.Name = "dgvcEndTime";
            this.dgvcEndTime.ReadOnly = true;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnSaveOther);
            this.pnlBottom.Controls.Add(this.btnDelete);
            this.pnlBottom.Controls.Add(this.btnOpen);
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Controls.Add(this.btnPrint);
            this.pnlBottom.Controls.Add(this.btnPreview);
            this.pnlBottom.Controls.Add(this.btnDesign);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 421);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(749, 39);
            this.pnlBottom.TabIndex = 2;
            // 
            // btnSaveOther
            // 
            this.btnSaveOther.Location = new System.Drawing.Point(425, 8);
            this.btnSaveOther.Name = "btnSaveOther";
            this.btnSaveOther.Size = new System.Drawing.Size(75, 23);
            this.btnSaveOther.TabIndex = 7;
            this.btnSaveOther.Text = "另存为模板";
            this.btnSaveOther.UseVisualStyleBackColor = true;
            this.btnSaveOther.Click += new System.EventHandler(this.btnSaveOther_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(529, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "删除模板";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(327, 8);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(75, 23);
            this.btnOpen.TabIndex = 4;
            this.btnOpen.Text = "打开模板";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(642, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(222, 8);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 2;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(117, 8);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(75, 23);
            this.btnPreview.TabIndex = 1;
            this.btnPreview.Text = "预览";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnDesign
            // 
            this.btnDesign.Location = new System.Drawing.Point(12, 8);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(75, 23);
            this.btnDesign.TabIndex = 0;
            this.btnDesign.Text = "设计";
            this.btnDesign.UseVisualStyleBackColor = true;
            this.btnDesign.Click += new System.EventHandler(this.btnDesign_Click);
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.gpbCoupon);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 191);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(749, 230);
            this.pnlMiddle.TabIndex = 3;
            // 
            // gpbCoupon
            // 
            this.gpbCoupon.Controls.Add(this.dgvTemplate);
            this.gpbCoupon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbCoupon.Location = new System.Drawing.Point(0, 0);
            this.gpbCoupon.Name = "gpbCoupon";
            this.gpbCoupon.Size = new System.Drawing.Size(749, 230);
            this.gpbCoupon.TabIndex = 0;
            this.gpbCoupon.TabStop = false;
            this.gpbCoupon.Text = "优惠券模板";
            // 
            // dgvTemplate
            // 
            this.dgvTemplate.AllowUserToAddRows = false;
            this.dgvTemplate.AllowUserToDeleteRows = false;
            this.dgvTemplate.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTemplate.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvTemplate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTemplate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcTemplateNo,
            this.dgvcTemplateType,
            this.dgvcTemplateState,
            this.dgvcTemplateFileUrl,
            this.dgvcTemplateName});
            this.dgvTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTemplate.Location = new System.Drawing.Point(3, 17);
            this.dgvTemplate.Name = "dgvTemplate";
            this.dgvTemplate.ReadOnly = true;
            this.dgvTemplate.RowTemplate.Height = 23;
            this.dgvTemplate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTemplate.Size = new System.Drawing.Size(743, 210);
            this.dgvTemplate.TabIndex = 0;
            // 
            // dgvcTemplateNo
            // 
            this.dgvcTemplateNo.DataPropertyName = "FileNo";
            this.dgvcTemplateNo.HeaderText = "模板编号";
            this.dgvcTemplateNo.Name = "dgvcTemplateNo";
            this.dgvcTemplateNo.ReadOnly = true;
            // 
            // dgvcTemplateType
            // 
            this.dgvcTemplateType.DataPropertyName = "FileType";
            this.dgvcTemplateType.HeaderText = "类型";
            this.dgvcTemplateType.Name = "dgvcTemplateType";
            this.dgvcTemplateType.ReadOnly = true;
            this.dgvcTemplateType.Visible = false;
            // 
            // dgvcTemplateState
            // 
            this.dgvcTemplateState.DataPropertyName = "State";
            this.dgvcTemplateState.HeaderText = "状态";
            this.dgvcTemplateState.Name = "dgvcTemplateState";
            this.dgvcTemplateState.ReadOnly = true;
            this.dgvcTemplateState.Visible = false;
            // 
            // dgvcTemplateFileUrl
            // 
            this.dgvcTemplateFileUrl.DataPropertyName = "FileUrl";
            this.dgvcTemplateFileUrl.HeaderText = "地址";
            this.dgvcTemplateFileUrl.Name = "dgvcTemplateFileUrl";
            this.dgvcTemplateFileUrl.ReadOnly = true;
            this.dgvcTemplateFileUrl.Visible = false;
            // 
            // dgvcTemplateName
            // 
            this.dgvcTemplateName.DataPropertyName = "FileName";
            this.dgvcTemplateName.HeaderText = "模板名称";
            this.dgvcTemplateName.Name = "dgvcTemplateName";
            this.dgvcTemplateName.ReadOnly = true;
            // 
            // environmentSettings1
            // 
            designerSettings1.ApplicationConnection = null;
            designerSettings1.DefaultFont = new System.Drawing.Font("宋体", 9F);
            designerSettings1.Restrictions = designerRestrictions1;
            designerSettings1.ShowInTaskbar = true;
            designerSettings1.Text = "";
            this.environmentSettings1.DesignerSettings = designerSettings1;
            emailSettings1.Address = "";
            emailSettings1.Host = "";
            emailSettings1.MessageTemplate = "";
            emailSettings1.Name = "";
            emailSettings1.Password = "";
            emailSettings1.UserName = "";
            this.environmentSettings1.EmailSettings = emailSettings1;
            previewSettings1.Buttons = ((FastReport.PreviewButtons)((FastReport.PreviewButtons.Print | FastReport.PreviewButtons.Close) | FastReport.PreviewButtons.Design));
            previewSettings1.FastScrolling = true;
            previewSettings1.ShowInTaskbar = true;
            previewSettings1.Text = "";
            this.environmentSettings1.PreviewSettings = previewSettings1;
            reportSettings1.ShowProgress = false;
            this.environmentSettings1.ReportSettings = reportSettings1;
            this.environmentSettings1.UIStyle = FastReport.Utils.UIStyle.Office2007Black;
            this.environmentSettings1.CustomSaveDialog += new FastReport.Design.OpenSaveDialogEventHandler(this.environmentSettings1_CustomSaveDialog);
            this.environmentSettings1.CustomSaveReport += new FastReport.Design.OpenSaveReportEventHandler(this.environmentSettings1_CustomSaveReport);
            // 
            // FrmCouponFstRpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 460);
            this.Controls.Add(this.pnlMiddle);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTopTwo);
            this.Controls.Add(this.pnlTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCouponFstRpt";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "优惠券打印";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCouponFstRpt_FormClosing);
            this.Load += new System.EventHandler(this.FrmCouponFstRpt_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlTopTwo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCouponMain)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.gpbCoupon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel pnlTopTwo;
        private System.Windows.Forms.DataGridView dgvCouponMain;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCouponNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMinSaleAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcMaxCreateCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcCreatedCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcStartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcEndTime;
        private System.Windows.Forms.TextBox txtCouponNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnDesign;
        private System.Windows.Forms.GroupBox gpbCoupon;
        private System.Windows.Forms.DataGridView dgvTemplate;
        private FastReport.EnvironmentSettings environmentSettings1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTemplateNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTemplateType;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTemplateState;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTemplateFileUrl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvcTemplateName;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnSaveOther;
        private System.Windows.Forms.Button btnOpen;
    }
}
