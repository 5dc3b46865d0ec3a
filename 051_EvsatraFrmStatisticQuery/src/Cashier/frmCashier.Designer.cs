namespace Evsatra.Frm.StatisticQuery.Cashier
{
    partial class frmCashier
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

        private void InitializeComponent()
        {
            this.panelTop = new System.Windows.Forms.Panel();
            this.btnYBQuery = new System.Windows.Forms.Button();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.btnReport = new System.Windows.Forms.Button();
            this.groupBoxBase1 = new System.Windows.Forms.GroupBox();
            this.rbDetail = new System.Windows.Forms.RadioButton();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.btnQuery = new System.Windows.Forms.Button();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.gridControlData = new DevExpress.XtraGrid.GridControl();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelTop.SuspendLayout();
            this.groupBoxBase1.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnYBQuery);
            this.panelTop.Controls.Add(this.btnSetColumn);
            this.panelTop.Controls.Add(this.timeSpan1);
            this.panelTop.Controls.Add(this.btnReport);
            this.panelTop.Controls.Add(this.groupBoxBase1);
            this.panelTop.Controls.Add(this.btnQuery);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1028, 75);
            this.panelTop.TabIndex = 1;
            // 
            // btnYBQuery
            // 
            this.btnYBQuery.Location = new System.Drawing.Point(770, 19);
            this.btnYBQuery.Name = "btnYBQuery";
            this.btnYBQuery.Size = new System.Drawing.Size(75, 23);
            this.btnYBQuery.TabIndex = 19;
            this.btnYBQuery.Text = "医保查询";
            this.btnYBQuery.UseVisualStyleBackColor = true;
            this.btnYBQuery.Click += new System.EventHandler(this.btnYBQuery_Click);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(590, 20);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 58;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2013, 1, 14, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(230, 31);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(253, 27);
            this.timeSpan1.StartDate = new System.DateTime(2013, 1, 14, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 18;
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(672, 20);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 5;
            this.btnReport.Text = "导出报表";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // groupBoxBase1
            // 
            this.groupBoxBase1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.groupBoxBase1.Controls.Add(this.rbDetail);
            this.groupBoxBase1.Controls.Add(this.rbAll);
            this.groupBoxBase1.Location = new System.Drawing.Point(19, 12);
            this.groupBoxBase1.Name = "groupBoxBase1";
            this.groupBoxBase1.Size = new System.Drawing.Size(208, 46);
            this.groupBoxBase1.TabIndex = 17;
            this.groupBoxBase1.TabStop = false;
            this.groupBoxBase1.Text = "统计方式";
            // 
            // rbDetail
            // 
            this.rbDetail.AutoSize = true;
            this.rbDetail.Location = new System.Drawing.Point(112, 20);
            this.rbDetail.Name = "rbDetail";
            this.rbDetail.Size = new System.Drawing.Size(59, 16);
            this.rbDetail.TabIndex = 2;
            this.rbDetail.TabStop = true;
            this.rbDetail.Text = "明细表";
            this.rbDetail.UseVisualStyleBackColor = true;
            this.rbDetail.CheckedChanged += new System.EventHandler(this.rbDetail_CheckedChanged);
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Location = new System.Drawing.Point(27, 20);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(47, 16);
            this.rbAll.TabIndex = 1;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "总表";
            this.rbAll.UseVisualStyleBackColor = true;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(509, 20);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 4;
            this.btnQuery.Text = "查  询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.label1);
            this.panelBottom.Controls.Add(this.page_list);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 418);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1028, 36);
            this.panelBottom.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(305, 24);
            this.label1.TabIndex = 60;
            this.label1.Text = "注：汇总公式计算的是当前页的数据，\r\n若想获取所有数据的汇总，请将每页显示数设为“全部”";
            // 
            // page_list
            // 
            this.page_list.BackColor = System.Drawing.Color.Transparent;
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.Dock = System.Windows.Forms.DockStyle.Right;
            this.page_list.IsMakeALL = true;
            this.page_list.Location = new System.Drawing.Point(548, 0);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.PageSize = 15;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(480, 36);
            this.page_list.TabIndex = 59;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.gridControlData);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 75);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(1028, 343);
            this.panelCenter.TabIndex = 3;
            // 
            // gridControlData
            // 
            this.gridControlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlData.Location = new System.Drawing.Point(0, 0);
            this.gridControlData.MainView = this.gridViewData;
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.Size = new System.Drawing.Size(1028, 343);
            this.gridControlData.TabIndex = 19;
            this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewData});
            this.gridControlData.DoubleClick += new System.EventHandler(this.gridControlData_DoubleClick);
            // 
            // gridViewData
            // 
            this.gridViewData.GridControl = this.gridControlData;
            this.gridViewData.Name = "gridViewData";
            this.gridViewData.OptionsBehavior.Editable = false;
            this.gridViewData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewData.OptionsView.ColumnAutoWidth = false;
            this.gridViewData.OptionsView.ShowFooter = true;
            this.gridViewData.OptionsView.ShowGroupPanel = false;
            // 
            // frmCashier
            // 
            this.AcceptButton = this.btnQuery;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 454);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "frmCashier";
            this.Text = "收银统计";
            this.Load += new System.EventHandler(this.frmCashier_Load);
            this.panelTop.ResumeLayout(false);
            this.groupBoxBase1.ResumeLayout(false);
            this.groupBoxBase1.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.panelCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.GroupBox groupBoxBase1;
        private System.Windows.Forms.RadioButton rbDetail;
        private System.Windows.Forms.RadioButton rbAll;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Panel panelBottom;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private System.Windows.Forms.Button btnSetColumn;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
        private System.Windows.Forms.Panel panelCenter;
        private System.Windows.Forms.Button btnYBQuery;
        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private System.Windows.Forms.Label label1;
    }
}
