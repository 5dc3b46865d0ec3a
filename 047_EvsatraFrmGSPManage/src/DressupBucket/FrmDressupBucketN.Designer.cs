namespace Evsatra.Frm.GSPManage.DressupBucket
{
    partial class FrmDressupBucketN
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panelBodyClear = new System.Windows.Forms.Panel();
            this.dgvData = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactoryAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QualityStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelFoot = new System.Windows.Forms.Panel();
            this.btnClearGoodsList = new System.Windows.Forms.Button();
            this.btnDelGoods = new System.Windows.Forms.Button();
            this.dtDBData = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.lblFirst = new System.Windows.Forms.Label();
            this.btnAudit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.gbDetail = new System.Windows.Forms.GroupBox();
            this.btnSelGood = new System.Windows.Forms.Button();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblGoodCode = new System.Windows.Forms.Label();
            this.lblQuantity = new System.Windows.Forms.Label();
            this.labelBase31 = new System.Windows.Forms.Label();
            this.txtQuantity = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase5 = new System.Windows.Forms.Label();
            this.txtFactoryAddr = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.txtRegNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtDoedType = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txtQualityStatus = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txtStyle = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase7 = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.labelBase12 = new System.Windows.Forms.Label();
            this.txtDrugName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase25 = new System.Windows.Forms.Label();
            this.labelBase35 = new System.Windows.Forms.Label();
            this.txtBatchNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase39 = new System.Windows.Forms.Label();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase28 = new System.Windows.Forms.Label();
            this.cmbBRePsnName = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.lblSecond = new System.Windows.Forms.Label();
            this.cmbBOperName = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panelBody = new System.Windows.Forms.Panel();
            this.dgvDressupBucketList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.panelBottom = new System.Windows.Forms.Panel();
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnDetail = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.panelTop = new System.Windows.Forms.Panel();
            this.btnFastReport = new System.Windows.Forms.Button();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panelBodyClear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.panelFoot.SuspendLayout();
            this.gbDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.panelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDressupBucketList)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.page_list.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(976, 685);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panelBodyClear);
            this.tabPage1.Controls.Add(this.panelFoot);
            this.tabPage1.Controls.Add(this.dtDBData);
            this.tabPage1.Controls.Add(this.lblFirst);
            this.tabPage1.Controls.Add(this.btnAudit);
            this.tabPage1.Controls.Add(this.btnAdd);
            this.tabPage1.Controls.Add(this.gbDetail);
            this.tabPage1.Controls.Add(this.cmbBRePsnName);
            this.tabPage1.Controls.Add(this.lblSecond);
            this.tabPage1.Controls.Add(this.cmbBOperName);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(968, 659);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "装斗复核";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panelBodyClear
            // 
            this.panelBodyClear.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBodyClear.Controls.Add(this.dgvData);
            this.panelBodyClear.Location = new System.Drawing.Point(4, 146);
            this.panelBodyClear.Name = "panelBodyClear";
            this.panelBodyClear.Size = new System.Drawing.Size(960, 477);
            this.panelBodyClear.TabIndex = 614;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.GoodName,
            this.Style,
            this.FactoryAddr,
            this.Factory,
            this.BatchNo,
            this.Quantity,
            this.QualityStatus});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvData.Location = new System.Drawing.Point(0, 0);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(960, 477);
            this.dgvData.Sort = new string[] {
        "GoodName",
        ""};
            this.dgvData.TabIndex = 2;
            this.dgvData.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvData_CellEndEdit);
            this.dgvData.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvData_DataError);
            this.dgvData.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvData_EditingControlShowing);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "中药名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            // 
            // FactoryAddr
            // 
            this.FactoryAddr.DataPropertyName = "FactoryAddr";
            this.FactoryAddr.HeaderText = "产地";
            this.FactoryAddr.Name = "FactoryAddr";
            this.FactoryAddr.ReadOnly = true;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            // 
            // BatchNo
            // 
            this.BatchNo.DataPropertyName = "BatchNo";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Transparent;
            this.BatchNo.DefaultCellStyle = dataGridViewCellStyle4;
            this.BatchNo.HeaderText = "批号";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.ReadOnly = true;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Transparent;
            this.Quantity.DefaultCellStyle = dataGridViewCellStyle5;
            this.Quantity.HeaderText = "装斗数量";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            // 
            // QualityStatus
            // 
            this.QualityStatus.DataPropertyName = "QualityStatus";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.Transparent;
            this.QualityStatus.DefaultCellStyle = dataGridViewCellStyle6;
            this.QualityStatus.HeaderText = "质量状况";
            this.QualityStatus.Name = "QualityStatus";
            this.QualityStatus.ReadOnly = true;
            // 
            // panelFoot
            // 
            this.panelFoot.Controls.Add(this.btnClearGoodsList);
            this.panelFoot.Controls.Add(this.btnDelGoods);
            this.panelFoot.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelFoot.Location = new System.Drawing.Point(3, 625);
            this.panelFoot.Name = "panelFoot";
            this.panelFoot.Size = new System.Drawing.Size(962, 31);
            this.panelFoot.TabIndex = 613;
            // 
            // btnClearGoodsList
            // 
            this.btnClearGoodsList.Location = new System.Drawing.Point(86, 4);
            this.btnClearGoodsList.Name = "btnClearGoodsList";
            this.btnClearGoodsList.Size = new System.Drawing.Size(75, 23);
            this.btnClearGoodsList.TabIndex = 68;
            this.btnClearGoodsList.Text = "清空记录";
            this.btnClearGoodsList.UseVisualStyleBackColor = true;
            this.btnClearGoodsList.Click += new System.EventHandler(this.btnClearGoodsList_Click);
            // 
            // btnDelGoods
            // 
            this.btnDelGoods.Location = new System.Drawing.Point(5, 4);
            this.btnDelGoods.Name = "btnDelGoods";
            this.btnDelGoods.Size = new System.Drawing.Size(75, 23);
            this.btnDelGoods.TabIndex = 67;
            this.btnDelGoods.Text = "删  除";
            this.btnDelGoods.UseVisualStyleBackColor = true;
            this.btnDelGoods.Click += new System.EventHandler(this.btnDelGoods_Click);
            // 
            // dtDBData
            // 
            this.dtDBData.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtDBData.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtDBData.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtDBData.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtDBData.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtDBData.CustomFormat = "yyyy-MM-dd";
            this.dtDBData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDBData.Location = new System.Drawing.Point(87, 8);
            this.dtDBData.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtDBData.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtDBData.Name = "dtDBData";
            this.dtDBData.Size = new System.Drawing.Size(129, 21);
            this.dtDBData.TabIndex = 64;
            // 
            // lblFirst
            // 
            this.lblFirst.AutoSize = true;
            this.lblFirst.Location = new System.Drawing.Point(27, 12);
            this.lblFirst.Name = "lblFirst";
            this.lblFirst.Size = new System.Drawing.Size(59, 12);
            this.lblFirst.TabIndex = 63;
            this.lblFirst.Text = "装斗日期:";
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Location = new System.Drawing.Point(881, 8);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 60;
            this.btnAudit.Text = "审  核";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Location = new System.Drawing.Point(800, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 59;
            this.btnAdd.Text = "新增记录";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // gbDetail
            // 
            this.gbDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDetail.BackColor = System.Drawing.Color.Transparent;
            this.gbDetail.Controls.Add(this.btnSelGood);
            this.gbDetail.Controls.Add(this.txtGoodCode);
            this.gbDetail.Controls.Add(this.lblGoodCode);
            this.gbDetail.Controls.Add(this.lblQuantity);
            this.gbDetail.Controls.Add(this.labelBase31);
            this.gbDetail.Controls.Add(this.txtQuantity);
            this.gbDetail.Controls.Add(this.txtFactory);
            this.gbDetail.Controls.Add(this.labelBase5);
            this.gbDetail.Controls.Add(this.txtFactoryAddr);
            this.gbDetail.Controls.Add(this.labelBase4);
            this.gbDetail.Controls.Add(this.txtRegNo);
            this.gbDetail.Controls.Add(this.label1);
            this.gbDetail.Controls.Add(this.txtDoedType);
            this.gbDetail.Controls.Add(this.label2);
            this.gbDetail.Controls.Add(this.txtQualityStatus);
            this.gbDetail.Controls.Add(this.label3);
            this.gbDetail.Controls.Add(this.txtStyle);
            this.gbDetail.Controls.Add(this.labelBase7);
            this.gbDetail.Controls.Add(this.btnReset);
            this.gbDetail.Controls.Add(this.btnImport);
            this.gbDetail.Controls.Add(this.labelBase12);
            this.gbDetail.Controls.Add(this.txtDrugName);
            this.gbDetail.Controls.Add(this.labelBase25);
            this.gbDetail.Controls.Add(this.labelBase35);
            this.gbDetail.Controls.Add(this.txtBatchNo);
            this.gbDetail.Controls.Add(this.labelBase39);
            this.gbDetail.Controls.Add(this.txtGoodName);
            this.gbDetail.Controls.Add(this.labelBase28);
            this.gbDetail.Location = new System.Drawing.Point(3, 32);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(961, 113);
            this.gbDetail.TabIndex = 3;
            this.gbDetail.TabStop = false;
            this.gbDetail.Text = "商品信息";
            // 
            // btnSelGood
            // 
            this.btnSelGood.Location = new System.Drawing.Point(238, 15);
            this.btnSelGood.Name = "btnSelGood";
            this.btnSelGood.Size = new System.Drawing.Size(25, 23);
            this.btnSelGood.TabIndex = 628;
            this.btnSelGood.Text = "...";
            this.btnSelGood.Click += new System.EventHandler(this.btnSelGood_Click);
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.BackColor = System.Drawing.Color.White;
            this.txtGoodCode.Location = new System.Drawing.Point(84, 16);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(149, 21);
            this.txtGoodCode.TabIndex = 626;
            this.txtGoodCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGoodCode_KeyDown);
            // 
            // lblGoodCode
            // 
            this.lblGoodCode.AutoSize = true;
            this.lblGoodCode.Location = new System.Drawing.Point(22, 22);
            this.lblGoodCode.Name = "lblGoodCode";
            this.lblGoodCode.Size = new System.Drawing.Size(59, 12);
            this.lblGoodCode.TabIndex = 627;
            this.lblGoodCode.Text = "商品编号:";
            // 
            // lblQuantity
            // 
            this.lblQuantity.AutoSize = true;
            this.lblQuantity.ForeColor = System.Drawing.Color.Red;
            this.lblQuantity.Location = new System.Drawing.Point(518, 41);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(11, 12);
            this.lblQuantity.TabIndex = 625;
            this.lblQuantity.Text = "*";
            // 
            // labelBase31
            // 
            this.labelBase31.AutoSize = true;
            this.labelBase31.Location = new System.Drawing.Point(299, 41);
            this.labelBase31.Name = "labelBase31";
            this.labelBase31.Size = new System.Drawing.Size(59, 12);
            this.labelBase31.TabIndex = 624;
            this.labelBase31.Text = "剩余数量:";
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(361, 37);
            this.txtQuantity.Maximum = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(154, 21);
            this.txtQuantity.TabIndex = 623;
            this.txtQuantity.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // txtFactory
            // 
            this.txtFactory.Location = new System.Drawing.Point(600, 37);
            this.txtFactory.MaxLength = 128;
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.Size = new System.Drawing.Size(354, 21);
            this.txtFactory.TabIndex = 620;
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(542, 41);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(59, 12);
            this.labelBase5.TabIndex = 622;
            this.labelBase5.Text = "生产厂家:";
            // 
            // txtFactoryAddr
            // 
            this.txtFactoryAddr.Location = new System.Drawing.Point(600, 13);
            this.txtFactoryAddr.MaxLength = 128;
            this.txtFactoryAddr.Name = "txtFactoryAddr";
            this.txtFactoryAddr.Size = new System.Drawing.Size(353, 21);
            this.txtFactoryAddr.TabIndex = 619;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(566, 17);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(35, 12);
            this.labelBase4.TabIndex = 621;
            this.labelBase4.Text = "产地:";
            // 
            // txtRegNo
            // 
            this.txtRegNo.Location = new System.Drawing.Point(361, 85);
            this.txtRegNo.Name = "txtRegNo";
            this.txtRegNo.ReadOnly = true;
            this.txtRegNo.Size = new System.Drawing.Size(154, 21);
            this.txtRegNo.TabIndex = 615;
            this.txtRegNo.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(299, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 617;
            this.label1.Text = "批准文号:";
            // 
            // txtDoedType
            // 
            this.txtDoedType.Location = new System.Drawing.Point(361, 61);
            this.txtDoedType.Name = "txtDoedType";
            this.txtDoedType.ReadOnly = true;
            this.txtDoedType.Size = new System.Drawing.Size(154, 21);
            this.txtDoedType.TabIndex = 616;
            this.txtDoedType.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(323, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 618;
            this.label2.Text = "剂型:";
            // 
            // txtQualityStatus
            // 
            this.txtQualityStatus.Location = new System.Drawing.Point(600, 61);
            this.txtQualityStatus.MaxLength = 32;
            this.txtQualityStatus.Name = "txtQualityStatus";
            this.txtQualityStatus.Size = new System.Drawing.Size(353, 21);
            this.txtQualityStatus.TabIndex = 613;
            this.txtQualityStatus.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtQualityStatus_KeyUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(542, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 614;
            this.label3.Text = "质量状况:";
            // 
            // txtStyle
            // 
            this.txtStyle.Location = new System.Drawing.Point(84, 85);
            this.txtStyle.Name = "txtStyle";
            this.txtStyle.ReadOnly = true;
            this.txtStyle.Size = new System.Drawing.Size(180, 21);
            this.txtStyle.TabIndex = 500;
            this.txtStyle.TabStop = false;
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.ForeColor = System.Drawing.Color.Red;
            this.labelBase7.Location = new System.Drawing.Point(270, 19);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(11, 12);
            this.labelBase7.TabIndex = 600;
            this.labelBase7.Text = "*";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(888, 86);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(66, 23);
            this.btnReset.TabIndex = 400;
            this.btnReset.Text = "重 置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnImport
            // 
            this.btnImport.Enabled = false;
            this.btnImport.Location = new System.Drawing.Point(804, 86);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(78, 23);
            this.btnImport.TabIndex = 601;
            this.btnImport.Text = "添 加";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // labelBase12
            // 
            this.labelBase12.AutoSize = true;
            this.labelBase12.ForeColor = System.Drawing.Color.Red;
            this.labelBase12.Location = new System.Drawing.Point(270, 89);
            this.labelBase12.Name = "labelBase12";
            this.labelBase12.Size = new System.Drawing.Size(11, 12);
            this.labelBase12.TabIndex = 600;
            this.labelBase12.Text = "*";
            this.labelBase12.Visible = false;
            // 
            // txtDrugName
            // 
            this.txtDrugName.Location = new System.Drawing.Point(84, 62);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.ReadOnly = true;
            this.txtDrugName.Size = new System.Drawing.Size(180, 21);
            this.txtDrugName.TabIndex = 500;
            this.txtDrugName.TabStop = false;
            // 
            // labelBase25
            // 
            this.labelBase25.AutoSize = true;
            this.labelBase25.Location = new System.Drawing.Point(47, 89);
            this.labelBase25.Name = "labelBase25";
            this.labelBase25.Size = new System.Drawing.Size(35, 12);
            this.labelBase25.TabIndex = 600;
            this.labelBase25.Text = "规格:";
            // 
            // labelBase35
            // 
            this.labelBase35.AutoSize = true;
            this.labelBase35.Location = new System.Drawing.Point(35, 66);
            this.labelBase35.Name = "labelBase35";
            this.labelBase35.Size = new System.Drawing.Size(47, 12);
            this.labelBase35.TabIndex = 600;
            this.labelBase35.Text = "商品名:";
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Location = new System.Drawing.Point(361, 13);
            this.txtBatchNo.MaxLength = 32;
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(153, 21);
            this.txtBatchNo.TabIndex = 20;
            this.txtBatchNo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBatchNo_KeyUp);
            // 
            // labelBase39
            // 
            this.labelBase39.AutoSize = true;
            this.labelBase39.Location = new System.Drawing.Point(323, 18);
            this.labelBase39.Name = "labelBase39";
            this.labelBase39.Size = new System.Drawing.Size(35, 12);
            this.labelBase39.TabIndex = 600;
            this.labelBase39.Text = "批号:";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(84, 39);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.ReadOnly = true;
            this.txtGoodName.Size = new System.Drawing.Size(180, 21);
            this.txtGoodName.TabIndex = 500;
            this.txtGoodName.TabStop = false;
            // 
            // labelBase28
            // 
            this.labelBase28.AutoSize = true;
            this.labelBase28.Location = new System.Drawing.Point(23, 43);
            this.labelBase28.Name = "labelBase28";
            this.labelBase28.Size = new System.Drawing.Size(59, 12);
            this.labelBase28.TabIndex = 600;
            this.labelBase28.Text = "通用名称:";
            // 
            // cmbBRePsnName
            // 
            this.cmbBRePsnName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBRePsnName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBRePsnName.FormattingEnabled = true;
            this.cmbBRePsnName.Location = new System.Drawing.Point(499, 9);
            this.cmbBRePsnName.Name = "cmbBRePsnName";
            this.cmbBRePsnName.SelectedValueEX = null;
            this.cmbBRePsnName.SelectedValueEX_Int = null;
            this.cmbBRePsnName.SelectedValueEX_Str = "";
            this.cmbBRePsnName.Size = new System.Drawing.Size(100, 20);
            this.cmbBRePsnName.TabIndex = 612;
            // 
            // lblSecond
            // 
            this.lblSecond.AutoSize = true;
            this.lblSecond.Location = new System.Drawing.Point(236, 13);
            this.lblSecond.Name = "lblSecond";
            this.lblSecond.Size = new System.Drawing.Size(71, 12);
            this.lblSecond.TabIndex = 609;
            this.lblSecond.Text = "装斗人签字:";
            // 
            // cmbBOperName
            // 
            this.cmbBOperName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBOperName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBOperName.FormattingEnabled = true;
            this.cmbBOperName.Location = new System.Drawing.Point(307, 8);
            this.cmbBOperName.Name = "cmbBOperName";
            this.cmbBOperName.SelectedValueEX = null;
            this.cmbBOperName.SelectedValueEX_Int = null;
            this.cmbBOperName.SelectedValueEX_Str = "";
            this.cmbBOperName.Size = new System.Drawing.Size(100, 20);
            this.cmbBOperName.TabIndex = 610;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(427, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 611;
            this.label4.Text = "复核人签字：";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panelBody);
            this.tabPage2.Controls.Add(this.panelBottom);
            this.tabPage2.Controls.Add(this.panelTop);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(968, 659);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "装斗复核记录";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panelBody
            // 
            this.panelBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBody.Controls.Add(this.dgvDressupBucketList);
            this.panelBody.Location = new System.Drawing.Point(3, 42);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(962, 577);
            this.panelBody.TabIndex = 8;
            // 
            // dgvDressupBucketList
            // 
            this.dgvDressupBucketList.AllowDrop = true;
            this.dgvDressupBucketList.AllowUserToAddRows = false;
            this.dgvDressupBucketList.AllowUserToDeleteRows = false;
            this.dgvDressupBucketList.AllowUserToOrderColumns = true;
            this.dgvDressupBucketList.AllowUserToResizeRows = false;
            this.dgvDressupBucketList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvDressupBucketList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvDressupBucketList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDressupBucketList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvDressupBucketList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDressupBucketList.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvDressupBucketList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDressupBucketList.EnableHeadersVisualStyles = false;
            this.dgvDressupBucketList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvDressupBucketList.Location = new System.Drawing.Point(0, 0);
            this.dgvDressupBucketList.MultiSelect = false;
            this.dgvDressupBucketList.Name = "dgvDressupBucketList";
            this.dgvDressupBucketList.ReadOnly = true;
            this.dgvDressupBucketList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDressupBucketList.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvDressupBucketList.RowHeadersVisible = false;
            this.dgvDressupBucketList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvDressupBucketList.RowTemplate.Height = 23;
            this.dgvDressupBucketList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDressupBucketList.Size = new System.Drawing.Size(962, 577);
            this.dgvDressupBucketList.Sort = new string[] {
        "",
        ""};
            this.dgvDressupBucketList.TabIndex = 8;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.page_list);
            this.panelBottom.Controls.Add(this.btnDetail);
            this.panelBottom.Controls.Add(this.btnDel);
            this.panelBottom.Controls.Add(this.btnEdit);
            this.panelBottom.Controls.Add(this.btnSetColumn);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(3, 619);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(962, 37);
            this.panelBottom.TabIndex = 7;
            // 
            // page_list
            // 
            this.page_list.BackColor = System.Drawing.Color.Transparent;
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.Controls.Add(this.cbPageSize);
            this.page_list.Dock = System.Windows.Forms.DockStyle.Right;
            this.page_list.IsMakeALL = true;
            this.page_list.Location = new System.Drawing.Point(522, 0);
            this.page_list.Margin = new System.Windows.Forms.Padding(4);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(440, 37);
            this.page_list.TabIndex = 59;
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
            // btnDetail
            // 
            this.btnDetail.Location = new System.Drawing.Point(172, 6);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(75, 23);
            this.btnDetail.TabIndex = 4;
            this.btnDetail.Text = "详细信息";
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // btnDel
            // 
            this.btnDel.Enabled = false;
            this.btnDel.Location = new System.Drawing.Point(91, 6);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 3;
            this.btnDel.Text = "删   除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(10, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "修  改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(253, 6);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 58;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnFastReport);
            this.panelTop.Controls.Add(this.timeSpan1);
            this.panelTop.Controls.Add(this.btnReport);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(3, 3);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(962, 37);
            this.panelTop.TabIndex = 6;
            // 
            // btnFastReport
            // 
            this.btnFastReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.btnFastReport.Location = new System.Drawing.Point(452, 7);
            this.btnFastReport.Name = "btnFastReport";
            this.btnFastReport.Size = new System.Drawing.Size(72, 23);
            this.btnFastReport.TabIndex = 4;
            this.btnFastReport.Text = "打印";
            this.btnFastReport.UseVisualStyleBackColor = false;
            this.btnFastReport.Click += new System.EventHandler(this.btnFastReport_Click);
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2020, 8, 11, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(9, 5);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(263, 25);
            this.timeSpan1.StartDate = new System.DateTime(2020, 8, 11, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 1;
            // 
            // btnReport
            // 
            this.btnReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.btnReport.Location = new System.Drawing.Point(368, 7);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 3;
            this.btnReport.Text = "导出报表";
            this.btnReport.UseVisualStyleBackColor = false;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(284, 7);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查  询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // FrmDressupBucketN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 685);
            this.Controls.Add(this.tabControl1);
            this.Name = "FrmDressupBucketN";
            this.Text = "装斗复核记录";
            this.Load += new System.EventHandler(this.FrmDressupBucketN_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.panelBodyClear.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.panelFoot.ResumeLayout(false);
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.panelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDressupBucketList)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.page_list.ResumeLayout(false);
            this.page_list.PerformLayout();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox gbDetail;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtStyle;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Label labelBase12;
        private System.Windows.Forms.Label labelBase25;
        private System.Windows.Forms.Label labelBase35;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBatchNo;
        private System.Windows.Forms.Label labelBase39;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.Label labelBase28;
        private System.Windows.Forms.Button btnAudit;
        private System.Windows.Forms.Button btnAdd;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dtDBData;
        private System.Windows.Forms.Label lblFirst;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtQualityStatus;
        private System.Windows.Forms.Label label3;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBRePsnName;
        private System.Windows.Forms.Label label4;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBOperName;
        private System.Windows.Forms.Label lblSecond;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRegNo;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDoedType;
        private System.Windows.Forms.Label label2;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFactory;
        private System.Windows.Forms.Label labelBase5;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFactoryAddr;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label lblQuantity;
        private System.Windows.Forms.Label labelBase31;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtQuantity;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Button btnFastReport;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel panelBottom;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private System.Windows.Forms.Button btnDetail;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnSetColumn;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvDressupBucketList;
        private System.Windows.Forms.ErrorProvider error;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvData;
        private System.Windows.Forms.Button btnClearGoodsList;
        private System.Windows.Forms.Button btnDelGoods;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewTextBoxColumn FactoryAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn QualityStatus;
        private System.Windows.Forms.Panel panelBody;
        private System.Windows.Forms.Panel panelFoot;
        private System.Windows.Forms.Button btnSelGood;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodCode;
        private System.Windows.Forms.Label lblGoodCode;
        private System.Windows.Forms.Label labelBase7;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDrugName;
        private System.Windows.Forms.Panel panelBodyClear;
    }
}
