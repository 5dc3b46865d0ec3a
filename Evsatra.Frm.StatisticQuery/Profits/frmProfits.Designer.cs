namespace Evsatra.Frm.StatisticQuery.Profits
{
    partial class frmProfits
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
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.lbGoodCode = new System.Windows.Forms.Label();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnSelectGoodCode = new System.Windows.Forms.Button();
            this.lbGoodName = new System.Windows.Forms.Label();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbSeller = new System.Windows.Forms.Label();
            this.cmbSeller = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.chkRate = new System.Windows.Forms.CheckBox();
            this.txtRateStart = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.lbTo = new System.Windows.Forms.Label();
            this.txtRateEnd = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.gridControlData = new DevExpress.XtraGrid.GridControl();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.lbPayment = new System.Windows.Forms.Label();
            this.lbSumPayment = new System.Windows.Forms.Label();
            this.lbBuyIn = new System.Windows.Forms.Label();
            this.lbSumBuyIn = new System.Windows.Forms.Label();
            this.lbProfits = new System.Windows.Forms.Label();
            this.lbSumProfits = new System.Windows.Forms.Label();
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
            this.panelTop.Controls.Add(this.timeSpan1);
            this.panelTop.Controls.Add(this.lbGoodCode);
            this.panelTop.Controls.Add(this.txtGoodCode);
            this.panelTop.Controls.Add(this.btnSelectGoodCode);
            this.panelTop.Controls.Add(this.lbGoodName);
            this.panelTop.Controls.Add(this.txtGoodName);
            this.panelTop.Controls.Add(this.lbSeller);
            this.panelTop.Controls.Add(this.cmbSeller);
            this.panelTop.Controls.Add(this.chkRate);
            this.panelTop.Controls.Add(this.txtRateStart);
            this.panelTop.Controls.Add(this.lbTo);
            this.panelTop.Controls.Add(this.txtRateEnd);
            this.panelTop.Controls.Add(this.btnQuery);
            this.panelTop.Controls.Add(this.btnReport);
            this.panelTop.Controls.Add(this.btnSetColumn);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1000, 82);
            this.panelTop.TabIndex = 0;
            // 
            // timeSpan1
            // 
            this.timeSpan1.Location = new System.Drawing.Point(12, 12);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(263, 27);
            this.timeSpan1.TabIndex = 0;
            // 
            // lbGoodCode
            // 
            this.lbGoodCode.AutoSize = true;
            this.lbGoodCode.Location = new System.Drawing.Point(282, 19);
            this.lbGoodCode.Name = "lbGoodCode";
            this.lbGoodCode.Size = new System.Drawing.Size(53, 12);
            this.lbGoodCode.TabIndex = 1;
            this.lbGoodCode.Text = "商品码:";
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(330, 15);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(90, 21);
            this.txtGoodCode.TabIndex = 2;
            // 
            // btnSelectGoodCode
            // 
            this.btnSelectGoodCode.Location = new System.Drawing.Point(420, 14);
            this.btnSelectGoodCode.Name = "btnSelectGoodCode";
            this.btnSelectGoodCode.Size = new System.Drawing.Size(35, 23);
            this.btnSelectGoodCode.TabIndex = 3;
            this.btnSelectGoodCode.Text = "...";
            this.btnSelectGoodCode.UseVisualStyleBackColor = true;
            this.btnSelectGoodCode.Click += new System.EventHandler(this.btnSelectGoodCode_Click);
            // 
            // lbGoodName
            // 
            this.lbGoodName.AutoSize = true;
            this.lbGoodName.Location = new System.Drawing.Point(462, 19);
            this.lbGoodName.Name = "lbGoodName";
            this.lbGoodName.Size = new System.Drawing.Size(65, 12);
            this.lbGoodName.TabIndex = 4;
            this.lbGoodName.Text = "商品名称:";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(522, 15);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(90, 21);
            this.txtGoodName.TabIndex = 5;
            // 
            // lbSeller
            // 
            this.lbSeller.AutoSize = true;
            this.lbSeller.Location = new System.Drawing.Point(620, 19);
            this.lbSeller.Name = "lbSeller";
            this.lbSeller.Size = new System.Drawing.Size(53, 12);
            this.lbSeller.TabIndex = 6;
            this.lbSeller.Text = "营业员:";
            // 
            // cmbSeller
            // 
            this.cmbSeller.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeller.FormattingEnabled = true;
            this.cmbSeller.Location = new System.Drawing.Point(668, 15);
            this.cmbSeller.Name = "cmbSeller";
            this.cmbSeller.Size = new System.Drawing.Size(90, 20);
            this.cmbSeller.TabIndex = 7;
            // 
            // chkRate
            // 
            this.chkRate.AutoSize = true;
            this.chkRate.Location = new System.Drawing.Point(12, 53);
            this.chkRate.Name = "chkRate";
            this.chkRate.Size = new System.Drawing.Size(84, 16);
            this.chkRate.TabIndex = 8;
            this.chkRate.Text = "利润率(%):";
            this.chkRate.UseVisualStyleBackColor = true;
            // 
            // txtRateStart
            // 
            this.txtRateStart.CustomMaxDecimalLength = 2;
            this.txtRateStart.CustomMaxIntegerLength = 9;
            this.txtRateStart.Location = new System.Drawing.Point(100, 50);
            this.txtRateStart.Name = "txtRateStart";
            this.txtRateStart.Size = new System.Drawing.Size(50, 21);
            this.txtRateStart.TabIndex = 9;
            // 
            // lbTo
            // 
            this.lbTo.AutoSize = true;
            this.lbTo.Location = new System.Drawing.Point(155, 54);
            this.lbTo.Name = "lbTo";
            this.lbTo.Size = new System.Drawing.Size(17, 12);
            this.lbTo.TabIndex = 10;
            this.lbTo.Text = "至";
            // 
            // txtRateEnd
            // 
            this.txtRateEnd.CustomMaxDecimalLength = 2;
            this.txtRateEnd.CustomMaxIntegerLength = 9;
            this.txtRateEnd.Location = new System.Drawing.Point(175, 50);
            this.txtRateEnd.Name = "txtRateEnd";
            this.txtRateEnd.Size = new System.Drawing.Size(50, 21);
            this.txtRateEnd.TabIndex = 11;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(668, 49);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 12;
            this.btnQuery.Text = "查  询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(749, 49);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 13;
            this.btnReport.Text = "导出报表";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(830, 49);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 14;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.gridControlData);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 82);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(1000, 354);
            this.panelCenter.TabIndex = 1;
            // 
            // gridControlData
            // 
            this.gridControlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlData.Location = new System.Drawing.Point(0, 0);
            this.gridControlData.MainView = this.gridViewData;
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.Size = new System.Drawing.Size(1000, 354);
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
            this.panelBottom.Controls.Add(this.lbBuyIn);
            this.panelBottom.Controls.Add(this.lbSumBuyIn);
            this.panelBottom.Controls.Add(this.lbProfits);
            this.panelBottom.Controls.Add(this.lbSumProfits);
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
            this.lbPayment.Text = "销售金额:";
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
            // lbBuyIn
            // 
            this.lbBuyIn.AutoSize = true;
            this.lbBuyIn.Location = new System.Drawing.Point(170, 10);
            this.lbBuyIn.Name = "lbBuyIn";
            this.lbBuyIn.Size = new System.Drawing.Size(65, 12);
            this.lbBuyIn.TabIndex = 2;
            this.lbBuyIn.Text = "成本金额:";
            // 
            // lbSumBuyIn
            // 
            this.lbSumBuyIn.AutoSize = true;
            this.lbSumBuyIn.Location = new System.Drawing.Point(230, 10);
            this.lbSumBuyIn.Name = "lbSumBuyIn";
            this.lbSumBuyIn.Size = new System.Drawing.Size(53, 12);
            this.lbSumBuyIn.TabIndex = 3;
            this.lbSumBuyIn.Text = "0.00";
            // 
            // lbProfits
            // 
            this.lbProfits.AutoSize = true;
            this.lbProfits.Location = new System.Drawing.Point(330, 10);
            this.lbProfits.Name = "lbProfits";
            this.lbProfits.Size = new System.Drawing.Size(41, 12);
            this.lbProfits.TabIndex = 4;
            this.lbProfits.Text = "利润:";
            // 
            // lbSumProfits
            // 
            this.lbSumProfits.AutoSize = true;
            this.lbSumProfits.Location = new System.Drawing.Point(366, 10);
            this.lbSumProfits.Name = "lbSumProfits";
            this.lbSumProfits.Size = new System.Drawing.Size(53, 12);
            this.lbSumProfits.TabIndex = 5;
            this.lbSumProfits.Text = "0.00";
            // 
            // page_list
            // 
            this.page_list.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page_list.BackColor = System.Drawing.Color.Transparent;
            this.page_list.Location = new System.Drawing.Point(568, 0);
            this.page_list.Name = "page_list";
            this.page_list.PageSize = 15;
            this.page_list.Size = new System.Drawing.Size(429, 31);
            this.page_list.TabIndex = 6;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // frmProfits
            // 
            this.AcceptButton = this.btnQuery;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 466);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "frmProfits";
            this.Text = "销售利润查询";
            this.Load += new System.EventHandler(this.frmProfits_Load);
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
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private System.Windows.Forms.Label lbGoodCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodCode;
        private System.Windows.Forms.Button btnSelectGoodCode;
        private System.Windows.Forms.Label lbGoodName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.Label lbSeller;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbSeller;
        private System.Windows.Forms.CheckBox chkRate;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox txtRateStart;
        private System.Windows.Forms.Label lbTo;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox txtRateEnd;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Panel panelCenter;
        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Label lbPayment;
        private System.Windows.Forms.Label lbSumPayment;
        private System.Windows.Forms.Label lbBuyIn;
        private System.Windows.Forms.Label lbSumBuyIn;
        private System.Windows.Forms.Label lbProfits;
        private System.Windows.Forms.Label lbSumProfits;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
    }
}
