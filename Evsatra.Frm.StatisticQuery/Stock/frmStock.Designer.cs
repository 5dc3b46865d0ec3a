namespace Evsatra.Frm.StatisticQuery.Stock
{
    partial class frmStock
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
            this.lbGoodCode = new System.Windows.Forms.Label();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnSelectGoodCode = new System.Windows.Forms.Button();
            this.lbGoodName = new System.Windows.Forms.Label();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.rbBatch = new System.Windows.Forms.RadioButton();
            this.rbNoBatch = new System.Windows.Forms.RadioButton();
            this.chkZero = new System.Windows.Forms.CheckBox();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.gridControlData = new DevExpress.XtraGrid.GridControl();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.lbPayIn = new System.Windows.Forms.Label();
            this.lbSumPayIn = new System.Windows.Forms.Label();
            this.lbPayment = new System.Windows.Forms.Label();
            this.lbSumPayment = new System.Windows.Forms.Label();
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
            this.panelTop.Controls.Add(this.lbGoodCode);
            this.panelTop.Controls.Add(this.txtGoodCode);
            this.panelTop.Controls.Add(this.btnSelectGoodCode);
            this.panelTop.Controls.Add(this.lbGoodName);
            this.panelTop.Controls.Add(this.txtGoodName);
            this.panelTop.Controls.Add(this.rbBatch);
            this.panelTop.Controls.Add(this.rbNoBatch);
            this.panelTop.Controls.Add(this.chkZero);
            this.panelTop.Controls.Add(this.btnQuery);
            this.panelTop.Controls.Add(this.btnExport);
            this.panelTop.Controls.Add(this.btnSetColumn);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1000, 50);
            this.panelTop.TabIndex = 0;
            // 
            // lbGoodCode
            // 
            this.lbGoodCode.AutoSize = true;
            this.lbGoodCode.Location = new System.Drawing.Point(12, 19);
            this.lbGoodCode.Name = "lbGoodCode";
            this.lbGoodCode.Size = new System.Drawing.Size(119, 12);
            this.lbGoodCode.TabIndex = 0;
            this.lbGoodCode.Text = "商品码/条码/助记码:";
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(132, 15);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(100, 21);
            this.txtGoodCode.TabIndex = 1;
            // 
            // btnSelectGoodCode
            // 
            this.btnSelectGoodCode.Location = new System.Drawing.Point(232, 14);
            this.btnSelectGoodCode.Name = "btnSelectGoodCode";
            this.btnSelectGoodCode.Size = new System.Drawing.Size(35, 23);
            this.btnSelectGoodCode.TabIndex = 2;
            this.btnSelectGoodCode.Text = "...";
            this.btnSelectGoodCode.UseVisualStyleBackColor = true;
            this.btnSelectGoodCode.Click += new System.EventHandler(this.btnSelectGoodCode_Click);
            // 
            // lbGoodName
            // 
            this.lbGoodName.AutoSize = true;
            this.lbGoodName.Location = new System.Drawing.Point(277, 19);
            this.lbGoodName.Name = "lbGoodName";
            this.lbGoodName.Size = new System.Drawing.Size(59, 12);
            this.lbGoodName.TabIndex = 3;
            this.lbGoodName.Text = "商品名称:";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(336, 15);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(100, 21);
            this.txtGoodName.TabIndex = 4;
            // 
            // rbBatch
            // 
            this.rbBatch.AutoSize = true;
            this.rbBatch.Checked = true;
            this.rbBatch.Location = new System.Drawing.Point(450, 17);
            this.rbBatch.Name = "rbBatch";
            this.rbBatch.Size = new System.Drawing.Size(59, 16);
            this.rbBatch.TabIndex = 5;
            this.rbBatch.TabStop = true;
            this.rbBatch.Text = "按批号";
            this.rbBatch.UseVisualStyleBackColor = true;
            // 
            // rbNoBatch
            // 
            this.rbNoBatch.AutoSize = true;
            this.rbNoBatch.Location = new System.Drawing.Point(515, 17);
            this.rbNoBatch.Name = "rbNoBatch";
            this.rbNoBatch.Size = new System.Drawing.Size(71, 16);
            this.rbNoBatch.TabIndex = 6;
            this.rbNoBatch.Text = "不分批号";
            this.rbNoBatch.UseVisualStyleBackColor = true;
            this.rbNoBatch.CheckedChanged += new System.EventHandler(this.rbNoBatch_CheckedChanged);
            // 
            // chkZero
            // 
            this.chkZero.AutoSize = true;
            this.chkZero.Location = new System.Drawing.Point(595, 18);
            this.chkZero.Name = "chkZero";
            this.chkZero.Size = new System.Drawing.Size(60, 16);
            this.chkZero.TabIndex = 7;
            this.chkZero.Text = "零库存";
            this.chkZero.UseVisualStyleBackColor = true;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(665, 14);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 8;
            this.btnQuery.Text = "查 询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(746, 14);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 9;
            this.btnExport.Text = "导出报表";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(827, 14);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 10;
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
            this.panelBottom.Controls.Add(this.lbPayIn);
            this.panelBottom.Controls.Add(this.lbSumPayIn);
            this.panelBottom.Controls.Add(this.lbPayment);
            this.panelBottom.Controls.Add(this.lbSumPayment);
            this.panelBottom.Controls.Add(this.page_list);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 436);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1000, 30);
            this.panelBottom.TabIndex = 2;
            // 
            // lbPayIn
            // 
            this.lbPayIn.AutoSize = true;
            this.lbPayIn.Location = new System.Drawing.Point(12, 10);
            this.lbPayIn.Name = "lbPayIn";
            this.lbPayIn.Size = new System.Drawing.Size(83, 12);
            this.lbPayIn.TabIndex = 0;
            this.lbPayIn.Text = "成本金额合计:";
            // 
            // lbSumPayIn
            // 
            this.lbSumPayIn.AutoSize = true;
            this.lbSumPayIn.Location = new System.Drawing.Point(96, 10);
            this.lbSumPayIn.Name = "lbSumPayIn";
            this.lbSumPayIn.Size = new System.Drawing.Size(29, 12);
            this.lbSumPayIn.TabIndex = 1;
            this.lbSumPayIn.Text = "0.00";
            // 
            // lbPayment
            // 
            this.lbPayment.AutoSize = true;
            this.lbPayment.Location = new System.Drawing.Point(200, 10);
            this.lbPayment.Name = "lbPayment";
            this.lbPayment.Size = new System.Drawing.Size(83, 12);
            this.lbPayment.TabIndex = 2;
            this.lbPayment.Text = "零售金额合计:";
            // 
            // lbSumPayment
            // 
            this.lbSumPayment.AutoSize = true;
            this.lbSumPayment.Location = new System.Drawing.Point(284, 10);
            this.lbSumPayment.Name = "lbSumPayment";
            this.lbSumPayment.Size = new System.Drawing.Size(29, 12);
            this.lbSumPayment.TabIndex = 3;
            this.lbSumPayment.Text = "0.00";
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
            // frmStock
            // 
            this.AcceptButton = this.btnQuery;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 466);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "frmStock";
            this.Text = "库存查询";
            this.Load += new System.EventHandler(this.frmStock_Load);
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
        private System.Windows.Forms.Label lbGoodCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodCode;
        private System.Windows.Forms.Button btnSelectGoodCode;
        private System.Windows.Forms.Label lbGoodName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.RadioButton rbBatch;
        private System.Windows.Forms.RadioButton rbNoBatch;
        private System.Windows.Forms.CheckBox chkZero;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Panel panelCenter;
        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Label lbPayIn;
        private System.Windows.Forms.Label lbSumPayIn;
        private System.Windows.Forms.Label lbPayment;
        private System.Windows.Forms.Label lbSumPayment;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
    }
}
