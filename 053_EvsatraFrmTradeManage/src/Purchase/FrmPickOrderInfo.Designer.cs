namespace Evsatra.Frm.TradeManage.Purchase
{
    partial class FrmPickOrderInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPickOrderInfo));
            this.cmsRightMouseMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiProductSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSingleProductDown = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMulitiProductDown = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSingleProductRetail = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiMulitiProductRetail = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiFindGoodsIndex = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvLocal = new System.Windows.Forms.DataGridView();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsFirstBusiness = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lshj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnApply = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllDownload = new DevExpress.XtraBars.BarButtonItem();
            this.btnSingleRetail = new DevExpress.XtraBars.BarButtonItem();
            this.btnProductSelect = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllRetail = new DevExpress.XtraBars.BarButtonItem();
            this.btnSingleDownload = new DevExpress.XtraBars.BarButtonItem();
            this.btnRepickOrderInfo = new DevExpress.XtraBars.BarButtonItem();
            this.btnProductManage = new DevExpress.XtraBars.BarButtonItem();
            this.txtSupplier = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtOrderNo = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.bsiSumCount = new DevExpress.XtraBars.BarStaticItem();
            this.bhiCountSum = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.bhiAmountSum = new DevExpress.XtraBars.BarHeaderItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barSupplier = new DevExpress.XtraBars.BarEditItem();
            this.barSupplierEditButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barOrderNo = new DevExpress.XtraBars.BarEditItem();
            this.barOrderNoEditButton = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblNoData = new System.Windows.Forms.Label();
            this.dgvRemote = new System.Windows.Forms.DataGridView();
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodNamePick = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactoryPick = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StylePick = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPick = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pirce = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PruTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoesType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsefulDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodStdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactoryAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmsRightMouseMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barSupplierEditButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barOrderNoEditButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRemote)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsRightMouseMenu
            // 
            this.cmsRightMouseMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsRightMouseMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiProductSelect,
            this.toolStripSeparator2,
            this.tsmiSingleProductDown,
            this.tsmiMulitiProductDown,
            this.toolStripSeparator1,
            this.tsmiSingleProductRetail,
            this.tsmiMulitiProductRetail,
            this.toolStripMenuItem1,
            this.tsmiFindGoodsIndex});
            this.cmsRightMouseMenu.Name = "contextMenuStrip1";
            this.cmsRightMouseMenu.Size = new System.Drawing.Size(125, 154);
            // 
            // tsmiProductSelect
            // 
            this.tsmiProductSelect.Name = "tsmiProductSelect";
            this.tsmiProductSelect.Size = new System.Drawing.Size(124, 22);
            this.tsmiProductSelect.Text = "商品选择";
            this.tsmiProductSelect.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(121, 6);
            // 
            // tsmiSingleProductDown
            // 
            this.tsmiSingleProductDown.Name = "tsmiSingleProductDown";
            this.tsmiSingleProductDown.Size = new System.Drawing.Size(124, 22);
            this.tsmiSingleProductDown.Text = "商品首营";
            this.tsmiSingleProductDown.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // tsmiMulitiProductDown
            // 
            this.tsmiMulitiProductDown.Name = "tsmiMulitiProductDown";
            this.tsmiMulitiProductDown.Size = new System.Drawing.Size(124, 22);
            this.tsmiMulitiProductDown.Text = "一键首营";
            this.tsmiMulitiProductDown.Visible = false;
            this.tsmiMulitiProductDown.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(121, 6);
            this.toolStripSeparator1.Visible = false;
            // 
            // tsmiSingleProductRetail
            // 
            this.tsmiSingleProductRetail.Name = "tsmiSingleProductRetail";
            this.tsmiSingleProductRetail.Size = new System.Drawing.Size(124, 22);
            this.tsmiSingleProductRetail.Text = "商品拆零";
            this.tsmiSingleProductRetail.Visible = false;
            this.tsmiSingleProductRetail.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // tsmiMulitiProductRetail
            // 
            this.tsmiMulitiProductRetail.Name = "tsmiMulitiProductRetail";
            this.tsmiMulitiProductRetail.Size = new System.Drawing.Size(124, 22);
            this.tsmiMulitiProductRetail.Text = "一键拆零";
            this.tsmiMulitiProductRetail.Visible = false;
            this.tsmiMulitiProductRetail.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(121, 6);
            // 
            // tsmiFindGoodsIndex
            // 
            this.tsmiFindGoodsIndex.Name = "tsmiFindGoodsIndex";
            this.tsmiFindGoodsIndex.Size = new System.Drawing.Size(124, 22);
            this.tsmiFindGoodsIndex.Text = "定位商品";
            this.tsmiFindGoodsIndex.Click += new System.EventHandler(this.MenuStrip_Click);
            // 
            // dgvLocal
            // 
            this.dgvLocal.AllowUserToAddRows = false;
            this.dgvLocal.AllowUserToDeleteRows = false;
            this.dgvLocal.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvLocal.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLocal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLocal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodName,
            this.Factory,
            this.Style,
            this.IsFirstBusiness,
            this.Unit,
            this.lshj});
            this.dgvLocal.ContextMenuStrip = this.cmsRightMouseMenu;
            this.dgvLocal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLocal.Location = new System.Drawing.Point(3, 17);
            this.dgvLocal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvLocal.MultiSelect = false;
            this.dgvLocal.Name = "dgvLocal";
            this.dgvLocal.ReadOnly = true;
            this.dgvLocal.RowHeadersVisible = false;
            this.dgvLocal.RowHeadersWidth = 50;
            this.dgvLocal.RowTemplate.Height = 27;
            this.dgvLocal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLocal.Size = new System.Drawing.Size(481, 344);
            this.dgvLocal.TabIndex = 0;
            this.dgvLocal.DataSourceChanged += new System.EventHandler(this.dgvLocal_DataSourceChanged);
            this.dgvLocal.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLocal_CellDoubleClick);
            this.dgvLocal.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvLocal_ColumnHeaderMouseClick);
            this.dgvLocal.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvLocal_Scroll);
            this.dgvLocal.SelectionChanged += new System.EventHandler(this.dgvLocal_SelectionChanged);
            this.dgvLocal.Sorted += new System.EventHandler(this.dgvLocal_Sorted);
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "商品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂商";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            this.Factory.Width = 200;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            this.Style.Width = 150;
            // 
            // IsFirstBusiness
            // 
            this.IsFirstBusiness.DataPropertyName = "IsFirstApvTable";
            this.IsFirstBusiness.FalseValue = "0";
            this.IsFirstBusiness.HeaderText = "是否首营";
            this.IsFirstBusiness.IndeterminateValue = "0";
            this.IsFirstBusiness.Name = "IsFirstBusiness";
            this.IsFirstBusiness.ReadOnly = true;
            this.IsFirstBusiness.TrueValue = "1";
            this.IsFirstBusiness.Width = 78;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            // 
            // lshj
            // 
            this.lshj.DataPropertyName = "SalePrice";
            this.lshj.HeaderText = "零售价";
            this.lshj.Name = "lshj";
            this.lshj.ReadOnly = true;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AllowMdiChildButtons = false;
            this.ribbonControl1.AllowMinimizeRibbon = false;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnApply,
            this.btnAllDownload,
            this.btnSingleRetail,
            this.btnProductSelect,
            this.btnAllRetail,
            this.btnSingleDownload,
            this.btnRepickOrderInfo,
            this.btnProductManage,
            this.txtSupplier,
            this.txtOrderNo,
            this.bsiSumCount,
            this.bhiCountSum,
            this.barButtonGroup1,
            this.bhiAmountSum,
            this.barButtonItem1,
            this.barSupplier,
            this.barOrderNo});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 9;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.barSupplierEditButton,
            this.barOrderNoEditButton});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowQatLocationSelector = false;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1269, 147);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl1.Tag = "总数量";
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnApply
            // 
            this.btnApply.Caption = "数据提交";
            this.btnApply.Id = 1;
            this.btnApply.ImageOptions.ImageUri.Uri = "Apply";
            this.btnApply.Name = "btnApply";
            this.btnApply.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnApply.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnApply_ItemClick);
            // 
            // btnAllDownload
            // 
            this.btnAllDownload.Caption = "一键首营";
            this.btnAllDownload.Id = 3;
            this.btnAllDownload.ImageOptions.ImageUri.Uri = "Add";
            this.btnAllDownload.Name = "btnAllDownload";
            this.btnAllDownload.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnAllDownload.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnAllDownload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllDownload_ItemClick);
            // 
            // btnSingleRetail
            // 
            this.btnSingleRetail.Caption = "商品拆零";
            this.btnSingleRetail.Id = 4;
            this.btnSingleRetail.ImageOptions.ImageUri.Uri = "Strikeout";
            this.btnSingleRetail.Name = "btnSingleRetail";
            this.btnSingleRetail.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnSingleRetail.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSingleRetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSingleRetail_ItemClick);
            // 
            // btnProductSelect
            // 
            this.btnProductSelect.Caption = "商品选择";
            this.btnProductSelect.Id = 5;
            this.btnProductSelect.ImageOptions.ImageUri.Uri = "Find";
            this.btnProductSelect.Name = "btnProductSelect";
            this.btnProductSelect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProductSelect_ItemClick);
            // 
            // btnAllRetail
            // 
            this.btnAllRetail.Caption = "一键拆零";
            this.btnAllRetail.Id = 6;
            this.btnAllRetail.ImageOptions.ImageUri.Uri = "StrikeoutDouble";
            this.btnAllRetail.Name = "btnAllRetail";
            this.btnAllRetail.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnAllRetail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllRetail_ItemClick);
            // 
            // btnSingleDownload
            // 
            this.btnSingleDownload.Caption = "商品首营";
            this.btnSingleDownload.Id = 7;
            this.btnSingleDownload.ImageOptions.ImageUri.Uri = "AddItem";
            this.btnSingleDownload.Name = "btnSingleDownload";
            this.btnSingleDownload.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnSingleDownload.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSingleDownload_ItemClick);
            // 
            // btnRepickOrderInfo
            // 
            this.btnRepickOrderInfo.Caption = "重新提取计划";
            this.btnRepickOrderInfo.Id = 8;
            this.btnRepickOrderInfo.ImageOptions.ImageUri.Uri = "Refresh";
            this.btnRepickOrderInfo.Name = "btnRepickOrderInfo";
            this.btnRepickOrderInfo.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnRepickOrderInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRepickOrderInfo_ItemClick);
            // 
            // btnProductManage
            // 
            this.btnProductManage.Caption = "商品管理";
            this.btnProductManage.Id = 9;
            this.btnProductManage.ImageOptions.ImageUri.Uri = "Copy";
            this.btnProductManage.Name = "btnProductManage";
            this.btnProductManage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProductManage_ItemClick);
            // 
            // txtSupplier
            // 
            this.txtSupplier.Caption = "供应商:";
            this.txtSupplier.Edit = this.repositoryItemTextEdit1;
            this.txtSupplier.EditWidth = 200;
            this.txtSupplier.Enabled = false;
            this.txtSupplier.Id = 10;
            this.txtSupplier.Name = "txtSupplier";
            toolTipItem1.Text = "供应商:";
            superToolTip1.Items.Add(toolTipItem1);
            this.txtSupplier.SuperTip = superToolTip1;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Caption = "订单号:";
            this.txtOrderNo.Edit = this.repositoryItemTextEdit2;
            this.txtOrderNo.EditWidth = 200;
            this.txtOrderNo.Enabled = false;
            this.txtOrderNo.Id = 11;
            this.txtOrderNo.Name = "txtOrderNo";
            toolTipItem2.Text = "订单号:";
            superToolTip2.Items.Add(toolTipItem2);
            this.txtOrderNo.SuperTip = superToolTip2;
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // bsiSumCount
            // 
            this.bsiSumCount.Caption = "总数量";
            this.bsiSumCount.Id = 1;
            this.bsiSumCount.Name = "bsiSumCount";
            this.bsiSumCount.Tag = "总数量";
            this.bsiSumCount.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // bhiCountSum
            // 
            this.bhiCountSum.Caption = "总数量：";
            this.bhiCountSum.Id = 2;
            this.bhiCountSum.Name = "bhiCountSum";
            this.bhiCountSum.Tag = "总数量：";
            // 
            // barButtonGroup1
            // 
            this.barButtonGroup1.Caption = "barButtonGroup1";
            this.barButtonGroup1.Id = 3;
            this.barButtonGroup1.Name = "barButtonGroup1";
            // 
            // bhiAmountSum
            // 
            this.bhiAmountSum.Caption = "总金额：";
            this.bhiAmountSum.Id = 4;
            this.bhiAmountSum.Name = "bhiAmountSum";
            this.bhiAmountSum.Tag = "总金额：";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "...";
            this.barButtonItem1.Id = 6;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barSupplier
            // 
            this.barSupplier.AllowHtmlText = DevExpress.Utils.DefaultBoolean.False;
            this.barSupplier.Caption = "供应商:";
            this.barSupplier.Edit = this.barSupplierEditButton;
            this.barSupplier.EditWidth = 200;
            this.barSupplier.Id = 7;
            this.barSupplier.Name = "barSupplier";
            this.barSupplier.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSupplierEditButton
            // 
            this.barSupplierEditButton.AutoHeight = false;
            this.barSupplierEditButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.barSupplierEditButton.Name = "barSupplierEditButton";
            this.barSupplierEditButton.ReadOnly = true;
            // 
            // barOrderNo
            // 
            this.barOrderNo.Caption = "订单号:";
            this.barOrderNo.Edit = this.barOrderNoEditButton;
            this.barOrderNo.EditWidth = 200;
            this.barOrderNo.Id = 8;
            this.barOrderNo.Name = "barOrderNo";
            this.barOrderNo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barOrderNoEditButton
            // 
            this.barOrderNoEditButton.AutoHeight = false;
            this.barOrderNoEditButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Redo)});
            this.barOrderNoEditButton.Name = "barOrderNoEditButton";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup3,
            this.ribbonPageGroup2,
            this.ribbonPageGroup1});
            this.ribbonPage1.KeyTip = "基";
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "基本操作";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.txtSupplier);
            this.ribbonPageGroup4.ItemLinks.Add(this.txtOrderNo);
            this.ribbonPageGroup4.ItemLinks.Add(this.barSupplier);
            this.ribbonPageGroup4.ItemLinks.Add(this.barOrderNo);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "提取信息";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnRepickOrderInfo, true);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "数据刷新";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSingleDownload);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAllDownload);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSingleRetail);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAllRetail);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "数据下载";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnProductSelect);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnProductManage);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnApply);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "数据操作";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.bhiCountSum);
            this.ribbonStatusBar1.ItemLinks.Add(this.barButtonGroup1);
            this.ribbonStatusBar1.ItemLinks.Add(this.bhiAmountSum);
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 510);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1269, 31);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 147);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(1269, 363);
            this.splitContainer1.SplitterDistance = 778;
            this.splitContainer1.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblNoData);
            this.groupBox2.Controls.Add(this.dgvRemote);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(778, 363);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "提取的数据";
            // 
            // lblNoData
            // 
            this.lblNoData.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblNoData.AutoSize = true;
            this.lblNoData.BackColor = System.Drawing.Color.Transparent;
            this.lblNoData.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoData.Location = new System.Drawing.Point(605, 160);
            this.lblNoData.Name = "lblNoData";
            this.lblNoData.Size = new System.Drawing.Size(92, 27);
            this.lblNoData.TabIndex = 2;
            this.lblNoData.Text = "没有数据";
            this.lblNoData.Visible = false;
            // 
            // dgvRemote
            // 
            this.dgvRemote.AllowUserToAddRows = false;
            this.dgvRemote.AllowUserToDeleteRows = false;
            this.dgvRemote.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvRemote.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRemote.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRemote.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodCode,
            this.GoodNamePick,
            this.FactoryPick,
            this.StylePick,
            this.UnitPick,
            this.BatchNo,
            this.Pirce,
            this.Quantity,
            this.TotalAmt,
            this.PruTime,
            this.DoesType,
            this.UsefulDate,
            this.ApvNo,
            this.GoodStdCode,
            this.FactoryAddr,
            this.Remark});
            this.dgvRemote.ContextMenuStrip = this.cmsRightMouseMenu;
            this.dgvRemote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRemote.Location = new System.Drawing.Point(3, 17);
            this.dgvRemote.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvRemote.MultiSelect = false;
            this.dgvRemote.Name = "dgvRemote";
            this.dgvRemote.ReadOnly = true;
            this.dgvRemote.RowHeadersWidth = 50;
            this.dgvRemote.RowTemplate.Height = 27;
            this.dgvRemote.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRemote.Size = new System.Drawing.Size(772, 344);
            this.dgvRemote.TabIndex = 1;
            this.dgvRemote.DataSourceChanged += new System.EventHandler(this.dgvRemote_DataSourceChanged);
            this.dgvRemote.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRemote_CellDoubleClick);
            this.dgvRemote.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvRemote_ColumnHeaderMouseClick);
            this.dgvRemote.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvRemote_Scroll);
            this.dgvRemote.SelectionChanged += new System.EventHandler(this.dgvRemote_SelectionChanged);
            this.dgvRemote.Sorted += new System.EventHandler(this.dgvRemote_Sorted);
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "商品编号";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            // 
            // GoodNamePick
            // 
            this.GoodNamePick.DataPropertyName = "GoodNamePick";
            this.GoodNamePick.HeaderText = "商品名称";
            this.GoodNamePick.Name = "GoodNamePick";
            this.GoodNamePick.ReadOnly = true;
            this.GoodNamePick.Width = 200;
            // 
            // FactoryPick
            // 
            this.FactoryPick.DataPropertyName = "FactoryPick";
            this.FactoryPick.HeaderText = "生产厂商";
            this.FactoryPick.Name = "FactoryPick";
            this.FactoryPick.ReadOnly = true;
            // 
            // StylePick
            // 
            this.StylePick.DataPropertyName = "StylePick";
            this.StylePick.HeaderText = "规格";
            this.StylePick.Name = "StylePick";
            this.StylePick.ReadOnly = true;
            this.StylePick.Width = 150;
            // 
            // UnitPick
            // 
            this.UnitPick.DataPropertyName = "UnitPick";
            this.UnitPick.HeaderText = "单位";
            this.UnitPick.Name = "UnitPick";
            this.UnitPick.ReadOnly = true;
            // 
            // BatchNo
            // 
            this.BatchNo.DataPropertyName = "BatchNo";
            this.BatchNo.HeaderText = "批号";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.ReadOnly = true;
            // 
            // Pirce
            // 
            this.Pirce.DataPropertyName = "Price";
            this.Pirce.HeaderText = "单价";
            this.Pirce.Name = "Pirce";
            this.Pirce.ReadOnly = true;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            this.Quantity.HeaderText = "数量";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            // 
            // TotalAmt
            // 
            this.TotalAmt.DataPropertyName = "TotalAmt";
            this.TotalAmt.HeaderText = "总额";
            this.TotalAmt.Name = "TotalAmt";
            this.TotalAmt.ReadOnly = true;
            // 
            // PruTime
            // 
            this.PruTime.DataPropertyName = "PruTime";
            this.PruTime.HeaderText = "采购时间";
            this.PruTime.Name = "PruTime";
            this.PruTime.ReadOnly = true;
            // 
            // DoesType
            // 
            this.DoesType.DataPropertyName = "DoesType";
            this.DoesType.HeaderText = "剂型";
            this.DoesType.Name = "DoesType";
            this.DoesType.ReadOnly = true;
            // 
            // UsefulDate
            // 
            this.UsefulDate.DataPropertyName = "UsefulDate";
            this.UsefulDate.HeaderText = "效期";
            this.UsefulDate.Name = "UsefulDate";
            this.UsefulDate.ReadOnly = true;
            // 
            // ApvNo
            // 
            this.ApvNo.DataPropertyName = "ApvNo";
            this.ApvNo.HeaderText = " 批准文号";
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.ReadOnly = true;
            // 
            // GoodStdCode
            // 
            this.GoodStdCode.DataPropertyName = "GoodStdCode";
            this.GoodStdCode.HeaderText = "商品标准码";
            this.GoodStdCode.Name = "GoodStdCode";
            this.GoodStdCode.ReadOnly = true;
            this.GoodStdCode.Width = 120;
            // 
            // FactoryAddr
            // 
            this.FactoryAddr.HeaderText = "生产地址";
            this.FactoryAddr.Name = "FactoryAddr";
            this.FactoryAddr.ReadOnly = true;
            // 
            // Remark
            // 
            this.Remark.DataPropertyName = "Remark";
            this.Remark.HeaderText = "备注";
            this.Remark.Name = "Remark";
            this.Remark.ReadOnly = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvLocal);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(487, 363);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "本地数据";
            // 
            // FrmPickOrderInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1269, 541);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FrmPickOrderInfo";
            this.Ribbon = this.ribbonControl1;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "提取商品排查";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPickOrderInfo_FormClosing);
            this.Load += new System.EventHandler(this.FrmPickOrderInfo_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmPickOrderInfo_KeyDown);
            this.cmsRightMouseMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barSupplierEditButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barOrderNoEditButton)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRemote)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.BarButtonItem btnApply;
        private DevExpress.XtraBars.BarButtonItem btnAllDownload;
        private DevExpress.XtraBars.BarButtonItem btnSingleRetail;
        private DevExpress.XtraBars.BarButtonItem btnProductSelect;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraBars.BarButtonItem btnAllRetail;
        private DevExpress.XtraBars.BarButtonItem btnSingleDownload;
        private DevExpress.XtraBars.BarButtonItem btnRepickOrderInfo;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraBars.BarButtonItem btnProductManage;
        private System.Windows.Forms.Label lblNoData;
        private DevExpress.XtraBars.BarEditItem txtSupplier;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarEditItem txtOrderNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarStaticItem bsiSumCount;
        private DevExpress.XtraBars.BarHeaderItem bhiCountSum;
        private DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        private DevExpress.XtraBars.BarHeaderItem bhiAmountSum;
        private System.Windows.Forms.ContextMenuStrip cmsRightMouseMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiSingleProductDown;
        private System.Windows.Forms.ToolStripMenuItem tsmiMulitiProductDown;
        private System.Windows.Forms.ToolStripMenuItem tsmiSingleProductRetail;
        private System.Windows.Forms.ToolStripMenuItem tsmiMulitiProductRetail;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiProductSelect;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarEditItem barSupplier;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit barSupplierEditButton;
        private DevExpress.XtraBars.BarEditItem barOrderNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit barOrderNoEditButton;
        private System.Windows.Forms.DataGridView dgvLocal;
        private System.Windows.Forms.DataGridView dgvRemote;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodNamePick;
        private System.Windows.Forms.DataGridViewTextBoxColumn FactoryPick;
        private System.Windows.Forms.DataGridViewTextBoxColumn StylePick;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPick;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pirce;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn PruTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoesType;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsefulDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodStdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn FactoryAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmiFindGoodsIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsFirstBusiness;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn lshj;
    }
}
