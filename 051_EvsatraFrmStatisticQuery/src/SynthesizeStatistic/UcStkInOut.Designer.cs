namespace Evsatra.Frm.StatisticQuery.SynthesizeStatistic
{
    partial class UcStkInOut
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.panelTop = new System.Windows.Forms.Panel();
            this.cmbGoodType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.lblGoodType = new System.Windows.Forms.Label();
            this.cmbBSubType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBMiType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBBType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.txtRegMarks = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.goodSelectControl1 = new Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.lblEnd = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.lblStart = new System.Windows.Forms.Label();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.comboBoxEx1 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.gridControlData = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.FirstChkTime = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.goodcode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.GoodName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.stkQty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.stkAmt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.buyInQty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.buyInAmt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.saleRtnQty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.saleRtnCostAmt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.saleRtnAmt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.saleRtnProfitAmt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.loInQty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.loInAmt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.inQty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.inAmt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.saleAmt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.saleQty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.saleCostAmt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.saleProfitAmt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.buyRtnQty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.buyRtnAmt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.loOutQty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.loOutAmt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.outQty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.outAmt = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.cmbGoodType);
            this.panelTop.Controls.Add(this.lblGoodType);
            this.panelTop.Controls.Add(this.cmbBSubType);
            this.panelTop.Controls.Add(this.cmbBMiType);
            this.panelTop.Controls.Add(this.cmbBBType);
            this.panelTop.Controls.Add(this.labelBase3);
            this.panelTop.Controls.Add(this.labelBase2);
            this.panelTop.Controls.Add(this.labelBase1);
            this.panelTop.Controls.Add(this.txtRegMarks);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.goodSelectControl1);
            this.panelTop.Controls.Add(this.btnPrint);
            this.panelTop.Controls.Add(this.btnExport);
            this.panelTop.Controls.Add(this.btnSelect);
            this.panelTop.Controls.Add(this.dtpEnd);
            this.panelTop.Controls.Add(this.lblEnd);
            this.panelTop.Controls.Add(this.dtpStart);
            this.panelTop.Controls.Add(this.lblStart);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(918, 70);
            this.panelTop.TabIndex = 0;
            // 
            // cmbGoodType
            // 
            this.cmbGoodType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGoodType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbGoodType.FormattingEnabled = true;
            this.cmbGoodType.Location = new System.Drawing.Point(67, 38);
            this.cmbGoodType.Name = "cmbGoodType";
            this.cmbGoodType.SelectedValueEX = null;
            this.cmbGoodType.SelectedValueEX_Int = null;
            this.cmbGoodType.SelectedValueEX_Str = "";
            this.cmbGoodType.Size = new System.Drawing.Size(125, 20);
            this.cmbGoodType.TabIndex = 60;
            this.cmbGoodType.SelectedIndexChanged += new System.EventHandler(this.cmbGoodType_SelectedIndexChanged);
            // 
            // lblGoodType
            // 
            this.lblGoodType.AutoSize = true;
            this.lblGoodType.Location = new System.Drawing.Point(10, 41);
            this.lblGoodType.Name = "lblGoodType";
            this.lblGoodType.Size = new System.Drawing.Size(53, 12);
            this.lblGoodType.TabIndex = 61;
            this.lblGoodType.Text = "商品类型";
            // 
            // cmbBSubType
            // 
            this.cmbBSubType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBSubType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBSubType.FormattingEnabled = true;
            this.cmbBSubType.Location = new System.Drawing.Point(612, 40);
            this.cmbBSubType.Name = "cmbBSubType";
            this.cmbBSubType.SelectedValueEX = null;
            this.cmbBSubType.SelectedValueEX_Int = null;
            this.cmbBSubType.SelectedValueEX_Str = "";
            this.cmbBSubType.Size = new System.Drawing.Size(186, 20);
            this.cmbBSubType.TabIndex = 56;
            // 
            // cmbBMiType
            // 
            this.cmbBMiType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBMiType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBMiType.FormattingEnabled = true;
            this.cmbBMiType.Location = new System.Drawing.Point(407, 40);
            this.cmbBMiType.Name = "cmbBMiType";
            this.cmbBMiType.SelectedValueEX = null;
            this.cmbBMiType.SelectedValueEX_Int = null;
            this.cmbBMiType.SelectedValueEX_Str = "";
            this.cmbBMiType.Size = new System.Drawing.Size(141, 20);
            this.cmbBMiType.TabIndex = 55;
            this.cmbBMiType.SelectedIndexChanged += new System.EventHandler(this.cmbBMiType_SelectedIndexChanged);
            // 
            // cmbBBType
            // 
            this.cmbBBType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBBType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBBType.FormattingEnabled = true;
            this.cmbBBType.Location = new System.Drawing.Point(238, 38);
            this.cmbBBType.Name = "cmbBBType";
            this.cmbBBType.SelectedValueEX = null;
            this.cmbBBType.SelectedValueEX_Int = null;
            this.cmbBBType.SelectedValueEX_Str = "";
            this.cmbBBType.Size = new System.Drawing.Size(125, 20);
            this.cmbBBType.TabIndex = 54;
            this.cmbBBType.SelectedIndexChanged += new System.EventHandler(this.cmbBBType_SelectedIndexChanged);
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(568, 43);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(29, 12);
            this.labelBase3.TabIndex = 59;
            this.labelBase3.Text = "小类";
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(370, 43);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(29, 12);
            this.labelBase2.TabIndex = 58;
            this.labelBase2.Text = "中类";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(205, 41);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(29, 12);
            this.labelBase1.TabIndex = 57;
            this.labelBase1.Text = "大类";
            // 
            // txtRegMarks
            // 
            this.txtRegMarks.Location = new System.Drawing.Point(568, 12);
            this.txtRegMarks.Margin = new System.Windows.Forms.Padding(2);
            this.txtRegMarks.Name = "txtRegMarks";
            this.txtRegMarks.Size = new System.Drawing.Size(99, 21);
            this.txtRegMarks.TabIndex = 53;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(533, 16);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 52;
            this.label1.Text = "品牌";
            // 
            // goodSelectControl1
            // 
            this.goodSelectControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.goodSelectControl1.IsHaveStock = false;
            this.goodSelectControl1.Location = new System.Drawing.Point(338, 10);
            this.goodSelectControl1.Model = null;
            this.goodSelectControl1.ModelRemote = null;
            this.goodSelectControl1.Name = "goodSelectControl1";
            this.goodSelectControl1.Size = new System.Drawing.Size(189, 23);
            this.goodSelectControl1.State = 1;
            this.goodSelectControl1.TabIndex = 51;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(821, 11);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(68, 26);
            this.btnPrint.TabIndex = 22;
            this.btnPrint.Text = "打  印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(747, 11);
            this.btnExport.Margin = new System.Windows.Forms.Padding(2);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(68, 26);
            this.btnExport.TabIndex = 21;
            this.btnExport.Text = "导  出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(673, 11);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(2);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(68, 26);
            this.btnSelect.TabIndex = 20;
            this.btnSelect.Text = "查  询";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // dtpEnd
            // 
            this.dtpEnd.CustomFormat = "yyyy年MM月";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(227, 12);
            this.dtpEnd.Margin = new System.Windows.Forms.Padding(2);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(101, 21);
            this.dtpEnd.TabIndex = 8;
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(170, 16);
            this.lblEnd.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(53, 12);
            this.lblEnd.TabIndex = 7;
            this.lblEnd.Text = "结束时间";
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "yyyy年MM月";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(66, 11);
            this.dtpStart.Margin = new System.Windows.Forms.Padding(2);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(93, 21);
            this.dtpStart.TabIndex = 6;
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(11, 16);
            this.lblStart.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(53, 12);
            this.lblStart.TabIndex = 5;
            this.lblStart.Text = "开始时间";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.page);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 429);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(918, 34);
            this.panelBottom.TabIndex = 1;
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.Controls.Add(this.cbPageSize);
            this.page.Controls.Add(this.comboBoxEx1);
            this.page.IsMakeALL = true;
            this.page.Location = new System.Drawing.Point(447, 2);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(468, 31);
            this.page.TabIndex = 13;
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
            this.cbPageSize.Location = new System.Drawing.Point(107, 6);
            this.cbPageSize.Name = "cbPageSize";
            this.cbPageSize.SelectedValueEX = null;
            this.cbPageSize.SelectedValueEX_Int = null;
            this.cbPageSize.SelectedValueEX_Str = "";
            this.cbPageSize.Size = new System.Drawing.Size(46, 20);
            this.cbPageSize.TabIndex = 29;
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100",
            "全部"});
            this.comboBoxEx1.Location = new System.Drawing.Point(107, 6);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.SelectedValueEX = null;
            this.comboBoxEx1.SelectedValueEX_Int = null;
            this.comboBoxEx1.SelectedValueEX_Str = "";
            this.comboBoxEx1.Size = new System.Drawing.Size(46, 20);
            this.comboBoxEx1.TabIndex = 29;
            // 
            // gridControlData
            // 
            this.gridControlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlData.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            gridLevelNode1.RelationName = "Level1";
            this.gridControlData.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlData.Location = new System.Drawing.Point(0, 70);
            this.gridControlData.MainView = this.bandedGridView1;
            this.gridControlData.Margin = new System.Windows.Forms.Padding(2);
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.Size = new System.Drawing.Size(918, 359);
            this.gridControlData.TabIndex = 21;
            this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5});
            this.bandedGridView1.ColumnPanelRowHeight = 36;
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.FirstChkTime,
            this.buyInQty,
            this.buyInAmt,
            this.saleRtnQty,
            this.saleRtnCostAmt,
            this.saleRtnAmt,
            this.saleRtnProfitAmt,
            this.loInQty,
            this.loInAmt,
            this.inQty,
            this.inAmt,
            this.saleQty,
            this.saleCostAmt,
            this.saleAmt,
            this.saleProfitAmt,
            this.buyRtnQty,
            this.buyRtnAmt,
            this.loOutQty,
            this.loOutAmt,
            this.outQty,
            this.outAmt,
            this.stkQty,
            this.stkAmt,
            this.goodcode,
            this.GoodName});
            this.bandedGridView1.GridControl = this.gridControlData;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.bandedGridView1.OptionsBehavior.Editable = false;
            this.bandedGridView1.OptionsBehavior.ReadOnly = true;
            this.bandedGridView1.OptionsView.ColumnAutoWidth = false;
            this.bandedGridView1.OptionsView.ShowFooter = true;
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "商品信息";
            this.gridBand1.Columns.Add(this.FirstChkTime);
            this.gridBand1.Columns.Add(this.goodcode);
            this.gridBand1.Columns.Add(this.GoodName);
            this.gridBand1.Columns.Add(this.stkQty);
            this.gridBand1.Columns.Add(this.stkAmt);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 386;
            // 
            // FirstChkTime
            // 
            this.FirstChkTime.Caption = "日期";
            this.FirstChkTime.FieldName = "FirstChkTime";
            this.FirstChkTime.Name = "FirstChkTime";
            this.FirstChkTime.Visible = true;
            this.FirstChkTime.Width = 82;
            // 
            // goodcode
            // 
            this.goodcode.Caption = "商品编号";
            this.goodcode.FieldName = "goodcode";
            this.goodcode.Name = "goodcode";
            this.goodcode.Visible = true;
            this.goodcode.Width = 76;
            // 
            // GoodName
            // 
            this.GoodName.Caption = "商品名称";
            this.GoodName.FieldName = "GoodName";
            this.GoodName.Name = "GoodName";
            this.GoodName.Visible = true;
            this.GoodName.Width = 78;
            // 
            // stkQty
            // 
            this.stkQty.AppearanceHeader.Options.UseTextOptions = true;
            this.stkQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.stkQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.stkQty.Caption = "当前库存数量";
            this.stkQty.FieldName = "stkQty";
            this.stkQty.Name = "stkQty";
            this.stkQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "stkQty", "{0:0.##}")});
            this.stkQty.Visible = true;
            // 
            // stkAmt
            // 
            this.stkAmt.AppearanceHeader.Options.UseTextOptions = true;
            this.stkAmt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.stkAmt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.stkAmt.Caption = "当前库存成本金额";
            this.stkAmt.FieldName = "stkAmt";
            this.stkAmt.Name = "stkAmt";
            this.stkAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "stkAmt", "{0:0.##}")});
            this.stkAmt.Visible = true;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "入库明细";
            this.gridBand2.Columns.Add(this.buyInQty);
            this.gridBand2.Columns.Add(this.buyInAmt);
            this.gridBand2.Columns.Add(this.saleRtnQty);
            this.gridBand2.Columns.Add(this.saleRtnCostAmt);
            this.gridBand2.Columns.Add(this.saleRtnAmt);
            this.gridBand2.Columns.Add(this.saleRtnProfitAmt);
            this.gridBand2.Columns.Add(this.loInQty);
            this.gridBand2.Columns.Add(this.loInAmt);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 748;
            // 
            // buyInQty
            // 
            this.buyInQty.AppearanceHeader.Options.UseTextOptions = true;
            this.buyInQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.buyInQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buyInQty.Caption = "本期入库进货数量";
            this.buyInQty.FieldName = "buyInQty";
            this.buyInQty.Name = "buyInQty";
            this.buyInQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "buyInQty", "{0:0.##}")});
            this.buyInQty.Visible = true;
            this.buyInQty.Width = 86;
            // 
            // buyInAmt
            // 
            this.buyInAmt.AppearanceHeader.Options.UseTextOptions = true;
            this.buyInAmt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.buyInAmt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buyInAmt.Caption = "本期入库进货成本金额";
            this.buyInAmt.FieldName = "buyInAmt";
            this.buyInAmt.Name = "buyInAmt";
            this.buyInAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "buyInAmt", "{0:0.##}")});
            this.buyInAmt.Visible = true;
            this.buyInAmt.Width = 94;
            // 
            // saleRtnQty
            // 
            this.saleRtnQty.AppearanceHeader.Options.UseTextOptions = true;
            this.saleRtnQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.saleRtnQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.saleRtnQty.Caption = "本期入库销售退货数量";
            this.saleRtnQty.FieldName = "saleRtnQty";
            this.saleRtnQty.Name = "saleRtnQty";
            this.saleRtnQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "saleRtnQty", "{0:0.##}")});
            this.saleRtnQty.Visible = true;
            this.saleRtnQty.Width = 103;
            // 
            // saleRtnCostAmt
            // 
            this.saleRtnCostAmt.AppearanceHeader.Options.UseTextOptions = true;
            this.saleRtnCostAmt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.saleRtnCostAmt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.saleRtnCostAmt.Caption = "本期入库销售退货成本金额";
            this.saleRtnCostAmt.FieldName = "saleRtnCostAmt";
            this.saleRtnCostAmt.Name = "saleRtnCostAmt";
            this.saleRtnCostAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "saleRtnCostAmt", "{0:0.##}")});
            this.saleRtnCostAmt.Visible = true;
            this.saleRtnCostAmt.Width = 80;
            // 
            // saleRtnAmt
            // 
            this.saleRtnAmt.AppearanceHeader.Options.UseTextOptions = true;
            this.saleRtnAmt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.saleRtnAmt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.saleRtnAmt.Caption = "本期入库销售退货金额";
            this.saleRtnAmt.FieldName = "saleRtnAmt";
            this.saleRtnAmt.Name = "saleRtnAmt";
            this.saleRtnAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "saleRtnAmt", "{0:0.##}")});
            this.saleRtnAmt.Visible = true;
            this.saleRtnAmt.Width = 120;
            // 
            // saleRtnProfitAmt
            // 
            this.saleRtnProfitAmt.AppearanceHeader.Options.UseTextOptions = true;
            this.saleRtnProfitAmt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.saleRtnProfitAmt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.saleRtnProfitAmt.Caption = "本期入库销售退货毛利";
            this.saleRtnProfitAmt.FieldName = "saleRtnProfitAmt";
            this.saleRtnProfitAmt.Name = "saleRtnProfitAmt";
            this.saleRtnProfitAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "saleRtnProfitAmt", "{0:0.##}")});
            this.saleRtnProfitAmt.Visible = true;
            this.saleRtnProfitAmt.Width = 111;
            // 
            // loInQty
            // 
            this.loInQty.AppearanceHeader.Options.UseTextOptions = true;
            this.loInQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.loInQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.loInQty.Caption = "本期入库报溢数量";
            this.loInQty.FieldName = "loInQty";
            this.loInQty.Name = "loInQty";
            this.loInQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "loInQty", "{0:0.##}")});
            this.loInQty.Visible = true;
            this.loInQty.Width = 79;
            // 
            // loInAmt
            // 
            this.loInAmt.AppearanceHeader.Options.UseTextOptions = true;
            this.loInAmt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.loInAmt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.loInAmt.Caption = "本期入库报溢成本";
            this.loInAmt.FieldName = "loInAmt";
            this.loInAmt.Name = "loInAmt";
            this.loInAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "loInAmt", "{0:0.##}")});
            this.loInAmt.Visible = true;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "入库合计";
            this.gridBand3.Columns.Add(this.inQty);
            this.gridBand3.Columns.Add(this.inAmt);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 175;
            // 
            // inQty
            // 
            this.inQty.AppearanceHeader.Options.UseTextOptions = true;
            this.inQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.inQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.inQty.Caption = "本期入库入库合计数量";
            this.inQty.FieldName = "inQty";
            this.inQty.Name = "inQty";
            this.inQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "inQty", "{0:0.##}")});
            this.inQty.Visible = true;
            this.inQty.Width = 87;
            // 
            // inAmt
            // 
            this.inAmt.AppearanceHeader.Options.UseTextOptions = true;
            this.inAmt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.inAmt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.inAmt.Caption = "本期入库入库合计成本金额";
            this.inAmt.FieldName = "inAmt";
            this.inAmt.Name = "inAmt";
            this.inAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "inAmt", "{0:0.##}")});
            this.inAmt.Visible = true;
            this.inAmt.Width = 88;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "出库明细";
            this.gridBand4.Columns.Add(this.saleAmt);
            this.gridBand4.Columns.Add(this.saleQty);
            this.gridBand4.Columns.Add(this.saleCostAmt);
            this.gridBand4.Columns.Add(this.saleProfitAmt);
            this.gridBand4.Columns.Add(this.buyRtnQty);
            this.gridBand4.Columns.Add(this.buyRtnAmt);
            this.gridBand4.Columns.Add(this.loOutQty);
            this.gridBand4.Columns.Add(this.loOutAmt);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 651;
            // 
            // saleAmt
            // 
            this.saleAmt.AppearanceHeader.Options.UseTextOptions = true;
            this.saleAmt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.saleAmt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.saleAmt.Caption = "本期出库销售金额";
            this.saleAmt.FieldName = "saleAmt";
            this.saleAmt.Name = "saleAmt";
            this.saleAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "saleAmt", "{0:0.##}")});
            this.saleAmt.Visible = true;
            this.saleAmt.Width = 81;
            // 
            // saleQty
            // 
            this.saleQty.AppearanceHeader.Options.UseTextOptions = true;
            this.saleQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.saleQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.saleQty.Caption = "本期出库销售数量";
            this.saleQty.FieldName = "saleQty";
            this.saleQty.Name = "saleQty";
            this.saleQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "saleQty", "{0:0.##}")});
            this.saleQty.Visible = true;
            this.saleQty.Width = 81;
            // 
            // saleCostAmt
            // 
            this.saleCostAmt.AppearanceHeader.Options.UseTextOptions = true;
            this.saleCostAmt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.saleCostAmt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.saleCostAmt.Caption = "本期出库销售成本金额";
            this.saleCostAmt.FieldName = "saleCostAmt";
            this.saleCostAmt.Name = "saleCostAmt";
            this.saleCostAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "saleCostAmt", "{0:0.##}")});
            this.saleCostAmt.Visible = true;
            this.saleCostAmt.Width = 81;
            // 
            // saleProfitAmt
            // 
            this.saleProfitAmt.AppearanceHeader.Options.UseTextOptions = true;
            this.saleProfitAmt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.saleProfitAmt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.saleProfitAmt.Caption = "本期出库销售毛利";
            this.saleProfitAmt.FieldName = "saleProfitAmt";
            this.saleProfitAmt.Name = "saleProfitAmt";
            this.saleProfitAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "saleProfitAmt", "{0:0.##}")});
            this.saleProfitAmt.Visible = true;
            this.saleProfitAmt.Width = 81;
            // 
            // buyRtnQty
            // 
            this.buyRtnQty.AppearanceHeader.Options.UseTextOptions = true;
            this.buyRtnQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.buyRtnQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buyRtnQty.Caption = "本期出库进货退货数量";
            this.buyRtnQty.FieldName = "buyRtnQty";
            this.buyRtnQty.Name = "buyRtnQty";
            this.buyRtnQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "buyRtnQty", "{0:0.##}")});
            this.buyRtnQty.Visible = true;
            this.buyRtnQty.Width = 81;
            // 
            // buyRtnAmt
            // 
            this.buyRtnAmt.AppearanceHeader.Options.UseTextOptions = true;
            this.buyRtnAmt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.buyRtnAmt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.buyRtnAmt.Caption = "本期出库进货退货成本金额";
            this.buyRtnAmt.FieldName = "buyRtnAmt";
            this.buyRtnAmt.Name = "buyRtnAmt";
            this.buyRtnAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "buyRtnAmt", "{0:0.##}")});
            this.buyRtnAmt.Visible = true;
            this.buyRtnAmt.Width = 84;
            // 
            // loOutQty
            // 
            this.loOutQty.AppearanceHeader.Options.UseTextOptions = true;
            this.loOutQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.loOutQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.loOutQty.Caption = "本期出库报损数量";
            this.loOutQty.FieldName = "loOutQty";
            this.loOutQty.Name = "loOutQty";
            this.loOutQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "loOutQty", "{0:0.##}")});
            this.loOutQty.Visible = true;
            this.loOutQty.Width = 81;
            // 
            // loOutAmt
            // 
            this.loOutAmt.AppearanceHeader.Options.UseTextOptions = true;
            this.loOutAmt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.loOutAmt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.loOutAmt.Caption = "本期出库报损成本金额";
            this.loOutAmt.FieldName = "loOutAmt";
            this.loOutAmt.Name = "loOutAmt";
            this.loOutAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "loOutAmt", "{0:0.##}")});
            this.loOutAmt.Visible = true;
            this.loOutAmt.Width = 81;
            // 
            // gridBand5
            // 
            this.gridBand5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand5.Caption = "出库合计";
            this.gridBand5.Columns.Add(this.outQty);
            this.gridBand5.Columns.Add(this.outAmt);
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.VisibleIndex = 4;
            this.gridBand5.Width = 209;
            // 
            // outQty
            // 
            this.outQty.AppearanceHeader.Options.UseTextOptions = true;
            this.outQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.outQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.outQty.Caption = "本期出库出库合计数量";
            this.outQty.FieldName = "outQty";
            this.outQty.Name = "outQty";
            this.outQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "outQty", "{0:0.##}")});
            this.outQty.Visible = true;
            this.outQty.Width = 104;
            // 
            // outAmt
            // 
            this.outAmt.AppearanceHeader.Options.UseTextOptions = true;
            this.outAmt.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.outAmt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.outAmt.Caption = "本期出库出库合计成本金额";
            this.outAmt.FieldName = "outAmt";
            this.outAmt.Name = "outAmt";
            this.outAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "outAmt", "{0:0.##}")});
            this.outAmt.Visible = true;
            this.outAmt.Width = 105;
            // 
            // UcStkInOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlData);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "UcStkInOut";
            this.Size = new System.Drawing.Size(918, 463);
            this.Load += new System.EventHandler(this.UcStkInOut_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.page.ResumeLayout(false);
            this.page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnSelect;
        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn FirstChkTime;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn buyInQty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn buyInAmt;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn saleRtnQty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn saleRtnCostAmt;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn saleRtnAmt;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn saleRtnProfitAmt;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn loInQty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn loInAmt;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn inQty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn inAmt;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn saleQty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn saleCostAmt;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn saleAmt;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn saleProfitAmt;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn buyRtnQty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn buyRtnAmt;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn loOutQty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn loOutAmt;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn outQty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn outAmt;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn stkQty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn stkAmt;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn goodcode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn GoodName;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbGoodType;
        private System.Windows.Forms.Label lblGoodType;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBSubType;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBMiType;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBBType;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.TextBox txtRegMarks;
        private System.Windows.Forms.Label label1;
        private Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl goodSelectControl1;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxEx1;
    }
}
