namespace Evsatra.Frm.StatisticQuery.SynthesizeStatistic
{
    partial class UcSellerProductSale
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.lblStart = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.lblEnd = new System.Windows.Forms.Label();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.userSelectControl1 = new Evsatra.Common.UserDataCrl.QueryUser.UserSelectControl();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.goodSelectControl1 = new Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl();
            this.txtRegMarks = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbGoodType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.lblGoodType = new System.Windows.Forms.Label();
            this.cmbBSubType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBMiType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBBType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.gridControlData = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.page.SuspendLayout();
            this.panelCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStart
            // 
            this.lblStart.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(7, 15);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(67, 15);
            this.lblStart.TabIndex = 1;
            this.lblStart.Text = "开始时间";
            // 
            // dtpStart
            // 
            this.dtpStart.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dtpStart.CustomFormat = "yyyy-MM-dd";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(82, 10);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(106, 25);
            this.dtpStart.TabIndex = 2;
            // 
            // dtpEnd
            // 
            this.dtpEnd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dtpEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(271, 10);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(106, 25);
            this.dtpEnd.TabIndex = 4;
            // 
            // lblEnd
            // 
            this.lblEnd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(196, 15);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(67, 15);
            this.lblEnd.TabIndex = 3;
            this.lblEnd.Text = "结束时间";
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSelect.Location = new System.Drawing.Point(1141, 4);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(91, 33);
            this.btnSelect.TabIndex = 5;
            this.btnSelect.Text = "查  询";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnExport.Location = new System.Drawing.Point(1240, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(91, 33);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "导  出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPrint.Location = new System.Drawing.Point(1339, 4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(91, 33);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "打  印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSetColumn.Location = new System.Drawing.Point(3, 441);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(91, 33);
            this.btnSetColumn.TabIndex = 10;
            this.btnSetColumn.Text = "设置列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // userSelectControl1
            // 
            this.userSelectControl1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.userSelectControl1.Location = new System.Drawing.Point(620, 5);
            this.userSelectControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.userSelectControl1.Model = null;
            this.userSelectControl1.Name = "userSelectControl1";
            this.userSelectControl1.Size = new System.Drawing.Size(321, 34);
            this.userSelectControl1.TabIndex = 11;
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.Controls.Add(this.cbPageSize);
            this.page.IsMakeALL = true;
            this.page.Location = new System.Drawing.Point(835, 438);
            this.page.Margin = new System.Windows.Forms.Padding(5);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(591, 39);
            this.page.TabIndex = 9;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_PageIndexChanged);
            // 
            // cbPageSize
            // 
            this.cbPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPageSize.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPageSize.FormattingEnabled = true;
            this.cbPageSize.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100",
            "全部"});
            this.cbPageSize.Location = new System.Drawing.Point(136, 8);
            this.cbPageSize.Margin = new System.Windows.Forms.Padding(4);
            this.cbPageSize.Name = "cbPageSize";
            this.cbPageSize.SelectedValueEX = null;
            this.cbPageSize.SelectedValueEX_Int = null;
            this.cbPageSize.SelectedValueEX_Str = "";
            this.cbPageSize.Size = new System.Drawing.Size(60, 23);
            this.cbPageSize.TabIndex = 29;
            // 
            // goodSelectControl1
            // 
            this.goodSelectControl1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.goodSelectControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.goodSelectControl1.Location = new System.Drawing.Point(384, 8);
            this.goodSelectControl1.Margin = new System.Windows.Forms.Padding(4);
            this.goodSelectControl1.Model = null;
            this.goodSelectControl1.Name = "goodSelectControl1";
            this.goodSelectControl1.Size = new System.Drawing.Size(233, 29);
            this.goodSelectControl1.State = 1;
            this.goodSelectControl1.TabIndex = 0;
            // 
            // txtRegMarks
            // 
            this.txtRegMarks.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtRegMarks.Location = new System.Drawing.Point(993, 10);
            this.txtRegMarks.Name = "txtRegMarks";
            this.txtRegMarks.Size = new System.Drawing.Size(131, 25);
            this.txtRegMarks.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(946, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 15);
            this.label1.TabIndex = 14;
            this.label1.Text = "品牌";
            // 
            // cmbGoodType
            // 
            this.cmbGoodType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbGoodType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGoodType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbGoodType.FormattingEnabled = true;
            this.cmbGoodType.Location = new System.Drawing.Point(79, 47);
            this.cmbGoodType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbGoodType.Name = "cmbGoodType";
            this.cmbGoodType.SelectedValueEX = null;
            this.cmbGoodType.SelectedValueEX_Int = null;
            this.cmbGoodType.SelectedValueEX_Str = "";
            this.cmbGoodType.Size = new System.Drawing.Size(165, 23);
            this.cmbGoodType.TabIndex = 57;
            this.cmbGoodType.SelectedIndexChanged += new System.EventHandler(this.cmbGoodType_SelectedIndexChanged);
            // 
            // lblGoodType
            // 
            this.lblGoodType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblGoodType.AutoSize = true;
            this.lblGoodType.Location = new System.Drawing.Point(10, 51);
            this.lblGoodType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGoodType.Name = "lblGoodType";
            this.lblGoodType.Size = new System.Drawing.Size(67, 15);
            this.lblGoodType.TabIndex = 58;
            this.lblGoodType.Text = "商品类型";
            // 
            // cmbBSubType
            // 
            this.cmbBSubType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbBSubType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBSubType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBSubType.FormattingEnabled = true;
            this.cmbBSubType.Location = new System.Drawing.Point(847, 47);
            this.cmbBSubType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbBSubType.Name = "cmbBSubType";
            this.cmbBSubType.SelectedValueEX = null;
            this.cmbBSubType.SelectedValueEX_Int = null;
            this.cmbBSubType.SelectedValueEX_Str = "";
            this.cmbBSubType.Size = new System.Drawing.Size(247, 23);
            this.cmbBSubType.TabIndex = 53;
            // 
            // cmbBMiType
            // 
            this.cmbBMiType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbBMiType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBMiType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBMiType.FormattingEnabled = true;
            this.cmbBMiType.Location = new System.Drawing.Point(574, 47);
            this.cmbBMiType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbBMiType.Name = "cmbBMiType";
            this.cmbBMiType.SelectedValueEX = null;
            this.cmbBMiType.SelectedValueEX_Int = null;
            this.cmbBMiType.SelectedValueEX_Str = "";
            this.cmbBMiType.Size = new System.Drawing.Size(187, 23);
            this.cmbBMiType.TabIndex = 52;
            this.cmbBMiType.SelectedIndexChanged += new System.EventHandler(this.cmbBMiType_SelectedIndexChanged);
            // 
            // cmbBBType
            // 
            this.cmbBBType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbBBType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBBType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBBType.FormattingEnabled = true;
            this.cmbBBType.Location = new System.Drawing.Point(332, 47);
            this.cmbBBType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbBBType.Name = "cmbBBType";
            this.cmbBBType.SelectedValueEX = null;
            this.cmbBBType.SelectedValueEX_Int = null;
            this.cmbBBType.SelectedValueEX_Str = "";
            this.cmbBBType.Size = new System.Drawing.Size(165, 23);
            this.cmbBBType.TabIndex = 51;
            this.cmbBBType.SelectedIndexChanged += new System.EventHandler(this.cmbBBType_SelectedIndexChanged);
            // 
            // labelBase3
            // 
            this.labelBase3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(789, 51);
            this.labelBase3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(37, 15);
            this.labelBase3.TabIndex = 56;
            this.labelBase3.Text = "小类";
            // 
            // labelBase2
            // 
            this.labelBase2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(525, 51);
            this.labelBase2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(37, 15);
            this.labelBase2.TabIndex = 55;
            this.labelBase2.Text = "中类";
            // 
            // labelBase1
            // 
            this.labelBase1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(263, 51);
            this.labelBase1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(37, 15);
            this.labelBase1.TabIndex = 54;
            this.labelBase1.Text = "大类";
            // 
            // panelCenter
            // 
            this.panelCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCenter.Controls.Add(this.gridControlData);
            this.panelCenter.Location = new System.Drawing.Point(0, 78);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(1423, 361);
            this.panelCenter.TabIndex = 59;
            // 
            // gridControlData
            // 
            this.gridControlData.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlData.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlData.Location = new System.Drawing.Point(0, 0);
            this.gridControlData.MainView = this.gridView1;
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.Size = new System.Drawing.Size(1423, 361);
            this.gridControlData.TabIndex = 19;
            this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlData;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.ReadOnly = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // UcSellerProductSale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.cmbGoodType);
            this.Controls.Add(this.lblGoodType);
            this.Controls.Add(this.cmbBSubType);
            this.Controls.Add(this.cmbBMiType);
            this.Controls.Add(this.cmbBBType);
            this.Controls.Add(this.labelBase3);
            this.Controls.Add(this.labelBase2);
            this.Controls.Add(this.labelBase1);
            this.Controls.Add(this.txtRegMarks);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.userSelectControl1);
            this.Controls.Add(this.btnSetColumn);
            this.Controls.Add(this.page);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.lblEnd);
            this.Controls.Add(this.dtpStart);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.goodSelectControl1);
            this.Name = "UcSellerProductSale";
            this.Size = new System.Drawing.Size(1426, 474);
            this.Load += new System.EventHandler(this.UcProductSale_Load);
            this.page.ResumeLayout(false);
            this.page.PerformLayout();
            this.panelCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl goodSelectControl1;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnPrint;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private System.Windows.Forms.Button btnSetColumn;
        private Evsatra.Common.UserDataCrl.QueryUser.UserSelectControl userSelectControl1;
        private System.Windows.Forms.TextBox txtRegMarks;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbGoodType;
        private System.Windows.Forms.Label lblGoodType;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBSubType;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBMiType;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBBType;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Panel panelCenter;
        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
