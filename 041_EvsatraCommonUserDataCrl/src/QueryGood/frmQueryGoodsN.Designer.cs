namespace Evsatra.Common.UserDataCrl.QueryGood
{
    partial class frmQueryGoodsN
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlBMain = new System.Windows.Forms.Panel();
            this.dgvExGoodListBatchNo = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.dgvExGoodList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.SelfSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConvertRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoesType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailStkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactoryAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelTop = new System.Windows.Forms.Panel();
            this.linkAdvancedOptions = new System.Windows.Forms.LinkLabel();
            this.panelSearch = new System.Windows.Forms.Panel();
            this.txtQuickValue = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.rbAll = new System.Windows.Forms.RadioButton();
            this.rbNoZero = new System.Windows.Forms.RadioButton();
            this.btnToUpgrade = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtSupplier = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnSupplier = new System.Windows.Forms.Button();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.timeSpanLatelyBuyTime = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.label9 = new System.Windows.Forms.Label();
            this.txtBRegMarks = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.txtBFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.cmbBShelfNo = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.cmbBSpecialDrgType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.cmbBStatus = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.cmbBGoodState = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.cmbBStorageCdtion = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.cmbBType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.cmbBGoodType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.panelKeyWords = new System.Windows.Forms.Panel();
            this.txtKeyWords = new DevExpress.XtraEditors.TextEdit();
            this.btnKeyWordsSearch = new System.Windows.Forms.Button();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.btnBSure = new System.Windows.Forms.Button();
            this.btnBCancel = new System.Windows.Forms.Button();
            this.chkBSelectAll = new System.Windows.Forms.CheckBox();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.SelfSelectB = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MftDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsefulDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewPurcPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailsStkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNoOld = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.pnlBMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGoodListBatchNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGoodList)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickValue.Properties)).BeginInit();
            this.panelKeyWords.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyWords.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.pnlBMain);
            this.panelData.Location = new System.Drawing.Point(1, 10);
            this.panelData.Size = new System.Drawing.Size(992, 531);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(82, 14);
            this.lbTitle.Text = "请选择商品";
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.page);
            this.panelBottom_Base.Controls.Add(this.chkBSelectAll);
            this.panelBottom_Base.Controls.Add(this.btnBCancel);
            this.panelBottom_Base.Controls.Add(this.btnBSure);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 541);
            this.panelBottom_Base.Size = new System.Drawing.Size(994, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBSure, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.chkBSelectAll, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.page, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(994, 10);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(965, 0);
            this.panelTopRight_Base.Size = new System.Drawing.Size(29, 10);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(984, 0);
            // 
            // pnlBMain
            // 
            this.pnlBMain.Controls.Add(this.dgvExGoodListBatchNo);
            this.pnlBMain.Controls.Add(this.dgvExGoodList);
            this.pnlBMain.Controls.Add(this.panelTop);
            this.pnlBMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBMain.Location = new System.Drawing.Point(0, 0);
            this.pnlBMain.Name = "pnlBMain";
            this.pnlBMain.Size = new System.Drawing.Size(992, 531);
            this.pnlBMain.TabIndex = 0;
            // 
            // dgvExGoodListBatchNo
            // 
            this.dgvExGoodListBatchNo.AllowUserToResizeRows = false;
            this.dgvExGoodListBatchNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvExGoodListBatchNo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExGoodListBatchNo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExGoodListBatchNo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExGoodListBatchNo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExGoodListBatchNo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExGoodListBatchNo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelfSelectB,
            this.BatchNo,
            this.StkQty,
            this.SupplierName,
            this.MftDate,
            this.UsefulDate,
            this.NewPurcPrice,
            this.RetailsStkQty,
            this.BatchNoOld});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExGoodListBatchNo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExGoodListBatchNo.EnableHeadersVisualStyles = false;
            this.dgvExGoodListBatchNo.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExGoodListBatchNo.Location = new System.Drawing.Point(1, 390);
            this.dgvExGoodListBatchNo.MultiSelect = false;
            this.dgvExGoodListBatchNo.Name = "dgvExGoodListBatchNo";
            this.dgvExGoodListBatchNo.ReadOnly = true;
            this.dgvExGoodListBatchNo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExGoodListBatchNo.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExGoodListBatchNo.RowHeadersVisible = false;
            this.dgvExGoodListBatchNo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvExGoodListBatchNo.RowTemplate.Height = 23;
            this.dgvExGoodListBatchNo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExGoodListBatchNo.Size = new System.Drawing.Size(992, 141);
            this.dgvExGoodListBatchNo.Sort = new string[] {
        "VID",
        ""};
            this.dgvExGoodListBatchNo.TabIndex = 42;
            this.dgvExGoodListBatchNo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExGoodListBatchNo_CellClick);
            // 
            // dgvExGoodList
            // 
            this.dgvExGoodList.AllowUserToOrderColumns = true;
            this.dgvExGoodList.AllowUserToResizeRows = false;
            this.dgvExGoodList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvExGoodList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExGoodList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExGoodList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.Transparent;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExGoodList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvExGoodList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExGoodList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelfSelect,
            this.GoodCode,
            this.GoodName,
            this.Factory,
            this.Style,
            this.SalePrice,
            this.ConvertRate,
            this.Unit,
            this.DoesType,
            this.RetailStkQty,
            this.RetailUnit,
            this.RetailPrice,
            this.ApvNo,
            this.FactoryAddr});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExGoodList.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvExGoodList.EnableHeadersVisualStyles = false;
            this.dgvExGoodList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExGoodList.Location = new System.Drawing.Point(0, 142);
            this.dgvExGoodList.MultiSelect = false;
            this.dgvExGoodList.Name = "dgvExGoodList";
            this.dgvExGoodList.ReadOnly = true;
            this.dgvExGoodList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExGoodList.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvExGoodList.RowHeadersVisible = false;
            this.dgvExGoodList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvExGoodList.RowTemplate.Height = 23;
            this.dgvExGoodList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExGoodList.Size = new System.Drawing.Size(992, 242);
            this.dgvExGoodList.Sort = new string[] {
        "GoodCode",
        "asc"};
            this.dgvExGoodList.TabIndex = 41;
            this.dgvExGoodList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvExGoodList_BindingDataSourceChanged);
            this.dgvExGoodList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExGoodList_CellClick);
            this.dgvExGoodList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExGoodList_CellContentClick);
            this.dgvExGoodList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExGoodList_CellDoubleClick);
            this.dgvExGoodList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvExGoodList_CellFormatting);
            this.dgvExGoodList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvExGoodList_KeyDown);
            // 
            // SelfSelect
            // 
            this.SelfSelect.HeaderText = "选择";
            this.SelfSelect.Name = "SelfSelect";
            this.SelfSelect.ReadOnly = true;
            this.SelfSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "商品编码";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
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
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            // 
            // SalePrice
            // 
            this.SalePrice.DataPropertyName = "SalePrice";
            this.SalePrice.HeaderText = "零售价";
            this.SalePrice.Name = "SalePrice";
            this.SalePrice.ReadOnly = true;
            // 
            // ConvertRate
            // 
            this.ConvertRate.DataPropertyName = "ConvertRate";
            this.ConvertRate.HeaderText = "包装数量";
            this.ConvertRate.Name = "ConvertRate";
            this.ConvertRate.ReadOnly = true;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            // 
            // DoesType
            // 
            this.DoesType.DataPropertyName = "DoesType";
            this.DoesType.HeaderText = "剂型";
            this.DoesType.Name = "DoesType";
            this.DoesType.ReadOnly = true;
            // 
            // RetailStkQty
            // 
            this.RetailStkQty.DataPropertyName = "RetailStkQty";
            this.RetailStkQty.HeaderText = "拆零库存";
            this.RetailStkQty.Name = "RetailStkQty";
            this.RetailStkQty.ReadOnly = true;
            // 
            // RetailUnit
            // 
            this.RetailUnit.DataPropertyName = "RetailUnit";
            this.RetailUnit.HeaderText = "拆零单位";
            this.RetailUnit.Name = "RetailUnit";
            this.RetailUnit.ReadOnly = true;
            // 
            // RetailPrice
            // 
            this.RetailPrice.DataPropertyName = "RetailPrice";
            this.RetailPrice.HeaderText = "拆零价";
            this.RetailPrice.Name = "RetailPrice";
            this.RetailPrice.ReadOnly = true;
            // 
            // ApvNo
            // 
            this.ApvNo.DataPropertyName = "ApvNo";
            this.ApvNo.HeaderText = "批准文号";
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.ReadOnly = true;
            // 
            // FactoryAddr
            // 
            this.FactoryAddr.DataPropertyName = "FactoryAddr";
            this.FactoryAddr.HeaderText = "生产地址";
            this.FactoryAddr.Name = "FactoryAddr";
            this.FactoryAddr.ReadOnly = true;
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.Transparent;
            this.panelTop.Controls.Add(this.linkAdvancedOptions);
            this.panelTop.Controls.Add(this.panelSearch);
            this.panelTop.Controls.Add(this.panelKeyWords);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(992, 136);
            this.panelTop.TabIndex = 39;
            // 
            // linkAdvancedOptions
            // 
            this.linkAdvancedOptions.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.linkAdvancedOptions.AutoSize = true;
            this.linkAdvancedOptions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.linkAdvancedOptions.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkAdvancedOptions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(188)))), ((int)(((byte)(156)))));
            this.linkAdvancedOptions.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkAdvancedOptions.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(188)))), ((int)(((byte)(156)))));
            this.linkAdvancedOptions.Location = new System.Drawing.Point(459, 119);
            this.linkAdvancedOptions.Name = "linkAdvancedOptions";
            this.linkAdvancedOptions.Size = new System.Drawing.Size(44, 12);
            this.linkAdvancedOptions.TabIndex = 7;
            this.linkAdvancedOptions.TabStop = true;
            this.linkAdvancedOptions.Text = "收起∧";
            this.linkAdvancedOptions.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAdvancedOptions_LinkClicked);
            // 
            // panelSearch
            // 
            this.panelSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.panelSearch.Controls.Add(this.txtQuickValue);
            this.panelSearch.Controls.Add(this.label10);
            this.panelSearch.Controls.Add(this.rbAll);
            this.panelSearch.Controls.Add(this.rbNoZero);
            this.panelSearch.Controls.Add(this.btnToUpgrade);
            this.panelSearch.Controls.Add(this.btnSearch);
            this.panelSearch.Controls.Add(this.txtSupplier);
            this.panelSearch.Controls.Add(this.btnSupplier);
            this.panelSearch.Controls.Add(this.labelBase2);
            this.panelSearch.Controls.Add(this.timeSpanLatelyBuyTime);
            this.panelSearch.Controls.Add(this.label9);
            this.panelSearch.Controls.Add(this.txtBRegMarks);
            this.panelSearch.Controls.Add(this.label8);
            this.panelSearch.Controls.Add(this.txtBFactory);
            this.panelSearch.Controls.Add(this.label7);
            this.panelSearch.Controls.Add(this.cmbBShelfNo);
            this.panelSearch.Controls.Add(this.label6);
            this.panelSearch.Controls.Add(this.cmbBSpecialDrgType);
            this.panelSearch.Controls.Add(this.label5);
            this.panelSearch.Controls.Add(this.cmbBStatus);
            this.panelSearch.Controls.Add(this.label4);
            this.panelSearch.Controls.Add(this.cmbBGoodState);
            this.panelSearch.Controls.Add(this.label3);
            this.panelSearch.Controls.Add(this.cmbBStorageCdtion);
            this.panelSearch.Controls.Add(this.label2);
            this.panelSearch.Controls.Add(this.cmbBType);
            this.panelSearch.Controls.Add(this.label1);
            this.panelSearch.Controls.Add(this.cmbBGoodType);
            this.panelSearch.Controls.Add(this.labelBase3);
            this.panelSearch.Location = new System.Drawing.Point(3, 34);
            this.panelSearch.Name = "panelSearch";
            this.panelSearch.Size = new System.Drawing.Size(985, 84);
            this.panelSearch.TabIndex = 9;
            // 
            // txtQuickValue
            // 
            this.txtQuickValue.Location = new System.Drawing.Point(442, 31);
            this.txtQuickValue.Name = "txtQuickValue";
            this.txtQuickValue.Size = new System.Drawing.Size(158, 20);
            this.txtQuickValue.TabIndex = 85;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(383, 35);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 74;
            this.label10.Text = "快捷查询：";
            // 
            // rbAll
            // 
            this.rbAll.AutoSize = true;
            this.rbAll.Location = new System.Drawing.Point(709, 59);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(71, 16);
            this.rbAll.TabIndex = 84;
            this.rbAll.Text = "所有库存";
            this.rbAll.UseVisualStyleBackColor = true;
            // 
            // rbNoZero
            // 
            this.rbNoZero.AutoSize = true;
            this.rbNoZero.Checked = true;
            this.rbNoZero.Location = new System.Drawing.Point(636, 59);
            this.rbNoZero.Name = "rbNoZero";
            this.rbNoZero.Size = new System.Drawing.Size(71, 16);
            this.rbNoZero.TabIndex = 83;
            this.rbNoZero.TabStop = true;
            this.rbNoZero.Text = "非零库存";
            this.rbNoZero.UseVisualStyleBackColor = true;
            // 
            // btnToUpgrade
            // 
            this.btnToUpgrade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToUpgrade.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(188)))), ((int)(((byte)(156)))));
            this.btnToUpgrade.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnToUpgrade.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnToUpgrade.Location = new System.Drawing.Point(886, 55);
            this.btnToUpgrade.Name = "btnToUpgrade";
            this.btnToUpgrade.Size = new System.Drawing.Size(83, 24);
            this.btnToUpgrade.TabIndex = 82;
            this.btnToUpgrade.Text = "重新筛选";
            this.btnToUpgrade.UseVisualStyleBackColor = false;
            this.btnToUpgrade.Click += new System.EventHandler(this.btnToUpgrade_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(188)))), ((int)(((byte)(156)))));
            this.btnSearch.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSearch.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnSearch.Location = new System.Drawing.Point(785, 55);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(83, 24);
            this.btnSearch.TabIndex = 81;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(67, 57);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Size = new System.Drawing.Size(151, 21);
            this.txtSupplier.TabIndex = 78;
            this.txtSupplier.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtSupplier_KeyUp);
            // 
            // btnSupplier
            // 
            this.btnSupplier.Location = new System.Drawing.Point(224, 56);
            this.btnSupplier.Name = "btnSupplier";
            this.btnSupplier.Size = new System.Drawing.Size(27, 23);
            this.btnSupplier.TabIndex = 79;
            this.btnSupplier.Text = "...";
            this.btnSupplier.UseVisualStyleBackColor = true;
            this.btnSupplier.Click += new System.EventHandler(this.btnSupplier_Click);
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(8, 61);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(65, 12);
            this.labelBase2.TabIndex = 80;
            this.labelBase2.Text = "供 应 商：";
            // 
            // timeSpanLatelyBuyTime
            // 
            this.timeSpanLatelyBuyTime.BackColor = System.Drawing.Color.Transparent;
            this.timeSpanLatelyBuyTime.customFormat = "yyyy-MM-dd";
            this.timeSpanLatelyBuyTime.EndDate = new System.DateTime(2020, 8, 11, 23, 59, 59, 0);
            this.timeSpanLatelyBuyTime.Location = new System.Drawing.Point(319, 54);
            this.timeSpanLatelyBuyTime.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpanLatelyBuyTime.Name = "timeSpanLatelyBuyTime";
            this.timeSpanLatelyBuyTime.Size = new System.Drawing.Size(310, 25);
            this.timeSpanLatelyBuyTime.StartDate = new System.DateTime(2020, 8, 11, 0, 0, 0, 0);
            this.timeSpanLatelyBuyTime.TabIndex = 76;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(260, 61);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 77;
            this.label9.Text = "进货日期：";
            // 
            // txtBRegMarks
            // 
            this.txtBRegMarks.Location = new System.Drawing.Point(855, 32);
            this.txtBRegMarks.Name = "txtBRegMarks";
            this.txtBRegMarks.Size = new System.Drawing.Size(123, 21);
            this.txtBRegMarks.TabIndex = 74;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(795, 36);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 75;
            this.label8.Text = "品    牌：";
            // 
            // txtBFactory
            // 
            this.txtBFactory.Location = new System.Drawing.Point(665, 31);
            this.txtBFactory.Name = "txtBFactory";
            this.txtBFactory.Size = new System.Drawing.Size(119, 21);
            this.txtBFactory.TabIndex = 72;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(606, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 73;
            this.label7.Text = "生产厂商：";
            // 
            // cmbBShelfNo
            // 
            this.cmbBShelfNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBShelfNo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBShelfNo.FormattingEnabled = true;
            this.cmbBShelfNo.Location = new System.Drawing.Point(255, 31);
            this.cmbBShelfNo.Name = "cmbBShelfNo";
            this.cmbBShelfNo.SelectedValueEX = null;
            this.cmbBShelfNo.SelectedValueEX_Int = null;
            this.cmbBShelfNo.SelectedValueEX_Str = "";
            this.cmbBShelfNo.Size = new System.Drawing.Size(118, 20);
            this.cmbBShelfNo.TabIndex = 70;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(206, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 71;
            this.label6.Text = "货架号：";
            // 
            // cmbBSpecialDrgType
            // 
            this.cmbBSpecialDrgType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBSpecialDrgType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBSpecialDrgType.FormattingEnabled = true;
            this.cmbBSpecialDrgType.Location = new System.Drawing.Point(67, 31);
            this.cmbBSpecialDrgType.Name = "cmbBSpecialDrgType";
            this.cmbBSpecialDrgType.SelectedValueEX = null;
            this.cmbBSpecialDrgType.SelectedValueEX_Int = null;
            this.cmbBSpecialDrgType.SelectedValueEX_Str = "";
            this.cmbBSpecialDrgType.Size = new System.Drawing.Size(118, 20);
            this.cmbBSpecialDrgType.TabIndex = 68;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 69;
            this.label5.Text = "特殊药品：";
            // 
            // cmbBStatus
            // 
            this.cmbBStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBStatus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBStatus.FormattingEnabled = true;
            this.cmbBStatus.Location = new System.Drawing.Point(856, 7);
            this.cmbBStatus.Name = "cmbBStatus";
            this.cmbBStatus.SelectedValueEX = null;
            this.cmbBStatus.SelectedValueEX_Int = null;
            this.cmbBStatus.SelectedValueEX_Str = "";
            this.cmbBStatus.Size = new System.Drawing.Size(122, 20);
            this.cmbBStatus.TabIndex = 66;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(793, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 67;
            this.label4.Text = "是否有效：";
            // 
            // cmbBGoodState
            // 
            this.cmbBGoodState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBGoodState.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBGoodState.FormattingEnabled = true;
            this.cmbBGoodState.Location = new System.Drawing.Point(666, 6);
            this.cmbBGoodState.Name = "cmbBGoodState";
            this.cmbBGoodState.SelectedValueEX = null;
            this.cmbBGoodState.SelectedValueEX_Int = null;
            this.cmbBGoodState.SelectedValueEX_Str = "";
            this.cmbBGoodState.Size = new System.Drawing.Size(118, 20);
            this.cmbBGoodState.TabIndex = 64;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(606, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 65;
            this.label3.Text = "商品状态：";
            // 
            // cmbBStorageCdtion
            // 
            this.cmbBStorageCdtion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBStorageCdtion.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBStorageCdtion.FormattingEnabled = true;
            this.cmbBStorageCdtion.Location = new System.Drawing.Point(443, 6);
            this.cmbBStorageCdtion.Name = "cmbBStorageCdtion";
            this.cmbBStorageCdtion.SelectedValueEX = null;
            this.cmbBStorageCdtion.SelectedValueEX_Int = null;
            this.cmbBStorageCdtion.SelectedValueEX_Str = "";
            this.cmbBStorageCdtion.Size = new System.Drawing.Size(157, 20);
            this.cmbBStorageCdtion.TabIndex = 62;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(383, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 63;
            this.label2.Text = "储存条件：";
            // 
            // cmbBType
            // 
            this.cmbBType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBType.FormattingEnabled = true;
            this.cmbBType.Location = new System.Drawing.Point(255, 5);
            this.cmbBType.Name = "cmbBType";
            this.cmbBType.SelectedValueEX = null;
            this.cmbBType.SelectedValueEX_Int = null;
            this.cmbBType.SelectedValueEX_Str = "";
            this.cmbBType.Size = new System.Drawing.Size(118, 20);
            this.cmbBType.TabIndex = 60;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(195, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 61;
            this.label1.Text = "药品分类：";
            // 
            // cmbBGoodType
            // 
            this.cmbBGoodType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBGoodType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBGoodType.FormattingEnabled = true;
            this.cmbBGoodType.Location = new System.Drawing.Point(67, 5);
            this.cmbBGoodType.Name = "cmbBGoodType";
            this.cmbBGoodType.SelectedValueEX = null;
            this.cmbBGoodType.SelectedValueEX_Int = null;
            this.cmbBGoodType.SelectedValueEX_Str = "";
            this.cmbBGoodType.Size = new System.Drawing.Size(118, 20);
            this.cmbBGoodType.TabIndex = 58;
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(7, 9);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(65, 12);
            this.labelBase3.TabIndex = 59;
            this.labelBase3.Text = "商品类型：";
            // 
            // panelKeyWords
            // 
            this.panelKeyWords.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelKeyWords.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.panelKeyWords.Controls.Add(this.txtKeyWords);
            this.panelKeyWords.Controls.Add(this.btnKeyWordsSearch);
            this.panelKeyWords.Controls.Add(this.labelBase4);
            this.panelKeyWords.Location = new System.Drawing.Point(3, 2);
            this.panelKeyWords.Name = "panelKeyWords";
            this.panelKeyWords.Size = new System.Drawing.Size(985, 31);
            this.panelKeyWords.TabIndex = 8;
            // 
            // txtKeyWords
            // 
            this.txtKeyWords.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtKeyWords.Location = new System.Drawing.Point(68, 2);
            this.txtKeyWords.Name = "txtKeyWords";
            this.txtKeyWords.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtKeyWords.Properties.Appearance.Options.UseFont = true;
            this.txtKeyWords.Size = new System.Drawing.Size(811, 26);
            this.txtKeyWords.TabIndex = 7;
            // 
            // btnKeyWordsSearch
            // 
            this.btnKeyWordsSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKeyWordsSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(188)))), ((int)(((byte)(156)))));
            this.btnKeyWordsSearch.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnKeyWordsSearch.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnKeyWordsSearch.Location = new System.Drawing.Point(893, 1);
            this.btnKeyWordsSearch.Name = "btnKeyWordsSearch";
            this.btnKeyWordsSearch.Size = new System.Drawing.Size(75, 28);
            this.btnKeyWordsSearch.TabIndex = 2;
            this.btnKeyWordsSearch.Text = "查询";
            this.btnKeyWordsSearch.UseVisualStyleBackColor = false;
            this.btnKeyWordsSearch.Click += new System.EventHandler(this.btnKeyWordsSearch_Click);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase4.Location = new System.Drawing.Point(4, 7);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(64, 16);
            this.labelBase4.TabIndex = 6;
            this.labelBase4.Text = "关键字:";
            // 
            // btnBSure
            // 
            this.btnBSure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBSure.Location = new System.Drawing.Point(80, 8);
            this.btnBSure.Name = "btnBSure";
            this.btnBSure.Size = new System.Drawing.Size(75, 23);
            this.btnBSure.TabIndex = 2;
            this.btnBSure.Text = "确  定";
            this.btnBSure.UseVisualStyleBackColor = true;
            this.btnBSure.Click += new System.EventHandler(this.btnBSure_Click);
            // 
            // btnBCancel
            // 
            this.btnBCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBCancel.Location = new System.Drawing.Point(161, 8);
            this.btnBCancel.Name = "btnBCancel";
            this.btnBCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBCancel.TabIndex = 3;
            this.btnBCancel.Text = "关 闭";
            this.btnBCancel.UseVisualStyleBackColor = true;
            this.btnBCancel.Click += new System.EventHandler(this.btnBCancel_Click);
            // 
            // chkBSelectAll
            // 
            this.chkBSelectAll.AutoSize = true;
            this.chkBSelectAll.BackColor = System.Drawing.Color.Transparent;
            this.chkBSelectAll.Location = new System.Drawing.Point(29, 12);
            this.chkBSelectAll.Name = "chkBSelectAll";
            this.chkBSelectAll.Size = new System.Drawing.Size(48, 16);
            this.chkBSelectAll.TabIndex = 4;
            this.chkBSelectAll.Text = "全选";
            this.chkBSelectAll.UseVisualStyleBackColor = false;
            this.chkBSelectAll.CheckedChanged += new System.EventHandler(this.chkBSelectAll_CheckedChanged);
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.IsMakeALL = true;
            this.page.Location = new System.Drawing.Point(497, 6);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 20;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(458, 31);
            this.page.TabIndex = 5;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_PageIndexChanged);
            // 
            // SelfSelectB
            // 
            this.SelfSelectB.HeaderText = "选择";
            this.SelfSelectB.Name = "SelfSelectB";
            this.SelfSelectB.ReadOnly = true;
            // 
            // BatchNo
            // 
            this.BatchNo.DataPropertyName = "BatchNo";
            this.BatchNo.HeaderText = "批号";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.ReadOnly = true;
            this.BatchNo.Width = 150;
            // 
            // StkQty
            // 
            this.StkQty.DataPropertyName = "StkQty";
            this.StkQty.HeaderText = "库存数量";
            this.StkQty.Name = "StkQty";
            this.StkQty.ReadOnly = true;
            this.StkQty.Width = 110;
            // 
            // SupplierName
            // 
            this.SupplierName.DataPropertyName = "SupplierName";
            this.SupplierName.HeaderText = "供应商";
            this.SupplierName.Name = "SupplierName";
            this.SupplierName.ReadOnly = true;
            this.SupplierName.Width = 160;
            // 
            // MftDate
            // 
            this.MftDate.DataPropertyName = "MftDate";
            this.MftDate.HeaderText = "生产日期";
            this.MftDate.Name = "MftDate";
            this.MftDate.ReadOnly = true;
            this.MftDate.Width = 120;
            // 
            // UsefulDate
            // 
            this.UsefulDate.DataPropertyName = "UsefulDate";
            this.UsefulDate.HeaderText = "有效期";
            this.UsefulDate.Name = "UsefulDate";
            this.UsefulDate.ReadOnly = true;
            this.UsefulDate.Width = 120;
            // 
            // NewPurcPrice
            // 
            this.NewPurcPrice.DataPropertyName = "NewPurcPrice";
            this.NewPurcPrice.HeaderText = "最新进价";
            this.NewPurcPrice.Name = "NewPurcPrice";
            this.NewPurcPrice.ReadOnly = true;
            this.NewPurcPrice.Width = 110;
            // 
            // RetailsStkQty
            // 
            this.RetailsStkQty.DataPropertyName = "RetailsStkQty";
            this.RetailsStkQty.HeaderText = "拆零库存";
            this.RetailsStkQty.Name = "RetailsStkQty";
            this.RetailsStkQty.ReadOnly = true;
            this.RetailsStkQty.Width = 110;
            // 
            // BatchNoOld
            // 
            this.BatchNoOld.DataPropertyName = "BatchNoOld";
            this.BatchNoOld.HeaderText = "BatchNoOld";
            this.BatchNoOld.Name = "BatchNoOld";
            this.BatchNoOld.ReadOnly = true;
            this.BatchNoOld.Visible = false;
            // 
            // frmQueryGoodsN
            // 
            this.AcceptButton = this.btnKeyWordsSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBCancel;
            this.ClientSize = new System.Drawing.Size(994, 581);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmQueryGoodsN";
            this.Text = "批量选择商品";
            this.Load += new System.EventHandler(this.frmQueryGoods_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelBottom_Base.PerformLayout();
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.pnlBMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGoodListBatchNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGoodList)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelSearch.ResumeLayout(false);
            this.panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickValue.Properties)).EndInit();
            this.panelKeyWords.ResumeLayout(false);
            this.panelKeyWords.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyWords.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBMain;
        private System.Windows.Forms.Button btnBCancel;
        private System.Windows.Forms.Button btnBSure;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Button btnKeyWordsSearch;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExGoodList;
        private System.Windows.Forms.CheckBox chkBSelectAll;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExGoodListBatchNo;
        private System.Windows.Forms.LinkLabel linkAdvancedOptions;
        private System.Windows.Forms.Panel panelKeyWords;
        private DevExpress.XtraEditors.TextEdit txtKeyWords;
        private System.Windows.Forms.Panel panelSearch;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBGoodType;
        private System.Windows.Forms.Label labelBase3;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBShelfNo;
        private System.Windows.Forms.Label label6;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBSpecialDrgType;
        private System.Windows.Forms.Label label5;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBStatus;
        private System.Windows.Forms.Label label4;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBGoodState;
        private System.Windows.Forms.Label label3;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBStorageCdtion;
        private System.Windows.Forms.Label label2;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBType;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBRegMarks;
        private System.Windows.Forms.Label label8;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBFactory;
        private System.Windows.Forms.Label label7;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpanLatelyBuyTime;
        private System.Windows.Forms.Label label9;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSupplier;
        private System.Windows.Forms.Button btnSupplier;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Button btnToUpgrade;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.RadioButton rbNoZero;
        private System.Windows.Forms.RadioButton rbAll;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelfSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConvertRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoesType;
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailStkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn FactoryAddr;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit txtQuickValue;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelfSelectB;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn StkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MftDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsefulDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn NewPurcPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailsStkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNoOld;
    }
}
