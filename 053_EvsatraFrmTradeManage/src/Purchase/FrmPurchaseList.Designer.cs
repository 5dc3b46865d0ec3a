namespace Evsatra.Frm.TradeManage.Purchase
{
    partial class FrmPurchaseList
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbDetail = new System.Windows.Forms.GroupBox();
            this.txtFactoryAddr = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtApvNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbFactoryAddr = new System.Windows.Forms.Label();
            this.lbApvNo = new System.Windows.Forms.Label();
            this.goodSelectControl1 = new Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl();
            this.lbProductName = new System.Windows.Forms.Label();
            this.lbGoodType = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.lbGoodStdCode = new System.Windows.Forms.Label();
            this.btnSaveGood = new System.Windows.Forms.Button();
            this.btnDelGood = new System.Windows.Forms.Button();
            this.txtRetailStk = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase15 = new System.Windows.Forms.Label();
            this.txtStk = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.txtTotalAmt_list = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtPrice = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtQuantity = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase23 = new System.Windows.Forms.Label();
            this.labelBase24 = new System.Windows.Forms.Label();
            this.labelBase32 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.cbUnit = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtDoesType = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtStyle = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbDoesType = new System.Windows.Forms.Label();
            this.txtDrugName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase5 = new System.Windows.Forms.Label();
            this.labelBase35 = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.txtMonCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase42 = new System.Windows.Forms.Label();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.cbIsRetailUnit = new System.Windows.Forms.CheckBox();
            this.labelBase26 = new System.Windows.Forms.Label();
            this.labelBase28 = new System.Windows.Forms.Label();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.lbChkState = new System.Windows.Forms.Label();
            this.dateAdjSubmitTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.dateFirstChkTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.labelBase11 = new System.Windows.Forms.Label();
            this.txtSupplier = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase38 = new System.Windows.Forms.Label();
            this.datePurTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.labelBase10 = new System.Windows.Forms.Label();
            this.txtPurNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase36 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.lab_SalePrice = new System.Windows.Forms.Label();
            this.SalePrice = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.lab_MemberPrice = new System.Windows.Forms.Label();
            this.MemberPrice = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.lab_OPrice = new System.Windows.Forms.Label();
            this.txt_OPrice = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.gbDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailStk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmt_list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SalePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemberPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OPrice)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.gbDetail);
            this.panelData.Controls.Add(this.gbMain);
            this.panelData.Size = new System.Drawing.Size(869, 303);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnClose);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 350);
            this.panelBottom_Base.Size = new System.Drawing.Size(870, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnClose, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(860, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(839, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(870, 47);
            // 
            // gbDetail
            // 
            this.gbDetail.BackColor = System.Drawing.Color.Transparent;
            this.gbDetail.Controls.Add(this.txtFactoryAddr);
            this.gbDetail.Controls.Add(this.txtApvNo);
            this.gbDetail.Controls.Add(this.lbFactoryAddr);
            this.gbDetail.Controls.Add(this.lbApvNo);
            this.gbDetail.Controls.Add(this.goodSelectControl1);
            this.gbDetail.Controls.Add(this.lbProductName);
            this.gbDetail.Controls.Add(this.lbGoodType);
            this.gbDetail.Controls.Add(this.btnReset);
            this.gbDetail.Controls.Add(this.lbGoodStdCode);
            this.gbDetail.Controls.Add(this.btnSaveGood);
            this.gbDetail.Controls.Add(this.btnDelGood);
            this.gbDetail.Controls.Add(this.txtRetailStk);
            this.gbDetail.Controls.Add(this.labelBase15);
            this.gbDetail.Controls.Add(this.txtStk);
            this.gbDetail.Controls.Add(this.labelBase4);
            this.gbDetail.Controls.Add(this.labelBase8);
            this.gbDetail.Controls.Add(this.txtTotalAmt_list);
            this.gbDetail.Controls.Add(this.txt_OPrice);
            this.gbDetail.Controls.Add(this.MemberPrice);
            this.gbDetail.Controls.Add(this.SalePrice);
            this.gbDetail.Controls.Add(this.lab_OPrice);
            this.gbDetail.Controls.Add(this.txtPrice);
            this.gbDetail.Controls.Add(this.lab_MemberPrice);
            this.gbDetail.Controls.Add(this.txtQuantity);
            this.gbDetail.Controls.Add(this.lab_SalePrice);
            this.gbDetail.Controls.Add(this.labelBase23);
            this.gbDetail.Controls.Add(this.labelBase24);
            this.gbDetail.Controls.Add(this.labelBase32);
            this.gbDetail.Controls.Add(this.labelBase1);
            this.gbDetail.Controls.Add(this.cbUnit);
            this.gbDetail.Controls.Add(this.txtDoesType);
            this.gbDetail.Controls.Add(this.txtStyle);
            this.gbDetail.Controls.Add(this.txtFactory);
            this.gbDetail.Controls.Add(this.lbDoesType);
            this.gbDetail.Controls.Add(this.txtDrugName);
            this.gbDetail.Controls.Add(this.labelBase5);
            this.gbDetail.Controls.Add(this.labelBase35);
            this.gbDetail.Controls.Add(this.labelBase2);
            this.gbDetail.Controls.Add(this.txtMonCode);
            this.gbDetail.Controls.Add(this.labelBase42);
            this.gbDetail.Controls.Add(this.txtGoodName);
            this.gbDetail.Controls.Add(this.cbIsRetailUnit);
            this.gbDetail.Controls.Add(this.labelBase26);
            this.gbDetail.Controls.Add(this.labelBase28);
            this.gbDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDetail.Location = new System.Drawing.Point(0, 74);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(869, 229);
            this.gbDetail.TabIndex = 0;
            this.gbDetail.TabStop = false;
            this.gbDetail.Text = "商品信息";
            // 
            // txtFactoryAddr
            // 
            this.txtFactoryAddr.Location = new System.Drawing.Point(485, 31);
            this.txtFactoryAddr.Name = "txtFactoryAddr";
            this.txtFactoryAddr.ReadOnly = true;
            this.txtFactoryAddr.Size = new System.Drawing.Size(104, 21);
            this.txtFactoryAddr.TabIndex = 84;
            // 
            // txtApvNo
            // 
            this.txtApvNo.Location = new System.Drawing.Point(275, 159);
            this.txtApvNo.Name = "txtApvNo";
            this.txtApvNo.ReadOnly = true;
            this.txtApvNo.Size = new System.Drawing.Size(129, 21);
            this.txtApvNo.TabIndex = 83;
            // 
            // lbFactoryAddr
            // 
            this.lbFactoryAddr.AutoSize = true;
            this.lbFactoryAddr.Location = new System.Drawing.Point(425, 35);
            this.lbFactoryAddr.Name = "lbFactoryAddr";
            this.lbFactoryAddr.Size = new System.Drawing.Size(59, 12);
            this.lbFactoryAddr.TabIndex = 82;
            this.lbFactoryAddr.Text = "生产地址:";
            // 
            // lbApvNo
            // 
            this.lbApvNo.AutoSize = true;
            this.lbApvNo.Location = new System.Drawing.Point(215, 163);
            this.lbApvNo.Name = "lbApvNo";
            this.lbApvNo.Size = new System.Drawing.Size(59, 12);
            this.lbApvNo.TabIndex = 81;
            this.lbApvNo.Text = "批准文号:";
            // 
            // goodSelectControl1
            // 
            this.goodSelectControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.goodSelectControl1.Location = new System.Drawing.Point(16, 74);
            this.goodSelectControl1.Model = null;
            this.goodSelectControl1.Name = "goodSelectControl1";
            this.goodSelectControl1.Size = new System.Drawing.Size(189, 23);
            this.goodSelectControl1.State = 1;
            this.goodSelectControl1.TabIndex = 1;
            this.goodSelectControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.goodSelectControl1.Leave += new System.EventHandler(this.goodSelectControl1_Leave);
            // 
            // lbProductName
            // 
            this.lbProductName.AutoSize = true;
            this.lbProductName.Location = new System.Drawing.Point(629, 163);
            this.lbProductName.Name = "lbProductName";
            this.lbProductName.Size = new System.Drawing.Size(11, 12);
            this.lbProductName.TabIndex = 80;
            this.lbProductName.Text = "0";
            this.lbProductName.Visible = false;
            // 
            // lbGoodType
            // 
            this.lbGoodType.AutoSize = true;
            this.lbGoodType.Location = new System.Drawing.Point(618, 163);
            this.lbGoodType.Name = "lbGoodType";
            this.lbGoodType.Size = new System.Drawing.Size(11, 12);
            this.lbGoodType.TabIndex = 79;
            this.lbGoodType.Text = "0";
            this.lbGoodType.Visible = false;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.Location = new System.Drawing.Point(610, 157);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 17;
            this.btnReset.Text = "重 置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Visible = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // lbGoodStdCode
            // 
            this.lbGoodStdCode.AutoSize = true;
            this.lbGoodStdCode.Location = new System.Drawing.Point(609, 163);
            this.lbGoodStdCode.Name = "lbGoodStdCode";
            this.lbGoodStdCode.Size = new System.Drawing.Size(11, 12);
            this.lbGoodStdCode.TabIndex = 0;
            this.lbGoodStdCode.Text = "0";
            this.lbGoodStdCode.Visible = false;
            // 
            // btnSaveGood
            // 
            this.btnSaveGood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveGood.Location = new System.Drawing.Point(692, 158);
            this.btnSaveGood.Name = "btnSaveGood";
            this.btnSaveGood.Size = new System.Drawing.Size(75, 23);
            this.btnSaveGood.TabIndex = 8;
            this.btnSaveGood.Text = "保 存";
            this.btnSaveGood.UseVisualStyleBackColor = true;
            this.btnSaveGood.Click += new System.EventHandler(this.btnSaveGood_Click);
            // 
            // btnDelGood
            // 
            this.btnDelGood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelGood.Location = new System.Drawing.Point(772, 158);
            this.btnDelGood.Name = "btnDelGood";
            this.btnDelGood.Size = new System.Drawing.Size(75, 23);
            this.btnDelGood.TabIndex = 12;
            this.btnDelGood.Text = "删 除";
            this.btnDelGood.UseVisualStyleBackColor = true;
            this.btnDelGood.Click += new System.EventHandler(this.btnDelGood_Click);
            // 
            // txtRetailStk
            // 
            this.txtRetailStk.AutoSize = true;
            this.txtRetailStk.Enabled = false;
            this.txtRetailStk.Location = new System.Drawing.Point(692, 120);
            this.txtRetailStk.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtRetailStk.Name = "txtRetailStk";
            this.txtRetailStk.Size = new System.Drawing.Size(116, 21);
            this.txtRetailStk.TabIndex = 11;
            this.txtRetailStk.TabStop = false;
            this.txtRetailStk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase15
            // 
            this.labelBase15.AutoSize = true;
            this.labelBase15.Location = new System.Drawing.Point(608, 124);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(83, 12);
            this.labelBase15.TabIndex = 77;
            this.labelBase15.Text = "当前拆零数量:";
            // 
            // txtStk
            // 
            this.txtStk.Enabled = false;
            this.txtStk.Location = new System.Drawing.Point(692, 75);
            this.txtStk.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtStk.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.txtStk.Name = "txtStk";
            this.txtStk.Size = new System.Drawing.Size(116, 21);
            this.txtStk.TabIndex = 10;
            this.txtStk.TabStop = false;
            this.txtStk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(632, 79);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(59, 12);
            this.labelBase4.TabIndex = 76;
            this.labelBase4.Text = "当前数量:";
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.ForeColor = System.Drawing.Color.Red;
            this.labelBase8.Location = new System.Drawing.Point(680, 124);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(11, 12);
            this.labelBase8.TabIndex = 30;
            this.labelBase8.Text = "*";
            // 
            // txtTotalAmt_list
            // 
            this.txtTotalAmt_list.DecimalPlaces = 2;
            this.txtTotalAmt_list.Enabled = false;
            this.txtTotalAmt_list.Location = new System.Drawing.Point(692, 31);
            this.txtTotalAmt_list.Maximum = new decimal(new int[] {
            -469762049,
            -590869294,
            5421010,
            0});
            this.txtTotalAmt_list.Minimum = new decimal(new int[] {
            -469762049,
            -590869294,
            5421010,
            -2147483648});
            this.txtTotalAmt_list.Name = "txtTotalAmt_list";
            this.txtTotalAmt_list.Size = new System.Drawing.Size(116, 21);
            this.txtTotalAmt_list.TabIndex = 9;
            this.txtTotalAmt_list.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtPrice
            // 
            this.txtPrice.DecimalPlaces = 2;
            this.txtPrice.Location = new System.Drawing.Point(485, 159);
            this.txtPrice.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(104, 21);
            this.txtPrice.TabIndex = 4;
            this.txtPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtPrice.Leave += new System.EventHandler(this.txtPrice_Leave);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(485, 120);
            this.txtQuantity.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(104, 21);
            this.txtQuantity.TabIndex = 3;
            this.txtQuantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtQuantity.Leave += new System.EventHandler(this.txtQuantity_Leave);
            // 
            // labelBase23
            // 
            this.labelBase23.AutoSize = true;
            this.labelBase23.Location = new System.Drawing.Point(632, 35);
            this.labelBase23.Name = "labelBase23";
            this.labelBase23.Size = new System.Drawing.Size(59, 12);
            this.labelBase23.TabIndex = 36;
            this.labelBase23.Text = "合计金额:";
            // 
            // labelBase24
            // 
            this.labelBase24.AutoSize = true;
            this.labelBase24.Location = new System.Drawing.Point(449, 163);
            this.labelBase24.Name = "labelBase24";
            this.labelBase24.Size = new System.Drawing.Size(35, 12);
            this.labelBase24.TabIndex = 35;
            this.labelBase24.Text = "进价:";
            // 
            // labelBase32
            // 
            this.labelBase32.AutoSize = true;
            this.labelBase32.Location = new System.Drawing.Point(425, 124);
            this.labelBase32.Name = "labelBase32";
            this.labelBase32.Size = new System.Drawing.Size(59, 12);
            this.labelBase32.TabIndex = 26;
            this.labelBase32.Text = "采购数量:";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.ForeColor = System.Drawing.Color.Red;
            this.labelBase1.Location = new System.Drawing.Point(205, 79);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(11, 12);
            this.labelBase1.TabIndex = 31;
            this.labelBase1.Text = "*";
            // 
            // cbUnit
            // 
            this.cbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbUnit.FormattingEnabled = true;
            this.cbUnit.Location = new System.Drawing.Point(485, 75);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.SelectedValueEX = null;
            this.cbUnit.SelectedValueEX_Int = null;
            this.cbUnit.SelectedValueEX_Str = "";
            this.cbUnit.Size = new System.Drawing.Size(68, 20);
            this.cbUnit.TabIndex = 2;
            this.cbUnit.SelectedIndexChanged += new System.EventHandler(this.cbUnit_SelectedIndexChanged);
            this.cbUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtDoesType
            // 
            this.txtDoesType.Location = new System.Drawing.Point(275, 120);
            this.txtDoesType.Name = "txtDoesType";
            this.txtDoesType.ReadOnly = true;
            this.txtDoesType.Size = new System.Drawing.Size(129, 21);
            this.txtDoesType.TabIndex = 47;
            this.txtDoesType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtStyle
            // 
            this.txtStyle.Location = new System.Drawing.Point(275, 75);
            this.txtStyle.Name = "txtStyle";
            this.txtStyle.ReadOnly = true;
            this.txtStyle.Size = new System.Drawing.Size(129, 21);
            this.txtStyle.TabIndex = 47;
            this.txtStyle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtFactory
            // 
            this.txtFactory.Location = new System.Drawing.Point(275, 31);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.ReadOnly = true;
            this.txtFactory.Size = new System.Drawing.Size(129, 21);
            this.txtFactory.TabIndex = 47;
            this.txtFactory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lbDoesType
            // 
            this.lbDoesType.AutoSize = true;
            this.lbDoesType.Location = new System.Drawing.Point(239, 124);
            this.lbDoesType.Name = "lbDoesType";
            this.lbDoesType.Size = new System.Drawing.Size(35, 12);
            this.lbDoesType.TabIndex = 22;
            this.lbDoesType.Text = "剂型:";
            // 
            // txtDrugName
            // 
            this.txtDrugName.Location = new System.Drawing.Point(76, 159);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.ReadOnly = true;
            this.txtDrugName.Size = new System.Drawing.Size(129, 21);
            this.txtDrugName.TabIndex = 46;
            this.txtDrugName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(239, 79);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(35, 12);
            this.labelBase5.TabIndex = 22;
            this.labelBase5.Text = "规格:";
            // 
            // labelBase35
            // 
            this.labelBase35.AutoSize = true;
            this.labelBase35.Location = new System.Drawing.Point(14, 163);
            this.labelBase35.Name = "labelBase35";
            this.labelBase35.Size = new System.Drawing.Size(59, 12);
            this.labelBase35.TabIndex = 21;
            this.labelBase35.Text = "通用名称:";
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(215, 35);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(59, 12);
            this.labelBase2.TabIndex = 22;
            this.labelBase2.Text = "生产厂家:";
            // 
            // txtMonCode
            // 
            this.txtMonCode.Location = new System.Drawing.Point(76, 31);
            this.txtMonCode.MaxLength = 32;
            this.txtMonCode.Name = "txtMonCode";
            this.txtMonCode.Size = new System.Drawing.Size(129, 21);
            this.txtMonCode.TabIndex = 0;
            this.txtMonCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtMonCode.Leave += new System.EventHandler(this.txtMonCode_Leave);
            // 
            // labelBase42
            // 
            this.labelBase42.AutoSize = true;
            this.labelBase42.Location = new System.Drawing.Point(26, 35);
            this.labelBase42.Name = "labelBase42";
            this.labelBase42.Size = new System.Drawing.Size(47, 12);
            this.labelBase42.TabIndex = 19;
            this.labelBase42.Text = "监管码:";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(76, 120);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.ReadOnly = true;
            this.txtGoodName.Size = new System.Drawing.Size(129, 21);
            this.txtGoodName.TabIndex = 45;
            this.txtGoodName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbIsRetailUnit
            // 
            this.cbIsRetailUnit.AutoSize = true;
            this.cbIsRetailUnit.Enabled = false;
            this.cbIsRetailUnit.Location = new System.Drawing.Point(553, 77);
            this.cbIsRetailUnit.Name = "cbIsRetailUnit";
            this.cbIsRetailUnit.Size = new System.Drawing.Size(48, 16);
            this.cbIsRetailUnit.TabIndex = 3;
            this.cbIsRetailUnit.TabStop = false;
            this.cbIsRetailUnit.Text = "拆零";
            this.cbIsRetailUnit.UseVisualStyleBackColor = true;
            this.cbIsRetailUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase26
            // 
            this.labelBase26.AutoSize = true;
            this.labelBase26.Location = new System.Drawing.Point(449, 79);
            this.labelBase26.Name = "labelBase26";
            this.labelBase26.Size = new System.Drawing.Size(35, 12);
            this.labelBase26.TabIndex = 33;
            this.labelBase26.Text = "单位:";
            // 
            // labelBase28
            // 
            this.labelBase28.AutoSize = true;
            this.labelBase28.Location = new System.Drawing.Point(14, 124);
            this.labelBase28.Name = "labelBase28";
            this.labelBase28.Size = new System.Drawing.Size(59, 12);
            this.labelBase28.TabIndex = 20;
            this.labelBase28.Text = "商品名称:";
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.Transparent;
            this.gbMain.Controls.Add(this.lbChkState);
            this.gbMain.Controls.Add(this.dateAdjSubmitTime);
            this.gbMain.Controls.Add(this.dateFirstChkTime);
            this.gbMain.Controls.Add(this.label1);
            this.gbMain.Controls.Add(this.labelBase11);
            this.gbMain.Controls.Add(this.txtSupplier);
            this.gbMain.Controls.Add(this.labelBase38);
            this.gbMain.Controls.Add(this.datePurTime);
            this.gbMain.Controls.Add(this.labelBase10);
            this.gbMain.Controls.Add(this.txtPurNo);
            this.gbMain.Controls.Add(this.labelBase36);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(869, 74);
            this.gbMain.TabIndex = 3;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // lbChkState
            // 
            this.lbChkState.AutoSize = true;
            this.lbChkState.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lbChkState.ForeColor = System.Drawing.Color.Red;
            this.lbChkState.Location = new System.Drawing.Point(725, 42);
            this.lbChkState.Name = "lbChkState";
            this.lbChkState.Size = new System.Drawing.Size(79, 22);
            this.lbChkState.TabIndex = 25;
            this.lbChkState.Tag = "0";
            this.lbChkState.Text = "未审核";
            this.lbChkState.Visible = false;
            // 
            // dateAdjSubmitTime
            // 
            this.dateAdjSubmitTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateAdjSubmitTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateAdjSubmitTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateAdjSubmitTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateAdjSubmitTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateAdjSubmitTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateAdjSubmitTime.Enabled = false;
            this.dateAdjSubmitTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateAdjSubmitTime.Location = new System.Drawing.Point(354, 44);
            this.dateAdjSubmitTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateAdjSubmitTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateAdjSubmitTime.Name = "dateAdjSubmitTime";
            this.dateAdjSubmitTime.Size = new System.Drawing.Size(129, 21);
            this.dateAdjSubmitTime.TabIndex = 24;
            // 
            // dateFirstChkTime
            // 
            this.dateFirstChkTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateFirstChkTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateFirstChkTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateFirstChkTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateFirstChkTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateFirstChkTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateFirstChkTime.Enabled = false;
            this.dateFirstChkTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateFirstChkTime.Location = new System.Drawing.Point(98, 44);
            this.dateFirstChkTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateFirstChkTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateFirstChkTime.Name = "dateFirstChkTime";
            this.dateFirstChkTime.Size = new System.Drawing.Size(129, 21);
            this.dateFirstChkTime.TabIndex = 23;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(273, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 27;
            this.label1.Text = "调整审核时间:";
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.Location = new System.Drawing.Point(14, 49);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(83, 12);
            this.labelBase11.TabIndex = 26;
            this.labelBase11.Text = "首次审核时间:";
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(354, 15);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.ReadOnly = true;
            this.txtSupplier.Size = new System.Drawing.Size(129, 21);
            this.txtSupplier.TabIndex = 1;
            // 
            // labelBase38
            // 
            this.labelBase38.AutoSize = true;
            this.labelBase38.Location = new System.Drawing.Point(309, 20);
            this.labelBase38.Name = "labelBase38";
            this.labelBase38.Size = new System.Drawing.Size(47, 12);
            this.labelBase38.TabIndex = 22;
            this.labelBase38.Text = "供应商:";
            // 
            // datePurTime
            // 
            this.datePurTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.datePurTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.datePurTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.datePurTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.datePurTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.datePurTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.datePurTime.Enabled = false;
            this.datePurTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datePurTime.Location = new System.Drawing.Point(675, 15);
            this.datePurTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.datePurTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.datePurTime.Name = "datePurTime";
            this.datePurTime.Size = new System.Drawing.Size(129, 21);
            this.datePurTime.TabIndex = 2;
            this.datePurTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.Location = new System.Drawing.Point(615, 20);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(59, 12);
            this.labelBase10.TabIndex = 20;
            this.labelBase10.Text = "采购时间:";
            // 
            // txtPurNo
            // 
            this.txtPurNo.Location = new System.Drawing.Point(98, 17);
            this.txtPurNo.Name = "txtPurNo";
            this.txtPurNo.ReadOnly = true;
            this.txtPurNo.Size = new System.Drawing.Size(129, 21);
            this.txtPurNo.TabIndex = 0;
            this.txtPurNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase36
            // 
            this.labelBase36.AutoSize = true;
            this.labelBase36.Location = new System.Drawing.Point(38, 20);
            this.labelBase36.Name = "labelBase36";
            this.labelBase36.Size = new System.Drawing.Size(59, 12);
            this.labelBase36.TabIndex = 6;
            this.labelBase36.Text = "采购单号:";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(772, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 19;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // lab_SalePrice
            // 
            this.lab_SalePrice.AutoSize = true;
            this.lab_SalePrice.Location = new System.Drawing.Point(14, 206);
            this.lab_SalePrice.Name = "lab_SalePrice";
            this.lab_SalePrice.Size = new System.Drawing.Size(47, 12);
            this.lab_SalePrice.TabIndex = 35;
            this.lab_SalePrice.Text = "零售价:";
            // 
            // SalePrice
            // 
            this.SalePrice.DecimalPlaces = 2;
            this.SalePrice.Location = new System.Drawing.Point(66, 202);
            this.SalePrice.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.SalePrice.Name = "SalePrice";
            this.SalePrice.Size = new System.Drawing.Size(104, 21);
            this.SalePrice.TabIndex = 4;
            this.SalePrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.SalePrice.Leave += new System.EventHandler(this.txtPrice_Leave);
            // 
            // lab_MemberPrice
            // 
            this.lab_MemberPrice.AutoSize = true;
            this.lab_MemberPrice.Location = new System.Drawing.Point(222, 206);
            this.lab_MemberPrice.Name = "lab_MemberPrice";
            this.lab_MemberPrice.Size = new System.Drawing.Size(47, 12);
            this.lab_MemberPrice.TabIndex = 35;
            this.lab_MemberPrice.Text = "会员价:";
            // 
            // MemberPrice
            // 
            this.MemberPrice.DecimalPlaces = 2;
            this.MemberPrice.Location = new System.Drawing.Point(275, 202);
            this.MemberPrice.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.MemberPrice.Name = "MemberPrice";
            this.MemberPrice.Size = new System.Drawing.Size(104, 21);
            this.MemberPrice.TabIndex = 4;
            this.MemberPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.MemberPrice.Leave += new System.EventHandler(this.txtPrice_Leave);
            // 
            // lab_OPrice
            // 
            this.lab_OPrice.AutoSize = true;
            this.lab_OPrice.Location = new System.Drawing.Point(435, 206);
            this.lab_OPrice.Name = "lab_OPrice";
            this.lab_OPrice.Size = new System.Drawing.Size(47, 12);
            this.lab_OPrice.TabIndex = 35;
            this.lab_OPrice.Text = "老年价:";
            // 
            // txt_OPrice
            // 
            this.txt_OPrice.DecimalPlaces = 2;
            this.txt_OPrice.Location = new System.Drawing.Point(485, 202);
            this.txt_OPrice.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txt_OPrice.Name = "txt_OPrice";
            this.txt_OPrice.Size = new System.Drawing.Size(104, 21);
            this.txt_OPrice.TabIndex = 4;
            this.txt_OPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txt_OPrice.Leave += new System.EventHandler(this.txtPrice_Leave);
            // 
            // FrmPurchaseList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(870, 388);
            this.Name = "FrmPurchaseList";
            this.Text = "采购单明细/修改";
            this.Load += new System.EventHandler(this.FrmPurchaseList_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailStk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmt_list)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).EndInit();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SalePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MemberPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_OPrice)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbDetail;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtRetailStk;
        private System.Windows.Forms.Label labelBase15;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtStk;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Button btnSaveGood;
        private System.Windows.Forms.Label labelBase8;
        private System.Windows.Forms.Button btnDelGood;
        private System.Windows.Forms.Button btnReset;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtTotalAmt_list;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtPrice;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtQuantity;
        private System.Windows.Forms.Label labelBase23;
        private System.Windows.Forms.Label labelBase24;
        private System.Windows.Forms.Label labelBase32;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbUnit;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtStyle;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFactory;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDrugName;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Label labelBase35;
        private System.Windows.Forms.Label labelBase2;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMonCode;
        private System.Windows.Forms.Label labelBase42;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.CheckBox cbIsRetailUnit;
        private System.Windows.Forms.Label labelBase26;
        private System.Windows.Forms.Label labelBase28;
        private System.Windows.Forms.GroupBox gbMain;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx datePurTime;
        private System.Windows.Forms.Label labelBase10;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtPurNo;
        private System.Windows.Forms.Label labelBase36;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ErrorProvider error;
        private System.Windows.Forms.Label lbProductName;
        private System.Windows.Forms.Label lbGoodType;
        private System.Windows.Forms.Label lbGoodStdCode;
        private Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl goodSelectControl1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSupplier;
        private System.Windows.Forms.Label labelBase38;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDoesType;
        private System.Windows.Forms.Label lbDoesType;
        private System.Windows.Forms.Label lbChkState;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateAdjSubmitTime;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateFirstChkTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelBase11;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFactoryAddr;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtApvNo;
        private System.Windows.Forms.Label lbFactoryAddr;
        private System.Windows.Forms.Label lbApvNo;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txt_OPrice;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx MemberPrice;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx SalePrice;
        private System.Windows.Forms.Label lab_OPrice;
        private System.Windows.Forms.Label lab_MemberPrice;
        private System.Windows.Forms.Label lab_SalePrice;
    }
}
