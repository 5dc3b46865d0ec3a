namespace Evsatra.Frm.TradeManage.SupplierPayMain
{
    partial class UcWaitPay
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.btnSupplier = new System.Windows.Forms.Button();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.txtSupplier = new WatermakTextBox();
            this.txt_ptype = new WatermakTextBox();
            this.btnAddPurchaseMain = new System.Windows.Forms.Button();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.cbPurManName = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.date_createtine = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.date_endtine = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.comboBoxEx1 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbALL = new System.Windows.Forms.CheckBox();
            this.btn_add = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gridControlData = new Evsatra.Base.UserCrl.BaseCrl.DevGridControlEx();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.gbMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.page.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.SuspendLayout();
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.White;
            this.gbMain.Controls.Add(this.btnSupplier);
            this.gbMain.Controls.Add(this.labelBase2);
            this.gbMain.Controls.Add(this.txtSupplier);
            this.gbMain.Controls.Add(this.txt_ptype);
            this.gbMain.Controls.Add(this.btnAddPurchaseMain);
            this.gbMain.Controls.Add(this.labelBase4);
            this.gbMain.Controls.Add(this.cbPurManName);
            this.gbMain.Controls.Add(this.date_createtine);
            this.gbMain.Controls.Add(this.label1);
            this.gbMain.Controls.Add(this.date_endtine);
            this.gbMain.Controls.Add(this.label3);
            this.gbMain.Controls.Add(this.labelBase6);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(1053, 102);
            this.gbMain.TabIndex = 179;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // btnSupplier
            // 
            this.btnSupplier.Location = new System.Drawing.Point(465, 27);
            this.btnSupplier.Name = "btnSupplier";
            this.btnSupplier.Size = new System.Drawing.Size(27, 23);
            this.btnSupplier.TabIndex = 44;
            this.btnSupplier.Text = "...";
            this.btnSupplier.UseVisualStyleBackColor = true;
            this.btnSupplier.Click += new System.EventHandler(this.btnSupplier_Click);
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(249, 33);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(47, 12);
            this.labelBase2.TabIndex = 43;
            this.labelBase2.Text = "供应商:";
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(300, 29);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Size = new System.Drawing.Size(159, 21);
            this.txtSupplier.TabIndex = 39;
            this.txtSupplier.WatermarkText = "";
            // 
            // txt_ptype
            // 
            this.txt_ptype.Location = new System.Drawing.Point(67, 31);
            this.txt_ptype.Name = "txt_ptype";
            this.txt_ptype.Size = new System.Drawing.Size(159, 21);
            this.txt_ptype.TabIndex = 39;
            this.txt_ptype.WatermarkText = "编号/品名/条码/助记码";
            // 
            // btnAddPurchaseMain
            // 
            this.btnAddPurchaseMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPurchaseMain.Location = new System.Drawing.Point(632, 62);
            this.btnAddPurchaseMain.Name = "btnAddPurchaseMain";
            this.btnAddPurchaseMain.Size = new System.Drawing.Size(75, 23);
            this.btnAddPurchaseMain.TabIndex = 37;
            this.btnAddPurchaseMain.Text = "查  询";
            this.btnAddPurchaseMain.UseVisualStyleBackColor = true;
            this.btnAddPurchaseMain.Click += new System.EventHandler(this.btnAddPurchaseMain_Click);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(6, 73);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(59, 12);
            this.labelBase4.TabIndex = 36;
            this.labelBase4.Text = "单据类型:";
            // 
            // cbPurManName
            // 
            this.cbPurManName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbPurManName.Enabled = false;
            this.cbPurManName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPurManName.Location = new System.Drawing.Point(69, 69);
            this.cbPurManName.Name = "cbPurManName";
            this.cbPurManName.SelectedValueEX = null;
            this.cbPurManName.SelectedValueEX_Int = null;
            this.cbPurManName.SelectedValueEX_Str = "";
            this.cbPurManName.Size = new System.Drawing.Size(159, 20);
            this.cbPurManName.TabIndex = 3;
            this.cbPurManName.Text = "采购入库";
            // 
            // date_createtine
            // 
            this.date_createtine.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.date_createtine.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.date_createtine.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.date_createtine.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.date_createtine.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.date_createtine.CustomFormat = "yyyy-MM-dd";
            this.date_createtine.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.date_createtine.Location = new System.Drawing.Point(576, 27);
            this.date_createtine.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.date_createtine.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.date_createtine.Name = "date_createtine";
            this.date_createtine.Size = new System.Drawing.Size(157, 21);
            this.date_createtine.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(514, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 32;
            this.label1.Text = "开始时间:";
            // 
            // date_endtine
            // 
            this.date_endtine.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.date_endtine.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.date_endtine.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.date_endtine.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.date_endtine.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.date_endtine.CustomFormat = "yyyy-MM-dd";
            this.date_endtine.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.date_endtine.Location = new System.Drawing.Point(819, 27);
            this.date_endtine.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.date_endtine.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.date_endtine.Name = "date_endtine";
            this.date_endtine.Size = new System.Drawing.Size(157, 21);
            this.date_endtine.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(757, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 32;
            this.label3.Text = "结束时间:";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(26, 36);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(35, 12);
            this.labelBase6.TabIndex = 14;
            this.labelBase6.Text = "商品:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.page);
            this.panel1.Controls.Add(this.cbALL);
            this.panel1.Controls.Add(this.btn_add);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 525);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1053, 34);
            this.panel1.TabIndex = 180;
            // 
            // page
            // 
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.Controls.Add(this.cbPageSize);
            this.page.Controls.Add(this.comboBoxEx1);
            this.page.Dock = System.Windows.Forms.DockStyle.Right;
            this.page.IsMakeALL = true;
            this.page.Location = new System.Drawing.Point(554, 0);
            this.page.Margin = new System.Windows.Forms.Padding(4);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(499, 34);
            this.page.TabIndex = 46;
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
            // cbALL
            // 
            this.cbALL.AutoSize = true;
            this.cbALL.BackColor = System.Drawing.Color.Transparent;
            this.cbALL.Location = new System.Drawing.Point(17, 11);
            this.cbALL.Name = "cbALL";
            this.cbALL.Size = new System.Drawing.Size(48, 16);
            this.cbALL.TabIndex = 45;
            this.cbALL.Text = "全选";
            this.cbALL.UseVisualStyleBackColor = false;
            this.cbALL.CheckedChanged += new System.EventHandler(this.cbALL_CheckedChanged);
            this.cbALL.Click += new System.EventHandler(this.cbALL_Click);
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(83, 7);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(83, 23);
            this.btn_add.TabIndex = 38;
            this.btn_add.Text = "添加新付款单";
            this.btn_add.UseVisualStyleBackColor = true;
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridControlData);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 102);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1053, 423);
            this.panel2.TabIndex = 181;
            // 
            // gridControlData
            // 
            this.gridControlData.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlData.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlData.Location = new System.Drawing.Point(0, 0);
            this.gridControlData.MainView = this.gridViewData;
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.gridControlData.Size = new System.Drawing.Size(1053, 423);
            this.gridControlData.TabIndex = 182;
            this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewData});
            // 
            // gridViewData
            // 
            this.gridViewData.GridControl = this.gridControlData;
            this.gridViewData.Name = "gridViewData";
            this.gridViewData.OptionsCustomization.AllowSort = false;
            this.gridViewData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewData.OptionsView.ColumnAutoWidth = false;
            this.gridViewData.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.SmartTag;
            this.gridViewData.OptionsView.ShowFooter = true;
            this.gridViewData.OptionsView.ShowGroupPanel = false;
            this.gridViewData.RowHeight = 26;
            this.gridViewData.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewData_RowCellClick);
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // UcWaitPay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gbMain);
            this.Name = "UcWaitPay";
            this.Size = new System.Drawing.Size(1053, 559);
            this.Load += new System.EventHandler(this.UcWaitPay_Load);
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.page.ResumeLayout(false);
            this.page.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbMain;
        private WatermakTextBox txt_ptype;
        private System.Windows.Forms.Button btnAddPurchaseMain;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPurManName;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx date_createtine;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx date_endtine;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Button btnSupplier;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btn_add;
        private Evsatra.Base.UserCrl.BaseCrl.DevGridControlEx gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        public System.Windows.Forms.CheckBox cbALL;
        private System.Windows.Forms.ErrorProvider error;
        private WatermakTextBox txtSupplier;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxEx1;
    }
}
