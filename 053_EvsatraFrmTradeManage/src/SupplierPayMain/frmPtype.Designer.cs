namespace Evsatra.Frm.TradeManage.SupplierPayMain
{
    partial class frmPtype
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
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.txt_ptype = new WatermakTextBox();
            this.btnAddPurchaseMain = new System.Windows.Forms.Button();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.cbPurManName = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.date_createtine = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.date_endtine = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.gridControlDataa = new Evsatra.Base.UserCrl.BaseCrl.DevGridControlEx();
            this.gridViewDataa = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.comboBoxEx1 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.comboBoxEx2 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbALL = new System.Windows.Forms.CheckBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDataa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDataa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.panel1.SuspendLayout();
            this.page.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.White;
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
            this.gbMain.Location = new System.Drawing.Point(4, 28);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(1059, 71);
            this.gbMain.TabIndex = 178;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            this.gbMain.Enter += new System.EventHandler(this.gbMain_Enter);
            // 
            // txt_ptype
            // 
            this.txt_ptype.Location = new System.Drawing.Point(52, 31);
            this.txt_ptype.Name = "txt_ptype";
            this.txt_ptype.Size = new System.Drawing.Size(156, 21);
            this.txt_ptype.TabIndex = 39;
            this.txt_ptype.WatermarkText = "编号/品名/条码/助记码";
            // 
            // btnAddPurchaseMain
            // 
            this.btnAddPurchaseMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPurchaseMain.Location = new System.Drawing.Point(978, 31);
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
            this.labelBase4.Location = new System.Drawing.Point(712, 36);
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
            this.cbPurManName.Location = new System.Drawing.Point(775, 32);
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
            this.date_createtine.Location = new System.Drawing.Point(293, 31);
            this.date_createtine.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.date_createtine.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.date_createtine.Name = "date_createtine";
            this.date_createtine.Size = new System.Drawing.Size(157, 21);
            this.date_createtine.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(231, 35);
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
            this.date_endtine.Location = new System.Drawing.Point(536, 31);
            this.date_endtine.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.date_endtine.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.date_endtine.Name = "date_endtine";
            this.date_endtine.Size = new System.Drawing.Size(157, 21);
            this.date_endtine.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(474, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 32;
            this.label3.Text = "结束时间:";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(11, 36);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(35, 12);
            this.labelBase6.TabIndex = 14;
            this.labelBase6.Text = "商品:";
            // 
            // gridControlDataa
            // 
            this.gridControlDataa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDataa.Location = new System.Drawing.Point(0, 0);
            this.gridControlDataa.MainView = this.gridViewDataa;
            this.gridControlDataa.Name = "gridControlDataa";
            this.gridControlDataa.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.gridControlDataa.Size = new System.Drawing.Size(1059, 502);
            this.gridControlDataa.TabIndex = 181;
            this.gridControlDataa.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDataa});
            // 
            // gridViewDataa
            // 
            this.gridViewDataa.GridControl = this.gridControlDataa;
            this.gridViewDataa.Name = "gridViewDataa";
            this.gridViewDataa.OptionsCustomization.AllowSort = false;
            this.gridViewDataa.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewDataa.OptionsView.ColumnAutoWidth = false;
            this.gridViewDataa.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.gridViewDataa.OptionsView.ShowFooter = true;
            this.gridViewDataa.OptionsView.ShowGroupPanel = false;
            this.gridViewDataa.RowHeight = 26;
            this.gridViewDataa.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewDataa_RowCellClick);
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.page);
            this.panel1.Controls.Add(this.cbALL);
            this.panel1.Controls.Add(this.btn_ok);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(4, 601);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1059, 36);
            this.panel1.TabIndex = 182;
            // 
            // page
            // 
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.Controls.Add(this.cbPageSize);
            this.page.Controls.Add(this.comboBoxEx1);
            this.page.Controls.Add(this.comboBoxEx2);
            this.page.Dock = System.Windows.Forms.DockStyle.Right;
            this.page.IsMakeALL = true;
            this.page.Location = new System.Drawing.Point(560, 0);
            this.page.Margin = new System.Windows.Forms.Padding(4);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(499, 36);
            this.page.TabIndex = 47;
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
            // comboBoxEx2
            // 
            this.comboBoxEx2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100",
            "全部"});
            this.comboBoxEx2.Location = new System.Drawing.Point(107, 6);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.SelectedValueEX = null;
            this.comboBoxEx2.SelectedValueEX_Int = null;
            this.comboBoxEx2.SelectedValueEX_Str = "";
            this.comboBoxEx2.Size = new System.Drawing.Size(46, 20);
            this.comboBoxEx2.TabIndex = 29;
            // 
            // cbALL
            // 
            this.cbALL.AutoSize = true;
            this.cbALL.BackColor = System.Drawing.Color.Transparent;
            this.cbALL.Location = new System.Drawing.Point(18, 10);
            this.cbALL.Name = "cbALL";
            this.cbALL.Size = new System.Drawing.Size(48, 16);
            this.cbALL.TabIndex = 41;
            this.cbALL.Text = "全选";
            this.cbALL.UseVisualStyleBackColor = false;
            this.cbALL.CheckedChanged += new System.EventHandler(this.cbALL_CheckedChanged);
            this.cbALL.Click += new System.EventHandler(this.cbALL_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ok.Location = new System.Drawing.Point(88, 6);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(67, 23);
            this.btn_ok.TabIndex = 40;
            this.btn_ok.Text = "确定";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridControlDataa);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(4, 99);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1059, 502);
            this.panel2.TabIndex = 183;
            // 
            // frmPtype
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 668);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gbMain);
            this.Name = "frmPtype";
            this.Text = "导入商品";
            this.Load += new System.EventHandler(this.frmPtype_Load);
            this.Controls.SetChildIndex(this.gbMain, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDataa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDataa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.page.ResumeLayout(false);
            this.page.PerformLayout();
            this.panel2.ResumeLayout(false);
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
        private Evsatra.Base.UserCrl.BaseCrl.DevGridControlEx gridControlDataa;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDataa;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.CheckBox cbALL;
        private System.Windows.Forms.Button btn_ok;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxEx1;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxEx2;
    }
}
