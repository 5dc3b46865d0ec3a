namespace Evsatra.Frm.StatisticQuery.BuyInStatistics
{
    partial class frmBuyInStatistics
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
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
            this.components = new System.ComponentModel.Container();
            this.panelTop = new System.Windows.Forms.Panel();
            this.lbArrTime = new System.Windows.Forms.Label();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.lbSupplierName = new System.Windows.Forms.Label();
            this.txtSupplierName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.rbSup = new System.Windows.Forms.RadioButton();
            this.rbSupGood = new System.Windows.Forms.RadioButton();
            this.chkNoRtn = new System.Windows.Forms.CheckBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnReport = new System.Windows.Forms.Button();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.gridControlData = new DevExpress.XtraGrid.GridControl();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.panelTop.SuspendLayout();
            this.panelCenter.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lbArrTime);
            this.panelTop.Controls.Add(this.timeSpan1);
            this.panelTop.Controls.Add(this.lbSupplierName);
            this.panelTop.Controls.Add(this.txtSupplierName);
            this.panelTop.Controls.Add(this.rbSup);
            this.panelTop.Controls.Add(this.rbSupGood);
            this.panelTop.Controls.Add(this.chkNoRtn);
            this.panelTop.Controls.Add(this.btnQuery);
            this.panelTop.Controls.Add(this.btnReport);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1000, 50);
            this.panelTop.TabIndex = 0;
            // 
            // lbArrTime
            // 
            this.lbArrTime.AutoSize = true;
            this.lbArrTime.Location = new System.Drawing.Point(12, 19);
            this.lbArrTime.Name = "lbArrTime";
            this.lbArrTime.Size = new System.Drawing.Size(65, 12);
            this.lbArrTime.TabIndex = 0;
            this.lbArrTime.Text = "收货时间:";
            // 
            // timeSpan1
            // 
            this.timeSpan1.Location = new System.Drawing.Point(72, 12);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(263, 27);
            this.timeSpan1.TabIndex = 1;
            // 
            // lbSupplierName
            // 
            this.lbSupplierName.AutoSize = true;
            this.lbSupplierName.Location = new System.Drawing.Point(345, 19);
            this.lbSupplierName.Name = "lbSupplierName";
            this.lbSupplierName.Size = new System.Drawing.Size(53, 12);
            this.lbSupplierName.TabIndex = 2;
            this.lbSupplierName.Text = "供应商:";
            // 
            // txtSupplierName
            // 
            this.txtSupplierName.Location = new System.Drawing.Point(393, 15);
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.Size = new System.Drawing.Size(110, 21);
            this.txtSupplierName.TabIndex = 3;
            // 
            // rbSup
            // 
            this.rbSup.AutoSize = true;
            this.rbSup.Checked = true;
            this.rbSup.Location = new System.Drawing.Point(512, 17);
            this.rbSup.Name = "rbSup";
            this.rbSup.Size = new System.Drawing.Size(71, 16);
            this.rbSup.TabIndex = 4;
            this.rbSup.TabStop = true;
            this.rbSup.Text = "按供应商";
            this.rbSup.UseVisualStyleBackColor = true;
            // 
            // rbSupGood
            // 
            this.rbSupGood.AutoSize = true;
            this.rbSupGood.Location = new System.Drawing.Point(589, 17);
            this.rbSupGood.Name = "rbSupGood";
            this.rbSupGood.Size = new System.Drawing.Size(95, 16);
            this.rbSupGood.TabIndex = 5;
            this.rbSupGood.Text = "按供应商商品";
            this.rbSupGood.UseVisualStyleBackColor = true;
            this.rbSupGood.CheckedChanged += new System.EventHandler(this.rbSupGood_CheckedChanged);
            // 
            // chkNoRtn
            // 
            this.chkNoRtn.AutoSize = true;
            this.chkNoRtn.Location = new System.Drawing.Point(690, 18);
            this.chkNoRtn.Name = "chkNoRtn";
            this.chkNoRtn.Size = new System.Drawing.Size(72, 16);
            this.chkNoRtn.TabIndex = 6;
            this.chkNoRtn.Text = "不含退货";
            this.chkNoRtn.UseVisualStyleBackColor = true;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(768, 14);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 7;
            this.btnQuery.Text = "查  询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(849, 14);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 8;
            this.btnReport.Text = "导出报表";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.gridControlData);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 50);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(1000, 386);
            this.panelCenter.TabIndex = 1;
            // 
            // gridControlData
            // 
            this.gridControlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlData.Location = new System.Drawing.Point(0, 0);
            this.gridControlData.MainView = this.gridViewData;
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.Size = new System.Drawing.Size(1000, 386);
            this.gridControlData.TabIndex = 0;
            this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewData});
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
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.page_list);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 436);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1000, 30);
            this.panelBottom.TabIndex = 2;
            // 
            // page_list
            // 
            this.page_list.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page_list.BackColor = System.Drawing.Color.Transparent;
            this.page_list.Location = new System.Drawing.Point(568, 0);
            this.page_list.Name = "page_list";
            this.page_list.PageSize = 15;
            this.page_list.Size = new System.Drawing.Size(429, 31);
            this.page_list.TabIndex = 0;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // frmBuyInStatistics
            // 
            this.AcceptButton = this.btnQuery;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 466);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "frmBuyInStatistics";
            this.Text = "收货及验收统计表";
            this.Load += new System.EventHandler(this.frmBuyInStatistics_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelCenter.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lbArrTime;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private System.Windows.Forms.Label lbSupplierName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSupplierName;
        private System.Windows.Forms.RadioButton rbSup;
        private System.Windows.Forms.RadioButton rbSupGood;
        private System.Windows.Forms.CheckBox chkNoRtn;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Panel panelCenter;
        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private System.Windows.Forms.Panel panelBottom;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
    }
}
