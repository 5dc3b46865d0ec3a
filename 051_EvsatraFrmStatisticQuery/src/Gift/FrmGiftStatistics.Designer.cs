namespace Evsatra.Frm.StatisticQuery.Gift {
    partial class FrmGiftStatistics {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.txtRegMarks = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.btnFastReport = new System.Windows.Forms.Button();
            this.cmbBDrugType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.lblBDrgType = new System.Windows.Forms.Label();
            this.cmbStockType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.lbSpecialDrg = new System.Windows.Forms.Label();
            this.cbSpecialDrg = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.btnGoodCode = new System.Windows.Forms.Button();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.btnReport = new System.Windows.Forms.Button();
            this.txtBFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.cmbBSubType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.cmbBMiType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.cmbBBType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.cmbBGoodType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.btnSearch = new System.Windows.Forms.Button();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.userSelectControl1 = new Evsatra.Common.UserDataCrl.QueryUser.UserSelectControl();
            this.txtUserName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.gcMain = new DevExpress.XtraGrid.GridControl();
            this.gvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SaleNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TrdTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodStdCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GBCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Factory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Quantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DueAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Payment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CommAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Integral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodBarCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DoCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DoesType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Style = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BatchNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SumPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MftDateEx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UsefulDateEx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsImport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FactoryAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DrgType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ApvNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsRetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RcpDrgType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SBNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.YBDrgType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RxType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SellerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MemberID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DealType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SaleType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GiftGoodCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OperID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.UserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.OperTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RptStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RptFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RcpID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RptBeforeStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MonCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MiType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SubType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SellerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MemberName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DiscountIntegralState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RxSaleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IdentityCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Cost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Profit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlTop.SuspendLayout();
            this.userSelectControl1.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.page_list.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.txtRegMarks);
            this.pnlTop.Controls.Add(this.label4);
            this.pnlTop.Controls.Add(this.timeSpan1);
            this.pnlTop.Controls.Add(this.btnFastReport);
            this.pnlTop.Controls.Add(this.cmbBDrugType);
            this.pnlTop.Controls.Add(this.lblBDrgType);
            this.pnlTop.Controls.Add(this.cmbStockType);
            this.pnlTop.Controls.Add(this.label2);
            this.pnlTop.Controls.Add(this.lbSpecialDrg);
            this.pnlTop.Controls.Add(this.cbSpecialDrg);
            this.pnlTop.Controls.Add(this.txtGoodName);
            this.pnlTop.Controls.Add(this.btnGoodCode);
            this.pnlTop.Controls.Add(this.txtGoodCode);
            this.pnlTop.Controls.Add(this.labelBase2);
            this.pnlTop.Controls.Add(this.btnReport);
            this.pnlTop.Controls.Add(this.txtBFactory);
            this.pnlTop.Controls.Add(this.labelBase4);
            this.pnlTop.Controls.Add(this.cmbBSubType);
            this.pnlTop.Controls.Add(this.cmbBMiType);
            this.pnlTop.Controls.Add(this.cmbBBType);
            this.pnlTop.Controls.Add(this.cmbBGoodType);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Controls.Add(this.labelBase3);
            this.pnlTop.Controls.Add(this.labelBase5);
            this.pnlTop.Controls.Add(this.labelBase6);
            this.pnlTop.Controls.Add(this.labelBase7);
            this.pnlTop.Controls.Add(this.labelBase1);
            this.pnlTop.Controls.Add(this.userSelectControl1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1010, 108);
            this.pnlTop.TabIndex = 1;
            // 
            // txtRegMarks
            // 
            this.txtRegMarks.Location = new System.Drawing.Point(839, 41);
            this.txtRegMarks.Name = "txtRegMarks";
            this.txtRegMarks.Size = new System.Drawing.Size(96, 21);
            this.txtRegMarks.TabIndex = 133;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(808, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 134;
            this.label4.Text = "品牌：";
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd HH:mm:ss";
            this.timeSpan1.EndDate = new System.DateTime(2012, 10, 17, 9, 11, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(8, 69);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(400, 27);
            this.timeSpan1.StartDate = new System.DateTime(2012, 10, 17, 9, 11, 0, 0);
            this.timeSpan1.TabIndex = 132;
            // 
            // btnFastReport
            // 
            this.btnFastReport.Location = new System.Drawing.Point(767, 71);
            this.btnFastReport.Name = "btnFastReport";
            this.btnFastReport.Size = new System.Drawing.Size(75, 23);
            this.btnFastReport.TabIndex = 118;
            this.btnFastReport.Text = "打  印";
            this.btnFastReport.UseVisualStyleBackColor = true;
            // 
            // cmbBDrugType
            // 
            this.cmbBDrugType.BackColor = System.Drawing.Color.White;
            this.cmbBDrugType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBDrugType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBDrugType.FormattingEnabled = true;
            this.cmbBDrugType.Location = new System.Drawing.Point(693, 13);
            this.cmbBDrugType.Name = "cmbBDrugType";
            this.cmbBDrugType.SelectedValueEX = null;
            this.cmbBDrugType.SelectedValueEX_Int = null;
            this.cmbBDrugType.SelectedValueEX_Str = "";
            this.cmbBDrugType.Size = new System.Drawing.Size(72, 20);
            this.cmbBDrugType.TabIndex = 130;
            // 
            // lblBDrgType
            // 
            this.lblBDrgType.AutoSize = true;
            this.lblBDrgType.BackColor = System.Drawing.Color.Transparent;
            this.lblBDrgType.Location = new System.Drawing.Point(634, 17);
            this.lblBDrgType.Name = "lblBDrgType";
            this.lblBDrgType.Size = new System.Drawing.Size(65, 12);
            this.lblBDrgType.TabIndex = 131;
            this.lblBDrgType.Text = "药品分类：";
            // 
            // cmbStockType
            // 
            this.cmbStockType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStockType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbStockType.FormattingEnabled = true;
            this.cmbStockType.Location = new System.Drawing.Point(734, 41);
            this.cmbStockType.Name = "cmbStockType";
            this.cmbStockType.SelectedValueEX = null;
            this.cmbStockType.SelectedValueEX_Int = null;
            this.cmbStockType.SelectedValueEX_Str = "";
            this.cmbStockType.Size = new System.Drawing.Size(75, 20);
            this.cmbStockType.TabIndex = 115;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(651, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 129;
            this.label2.Text = "销售库存类型";
            // 
            // lbSpecialDrg
            // 
            this.lbSpecialDrg.AutoSize = true;
            this.lbSpecialDrg.Location = new System.Drawing.Point(769, 17);
            this.lbSpecialDrg.Name = "lbSpecialDrg";
            this.lbSpecialDrg.Size = new System.Drawing.Size(53, 12);
            this.lbSpecialDrg.TabIndex = 128;
            this.lbSpecialDrg.Text = "特殊药品";
            // 
            // cbSpecialDrg
            // 
            this.cbSpecialDrg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSpecialDrg.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbSpecialDrg.FormattingEnabled = true;
            this.cbSpecialDrg.Location = new System.Drawing.Point(823, 13);
            this.cbSpecialDrg.Name = "cbSpecialDrg";
            this.cbSpecialDrg.SelectedValueEX = null;
            this.cbSpecialDrg.SelectedValueEX_Int = null;
            this.cbSpecialDrg.SelectedValueEX_Str = "";
            this.cbSpecialDrg.Size = new System.Drawing.Size(112, 20);
            this.cbSpecialDrg.TabIndex = 110;
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(322, 41);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(111, 21);
            this.txtGoodName.TabIndex = 113;
            // 
            // btnGoodCode
            // 
            this.btnGoodCode.Location = new System.Drawing.Point(228, 40);
            this.btnGoodCode.Name = "btnGoodCode";
            this.btnGoodCode.Size = new System.Drawing.Size(25, 23);
            this.btnGoodCode.TabIndex = 112;
            this.btnGoodCode.Text = "...";
            this.btnGoodCode.UseVisualStyleBackColor = true;
            this.btnGoodCode.Click += new System.EventHandler(this.btnGoodCode_Click);
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(132, 41);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(95, 21);
            this.txtGoodCode.TabIndex = 111;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(259, 45);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(65, 12);
            this.labelBase2.TabIndex = 127;
            this.labelBase2.Text = "商品名称：";
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(847, 71);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 119;
            this.btnReport.Text = "导出报表";
            this.btnReport.UseVisualStyleBackColor = true;
            // 
            // txtBFactory
            // 
            this.txtBFactory.Location = new System.Drawing.Point(495, 41);
            this.txtBFactory.Name = "txtBFactory";
            this.txtBFactory.Size = new System.Drawing.Size(133, 21);
            this.txtBFactory.TabIndex = 114;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(437, 45);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(65, 12);
            this.labelBase4.TabIndex = 122;
            this.labelBase4.Text = "生产厂家：";
            // 
            // cmbBSubType
            // 
            this.cmbBSubType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBSubType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBSubType.FormattingEnabled = true;
            this.cmbBSubType.Location = new System.Drawing.Point(527, 13);
            this.cmbBSubType.Name = "cmbBSubType";
            this.cmbBSubType.SelectedValueEX = null;
            this.cmbBSubType.SelectedValueEX_Int = null;
            this.cmbBSubType.SelectedValueEX_Str = "";
            this.cmbBSubType.Size = new System.Drawing.Size(101, 20);
            this.cmbBSubType.TabIndex = 109;
            // 
            // cmbBMiType
            // 
            this.cmbBMiType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBMiType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBMiType.FormattingEnabled = true;
            this.cmbBMiType.Location = new System.Drawing.Point(376, 13);
            this.cmbBMiType.Name = "cmbBMiType";
            this.cmbBMiType.SelectedValueEX = null;
            this.cmbBMiType.SelectedValueEX_Int = null;
            this.cmbBMiType.SelectedValueEX_Str = "";
            this.cmbBMiType.Size = new System.Drawing.Size(101, 20);
            this.cmbBMiType.TabIndex = 108;
            // 
            // cmbBBType
            // 
            this.cmbBBType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBBType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBBType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbBBType.FormattingEnabled = true;
            this.cmbBBType.Location = new System.Drawing.Point(223, 13);
            this.cmbBBType.Name = "cmbBBType";
            this.cmbBBType.SelectedValueEX = null;
            this.cmbBBType.SelectedValueEX_Int = null;
            this.cmbBBType.SelectedValueEX_Str = "";
            this.cmbBBType.Size = new System.Drawing.Size(101, 20);
            this.cmbBBType.TabIndex = 107;
            // 
            // cmbBGoodType
            // 
            this.cmbBGoodType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBGoodType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBGoodType.FormattingEnabled = true;
            this.cmbBGoodType.Items.AddRange(new object[] {
            "全部",
            "otc",
            "rx",
            "中药材"});
            this.cmbBGoodType.Location = new System.Drawing.Point(92, 13);
            this.cmbBGoodType.Name = "cmbBGoodType";
            this.cmbBGoodType.SelectedValueEX = null;
            this.cmbBGoodType.SelectedValueEX_Int = null;
            this.cmbBGoodType.SelectedValueEX_Str = "";
            this.cmbBGoodType.Size = new System.Drawing.Size(80, 20);
            this.cmbBGoodType.TabIndex = 106;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(688, 71);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 117;
            this.btnSearch.Text = "查  询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(8, 17);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(89, 12);
            this.labelBase3.TabIndex = 121;
            this.labelBase3.Text = "销售商品分类：";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(175, 17);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(53, 12);
            this.labelBase5.TabIndex = 123;
            this.labelBase5.Text = "大分类：";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(327, 17);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(53, 12);
            this.labelBase6.TabIndex = 124;
            this.labelBase6.Text = "中分类：";
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(479, 17);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(53, 12);
            this.labelBase7.TabIndex = 125;
            this.labelBase7.Text = "小分类：";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(8, 45);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(125, 12);
            this.labelBase1.TabIndex = 126;
            this.labelBase1.Text = "商品码/条码/助记码：";
            // 
            // userSelectControl1
            // 
            this.userSelectControl1.Controls.Add(this.txtUserName);
            this.userSelectControl1.Location = new System.Drawing.Point(430, 69);
            this.userSelectControl1.Margin = new System.Windows.Forms.Padding(4);
            this.userSelectControl1.Model = null;
            this.userSelectControl1.Name = "userSelectControl1";
            this.userSelectControl1.Size = new System.Drawing.Size(241, 27);
            this.userSelectControl1.TabIndex = 116;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(86, 3);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(110, 21);
            this.txtUserName.TabIndex = 1;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.page_list);
            this.pnlBottom.Controls.Add(this.label3);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 484);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1010, 34);
            this.pnlBottom.TabIndex = 2;
            // 
            // page_list
            // 
            this.page_list.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page_list.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.Controls.Add(this.cbPageSize);
            this.page_list.IsMakeALL = true;
            this.page_list.Location = new System.Drawing.Point(462, 0);
            this.page_list.Margin = new System.Windows.Forms.Padding(4);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.PageSize = 15;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(494, 34);
            this.page_list.TabIndex = 19;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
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
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(-2, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(305, 24);
            this.label3.TabIndex = 18;
            this.label3.Text = "注：汇总公式计算的是当前页的数据，\r\n若想获取所有数据的汇总，请将每页显示数设为“全部”";
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.gcMain);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 108);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(1010, 376);
            this.pnlMiddle.TabIndex = 3;
            // 
            // gcMain
            // 
            this.gcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMain.Location = new System.Drawing.Point(0, 0);
            this.gcMain.MainView = this.gvMain;
            this.gcMain.Name = "gcMain";
            this.gcMain.Size = new System.Drawing.Size(1010, 376);
            this.gcMain.TabIndex = 0;
            this.gcMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMain});
            // 
            // gvMain
            // 
            this.gvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.SaleNo,
            this.TrdTime,
            this.GoodCode,
            this.GoodStdCode,
            this.GBCode,
            this.GoodName,
            this.ProductName,
            this.Factory,
            this.Price,
            this.Quantity,
            this.DueAmt,
            this.Payment,
            this.CommAmt,
            this.Integral,
            this.GoodType,
            this.GoodBarCode,
            this.DoCode,
            this.DoesType,
            this.Style,
            this.BatchNo,
            this.SumPrice,
            this.MftDateEx,
            this.UsefulDateEx,
            this.IsImport,
            this.FactoryAddr,
            this.DrgType,
            this.ApvNo,
            this.IsRetail,
            this.Unit,
            this.RcpDrgType,
            this.SBNo,
            this.YBDrgType,
            this.RxType,
            this.SellerID,
            this.MemberID,
            this.DealType,
            this.SaleType,
            this.GiftGoodCode,
            this.OperID,
            this.UserName,
            this.OperTime,
            this.RptStatus,
            this.RptFileName,
            this.RcpID,
            this.RptBeforeStatus,
            this.MonCode,
            this.BType,
            this.MiType,
            this.SubType,
            this.SellerName,
            this.MemberName,
            this.DiscountIntegralState,
            this.RxSaleName,
            this.IdentityCard,
            this.Cost,
            this.Profit});
            this.gvMain.GridControl = this.gcMain;
            this.gvMain.Name = "gvMain";
            this.gvMain.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvMain.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvMain.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gvMain.OptionsBehavior.Editable = false;
            this.gvMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvMain.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvMain.OptionsView.ColumnAutoWidth = false;
            this.gvMain.OptionsView.ShowFooter = true;
            this.gvMain.OptionsView.ShowGroupPanel = false;
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            this.ID.OptionsColumn.ReadOnly = true;
            // 
            // SaleNo
            // 
            this.SaleNo.Caption = "销售单号";
            this.SaleNo.FieldName = "SaleNo";
            this.SaleNo.Name = "SaleNo";
            this.SaleNo.OptionsColumn.ReadOnly = true;
            this.SaleNo.Visible = true;
            this.SaleNo.VisibleIndex = 0;
            // 
            // TrdTime
            // 
            this.TrdTime.Caption = "交易时间";
            this.TrdTime.FieldName = "TrdTime";
            this.TrdTime.Name = "TrdTime";
            this.TrdTime.OptionsColumn.ReadOnly = true;
            this.TrdTime.Visible = true;
            this.TrdTime.VisibleIndex = 1;
            // 
            // GoodCode
            // 
            this.GoodCode.Caption = "商品编码";
            this.GoodCode.FieldName = "GoodCode";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.OptionsColumn.ReadOnly = true;
            this.GoodCode.Visible = true;
            this.GoodCode.VisibleIndex = 2;
            // 
            // GoodStdCode
            // 
            this.GoodStdCode.Caption = "商品标准码";
            this.GoodStdCode.FieldName = "GoodStdCode";
            this.GoodStdCode.Name = "GoodStdCode";
            this.GoodStdCode.OptionsColumn.ReadOnly = true;
            // 
            // GBCode
            // 
            this.GBCode.Caption = "本位码";
            this.GBCode.FieldName = "GBCode";
            this.GBCode.Name = "GBCode";
            this.GBCode.OptionsColumn.ReadOnly = true;
            this.GBCode.Visible = true;
            this.GBCode.VisibleIndex = 3;
            // 
            // GoodName
            // 
            this.GoodName.Caption = "商品名称";
            this.GoodName.FieldName = "GoodName";
            this.GoodName.Name = "GoodName";
            this.GoodName.OptionsColumn.ReadOnly = true;
            this.GoodName.Visible = true;
            this.GoodName.VisibleIndex = 4;
            // 
            // ProductName
            // 
            this.ProductName.Caption = "产品名称";
            this.ProductName.FieldName = "ProductName";
            this.ProductName.Name = "ProductName";
            this.ProductName.OptionsColumn.ReadOnly = true;
            this.ProductName.Visible = true;
            this.ProductName.VisibleIndex = 5;
            // 
            // Factory
            // 
            this.Factory.Caption = "生产厂家";
            this.Factory.FieldName = "Factory";
            this.Factory.Name = "Factory";
            this.Factory.OptionsColumn.ReadOnly = true;
            this.Factory.Visible = true;
            this.Factory.VisibleIndex = 6;
            // 
            // Price
            // 
            this.Price.Caption = "单价";
            this.Price.FieldName = "Price";
            this.Price.Name = "Price";
            this.Price.OptionsColumn.ReadOnly = true;
            this.Price.Visible = true;
            this.Price.VisibleIndex = 7;
            // 
            // Quantity
            // 
            this.Quantity.Caption = "数量";
            this.Quantity.FieldName = "Quantity";
            this.Quantity.Name = "Quantity";
            this.Quantity.OptionsColumn.ReadOnly = true;
            this.Quantity.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantity", "{0:0.##}")});
            this.Quantity.Visible = true;
            this.Quantity.VisibleIndex = 9;
            // 
            // DueAmt
            // 
            this.DueAmt.Caption = "实收金额";
            this.DueAmt.FieldName = "DueAmt";
            this.DueAmt.Name = "DueAmt";
            this.DueAmt.OptionsColumn.ReadOnly = true;
            this.DueAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DueAmt", "{0:0.##}")});
            this.DueAmt.Visible = true;
            this.DueAmt.VisibleIndex = 11;
            // 
            // Payment
            // 
            this.Payment.Caption = "实收总价";
            this.Payment.FieldName = "Payment";
            this.Payment.Name = "Payment";
            this.Payment.OptionsColumn.ReadOnly = true;
            this.Payment.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Payment", "{0:0.##}")});
            this.Payment.Visible = true;
            this.Payment.VisibleIndex = 14;
            // 
            // CommAmt
            // 
            this.CommAmt.Caption = "提成金额";
            this.CommAmt.FieldName = "CommAmt";
            this.CommAmt.Name = "CommAmt";
            this.CommAmt.OptionsColumn.ReadOnly = true;
            this.CommAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CommAmt", "{0:0.##}")});
            this.CommAmt.Visible = true;
            this.CommAmt.VisibleIndex = 17;
            // 
            // Integral
            // 
            this.Integral.Caption = "积分数";
            this.Integral.FieldName = "Integral";
            this.Integral.Name = "Integral";
            this.Integral.OptionsColumn.ReadOnly = true;
            this.Integral.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Integral", "{0:0.##}")});
            this.Integral.Visible = true;
            this.Integral.VisibleIndex = 19;
            // 
            // GoodType
            // 
            this.GoodType.Caption = "商品类型";
            this.GoodType.FieldName = "GoodType";
            this.GoodType.Name = "GoodType";
            this.GoodType.OptionsColumn.ReadOnly = true;
            this.GoodType.Visible = true;
            this.GoodType.VisibleIndex = 12;
            // 
            // GoodBarCode
            // 
            this.GoodBarCode.Caption = "商品条码";
            this.GoodBarCode.FieldName = "GoodBarCode";
            this.GoodBarCode.Name = "GoodBarCode";
            this.GoodBarCode.OptionsColumn.ReadOnly = true;
            this.GoodBarCode.Visible = true;
            this.GoodBarCode.VisibleIndex = 15;
            // 
            // DoCode
            // 
            this.DoCode.Caption = "助记码";
            this.DoCode.FieldName = "DoCode";
            this.DoCode.Name = "DoCode";
            this.DoCode.OptionsColumn.ReadOnly = true;
            this.DoCode.Visible = true;
            this.DoCode.VisibleIndex = 8;
            // 
            // DoesType
            // 
            this.DoesType.Caption = "剂型";
            this.DoesType.FieldName = "DoesType";
            this.DoesType.Name = "DoesType";
            this.DoesType.OptionsColumn.ReadOnly = true;
            this.DoesType.Visible = true;
            this.DoesType.VisibleIndex = 10;
            // 
            // Style
            // 
            this.Style.Caption = "规格";
            this.Style.FieldName = "Style";
            this.Style.Name = "Style";
            this.Style.OptionsColumn.ReadOnly = true;
            this.Style.Visible = true;
            this.Style.VisibleIndex = 13;
            // 
            // BatchNo
            // 
            this.BatchNo.Caption = "批号";
            this.BatchNo.FieldName = "BatchNo";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.OptionsColumn.ReadOnly = true;
            this.BatchNo.Visible = true;
            this.BatchNo.VisibleIndex = 18;
            // 
            // SumPrice
            // 
            this.SumPrice.Caption = "sumPrice";
            this.SumPrice.FieldName = "SumPrice";
            this.SumPrice.Name = "SumPrice";
            this.SumPrice.OptionsColumn.ReadOnly = true;
            this.SumPrice.Visible = true;
            this.SumPrice.VisibleIndex = 16;
            // 
            // MftDateEx
            // 
            this.MftDateEx.Caption = "生产日期";
            this.MftDateEx.FieldName = "MftDateEx";
            this.MftDateEx.Name = "MftDateEx";
            this.MftDateEx.OptionsColumn.ReadOnly = true;
            this.MftDateEx.Visible = true;
            this.MftDateEx.VisibleIndex = 20;
            // 
            // UsefulDateEx
            // 
            this.UsefulDateEx.Caption = "有效期";
            this.UsefulDateEx.FieldName = "UsefulDateEx";
            this.UsefulDateEx.Name = "UsefulDateEx";
            this.UsefulDateEx.OptionsColumn.ReadOnly = true;
            this.UsefulDateEx.Visible = true;
            this.UsefulDateEx.VisibleIndex = 21;
            // 
            // IsImport
            // 
            this.IsImport.Caption = "是否进口";
            this.IsImport.FieldName = "IsImport";
            this.IsImport.Name = "IsImport";
            this.IsImport.OptionsColumn.ReadOnly = true;
            this.IsImport.Visible = true;
            this.IsImport.VisibleIndex = 22;
            // 
            // FactoryAddr
            // 
            this.FactoryAddr.Caption = "生产地址";
            this.FactoryAddr.FieldName = "FactoryAddr";
            this.FactoryAddr.Name = "FactoryAddr";
            this.FactoryAddr.OptionsColumn.ReadOnly = true;
            this.FactoryAddr.Visible = true;
            this.FactoryAddr.VisibleIndex = 23;
            // 
            // DrgType
            // 
            this.DrgType.Caption = "药品分类";
            this.DrgType.FieldName = "DrgType";
            this.DrgType.Name = "DrgType";
            this.DrgType.OptionsColumn.ReadOnly = true;
            this.DrgType.Visible = true;
            this.DrgType.VisibleIndex = 24;
            // 
            // ApvNo
            // 
            this.ApvNo.Caption = "批准文号";
            this.ApvNo.FieldName = "ApvNo";
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.OptionsColumn.ReadOnly = true;
            this.ApvNo.Visible = true;
            this.ApvNo.VisibleIndex = 25;
            // 
            // IsRetail
            // 
            this.IsRetail.Caption = "是否为拆零";
            this.IsRetail.FieldName = "IsRetail";
            this.IsRetail.Name = "IsRetail";
            this.IsRetail.OptionsColumn.ReadOnly = true;
            this.IsRetail.Visible = true;
            this.IsRetail.VisibleIndex = 26;
            // 
            // Unit
            // 
            this.Unit.Caption = "单位";
            this.Unit.FieldName = "Unit";
            this.Unit.Name = "Unit";
            this.Unit.OptionsColumn.ReadOnly = true;
            this.Unit.Visible = true;
            this.Unit.VisibleIndex = 27;
            // 
            // RcpDrgType
            // 
            this.RcpDrgType.Caption = "处方单用药分类";
            this.RcpDrgType.FieldName = "RcpDrgType";
            this.RcpDrgType.Name = "RcpDrgType";
            this.RcpDrgType.OptionsColumn.ReadOnly = true;
            this.RcpDrgType.Visible = true;
            this.RcpDrgType.VisibleIndex = 28;
            // 
            // SBNo
            // 
            this.SBNo.Caption = "社保编码";
            this.SBNo.FieldName = "SBNo";
            this.SBNo.Name = "SBNo";
            this.SBNo.OptionsColumn.ReadOnly = true;
            this.SBNo.Visible = true;
            this.SBNo.VisibleIndex = 29;
            // 
            // YBDrgType
            // 
            this.YBDrgType.Caption = "医保药分类";
            this.YBDrgType.FieldName = "YBDrgType";
            this.YBDrgType.Name = "YBDrgType";
            this.YBDrgType.OptionsColumn.ReadOnly = true;
            this.YBDrgType.Visible = true;
            this.YBDrgType.VisibleIndex = 30;
            // 
            // RxType
            // 
            this.RxType.Caption = "经营范围分类";
            this.RxType.FieldName = "RxType";
            this.RxType.Name = "RxType";
            this.RxType.OptionsColumn.ReadOnly = true;
            this.RxType.Visible = true;
            this.RxType.VisibleIndex = 31;
            // 
            // SellerID
            // 
            this.SellerID.Caption = "销售人员ID";
            this.SellerID.FieldName = "SellerID";
            this.SellerID.Name = "SellerID";
            this.SellerID.OptionsColumn.ReadOnly = true;
            this.SellerID.Visible = true;
            this.SellerID.VisibleIndex = 32;
            // 
            // MemberID
            // 
            this.MemberID.Caption = "会员ID";
            this.MemberID.FieldName = "MemberID";
            this.MemberID.Name = "MemberID";
            this.MemberID.OptionsColumn.ReadOnly = true;
            this.MemberID.Visible = true;
            this.MemberID.VisibleIndex = 33;
            // 
            // DealType
            // 
            this.DealType.Caption = "交易方式";
            this.DealType.FieldName = "DealType";
            this.DealType.Name = "DealType";
            this.DealType.OptionsColumn.ReadOnly = true;
            this.DealType.Visible = true;
            this.DealType.VisibleIndex = 34;
            // 
            // SaleType
            // 
            this.SaleType.Caption = "销售类型";
            this.SaleType.FieldName = "SaleType";
            this.SaleType.Name = "SaleType";
            this.SaleType.OptionsColumn.ReadOnly = true;
            this.SaleType.Visible = true;
            this.SaleType.VisibleIndex = 35;
            // 
            // GiftGoodCode
            // 
            this.GiftGoodCode.Caption = "赠品对应编码";
            this.GiftGoodCode.FieldName = "GiftGoodCode";
            this.GiftGoodCode.Name = "GiftGoodCode";
            this.GiftGoodCode.OptionsColumn.ReadOnly = true;
            this.GiftGoodCode.Visible = true;
            this.GiftGoodCode.VisibleIndex = 36;
            // 
            // OperID
            // 
            this.OperID.Caption = "收银员ID";
            this.OperID.FieldName = "OperID";
            this.OperID.Name = "OperID";
            this.OperID.OptionsColumn.ReadOnly = true;
            this.OperID.Visible = true;
            this.OperID.VisibleIndex = 37;
            // 
            // UserName
            // 
            this.UserName.Caption = "姓名";
            this.UserName.FieldName = "UserName";
            this.UserName.Name = "UserName";
            this.UserName.OptionsColumn.ReadOnly = true;
            this.UserName.Visible = true;
            this.UserName.VisibleIndex = 38;
            // 
            // OperTime
            // 
            this.OperTime.Caption = "操作时间";
            this.OperTime.FieldName = "OperTime";
            this.OperTime.Name = "OperTime";
            this.OperTime.OptionsColumn.ReadOnly = true;
            this.OperTime.Visible = true;
            this.OperTime.VisibleIndex = 39;
            // 
            // RptStatus
            // 
            this.RptStatus.Caption = "上传状态";
            this.RptStatus.FieldName = "RptStatus";
            this.RptStatus.Name = "RptStatus";
            this.RptStatus.OptionsColumn.ReadOnly = true;
            this.RptStatus.Visible = true;
            this.RptStatus.VisibleIndex = 40;
            // 
            // RptFileName
            // 
            this.RptFileName.Caption = "上传文件";
            this.RptFileName.FieldName = "RptFileName";
            this.RptFileName.Name = "RptFileName";
            this.RptFileName.OptionsColumn.ReadOnly = true;
            this.RptFileName.Visible = true;
            this.RptFileName.VisibleIndex = 41;
            // 
            // RcpID
            // 
            this.RcpID.Caption = "处方单GUID";
            this.RcpID.FieldName = "RcpID";
            this.RcpID.Name = "RcpID";
            this.RcpID.OptionsColumn.ReadOnly = true;
            this.RcpID.Visible = true;
            this.RcpID.VisibleIndex = 42;
            // 
            // RptBeforeStatus
            // 
            this.RptBeforeStatus.Caption = "上传前状态";
            this.RptBeforeStatus.FieldName = "RptBeforeStatus";
            this.RptBeforeStatus.Name = "RptBeforeStatus";
            this.RptBeforeStatus.OptionsColumn.ReadOnly = true;
            this.RptBeforeStatus.Visible = true;
            this.RptBeforeStatus.VisibleIndex = 43;
            // 
            // MonCode
            // 
            this.MonCode.Caption = "监管码";
            this.MonCode.FieldName = "MonCode";
            this.MonCode.Name = "MonCode";
            this.MonCode.OptionsColumn.ReadOnly = true;
            this.MonCode.Visible = true;
            this.MonCode.VisibleIndex = 44;
            // 
            // BType
            // 
            this.BType.Caption = "大分类";
            this.BType.FieldName = "BType";
            this.BType.Name = "BType";
            this.BType.OptionsColumn.ReadOnly = true;
            this.BType.Visible = true;
            this.BType.VisibleIndex = 45;
            // 
            // MiType
            // 
            this.MiType.Caption = "中类";
            this.MiType.FieldName = "MiType";
            this.MiType.Name = "MiType";
            this.MiType.OptionsColumn.ReadOnly = true;
            this.MiType.Visible = true;
            this.MiType.VisibleIndex = 46;
            // 
            // SubType
            // 
            this.SubType.Caption = "小类";
            this.SubType.FieldName = "SubType";
            this.SubType.Name = "SubType";
            this.SubType.OptionsColumn.ReadOnly = true;
            this.SubType.Visible = true;
            this.SubType.VisibleIndex = 47;
            // 
            // SellerName
            // 
            this.SellerName.Caption = "销售员";
            this.SellerName.FieldName = "SellerName";
            this.SellerName.Name = "SellerName";
            this.SellerName.OptionsColumn.ReadOnly = true;
            this.SellerName.Visible = true;
            this.SellerName.VisibleIndex = 48;
            // 
            // MemberName
            // 
            this.MemberName.Caption = "会员姓名";
            this.MemberName.FieldName = "MemberName";
            this.MemberName.Name = "MemberName";
            this.MemberName.OptionsColumn.ReadOnly = true;
            this.MemberName.Visible = true;
            this.MemberName.VisibleIndex = 49;
            // 
            // DiscountIntegralState
            // 
            this.DiscountIntegralState.Caption = "打折积分状态";
            this.DiscountIntegralState.FieldName = "DiscountIntegralState";
            this.DiscountIntegralState.Name = "DiscountIntegralState";
            this.DiscountIntegralState.OptionsColumn.ReadOnly = true;
            this.DiscountIntegralState.Visible = true;
            this.DiscountIntegralState.VisibleIndex = 50;
            // 
            // RxSaleName
            // 
            this.RxSaleName.Caption = "购买人姓名";
            this.RxSaleName.FieldName = "RxSaleName";
            this.RxSaleName.Name = "RxSaleName";
            this.RxSaleName.OptionsColumn.ReadOnly = true;
            this.RxSaleName.Visible = true;
            this.RxSaleName.VisibleIndex = 51;
            // 
            // IdentityCard
            // 
            this.IdentityCard.Caption = "身份证";
            this.IdentityCard.FieldName = "IdentityCard";
            this.IdentityCard.Name = "IdentityCard";
            this.IdentityCard.OptionsColumn.ReadOnly = true;
            this.IdentityCard.Visible = true;
            this.IdentityCard.VisibleIndex = 52;
            // 
            // Cost
            // 
            this.Cost.Caption = "进价";
            this.Cost.FieldName = "Cost";
            this.Cost.Name = "Cost";
            this.Cost.OptionsColumn.ReadOnly = true;
            this.Cost.Visible = true;
            this.Cost.VisibleIndex = 53;
            // 
            // Profit
            // 
            this.Profit.Caption = "利润";
            this.Profit.FieldName = "Profit";
            this.Profit.Name = "Profit";
            this.Profit.OptionsColumn.ReadOnly = true;
            this.Profit.Visible = true;
            this.Profit.VisibleIndex = 54;
            // 
            // FrmGiftStatistics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 518);
            this.Controls.Add(this.pnlMiddle);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmGiftStatistics";
            this.Text = "赠品统计";
            this.Load += new System.EventHandler(this.FrmGiftStatistics_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.userSelectControl1.ResumeLayout(false);
            this.userSelectControl1.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.page_list.ResumeLayout(false);
            this.page_list.PerformLayout();
            this.pnlMiddle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlMiddle;
        private DevExpress.XtraGrid.GridControl gcMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMain;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRegMarks;
        private System.Windows.Forms.Label label4;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private System.Windows.Forms.Button btnFastReport;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBDrugType;
        private System.Windows.Forms.Label lblBDrgType;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbStockType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbSpecialDrg;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbSpecialDrg;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.Button btnGoodCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodCode;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Button btnReport;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBFactory;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBSubType;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBMiType;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBBType;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBGoodType;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Common.UserDataCrl.QueryUser.UserSelectControl userSelectControl1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtUserName;
        private System.Windows.Forms.Label label3;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private DevExpress.XtraGrid.Columns.GridColumn SaleNo;
        private DevExpress.XtraGrid.Columns.GridColumn TrdTime;
        private DevExpress.XtraGrid.Columns.GridColumn GoodCode;
        private DevExpress.XtraGrid.Columns.GridColumn GoodStdCode;
        private DevExpress.XtraGrid.Columns.GridColumn GBCode;
        private DevExpress.XtraGrid.Columns.GridColumn GoodType;
        private DevExpress.XtraGrid.Columns.GridColumn GoodBarCode;
        private DevExpress.XtraGrid.Columns.GridColumn GoodName;
        private DevExpress.XtraGrid.Columns.GridColumn ProductName;
        private DevExpress.XtraGrid.Columns.GridColumn Factory;
        private DevExpress.XtraGrid.Columns.GridColumn DoCode;
        private DevExpress.XtraGrid.Columns.GridColumn DoesType;
        private DevExpress.XtraGrid.Columns.GridColumn Style;
        private DevExpress.XtraGrid.Columns.GridColumn SumPrice;
        private DevExpress.XtraGrid.Columns.GridColumn BatchNo;
        private DevExpress.XtraGrid.Columns.GridColumn MftDateEx;
        private DevExpress.XtraGrid.Columns.GridColumn UsefulDateEx;
        private DevExpress.XtraGrid.Columns.GridColumn IsImport;
        private DevExpress.XtraGrid.Columns.GridColumn FactoryAddr;
        private DevExpress.XtraGrid.Columns.GridColumn DrgType;
        private DevExpress.XtraGrid.Columns.GridColumn ApvNo;
        private DevExpress.XtraGrid.Columns.GridColumn IsRetail;
        private DevExpress.XtraGrid.Columns.GridColumn Unit;
        private DevExpress.XtraGrid.Columns.GridColumn Quantity;
        private DevExpress.XtraGrid.Columns.GridColumn Price;
        private DevExpress.XtraGrid.Columns.GridColumn DueAmt;
        private DevExpress.XtraGrid.Columns.GridColumn Payment;
        private DevExpress.XtraGrid.Columns.GridColumn CommAmt;
        private DevExpress.XtraGrid.Columns.GridColumn Integral;
        private DevExpress.XtraGrid.Columns.GridColumn RcpDrgType;
        private DevExpress.XtraGrid.Columns.GridColumn SBNo;
        private DevExpress.XtraGrid.Columns.GridColumn YBDrgType;
        private DevExpress.XtraGrid.Columns.GridColumn RxType;
        private DevExpress.XtraGrid.Columns.GridColumn SellerID;
        private DevExpress.XtraGrid.Columns.GridColumn MemberID;
        private DevExpress.XtraGrid.Columns.GridColumn DealType;
        private DevExpress.XtraGrid.Columns.GridColumn SaleType;
        private DevExpress.XtraGrid.Columns.GridColumn GiftGoodCode;
        private DevExpress.XtraGrid.Columns.GridColumn OperID;
        private DevExpress.XtraGrid.Columns.GridColumn UserName;
        private DevExpress.XtraGrid.Columns.GridColumn OperTime;
        private DevExpress.XtraGrid.Columns.GridColumn RptStatus;
        private DevExpress.XtraGrid.Columns.GridColumn RptFileName;
        private DevExpress.XtraGrid.Columns.GridColumn RcpID;
        private DevExpress.XtraGrid.Columns.GridColumn RptBeforeStatus;
        private DevExpress.XtraGrid.Columns.GridColumn MonCode;
        private DevExpress.XtraGrid.Columns.GridColumn BType;
        private DevExpress.XtraGrid.Columns.GridColumn MiType;
        private DevExpress.XtraGrid.Columns.GridColumn SubType;
        private DevExpress.XtraGrid.Columns.GridColumn SellerName;
        private DevExpress.XtraGrid.Columns.GridColumn MemberName;
        private DevExpress.XtraGrid.Columns.GridColumn DiscountIntegralState;
        private DevExpress.XtraGrid.Columns.GridColumn RxSaleName;
        private DevExpress.XtraGrid.Columns.GridColumn IdentityCard;
        private DevExpress.XtraGrid.Columns.GridColumn Cost;
        private DevExpress.XtraGrid.Columns.GridColumn Profit;
    }
}
