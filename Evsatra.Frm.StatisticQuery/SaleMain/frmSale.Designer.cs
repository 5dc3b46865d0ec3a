namespace Evsatra.Frm.StatisticQuery.SaleMain
{
    partial class frmSale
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
            this.lbSaleNo = new System.Windows.Forms.Label();
            this.txtSaleNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.lbGoodCode = new System.Windows.Forms.Label();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbSeller = new System.Windows.Forms.Label();
            this.cmbSeller = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.gridControlData = new DevExpress.XtraGrid.GridControl();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.lbPayment = new System.Windows.Forms.Label();
            this.lbSumPayment = new System.Windows.Forms.Label();
            this.lbCommAmt = new System.Windows.Forms.Label();
            this.lbSumCommAmt = new System.Windows.Forms.Label();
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
            this.panelTop.Controls.Add(this.lbSaleNo);
            this.panelTop.Controls.Add(this.txtSaleNo);
            this.panelTop.Controls.Add(this.timeSpan1);
            this.panelTop.Controls.Add(this.lbGoodCode);
            this.panelTop.Controls.Add(this.txtGoodCode);
            this.panelTop.Controls.Add(this.lbSeller);
            this.panelTop.Controls.Add(this.cmbSeller);
            this.panelTop.Controls.Add(this.btnQuery);
            this.panelTop.Controls.Add(this.btnReport);
            this.panelTop.Controls.Add(this.btnSetColumn);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1000, 50);
            this.panelTop.TabIndex = 0;
            // 
            // lbSaleNo
            // 
            this.lbSaleNo.AutoSize = true;
            this.lbSaleNo.Location = new System.Drawing.Point(12, 19);
            this.lbSaleNo.Name = "lbSaleNo";
            this.lbSaleNo.Size = new System.Drawing.Size(41, 12);
            this.lbSaleNo.TabIndex = 0;
            this.lbSaleNo.Text = "单号:";
            // 
            // txtSaleNo
            // 
            this.txtSaleNo.Location = new System.Drawing.Point(48, 15);
            this.txtSaleNo.Name = "txtSaleNo";
            this.txtSaleNo.Size = new System.Drawing.Size(110, 21);
            this.txtSaleNo.TabIndex = 1;
            // 
            // timeSpan1
            // 
            this.timeSpan1.Location = new System.Drawing.Point(165, 12);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(263, 27);
            this.timeSpan1.TabIndex = 2;
            // 
            // lbGoodCode
            // 
            this.lbGoodCode.AutoSize = true;
            this.lbGoodCode.Location = new System.Drawing.Point(435, 19);
            this.lbGoodCode.Name = "lbGoodCode";
            this.lbGoodCode.Size = new System.Drawing.Size(41, 12);
            this.lbGoodCode.TabIndex = 3;
            this.lbGoodCode.Text = "商品:";
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(470, 15);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(100, 21);
            this.txtGoodCode.TabIndex = 4;
            // 
            // lbSeller
            // 
            this.lbSeller.AutoSize = true;
            this.lbSeller.Location = new System.Drawing.Point(578, 19);
            this.lbSeller.Name = "lbSeller";
            this.lbSeller.Size = new System.Drawing.Size(53, 12);
            this.lbSeller.TabIndex = 5;
            this.lbSeller.Text = "营业员:";
            // 
            // cmbSeller
            // 
            this.cmbSeller.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeller.FormattingEnabled = true;
            this.cmbSeller.Location = new System.Drawing.Point(626, 15);
            this.cmbSeller.Name = "cmbSeller";
            this.cmbSeller.Size = new System.Drawing.Size(90, 20);
            this.cmbSeller.TabIndex = 6;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(725, 14);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 7;
            this.btnQuery.Text = "查  询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(806, 14);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 8;
            this.btnReport.Text = "导出报表";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(887, 14);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 9;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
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
            this.panelBottom.Controls.Add(this.lbPayment);
            this.panelBottom.Controls.Add(this.lbSumPayment);
            this.panelBottom.Controls.Add(this.lbCommAmt);
            this.panelBottom.Controls.Add(this.lbSumCommAmt);
            this.panelBottom.Controls.Add(this.page_list);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 436);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1000, 30);
            this.panelBottom.TabIndex = 2;
            // 
            // lbPayment
            // 
            this.lbPayment.AutoSize = true;
            this.lbPayment.Location = new System.Drawing.Point(12, 10);
            this.lbPayment.Name = "lbPayment";
            this.lbPayment.Size = new System.Drawing.Size(65, 12);
            this.lbPayment.TabIndex = 0;
            this.lbPayment.Text = "金额合计:";
            // 
            // lbSumPayment
            // 
            this.lbSumPayment.AutoSize = true;
            this.lbSumPayment.Location = new System.Drawing.Point(72, 10);
            this.lbSumPayment.Name = "lbSumPayment";
            this.lbSumPayment.Size = new System.Drawing.Size(53, 12);
            this.lbSumPayment.TabIndex = 1;
            this.lbSumPayment.Text = "0.00";
            // 
            // lbCommAmt
            // 
            this.lbCommAmt.AutoSize = true;
            this.lbCommAmt.Location = new System.Drawing.Point(200, 10);
            this.lbCommAmt.Name = "lbCommAmt";
            this.lbCommAmt.Size = new System.Drawing.Size(65, 12);
            this.lbCommAmt.TabIndex = 2;
            this.lbCommAmt.Text = "提成合计:";
            // 
            // lbSumCommAmt
            // 
            this.lbSumCommAmt.AutoSize = true;
            this.lbSumCommAmt.Location = new System.Drawing.Point(260, 10);
            this.lbSumCommAmt.Name = "lbSumCommAmt";
            this.lbSumCommAmt.Size = new System.Drawing.Size(53, 12);
            this.lbSumCommAmt.TabIndex = 3;
            this.lbSumCommAmt.Text = "0.00";
            // 
            // page_list
            // 
            this.page_list.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page_list.BackColor = System.Drawing.Color.Transparent;
            this.page_list.Location = new System.Drawing.Point(568, 0);
            this.page_list.Name = "page_list";
            this.page_list.PageSize = 15;
            this.page_list.Size = new System.Drawing.Size(429, 31);
            this.page_list.TabIndex = 4;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // frmSale
            // 
            this.AcceptButton = this.btnQuery;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 466);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "frmSale";
            this.Text = "销售明细查询";
            this.Load += new System.EventHandler(this.frmSale_Load);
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
        private System.Windows.Forms.Label lbSaleNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSaleNo;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private System.Windows.Forms.Label lbGoodCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodCode;
        private System.Windows.Forms.Label lbSeller;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbSeller;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Panel panelCenter;
        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Label lbPayment;
        private System.Windows.Forms.Label lbSumPayment;
        private System.Windows.Forms.Label lbCommAmt;
        private System.Windows.Forms.Label lbSumCommAmt;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
    }
}
