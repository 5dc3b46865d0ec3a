namespace Evsatra.Common.UserDataCrl.MemMonInAndOut {
partial class frmMemSales {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			this.btnQuery = new System.Windows.Forms.Button();
			this.pnlQuery = new System.Windows.Forms.Panel();
			this.btnExcel = new System.Windows.Forms.Button();
			this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
			this.panelDGV = new System.Windows.Forms.Panel();
			this.panelCenter = new System.Windows.Forms.Panel();
			this.gridControlData = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.panelBottom = new System.Windows.Forms.Panel();
			this.btnBCancel = new System.Windows.Forms.Button();
			this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
			this.pnlQuery.SuspendLayout();
			this.panelDGV.SuspendLayout();
			this.panelCenter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.panelBottom.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnQuery
			// 
			this.btnQuery.Location = new System.Drawing.Point(872, 13);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Size = new System.Drawing.Size(75, 23);
			this.btnQuery.TabIndex = 6;
			this.btnQuery.Text = "查  询";
			this.btnQuery.UseVisualStyleBackColor = true;
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			// 
			// pnlQuery
			// 
			this.pnlQuery.Controls.Add(this.btnExcel);
			this.pnlQuery.Controls.Add(this.timeSpan1);
			this.pnlQuery.Controls.Add(this.btnQuery);
			this.pnlQuery.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlQuery.Location = new System.Drawing.Point(0, 0);
			this.pnlQuery.Name = "pnlQuery";
			this.pnlQuery.Size = new System.Drawing.Size(1044, 48);
			this.pnlQuery.TabIndex = 0;
			// 
			// btnExcel
			// 
			this.btnExcel.Location = new System.Drawing.Point(953, 13);
			this.btnExcel.Name = "btnExcel";
			this.btnExcel.Size = new System.Drawing.Size(75, 23);
			this.btnExcel.TabIndex = 7;
			this.btnExcel.Text = "导出报表";
			this.btnExcel.UseVisualStyleBackColor = true;
			this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
			// 
			// timeSpan1
			// 
			this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
			this.timeSpan1.customFormat = "yyyy-MM-dd HH:mm:ss";
			this.timeSpan1.EndDate = new System.DateTime(2014, 6, 3, 23, 59, 59, 0);
			this.timeSpan1.Location = new System.Drawing.Point(9, 13);
			this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
			this.timeSpan1.Name = "timeSpan1";
			this.timeSpan1.Size = new System.Drawing.Size(364, 27);
			this.timeSpan1.StartDate = new System.DateTime(2014, 6, 3, 0, 0, 0, 0);
			this.timeSpan1.TabIndex = 4;
			// 
			// panelDGV
			// 
			this.panelDGV.Controls.Add(this.panelCenter);
			this.panelDGV.Controls.Add(this.panelBottom);
			this.panelDGV.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelDGV.Location = new System.Drawing.Point(0, 48);
			this.panelDGV.Name = "panelDGV";
			this.panelDGV.Size = new System.Drawing.Size(1044, 555);
			this.panelDGV.TabIndex = 2;
			// 
			// panelCenter
			// 
			this.panelCenter.Controls.Add(this.gridControlData);
			this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelCenter.Location = new System.Drawing.Point(0, 0);
			this.panelCenter.Margin = new System.Windows.Forms.Padding(2);
			this.panelCenter.Name = "panelCenter";
			this.panelCenter.Size = new System.Drawing.Size(1044, 520);
			this.panelCenter.TabIndex = 4;
			// 
			// gridControlData
			// 
			this.gridControlData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControlData.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
			gridLevelNode1.RelationName = "Level1";
			this.gridControlData.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
			this.gridControlData.Location = new System.Drawing.Point(0, 0);
			this.gridControlData.LookAndFeel.UseWindowsXPTheme = true;
			this.gridControlData.MainView = this.gridView1;
			this.gridControlData.Margin = new System.Windows.Forms.Padding(2);
			this.gridControlData.Name = "gridControlData";
			this.gridControlData.Size = new System.Drawing.Size(1044, 520);
			this.gridControlData.TabIndex = 19;
			this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.GridControl = this.gridControlData;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView1_CustomColumnDisplayText);
			// 
			// panelBottom
			// 
			this.panelBottom.Controls.Add(this.btnBCancel);
			this.panelBottom.Controls.Add(this.page_list);
			this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelBottom.Location = new System.Drawing.Point(0, 520);
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.Size = new System.Drawing.Size(1044, 35);
			this.panelBottom.TabIndex = 2;
			// 
			// btnBCancel
			// 
			this.btnBCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnBCancel.Location = new System.Drawing.Point(3, 6);
			this.btnBCancel.Name = "btnBCancel";
			this.btnBCancel.Size = new System.Drawing.Size(75, 23);
			this.btnBCancel.TabIndex = 59;
			this.btnBCancel.Text = "关  闭";
			this.btnBCancel.UseVisualStyleBackColor = true;
			this.btnBCancel.Click += new System.EventHandler(this.btnBCancel_Click);
			// 
			// page_list
			// 
			this.page_list.BackColor = System.Drawing.Color.Transparent;
			this.page_list.BtnTextNext = "下页";
			this.page_list.BtnTextPrevious = "上页";
			this.page_list.Dock = System.Windows.Forms.DockStyle.Right;
			this.page_list.IsMakeALL = true;
			this.page_list.Location = new System.Drawing.Point(602, 0);
			this.page_list.Margin = new System.Windows.Forms.Padding(4);
			this.page_list.Name = "page_list";
			this.page_list.PageCount = 1;
			this.page_list.PageSize = 0;
			this.page_list.RecordCount = 0;
			this.page_list.Size = new System.Drawing.Size(442, 35);
			this.page_list.TabIndex = 0;
			this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
			// 
			// frmMemSales
			// 
			this.AcceptButton = this.btnQuery;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnBCancel;
			this.ClientSize = new System.Drawing.Size(1044, 603);
			this.Controls.Add(this.panelDGV);
			this.Controls.Add(this.pnlQuery);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "frmMemSales";
			this.Text = "会员消费记录";
			this.Load += new System.EventHandler(this.frmMemMonInAndOut_Load);
			this.pnlQuery.ResumeLayout(false);
			this.panelDGV.ResumeLayout(false);
			this.panelCenter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.panelBottom.ResumeLayout(false);
			this.ResumeLayout(false);

        }

		#endregion

        private int MemID;
        private bool _isFirstLoad = true; //第一次加载标记

        private string query = "";  //  查询条件（会变） 
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Panel pnlQuery;
        private frmMemMonInAndOutService bll = new frmMemMonInAndOutService();
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private System.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.Panel panelDGV;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button btnBCancel;
        private System.Windows.Forms.Panel panelCenter;
        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    
}
}
