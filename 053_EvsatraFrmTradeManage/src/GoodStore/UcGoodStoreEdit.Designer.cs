namespace Evsatra.Frm.TradeManage.GoodStore
{
    partial class UcGoodStoreEdit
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
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelBase1 = new System.Windows.Forms.Panel();
            this.lab_Count = new System.Windows.Forms.Label();
            this.but_Clear = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnEditGood = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnGoodManage = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gbDetail = new System.Windows.Forms.GroupBox();
            this.txtUnit = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtRemarkList = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtProductName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtApvNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbApvNo = new System.Windows.Forms.Label();
            this.txtFactoryAddr = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbFactoryAddr = new System.Windows.Forms.Label();
            this.goodSelectControl1 = new Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl();
            this.lbProductName = new System.Windows.Forms.Label();
            this.lbGoodType = new System.Windows.Forms.Label();
            this.lbGoodStdCode = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnSaveGStoreList = new System.Windows.Forms.Button();
            this.txtQuantity = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase32 = new System.Windows.Forms.Label();
            this.txtDoesType = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtStyle = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbDoesType = new System.Windows.Forms.Label();
            this.txtFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase25 = new System.Windows.Forms.Label();
            this.labelBase36 = new System.Windows.Forms.Label();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.cbIsRetailUnit = new System.Windows.Forms.CheckBox();
            this.labelBase26 = new System.Windows.Forms.Label();
            this.labelBase28 = new System.Windows.Forms.Label();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDoCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txtGStoreName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnSaveGStoreMain = new System.Windows.Forms.Button();
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase19 = new System.Windows.Forms.Label();
            this.lbMark = new System.Windows.Forms.Label();
            this.txtGStoreCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.panelTTop = new System.Windows.Forms.Panel();
            this.btnAudit = new System.Windows.Forms.Button();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.btnAddGoodStoreMain = new System.Windows.Forms.Button();
            this.dgvGStoreList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.lbChkState = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.panelBase1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).BeginInit();
            this.gbMain.SuspendLayout();
            this.panelTTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGStoreList)).BeginInit();
            this.SuspendLayout();
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // panelBase1
            // 
            this.panelBase1.Controls.Add(this.lab_Count);
            this.panelBase1.Controls.Add(this.but_Clear);
            this.panelBase1.Controls.Add(this.progressBar1);
            this.panelBase1.Controls.Add(this.btnEditGood);
            this.panelBase1.Controls.Add(this.btnEdit);
            this.panelBase1.Controls.Add(this.btnGoodManage);
            this.panelBase1.Controls.Add(this.btnDel);
            this.panelBase1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBase1.Location = new System.Drawing.Point(0, 459);
            this.panelBase1.Name = "panelBase1";
            this.panelBase1.Size = new System.Drawing.Size(852, 34);
            this.panelBase1.TabIndex = 64;
            // 
            // lab_Count
            // 
            this.lab_Count.AutoSize = true;
            this.lab_Count.BackColor = System.Drawing.SystemColors.Control;
            this.lab_Count.Location = new System.Drawing.Point(452, 11);
            this.lab_Count.Name = "lab_Count";
            this.lab_Count.Size = new System.Drawing.Size(23, 12);
            this.lab_Count.TabIndex = 68;
            this.lab_Count.Text = "000";
            this.lab_Count.Visible = false;
            // 
            // but_Clear
            // 
            this.but_Clear.Location = new System.Drawing.Point(359, 6);
            this.but_Clear.Name = "but_Clear";
            this.but_Clear.Size = new System.Drawing.Size(75, 23);
            this.but_Clear.TabIndex = 67;
            this.but_Clear.Text = "清空记录";
            this.but_Clear.UseVisualStyleBackColor = true;
            this.but_Clear.Click += new System.EventHandler(this.but_Clear_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.progressBar1.Location = new System.Drawing.Point(451, 6);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(507, 23);
            this.progressBar1.TabIndex = 65;
            this.progressBar1.Visible = false;
            // 
            // btnEditGood
            // 
            this.btnEditGood.Location = new System.Drawing.Point(176, 6);
            this.btnEditGood.Name = "btnEditGood";
            this.btnEditGood.Size = new System.Drawing.Size(96, 23);
            this.btnEditGood.TabIndex = 16;
            this.btnEditGood.Text = "修改商品资料";
            this.btnEditGood.UseVisualStyleBackColor = true;
            this.btnEditGood.Click += new System.EventHandler(this.btnEditGood_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(17, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 16;
            this.btnEdit.Text = "修 改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnGoodManage
            // 
            this.btnGoodManage.Location = new System.Drawing.Point(278, 6);
            this.btnGoodManage.Name = "btnGoodManage";
            this.btnGoodManage.Size = new System.Drawing.Size(75, 23);
            this.btnGoodManage.TabIndex = 17;
            this.btnGoodManage.Text = "商品管理";
            this.btnGoodManage.UseVisualStyleBackColor = true;
            this.btnGoodManage.Click += new System.EventHandler(this.btnGoodManage_Click);
            // 
            // btnDel
            // 
            this.btnDel.Enabled = false;
            this.btnDel.Location = new System.Drawing.Point(96, 6);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 17;
            this.btnDel.Text = "删 除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gbDetail);
            this.panel1.Controls.Add(this.gbMain);
            this.panel1.Controls.Add(this.panelTTop);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(852, 223);
            this.panel1.TabIndex = 63;
            // 
            // gbDetail
            // 
            this.gbDetail.BackColor = System.Drawing.Color.Transparent;
            this.gbDetail.Controls.Add(this.txtUnit);
            this.gbDetail.Controls.Add(this.txtRemarkList);
            this.gbDetail.Controls.Add(this.label1);
            this.gbDetail.Controls.Add(this.txtProductName);
            this.gbDetail.Controls.Add(this.txtApvNo);
            this.gbDetail.Controls.Add(this.lbApvNo);
            this.gbDetail.Controls.Add(this.txtFactoryAddr);
            this.gbDetail.Controls.Add(this.lbFactoryAddr);
            this.gbDetail.Controls.Add(this.goodSelectControl1);
            this.gbDetail.Controls.Add(this.lbProductName);
            this.gbDetail.Controls.Add(this.lbGoodType);
            this.gbDetail.Controls.Add(this.lbGoodStdCode);
            this.gbDetail.Controls.Add(this.labelBase7);
            this.gbDetail.Controls.Add(this.btnReset);
            this.gbDetail.Controls.Add(this.btnSaveGStoreList);
            this.gbDetail.Controls.Add(this.txtQuantity);
            this.gbDetail.Controls.Add(this.labelBase32);
            this.gbDetail.Controls.Add(this.txtDoesType);
            this.gbDetail.Controls.Add(this.txtStyle);
            this.gbDetail.Controls.Add(this.lbDoesType);
            this.gbDetail.Controls.Add(this.txtFactory);
            this.gbDetail.Controls.Add(this.labelBase25);
            this.gbDetail.Controls.Add(this.labelBase36);
            this.gbDetail.Controls.Add(this.txtGoodName);
            this.gbDetail.Controls.Add(this.cbIsRetailUnit);
            this.gbDetail.Controls.Add(this.labelBase26);
            this.gbDetail.Controls.Add(this.labelBase28);
            this.gbDetail.Location = new System.Drawing.Point(0, 89);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(846, 127);
            this.gbDetail.TabIndex = 3;
            this.gbDetail.TabStop = false;
            this.gbDetail.Text = "商品信息";
            // 
            // txtUnit
            // 
            this.txtUnit.Location = new System.Drawing.Point(530, 42);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.ReadOnly = true;
            this.txtUnit.Size = new System.Drawing.Size(75, 21);
            this.txtUnit.TabIndex = 603;
            this.txtUnit.TabStop = false;
            // 
            // txtRemarkList
            // 
            this.txtRemarkList.Location = new System.Drawing.Point(530, 68);
            this.txtRemarkList.MaxLength = 1000;
            this.txtRemarkList.Name = "txtRemarkList";
            this.txtRemarkList.Size = new System.Drawing.Size(152, 21);
            this.txtRemarkList.TabIndex = 105;
            this.txtRemarkList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(496, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 601;
            this.label1.Text = "备注:";
            // 
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(94, 70);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.ReadOnly = true;
            this.txtProductName.Size = new System.Drawing.Size(129, 21);
            this.txtProductName.TabIndex = 500;
            this.txtProductName.TabStop = false;
            // 
            // txtApvNo
            // 
            this.txtApvNo.Location = new System.Drawing.Point(317, 70);
            this.txtApvNo.Name = "txtApvNo";
            this.txtApvNo.ReadOnly = true;
            this.txtApvNo.Size = new System.Drawing.Size(129, 21);
            this.txtApvNo.TabIndex = 500;
            this.txtApvNo.TabStop = false;
            // 
            // lbApvNo
            // 
            this.lbApvNo.AutoSize = true;
            this.lbApvNo.Location = new System.Drawing.Point(260, 74);
            this.lbApvNo.Name = "lbApvNo";
            this.lbApvNo.Size = new System.Drawing.Size(59, 12);
            this.lbApvNo.TabIndex = 600;
            this.lbApvNo.Text = "批准文号:";
            // 
            // txtFactoryAddr
            // 
            this.txtFactoryAddr.Location = new System.Drawing.Point(317, 95);
            this.txtFactoryAddr.Name = "txtFactoryAddr";
            this.txtFactoryAddr.ReadOnly = true;
            this.txtFactoryAddr.Size = new System.Drawing.Size(129, 21);
            this.txtFactoryAddr.TabIndex = 500;
            this.txtFactoryAddr.TabStop = false;
            // 
            // lbFactoryAddr
            // 
            this.lbFactoryAddr.AutoSize = true;
            this.lbFactoryAddr.Location = new System.Drawing.Point(284, 99);
            this.lbFactoryAddr.Name = "lbFactoryAddr";
            this.lbFactoryAddr.Size = new System.Drawing.Size(35, 12);
            this.lbFactoryAddr.TabIndex = 600;
            this.lbFactoryAddr.Text = "产地:";
            // 
            // goodSelectControl1
            // 
            this.goodSelectControl1.BackColor = System.Drawing.Color.Transparent;
            this.goodSelectControl1.IsHaveStock = false;
            this.goodSelectControl1.Location = new System.Drawing.Point(29, 16);
            this.goodSelectControl1.Margin = new System.Windows.Forms.Padding(4);
            this.goodSelectControl1.Model = null;
            this.goodSelectControl1.ModelRemote = null;
            this.goodSelectControl1.Name = "goodSelectControl1";
            this.goodSelectControl1.Size = new System.Drawing.Size(192, 23);
            this.goodSelectControl1.State = 1;
            this.goodSelectControl1.TabIndex = 103;
            this.goodSelectControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.goodSelectControl1.Leave += new System.EventHandler(this.goodSelectControl1_Leave);
            // 
            // lbProductName
            // 
            this.lbProductName.AutoSize = true;
            this.lbProductName.Location = new System.Drawing.Point(36, 74);
            this.lbProductName.Name = "lbProductName";
            this.lbProductName.Size = new System.Drawing.Size(47, 12);
            this.lbProductName.TabIndex = 600;
            this.lbProductName.Text = "通用名:";
            // 
            // lbGoodType
            // 
            this.lbGoodType.AutoSize = true;
            this.lbGoodType.Location = new System.Drawing.Point(686, 21);
            this.lbGoodType.Name = "lbGoodType";
            this.lbGoodType.Size = new System.Drawing.Size(11, 12);
            this.lbGoodType.TabIndex = 600;
            this.lbGoodType.Text = "0";
            this.lbGoodType.Visible = false;
            // 
            // lbGoodStdCode
            // 
            this.lbGoodStdCode.AutoSize = true;
            this.lbGoodStdCode.Location = new System.Drawing.Point(675, 21);
            this.lbGoodStdCode.Name = "lbGoodStdCode";
            this.lbGoodStdCode.Size = new System.Drawing.Size(11, 12);
            this.lbGoodStdCode.TabIndex = 600;
            this.lbGoodStdCode.Text = "0";
            this.lbGoodStdCode.Visible = false;
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.ForeColor = System.Drawing.Color.Red;
            this.labelBase7.Location = new System.Drawing.Point(223, 21);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(11, 12);
            this.labelBase7.TabIndex = 600;
            this.labelBase7.Text = "*";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(619, 95);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(64, 23);
            this.btnReset.TabIndex = 400;
            this.btnReset.Text = "重 置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSaveGStoreList
            // 
            this.btnSaveGStoreList.Enabled = false;
            this.btnSaveGStoreList.Location = new System.Drawing.Point(549, 95);
            this.btnSaveGStoreList.Name = "btnSaveGStoreList";
            this.btnSaveGStoreList.Size = new System.Drawing.Size(64, 23);
            this.btnSaveGStoreList.TabIndex = 106;
            this.btnSaveGStoreList.Text = "加入药单";
            this.btnSaveGStoreList.UseVisualStyleBackColor = true;
            this.btnSaveGStoreList.Click += new System.EventHandler(this.btnSaveGStoreList_Click);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(530, 16);
            this.txtQuantity.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(116, 21);
            this.txtQuantity.TabIndex = 104;
            this.txtQuantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase32
            // 
            this.labelBase32.AutoSize = true;
            this.labelBase32.Location = new System.Drawing.Point(472, 20);
            this.labelBase32.Name = "labelBase32";
            this.labelBase32.Size = new System.Drawing.Size(59, 12);
            this.labelBase32.TabIndex = 600;
            this.labelBase32.Text = "药品数量:";
            // 
            // txtDoesType
            // 
            this.txtDoesType.Location = new System.Drawing.Point(317, 43);
            this.txtDoesType.Name = "txtDoesType";
            this.txtDoesType.ReadOnly = true;
            this.txtDoesType.Size = new System.Drawing.Size(129, 21);
            this.txtDoesType.TabIndex = 500;
            this.txtDoesType.TabStop = false;
            // 
            // txtStyle
            // 
            this.txtStyle.Location = new System.Drawing.Point(317, 17);
            this.txtStyle.Name = "txtStyle";
            this.txtStyle.ReadOnly = true;
            this.txtStyle.Size = new System.Drawing.Size(129, 21);
            this.txtStyle.TabIndex = 500;
            this.txtStyle.TabStop = false;
            // 
            // lbDoesType
            // 
            this.lbDoesType.AutoSize = true;
            this.lbDoesType.Location = new System.Drawing.Point(284, 47);
            this.lbDoesType.Name = "lbDoesType";
            this.lbDoesType.Size = new System.Drawing.Size(35, 12);
            this.lbDoesType.TabIndex = 600;
            this.lbDoesType.Text = "剂型:";
            // 
            // txtFactory
            // 
            this.txtFactory.Location = new System.Drawing.Point(94, 95);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.ReadOnly = true;
            this.txtFactory.Size = new System.Drawing.Size(129, 21);
            this.txtFactory.TabIndex = 500;
            this.txtFactory.TabStop = false;
            // 
            // labelBase25
            // 
            this.labelBase25.AutoSize = true;
            this.labelBase25.Location = new System.Drawing.Point(283, 21);
            this.labelBase25.Name = "labelBase25";
            this.labelBase25.Size = new System.Drawing.Size(35, 12);
            this.labelBase25.TabIndex = 600;
            this.labelBase25.Text = "规格:";
            // 
            // labelBase36
            // 
            this.labelBase36.AutoSize = true;
            this.labelBase36.Location = new System.Drawing.Point(36, 99);
            this.labelBase36.Name = "labelBase36";
            this.labelBase36.Size = new System.Drawing.Size(59, 12);
            this.labelBase36.TabIndex = 600;
            this.labelBase36.Text = "生产厂商:";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(94, 43);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.ReadOnly = true;
            this.txtGoodName.Size = new System.Drawing.Size(129, 21);
            this.txtGoodName.TabIndex = 500;
            this.txtGoodName.TabStop = false;
            // 
            // cbIsRetailUnit
            // 
            this.cbIsRetailUnit.AutoSize = true;
            this.cbIsRetailUnit.Location = new System.Drawing.Point(611, 45);
            this.cbIsRetailUnit.Name = "cbIsRetailUnit";
            this.cbIsRetailUnit.Size = new System.Drawing.Size(72, 16);
            this.cbIsRetailUnit.TabIndex = 500;
            this.cbIsRetailUnit.TabStop = false;
            this.cbIsRetailUnit.Text = "拆零交易";
            this.cbIsRetailUnit.UseVisualStyleBackColor = true;
            this.cbIsRetailUnit.CheckedChanged += new System.EventHandler(this.cbIsRetailUnit_CheckedChanged);
            // 
            // labelBase26
            // 
            this.labelBase26.AutoSize = true;
            this.labelBase26.Location = new System.Drawing.Point(496, 47);
            this.labelBase26.Name = "labelBase26";
            this.labelBase26.Size = new System.Drawing.Size(35, 12);
            this.labelBase26.TabIndex = 600;
            this.labelBase26.Text = "单位:";
            // 
            // labelBase28
            // 
            this.labelBase28.AutoSize = true;
            this.labelBase28.Location = new System.Drawing.Point(36, 47);
            this.labelBase28.Name = "labelBase28";
            this.labelBase28.Size = new System.Drawing.Size(59, 12);
            this.labelBase28.TabIndex = 600;
            this.labelBase28.Text = "通用名称:";
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.label2);
            this.gbMain.Controls.Add(this.txtDoCode);
            this.gbMain.Controls.Add(this.label3);
            this.gbMain.Controls.Add(this.txtGStoreName);
            this.gbMain.Controls.Add(this.btnSaveGStoreMain);
            this.gbMain.Controls.Add(this.txtRemark);
            this.gbMain.Controls.Add(this.labelBase19);
            this.gbMain.Controls.Add(this.lbMark);
            this.gbMain.Controls.Add(this.txtGStoreCode);
            this.gbMain.Controls.Add(this.labelBase6);
            this.gbMain.Controls.Add(this.labelBase4);
            this.gbMain.Location = new System.Drawing.Point(0, 32);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(846, 54);
            this.gbMain.TabIndex = 2;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(388, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 52;
            this.label2.Text = "*";
            // 
            // txtDoCode
            // 
            this.txtDoCode.Location = new System.Drawing.Point(449, 20);
            this.txtDoCode.MaxLength = 1000;
            this.txtDoCode.Name = "txtDoCode";
            this.txtDoCode.Size = new System.Drawing.Size(92, 21);
            this.txtDoCode.TabIndex = 101;
            this.txtDoCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(402, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 50;
            this.label3.Text = "助记码:";
            // 
            // txtGStoreName
            // 
            this.txtGStoreName.Location = new System.Drawing.Point(251, 20);
            this.txtGStoreName.MaxLength = 1000;
            this.txtGStoreName.Name = "txtGStoreName";
            this.txtGStoreName.Size = new System.Drawing.Size(131, 21);
            this.txtGStoreName.TabIndex = 100;
            this.txtGStoreName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtGStoreName.Leave += new System.EventHandler(this.txtGStoreName_Leave);
            // 
            // btnSaveGStoreMain
            // 
            this.btnSaveGStoreMain.Enabled = false;
            this.btnSaveGStoreMain.Location = new System.Drawing.Point(765, 21);
            this.btnSaveGStoreMain.Name = "btnSaveGStoreMain";
            this.btnSaveGStoreMain.Size = new System.Drawing.Size(75, 23);
            this.btnSaveGStoreMain.TabIndex = 41;
            this.btnSaveGStoreMain.Text = "保存主信息";
            this.btnSaveGStoreMain.UseVisualStyleBackColor = true;
            this.btnSaveGStoreMain.Click += new System.EventHandler(this.btnSaveGStoreMain_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(588, 20);
            this.txtRemark.MaxLength = 1000;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(167, 21);
            this.txtRemark.TabIndex = 102;
            this.txtRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase19
            // 
            this.labelBase19.AutoSize = true;
            this.labelBase19.Location = new System.Drawing.Point(547, 24);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(41, 12);
            this.labelBase19.TabIndex = 40;
            this.labelBase19.Text = "备 注:";
            // 
            // lbMark
            // 
            this.lbMark.AutoSize = true;
            this.lbMark.ForeColor = System.Drawing.Color.Red;
            this.lbMark.Location = new System.Drawing.Point(177, 24);
            this.lbMark.Name = "lbMark";
            this.lbMark.Size = new System.Drawing.Size(11, 12);
            this.lbMark.TabIndex = 18;
            this.lbMark.Text = "*";
            // 
            // txtGStoreCode
            // 
            this.txtGStoreCode.Location = new System.Drawing.Point(66, 20);
            this.txtGStoreCode.Name = "txtGStoreCode";
            this.txtGStoreCode.ReadOnly = true;
            this.txtGStoreCode.Size = new System.Drawing.Size(105, 21);
            this.txtGStoreCode.TabIndex = 17;
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(6, 24);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(59, 12);
            this.labelBase6.TabIndex = 15;
            this.labelBase6.Text = "药单编号:";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(193, 24);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(59, 12);
            this.labelBase4.TabIndex = 38;
            this.labelBase4.Text = "药单名称:";
            // 
            // panelTTop
            // 
            this.panelTTop.BackColor = System.Drawing.Color.Transparent;
            this.panelTTop.Controls.Add(this.btnAudit);
            this.panelTTop.Controls.Add(this.btnSetColumn);
            this.panelTTop.Controls.Add(this.btnAddGoodStoreMain);
            this.panelTTop.Location = new System.Drawing.Point(0, 0);
            this.panelTTop.Name = "panelTTop";
            this.panelTTop.Size = new System.Drawing.Size(846, 32);
            this.panelTTop.TabIndex = 1;
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnAudit.Enabled = false;
            this.btnAudit.Location = new System.Drawing.Point(680, 5);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 165;
            this.btnAudit.Text = "审 核";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSetColumn.Location = new System.Drawing.Point(761, 5);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 163;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // btnAddGoodStoreMain
            // 
            this.btnAddGoodStoreMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnAddGoodStoreMain.Enabled = false;
            this.btnAddGoodStoreMain.Location = new System.Drawing.Point(602, 5);
            this.btnAddGoodStoreMain.Name = "btnAddGoodStoreMain";
            this.btnAddGoodStoreMain.Size = new System.Drawing.Size(75, 23);
            this.btnAddGoodStoreMain.TabIndex = 0;
            this.btnAddGoodStoreMain.Text = "新增药单";
            this.btnAddGoodStoreMain.UseVisualStyleBackColor = true;
            this.btnAddGoodStoreMain.Click += new System.EventHandler(this.btnAddGoodStoreMain_Click);
            // 
            // dgvGStoreList
            // 
            this.dgvGStoreList.AllowUserToOrderColumns = true;
            this.dgvGStoreList.AllowUserToResizeRows = false;
            this.dgvGStoreList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvGStoreList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvGStoreList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle.BackColor = System.Drawing.Color.FromArgb(247, 246, 239);
            columnHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            columnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGStoreList.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dgvGStoreList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.Color.Wheat;
            defaultCellStyle.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGStoreList.DefaultCellStyle = defaultCellStyle;
            this.dgvGStoreList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGStoreList.EnableHeadersVisualStyles = false;
            this.dgvGStoreList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvGStoreList.Location = new System.Drawing.Point(0, 223);
            this.dgvGStoreList.MultiSelect = false;
            this.dgvGStoreList.Name = "dgvGStoreList";
            this.dgvGStoreList.ReadOnly = true;
            this.dgvGStoreList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Window;
            rowHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGStoreList.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgvGStoreList.RowHeadersVisible = false;
            this.dgvGStoreList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvGStoreList.RowTemplate.Height = 23;
            this.dgvGStoreList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGStoreList.Size = new System.Drawing.Size(852, 236);
            this.dgvGStoreList.Sort = new string[] { "CreateTime", "desc" };
            this.dgvGStoreList.TabIndex = 65;
            this.dgvGStoreList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvGStoreList_CellFormatting);
            // 
            // lbChkState
            // 
            this.lbChkState.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.lbChkState.AutoSize = true;
            this.lbChkState.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lbChkState.ForeColor = System.Drawing.Color.Red;
            this.lbChkState.Location = new System.Drawing.Point(713, 405);
            this.lbChkState.Name = "lbChkState";
            this.lbChkState.Size = new System.Drawing.Size(79, 22);
            this.lbChkState.TabIndex = 66;
            this.lbChkState.Tag = "0";
            this.lbChkState.Text = "未审核";
            this.lbChkState.Visible = false;
            // 
            // UcGoodStoreEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.lbChkState);
            this.Controls.Add(this.dgvGStoreList);
            this.Controls.Add(this.panelBase1);
            this.Controls.Add(this.panel1);
            this.Name = "UcGoodStoreEdit";
            this.Size = new System.Drawing.Size(852, 493);
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.panelBase1.ResumeLayout(false);
            this.panelBase1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).EndInit();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            this.panelTTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGStoreList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ErrorProvider error;
        private System.Windows.Forms.Panel panelBase1;
        private System.Windows.Forms.Label lab_Count;
        private System.Windows.Forms.Button but_Clear;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnEditGood;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnGoodManage;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gbDetail;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtUnit;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRemarkList;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtProductName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtApvNo;
        private System.Windows.Forms.Label lbApvNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFactoryAddr;
        private System.Windows.Forms.Label lbFactoryAddr;
        private Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl goodSelectControl1;
        private System.Windows.Forms.Label lbProductName;
        private System.Windows.Forms.Label lbGoodType;
        private System.Windows.Forms.Label lbGoodStdCode;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnSaveGStoreList;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtQuantity;
        private System.Windows.Forms.Label labelBase32;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDoesType;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtStyle;
        private System.Windows.Forms.Label lbDoesType;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFactory;
        private System.Windows.Forms.Label labelBase25;
        private System.Windows.Forms.Label labelBase36;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.CheckBox cbIsRetailUnit;
        private System.Windows.Forms.Label labelBase26;
        private System.Windows.Forms.Label labelBase28;
        private System.Windows.Forms.GroupBox gbMain;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGStoreName;
        private System.Windows.Forms.Button btnSaveGStoreMain;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRemark;
        private System.Windows.Forms.Label labelBase19;
        private System.Windows.Forms.Label lbMark;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGStoreCode;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Panel panelTTop;
        private System.Windows.Forms.Button btnAudit;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Button btnAddGoodStoreMain;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvGStoreList;
        private System.Windows.Forms.Label lbChkState;
        private System.Windows.Forms.Label label2;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDoCode;
        private System.Windows.Forms.Label label3;
    }
}
