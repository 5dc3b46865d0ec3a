namespace Evsatra.Frm.StatisticQuery.SynthesizeStatistic
{
    partial class UcLoopAnalysis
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tcCondition = new System.Windows.Forms.TabControl();
            this.tpByDate = new System.Windows.Forms.TabPage();
            this.tpByDrug = new System.Windows.Forms.TabPage();
            this.tpByType = new System.Windows.Forms.TabPage();
            this.tpByRegmarks = new System.Windows.Forms.TabPage();
            this.tpBySupplier = new System.Windows.Forms.TabPage();
            this.lblNow = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.lueGoodType = new DevExpress.XtraEditors.LookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.bandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.kds = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bqflyj = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bqkds = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bqkps = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn3 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bqxsje = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn4 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bqxxzb = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn5 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bqlr = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn6 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bqlrzb = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn7 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.shqflyj = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn8 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.shqkdx = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn9 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.shqkps = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.shqxsje = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.shqxszb = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.shqlr = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn13 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.shqlrzb = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandedGridColumn14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.btnPrint = new System.Windows.Forms.Button();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dtpCurrentStart = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dtpCurrentEnd = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpLastStart = new System.Windows.Forms.DateTimePicker();
            this.dtpLastEnd = new System.Windows.Forms.DateTimePicker();
            this.tcCondition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueGoodType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcCondition
            // 
            this.tcCondition.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tcCondition.Controls.Add(this.tpByDate);
            this.tcCondition.Controls.Add(this.tpByDrug);
            this.tcCondition.Controls.Add(this.tpByType);
            this.tcCondition.Controls.Add(this.tpByRegmarks);
            this.tcCondition.Controls.Add(this.tpBySupplier);
            this.tcCondition.Font = new System.Drawing.Font("宋体", 12F);
            this.tcCondition.Location = new System.Drawing.Point(2, 3);
            this.tcCondition.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tcCondition.Name = "tcCondition";
            this.tcCondition.SelectedIndex = 0;
            this.tcCondition.Size = new System.Drawing.Size(494, 22);
            this.tcCondition.TabIndex = 0;
            this.tcCondition.SelectedIndexChanged += new System.EventHandler(this.tcCondition_SelectedIndexChanged);
            // 
            // tpByDate
            // 
            this.tpByDate.Location = new System.Drawing.Point(4, 26);
            this.tpByDate.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tpByDate.Name = "tpByDate";
            this.tpByDate.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tpByDate.Size = new System.Drawing.Size(486, 0);
            this.tpByDate.TabIndex = 0;
            this.tpByDate.Text = "按日期分析";
            this.tpByDate.UseVisualStyleBackColor = true;
            // 
            // tpByDrug
            // 
            this.tpByDrug.Location = new System.Drawing.Point(4, 26);
            this.tpByDrug.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tpByDrug.Name = "tpByDrug";
            this.tpByDrug.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tpByDrug.Size = new System.Drawing.Size(486, 0);
            this.tpByDrug.TabIndex = 1;
            this.tpByDrug.Text = "按药品分析";
            this.tpByDrug.UseVisualStyleBackColor = true;
            // 
            // tpByType
            // 
            this.tpByType.Location = new System.Drawing.Point(4, 26);
            this.tpByType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tpByType.Name = "tpByType";
            this.tpByType.Size = new System.Drawing.Size(486, 0);
            this.tpByType.TabIndex = 2;
            this.tpByType.Text = "按类别分析";
            this.tpByType.UseVisualStyleBackColor = true;
            // 
            // tpByRegmarks
            // 
            this.tpByRegmarks.Location = new System.Drawing.Point(4, 26);
            this.tpByRegmarks.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tpByRegmarks.Name = "tpByRegmarks";
            this.tpByRegmarks.Size = new System.Drawing.Size(486, 0);
            this.tpByRegmarks.TabIndex = 3;
            this.tpByRegmarks.Text = "按品牌分析";
            this.tpByRegmarks.UseVisualStyleBackColor = true;
            // 
            // tpBySupplier
            // 
            this.tpBySupplier.Location = new System.Drawing.Point(4, 26);
            this.tpBySupplier.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tpBySupplier.Name = "tpBySupplier";
            this.tpBySupplier.Size = new System.Drawing.Size(486, 0);
            this.tpBySupplier.TabIndex = 4;
            this.tpBySupplier.Text = "按货商分析";
            this.tpBySupplier.UseVisualStyleBackColor = true;
            // 
            // lblNow
            // 
            this.lblNow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lblNow.AutoSize = true;
            this.lblNow.Font = new System.Drawing.Font("宋体", 10F);
            this.lblNow.Location = new System.Drawing.Point(70, 5);
            this.lblNow.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblNow.Name = "lblNow";
            this.lblNow.Size = new System.Drawing.Size(35, 14);
            this.lblNow.TabIndex = 2;
            this.lblNow.Text = "本期";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10F);
            this.label1.Location = new System.Drawing.Point(70, 30);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "上期";
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.btnQuery.Location = new System.Drawing.Point(713, -1);
            this.btnQuery.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(76, 25);
            this.btnQuery.TabIndex = 5;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.btnExport.Location = new System.Drawing.Point(880, -1);
            this.btnExport.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(76, 25);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // lueGoodType
            // 
            this.lueGoodType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lueGoodType.Location = new System.Drawing.Point(566, 2);
            this.lueGoodType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lueGoodType.Name = "lueGoodType";
            this.lueGoodType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueGoodType.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Key", "大类编码"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "大类名称")});
            this.lueGoodType.Properties.NullText = "请编辑商品分类...";
            this.lueGoodType.Size = new System.Drawing.Size(140, 20);
            this.lueGoodType.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10F);
            this.label2.Location = new System.Drawing.Point(502, 5);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 8;
            this.label2.Text = "商品分类";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
            | System.Windows.Forms.AnchorStyles.Left
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gridControl1.Location = new System.Drawing.Point(0, 49);
            this.gridControl1.MainView = this.bandedGridView1;
            this.gridControl1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1001, 283);
            this.gridControl1.TabIndex = 9;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridView1});
            // 
            // bandedGridView1
            // 
            this.bandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.kds,
            this.gridBand3});
            this.bandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.bandedGridColumn1,
            this.bandedGridColumn2,
            this.bandedGridColumn3,
            this.bandedGridColumn4,
            this.bandedGridColumn5,
            this.bandedGridColumn6,
            this.bandedGridColumn7,
            this.bandedGridColumn8,
            this.bandedGridColumn9,
            this.bandedGridColumn10,
            this.bandedGridColumn11,
            this.bandedGridColumn12,
            this.bandedGridColumn13,
            this.bandedGridColumn14});
            this.bandedGridView1.GridControl = this.gridControl1;
            this.bandedGridView1.Name = "bandedGridView1";
            this.bandedGridView1.OptionsBehavior.Editable = false;
            this.bandedGridView1.OptionsPrint.PrintGroupFooter = false;
            this.bandedGridView1.OptionsPrint.PrintHeader = false;
            this.bandedGridView1.OptionsView.ShowColumnHeaders = false;
            this.bandedGridView1.OptionsView.ShowFooter = true;
            this.bandedGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // kds
            // 
            this.kds.AppearanceHeader.Options.UseTextOptions = true;
            this.kds.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.kds.Caption = "本期";
            this.kds.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bqflyj,
            this.bqkds,
            this.bqkps,
            this.bqxsje,
            this.bqxxzb,
            this.bqlr,
            this.bqlrzb});
            this.kds.ImageAlignment = System.Drawing.StringAlignment.Center;
            this.kds.Name = "kds";
            this.kds.VisibleIndex = 0;
            this.kds.Width = 459;
            // 
            // bqflyj
            // 
            this.bqflyj.Caption = "日期";
            this.bqflyj.Columns.Add(this.bandedGridColumn1);
            this.bqflyj.Name = "bqflyj";
            this.bqflyj.VisibleIndex = 0;
            this.bqflyj.Width = 62;
            // 
            // bandedGridColumn1
            // 
            this.bandedGridColumn1.Caption = "日期";
            this.bandedGridColumn1.FieldName = "bqflyj";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.bandedGridColumn1.Visible = true;
            this.bandedGridColumn1.Width = 62;
            // 
            // bqkds
            // 
            this.bqkds.Caption = "客单数";
            this.bqkds.Columns.Add(this.bandedGridColumn2);
            this.bqkds.Name = "bqkds";
            this.bqkds.VisibleIndex = 1;
            this.bqkds.Width = 62;
            // 
            // bandedGridColumn2
            // 
            this.bandedGridColumn2.Caption = "客单数";
            this.bandedGridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn2.FieldName = "bqkds";
            this.bandedGridColumn2.Name = "bandedGridColumn2";
            this.bandedGridColumn2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "bqkds", "{0:0.##}")});
            this.bandedGridColumn2.Visible = true;
            this.bandedGridColumn2.Width = 62;
            // 
            // bqkps
            // 
            this.bqkps.Caption = "客品数";
            this.bqkps.Columns.Add(this.bandedGridColumn3);
            this.bqkps.Name = "bqkps";
            this.bqkps.VisibleIndex = 2;
            this.bqkps.Width = 62;
            // 
            // bandedGridColumn3
            // 
            this.bandedGridColumn3.Caption = "客品数";
            this.bandedGridColumn3.FieldName = "bqkps";
            this.bandedGridColumn3.GroupFormat.FormatString = "N2";
            this.bandedGridColumn3.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bandedGridColumn3.Name = "bandedGridColumn3";
            this.bandedGridColumn3.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "bqkps", "{0:0.##}")});
            this.bandedGridColumn3.Visible = true;
            this.bandedGridColumn3.Width = 62;
            // 
            // bqxsje
            // 
            this.bqxsje.Caption = "销售金额";
            this.bqxsje.Columns.Add(this.bandedGridColumn4);
            this.bqxsje.Name = "bqxsje";
            this.bqxsje.VisibleIndex = 3;
            this.bqxsje.Width = 62;
            // 
            // bandedGridColumn4
            // 
            this.bandedGridColumn4.Caption = "销售金额";
            this.bandedGridColumn4.FieldName = "bqxsje";
            this.bandedGridColumn4.Name = "bandedGridColumn4";
            this.bandedGridColumn4.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "bqxsje", "{0:0.##}")});
            this.bandedGridColumn4.Visible = true;
            this.bandedGridColumn4.Width = 62;
            // 
            // bqxxzb
            // 
            this.bqxxzb.Caption = "销售占比";
            this.bqxxzb.Columns.Add(this.bandedGridColumn5);
            this.bqxxzb.Name = "bqxxzb";
            this.bqxxzb.VisibleIndex = 4;
            this.bqxxzb.Width = 62;
            // 
            // bandedGridColumn5
            // 
            this.bandedGridColumn5.Caption = "销售占比";
            this.bandedGridColumn5.FieldName = "bqxszb";
            this.bandedGridColumn5.Name = "bandedGridColumn5";
            this.bandedGridColumn5.Visible = true;
            this.bandedGridColumn5.Width = 62;
            // 
            // bqlr
            // 
            this.bqlr.Caption = "利润";
            this.bqlr.Columns.Add(this.bandedGridColumn6);
            this.bqlr.Name = "bqlr";
            this.bqlr.VisibleIndex = 5;
            this.bqlr.Width = 62;
            // 
            // bandedGridColumn6
            // 
            this.bandedGridColumn6.Caption = "利润";
            this.bandedGridColumn6.FieldName = "bqlr";
            this.bandedGridColumn6.Name = "bandedGridColumn6";
            this.bandedGridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "bqlr", "{0:0.##}")});
            this.bandedGridColumn6.Visible = true;
            this.bandedGridColumn6.Width = 62;
            // 
            // bqlrzb
            // 
            this.bqlrzb.Caption = "利润占比";
            this.bqlrzb.Columns.Add(this.bandedGridColumn7);
            this.bqlrzb.Name = "bqlrzb";
            this.bqlrzb.VisibleIndex = 6;
            this.bqlrzb.Width = 87;
            // 
            // bandedGridColumn7
            // 
            this.bandedGridColumn7.Caption = "利润占比";
            this.bandedGridColumn7.FieldName = "bqlrzb";
            this.bandedGridColumn7.Name = "bandedGridColumn7";
            this.bandedGridColumn7.Visible = true;
            this.bandedGridColumn7.Width = 87;
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "上期";
            this.gridBand3.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.shqflyj,
            this.shqkdx,
            this.shqkps,
            this.shqxsje,
            this.shqxszb,
            this.shqlr,
            this.shqlrzb});
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 1;
            this.gridBand3.Width = 525;
            // 
            // shqflyj
            // 
            this.shqflyj.Caption = "日期";
            this.shqflyj.Columns.Add(this.bandedGridColumn8);
            this.shqflyj.Name = "shqflyj";
            this.shqflyj.VisibleIndex = 0;
            this.shqflyj.Width = 75;
            // 
            // bandedGridColumn8
            // 
            this.bandedGridColumn8.Caption = "日期";
            this.bandedGridColumn8.FieldName = "shqflyj";
            this.bandedGridColumn8.Name = "bandedGridColumn8";
            this.bandedGridColumn8.Visible = true;
            // 
            // shqkdx
            // 
            this.shqkdx.Caption = "客单数";
            this.shqkdx.Columns.Add(this.bandedGridColumn9);
            this.shqkdx.Name = "shqkdx";
            this.shqkdx.VisibleIndex = 1;
            this.shqkdx.Width = 75;
            // 
            // bandedGridColumn9
            // 
            this.bandedGridColumn9.Caption = "客单数";
            this.bandedGridColumn9.FieldName = "shqkds";
            this.bandedGridColumn9.Name = "bandedGridColumn9";
            this.bandedGridColumn9.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "shqkds", "{0:0.##}")});
            this.bandedGridColumn9.Visible = true;
            // 
            // shqkps
            // 
            this.shqkps.Caption = "客品数";
            this.shqkps.Columns.Add(this.bandedGridColumn10);
            this.shqkps.Name = "shqkps";
            this.shqkps.VisibleIndex = 2;
            this.shqkps.Width = 75;
            // 
            // bandedGridColumn10
            // 
            this.bandedGridColumn10.Caption = "客品数";
            this.bandedGridColumn10.FieldName = "shqkps";
            this.bandedGridColumn10.Name = "bandedGridColumn10";
            this.bandedGridColumn10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "shqkps", "{0:0.##}")});
            this.bandedGridColumn10.Visible = true;
            // 
            // shqxsje
            // 
            this.shqxsje.Caption = "销售金额";
            this.shqxsje.Columns.Add(this.bandedGridColumn11);
            this.shqxsje.Name = "shqxsje";
            this.shqxsje.VisibleIndex = 3;
            this.shqxsje.Width = 75;
            // 
            // bandedGridColumn11
            // 
            this.bandedGridColumn11.Caption = "销售金额";
            this.bandedGridColumn11.FieldName = "shqxsje";
            this.bandedGridColumn11.Name = "bandedGridColumn11";
            this.bandedGridColumn11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "shqxsje", "{0:0.##}")});
            this.bandedGridColumn11.Visible = true;
            // 
            // shqxszb
            // 
            this.shqxszb.Caption = "销售占比";
            this.shqxszb.Columns.Add(this.bandedGridColumn12);
            this.shqxszb.Name = "shqxszb";
            this.shqxszb.VisibleIndex = 4;
            this.shqxszb.Width = 75;
            // 
            // bandedGridColumn12
            // 
            this.bandedGridColumn12.Caption = "销售占比";
            this.bandedGridColumn12.FieldName = "shqxszb";
            this.bandedGridColumn12.Name = "bandedGridColumn12";
            this.bandedGridColumn12.Visible = true;
            // 
            // shqlr
            // 
            this.shqlr.Caption = "利润";
            this.shqlr.Columns.Add(this.bandedGridColumn13);
            this.shqlr.Name = "shqlr";
            this.shqlr.VisibleIndex = 5;
            this.shqlr.Width = 75;
            // 
            // bandedGridColumn13
            // 
            this.bandedGridColumn13.Caption = "销售利润";
            this.bandedGridColumn13.FieldName = "shqlr";
            this.bandedGridColumn13.Name = "bandedGridColumn13";
            this.bandedGridColumn13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "shqlr", "{0:0.##}")});
            this.bandedGridColumn13.Visible = true;
            // 
            // shqlrzb
            // 
            this.shqlrzb.Caption = "利润占比";
            this.shqlrzb.Columns.Add(this.bandedGridColumn14);
            this.shqlrzb.Name = "shqlrzb";
            this.shqlrzb.VisibleIndex = 6;
            this.shqlrzb.Width = 75;
            // 
            // bandedGridColumn14
            // 
            this.bandedGridColumn14.Caption = "利润占比";
            this.bandedGridColumn14.FieldName = "shqlrzb";
            this.bandedGridColumn14.Name = "bandedGridColumn14";
            this.bandedGridColumn14.Visible = true;
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.btnPrint.Location = new System.Drawing.Point(796, -1);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(76, 25);
            this.btnPrint.TabIndex = 10;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.IsMakeALL = true;
            this.page.Location = new System.Drawing.Point(566, -2);
            this.page.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(423, 27);
            this.page.TabIndex = 54;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_PageIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tcCondition);
            this.panel1.Controls.Add(this.page);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 329);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1001, 30);
            this.panel1.TabIndex = 55;
            // 
            // dtpCurrentStart
            // 
            this.dtpCurrentStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.dtpCurrentStart.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpCurrentStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCurrentStart.Location = new System.Drawing.Point(119, 2);
            this.dtpCurrentStart.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.dtpCurrentStart.Name = "dtpCurrentStart";
            this.dtpCurrentStart.Size = new System.Drawing.Size(170, 21);
            this.dtpCurrentStart.TabIndex = 56;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10F);
            this.label3.Location = new System.Drawing.Point(297, 5);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 14);
            this.label3.TabIndex = 2;
            this.label3.Text = "-";
            // 
            // dtpCurrentEnd
            // 
            this.dtpCurrentEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.dtpCurrentEnd.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpCurrentEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCurrentEnd.Location = new System.Drawing.Point(318, 2);
            this.dtpCurrentEnd.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.dtpCurrentEnd.Name = "dtpCurrentEnd";
            this.dtpCurrentEnd.Size = new System.Drawing.Size(170, 21);
            this.dtpCurrentEnd.TabIndex = 56;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10F);
            this.label4.Location = new System.Drawing.Point(297, 30);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 14);
            this.label4.TabIndex = 2;
            this.label4.Text = "-";
            // 
            // dtpLastStart
            // 
            this.dtpLastStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.dtpLastStart.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpLastStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLastStart.Location = new System.Drawing.Point(119, 26);
            this.dtpLastStart.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.dtpLastStart.Name = "dtpLastStart";
            this.dtpLastStart.Size = new System.Drawing.Size(170, 21);
            this.dtpLastStart.TabIndex = 56;
            // 
            // dtpLastEnd
            // 
            this.dtpLastEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.dtpLastEnd.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpLastEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpLastEnd.Location = new System.Drawing.Point(318, 26);
            this.dtpLastEnd.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.dtpLastEnd.Name = "dtpLastEnd";
            this.dtpLastEnd.Size = new System.Drawing.Size(170, 21);
            this.dtpLastEnd.TabIndex = 56;
            // 
            // UcLoopAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dtpLastEnd);
            this.Controls.Add(this.dtpCurrentEnd);
            this.Controls.Add(this.dtpLastStart);
            this.Controls.Add(this.dtpCurrentStart);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lueGoodType);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblNow);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "UcLoopAnalysis";
            this.Size = new System.Drawing.Size(1001, 359);
            this.Load += new System.EventHandler(this.UcLoopAnalysis_Load);
            this.tcCondition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lueGoodType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tcCondition;
        private System.Windows.Forms.TabPage tpByDate;
        private System.Windows.Forms.TabPage tpByDrug;
        private System.Windows.Forms.TabPage tpByType;
        private System.Windows.Forms.TabPage tpByRegmarks;
        private System.Windows.Forms.TabPage tpBySupplier;
        private System.Windows.Forms.Label lblNow;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnExport;
        private DevExpress.XtraEditors.LookUpEdit lueGoodType;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridView1;
        private System.Windows.Forms.Button btnPrint;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn6;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn7;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn8;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn9;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn14;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DateTimePicker dtpCurrentStart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpCurrentEnd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpLastStart;
        private System.Windows.Forms.DateTimePicker dtpLastEnd;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand kds;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bqflyj;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bqkds;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bqkps;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bqxsje;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bqxxzb;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bqlr;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bqlrzb;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand shqflyj;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand shqkdx;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand shqkps;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand shqxsje;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand shqxszb;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand shqlr;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand shqlrzb;

    }
}
