using Evsatra.Base.UserCrl.BaseCrl;

namespace Evsatra.Frm.TradeManage.Purchase
{
	partial class UcOutEditO
	{
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlBBaseInfo = new System.Windows.Forms.Panel();
            this.gbDetail = new System.Windows.Forms.GroupBox();
            this.btnChailing = new System.Windows.Forms.Button();
            this.cmbConversionUnit = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.nudConversionRate = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txtTotalAmt_list = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txtPrice = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.nudBusiPrice = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.but_Dismantle = new System.Windows.Forms.Button();
            this.cb_Visible = new System.Windows.Forms.CheckBox();
            this.txtProductName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtApvNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbApvNo = new System.Windows.Forms.Label();
            this.txtFactoryAddr = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbFactoryAddr = new System.Windows.Forms.Label();
            this.goodSelectControl1 = new Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl();
            this.lbProductName = new System.Windows.Forms.Label();
            this.lbGoodType = new System.Windows.Forms.Label();
            this.lbGoodStdCode = new System.Windows.Forms.Label();
            this.txtStk = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase11 = new System.Windows.Forms.Label();
            this.txtRetailStk = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase15 = new System.Windows.Forms.Label();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnSavePurList = new System.Windows.Forms.Button();
            this.nudPriceSum = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtQuantity = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase23 = new System.Windows.Forms.Label();
            this.labelBase24 = new System.Windows.Forms.Label();
            this.labelBase32 = new System.Windows.Forms.Label();
            this.cbUnit = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtDoesType = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtStyle = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbDoesType = new System.Windows.Forms.Label();
            this.txtFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase25 = new System.Windows.Forms.Label();
            this.labelBase36 = new System.Windows.Forms.Label();
            this.txtMonCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase42 = new System.Windows.Forms.Label();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.cbIsRetailUnit = new System.Windows.Forms.CheckBox();
            this.labelBase26 = new System.Windows.Forms.Label();
            this.labelBase28 = new System.Windows.Forms.Label();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.txtSupplier = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtPriceSum = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.btnSupplier = new System.Windows.Forms.Button();
            this.labelBase9 = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.cbPurManName = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.lab_djbh = new System.Windows.Forms.Label();
            this.labelBase19 = new System.Windows.Forms.Label();
            this.txtBusiPriceSum = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase17 = new System.Windows.Forms.Label();
            this.datePurTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.labelBase14 = new System.Windows.Forms.Label();
            this.but_Query = new System.Windows.Forms.Button();
            this.btnSavePurMain = new System.Windows.Forms.Button();
            this.lbMark = new System.Windows.Forms.Label();
            this.txtPurNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase6 = new System.Windows.Forms.Label();
            this.txtOrder = new DevExpress.XtraEditors.ButtonEdit();
            this.panelTTop = new System.Windows.Forms.Panel();
            this.btnChangeVersion = new System.Windows.Forms.LinkLabel();
            this.cbShowHisPrice = new System.Windows.Forms.CheckBox();
            this.btnAudit = new System.Windows.Forms.Button();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.btnAddPurchaseMain = new System.Windows.Forms.Button();
            this.cMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.维护提取商品编号ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下载商品信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.商品拆零ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.一键下载ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelBase1 = new System.Windows.Forms.Panel();
            this.lab_Count = new System.Windows.Forms.Label();
            this.but_Clear = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btnEditGood = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnGoodManage = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.lbChkState = new System.Windows.Forms.Label();
            this.gbHistoryPrice = new System.Windows.Forms.GroupBox();
            this.cbShowHisPrice6Month = new System.Windows.Forms.CheckBox();
            this.dgvMinPrice = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.SupplierID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodArrTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InStkNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.background_GetOrder = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.dgvPurList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.pnlBBaseInfo.SuspendLayout();
            this.gbDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudConversionRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmt_list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBusiPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailStk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPriceSum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrder.Properties)).BeginInit();
            this.panelTTop.SuspendLayout();
            this.cMenu.SuspendLayout();
            this.panelBase1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.gbHistoryPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMinPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBBaseInfo
            // 
            this.pnlBBaseInfo.AutoScroll = true;
            this.pnlBBaseInfo.Controls.Add(this.gbDetail);
            this.pnlBBaseInfo.Controls.Add(this.gbMain);
            this.pnlBBaseInfo.Controls.Add(this.panelTTop);
            this.pnlBBaseInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBBaseInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlBBaseInfo.Name = "pnlBBaseInfo";
            this.pnlBBaseInfo.Size = new System.Drawing.Size(961, 255);
            this.pnlBBaseInfo.TabIndex = 59;
            // 
            // gbDetail
            // 
            this.gbDetail.BackColor = System.Drawing.Color.Transparent;
            this.gbDetail.Controls.Add(this.btnChailing);
            this.gbDetail.Controls.Add(this.cmbConversionUnit);
            this.gbDetail.Controls.Add(this.label5);
            this.gbDetail.Controls.Add(this.nudConversionRate);
            this.gbDetail.Controls.Add(this.label4);
            this.gbDetail.Controls.Add(this.txtTotalAmt_list);
            this.gbDetail.Controls.Add(this.label2);
            this.gbDetail.Controls.Add(this.txtPrice);
            this.gbDetail.Controls.Add(this.label1);
            this.gbDetail.Controls.Add(this.nudBusiPrice);
            this.gbDetail.Controls.Add(this.but_Dismantle);
            this.gbDetail.Controls.Add(this.cb_Visible);
            this.gbDetail.Controls.Add(this.txtProductName);
            this.gbDetail.Controls.Add(this.txtApvNo);
            this.gbDetail.Controls.Add(this.lbApvNo);
            this.gbDetail.Controls.Add(this.txtFactoryAddr);
            this.gbDetail.Controls.Add(this.lbFactoryAddr);
            this.gbDetail.Controls.Add(this.goodSelectControl1);
            this.gbDetail.Controls.Add(this.lbProductName);
            this.gbDetail.Controls.Add(this.lbGoodType);
            this.gbDetail.Controls.Add(this.lbGoodStdCode);
            this.gbDetail.Controls.Add(this.txtStk);
            this.gbDetail.Controls.Add(this.labelBase11);
            this.gbDetail.Controls.Add(this.txtRetailStk);
            this.gbDetail.Controls.Add(this.labelBase15);
            this.gbDetail.Controls.Add(this.labelBase8);
            this.gbDetail.Controls.Add(this.labelBase7);
            this.gbDetail.Controls.Add(this.btnReset);
            this.gbDetail.Controls.Add(this.btnSavePurList);
            this.gbDetail.Controls.Add(this.nudPriceSum);
            this.gbDetail.Controls.Add(this.txtQuantity);
            this.gbDetail.Controls.Add(this.labelBase23);
            this.gbDetail.Controls.Add(this.labelBase24);
            this.gbDetail.Controls.Add(this.labelBase32);
            this.gbDetail.Controls.Add(this.cbUnit);
            this.gbDetail.Controls.Add(this.txtDoesType);
            this.gbDetail.Controls.Add(this.txtStyle);
            this.gbDetail.Controls.Add(this.lbDoesType);
            this.gbDetail.Controls.Add(this.txtFactory);
            this.gbDetail.Controls.Add(this.labelBase25);
            this.gbDetail.Controls.Add(this.labelBase36);
            this.gbDetail.Controls.Add(this.txtMonCode);
            this.gbDetail.Controls.Add(this.labelBase42);
            this.gbDetail.Controls.Add(this.txtGoodName);
            this.gbDetail.Controls.Add(this.cbIsRetailUnit);
            this.gbDetail.Controls.Add(this.labelBase26);
            this.gbDetail.Controls.Add(this.labelBase28);
            this.gbDetail.Location = new System.Drawing.Point(0, 106);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(955, 142);
            this.gbDetail.TabIndex = 2;
            this.gbDetail.TabStop = false;
            this.gbDetail.Text = "商品信息";
            // 
            // btnChailing
            // 
            this.btnChailing.Location = new System.Drawing.Point(883, 112);
            this.btnChailing.Name = "btnChailing";
            this.btnChailing.Size = new System.Drawing.Size(64, 23);
            this.btnChailing.TabIndex = 605;
            this.btnChailing.Text = "一键拆零";
            this.btnChailing.UseVisualStyleBackColor = true;
            this.btnChailing.Click += new System.EventHandler(this.butChailing_Click);
            // 
            // cmbConversionUnit
            // 
            this.cmbConversionUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConversionUnit.Enabled = false;
            this.cmbConversionUnit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbConversionUnit.FormattingEnabled = true;
            this.cmbConversionUnit.ItemHeight = 12;
            this.cmbConversionUnit.Location = new System.Drawing.Point(317, 114);
            this.cmbConversionUnit.Name = "cmbConversionUnit";
            this.cmbConversionUnit.SelectedValueEX = null;
            this.cmbConversionUnit.SelectedValueEX_Int = null;
            this.cmbConversionUnit.SelectedValueEX_Str = "";
            this.cmbConversionUnit.Size = new System.Drawing.Size(129, 20);
            this.cmbConversionUnit.TabIndex = 603;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(260, 118);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 604;
            this.label5.Text = "辅助单位:";
            // 
            // nudConversionRate
            // 
            this.nudConversionRate.Enabled = false;
            this.nudConversionRate.Location = new System.Drawing.Point(811, 61);
            this.nudConversionRate.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudConversionRate.Name = "nudConversionRate";
            this.nudConversionRate.Size = new System.Drawing.Size(116, 21);
            this.nudConversionRate.TabIndex = 601;
            this.nudConversionRate.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(746, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 602;
            this.label4.Text = "转换比率:";
            // 
            // txtTotalAmt_list
            // 
            this.txtTotalAmt_list.DecimalPlaces = 2;
            this.txtTotalAmt_list.Enabled = false;
            this.txtTotalAmt_list.Location = new System.Drawing.Point(811, 37);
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
            this.txtTotalAmt_list.TabIndex = 500;
            this.txtTotalAmt_list.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(746, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 600;
            this.label2.Text = "业务总额:";
            // 
            // txtPrice
            // 
            this.txtPrice.DecimalPlaces = 4;
            this.txtPrice.Location = new System.Drawing.Point(545, 61);
            this.txtPrice.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(116, 21);
            this.txtPrice.TabIndex = 40;
            this.txtPrice.ValueChanged += new System.EventHandler(this.txtPricePrice_ValueChanged);
            this.txtPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtPrice.Leave += new System.EventHandler(this.nudBusiPrice_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(746, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 600;
            this.label1.Text = "业务价格:";
            // 
            // nudBusiPrice
            // 
            this.nudBusiPrice.DecimalPlaces = 4;
            this.nudBusiPrice.Location = new System.Drawing.Point(811, 13);
            this.nudBusiPrice.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudBusiPrice.Name = "nudBusiPrice";
            this.nudBusiPrice.Size = new System.Drawing.Size(116, 21);
            this.nudBusiPrice.TabIndex = 41;
            this.nudBusiPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrice_KeyDown);
            this.nudBusiPrice.Leave += new System.EventHandler(this.txtPrice_Leave);
            // 
            // but_Dismantle
            // 
            this.but_Dismantle.Location = new System.Drawing.Point(816, 112);
            this.but_Dismantle.Name = "but_Dismantle";
            this.but_Dismantle.Size = new System.Drawing.Size(64, 23);
            this.but_Dismantle.TabIndex = 450;
            this.but_Dismantle.Text = "一键转换";
            this.but_Dismantle.UseVisualStyleBackColor = true;
            this.but_Dismantle.Click += new System.EventHandler(this.but_Dismantle_Click);
            // 
            // cb_Visible
            // 
            this.cb_Visible.AutoSize = true;
            this.cb_Visible.Location = new System.Drawing.Point(667, 39);
            this.cb_Visible.Name = "cb_Visible";
            this.cb_Visible.Size = new System.Drawing.Size(15, 14);
            this.cb_Visible.TabIndex = 64;
            this.cb_Visible.UseVisualStyleBackColor = true;
            this.cb_Visible.CheckedChanged += new System.EventHandler(this.cb_Visible_CheckedChanged);
            // 
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(94, 86);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.ReadOnly = true;
            this.txtProductName.Size = new System.Drawing.Size(129, 21);
            this.txtProductName.TabIndex = 500;
            this.txtProductName.TabStop = false;
            // 
            // txtApvNo
            // 
            this.txtApvNo.Location = new System.Drawing.Point(317, 61);
            this.txtApvNo.Name = "txtApvNo";
            this.txtApvNo.ReadOnly = true;
            this.txtApvNo.Size = new System.Drawing.Size(129, 21);
            this.txtApvNo.TabIndex = 500;
            this.txtApvNo.TabStop = false;
            // 
            // lbApvNo
            // 
            this.lbApvNo.AutoSize = true;
            this.lbApvNo.Location = new System.Drawing.Point(260, 65);
            this.lbApvNo.Name = "lbApvNo";
            this.lbApvNo.Size = new System.Drawing.Size(59, 12);
            this.lbApvNo.TabIndex = 600;
            this.lbApvNo.Text = "批准文号:";
            // 
            // txtFactoryAddr
            // 
            this.txtFactoryAddr.Location = new System.Drawing.Point(317, 86);
            this.txtFactoryAddr.Name = "txtFactoryAddr";
            this.txtFactoryAddr.ReadOnly = true;
            this.txtFactoryAddr.Size = new System.Drawing.Size(129, 21);
            this.txtFactoryAddr.TabIndex = 500;
            this.txtFactoryAddr.TabStop = false;
            // 
            // lbFactoryAddr
            // 
            this.lbFactoryAddr.AutoSize = true;
            this.lbFactoryAddr.Location = new System.Drawing.Point(284, 90);
            this.lbFactoryAddr.Name = "lbFactoryAddr";
            this.lbFactoryAddr.Size = new System.Drawing.Size(35, 12);
            this.lbFactoryAddr.TabIndex = 600;
            this.lbFactoryAddr.Text = "产地:";
            // 
            // goodSelectControl1
            // 
            this.goodSelectControl1.BackColor = System.Drawing.Color.Transparent;
            this.goodSelectControl1.IsHaveStock = false;
            this.goodSelectControl1.Location = new System.Drawing.Point(29, 34);
            this.goodSelectControl1.Margin = new System.Windows.Forms.Padding(4);
            this.goodSelectControl1.Model = null;
            this.goodSelectControl1.ModelRemote = null;
            this.goodSelectControl1.Name = "goodSelectControl1";
            this.goodSelectControl1.Size = new System.Drawing.Size(192, 23);
            this.goodSelectControl1.State = 1;
            this.goodSelectControl1.TabIndex = 10;
            this.goodSelectControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.goodSelectControl1.Leave += new System.EventHandler(this.goodSelectControl1_Leave);
            // 
            // lbProductName
            // 
            this.lbProductName.AutoSize = true;
            this.lbProductName.Location = new System.Drawing.Point(36, 90);
            this.lbProductName.Name = "lbProductName";
            this.lbProductName.Size = new System.Drawing.Size(47, 12);
            this.lbProductName.TabIndex = 600;
            this.lbProductName.Text = "通用名:";
            // 
            // lbGoodType
            // 
            this.lbGoodType.AutoSize = true;
            this.lbGoodType.Location = new System.Drawing.Point(686, 17);
            this.lbGoodType.Name = "lbGoodType";
            this.lbGoodType.Size = new System.Drawing.Size(11, 12);
            this.lbGoodType.TabIndex = 600;
            this.lbGoodType.Text = "0";
            this.lbGoodType.Visible = false;
            // 
            // lbGoodStdCode
            // 
            this.lbGoodStdCode.AutoSize = true;
            this.lbGoodStdCode.Location = new System.Drawing.Point(675, 17);
            this.lbGoodStdCode.Name = "lbGoodStdCode";
            this.lbGoodStdCode.Size = new System.Drawing.Size(11, 12);
            this.lbGoodStdCode.TabIndex = 600;
            this.lbGoodStdCode.Text = "0";
            this.lbGoodStdCode.Visible = false;
            // 
            // txtStk
            // 
            this.txtStk.DecimalPlaces = 4;
            this.txtStk.Enabled = false;
            this.txtStk.Location = new System.Drawing.Point(545, 13);
            this.txtStk.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtStk.Minimum = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.txtStk.Name = "txtStk";
            this.txtStk.Size = new System.Drawing.Size(116, 21);
            this.txtStk.TabIndex = 500;
            this.txtStk.TabStop = false;
            this.txtStk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.Location = new System.Drawing.Point(487, 17);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(59, 12);
            this.labelBase11.TabIndex = 600;
            this.labelBase11.Text = "当前数量:";
            // 
            // txtRetailStk
            // 
            this.txtRetailStk.AutoSize = true;
            this.txtRetailStk.DecimalPlaces = 4;
            this.txtRetailStk.Enabled = false;
            this.txtRetailStk.Location = new System.Drawing.Point(545, 113);
            this.txtRetailStk.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtRetailStk.Minimum = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.txtRetailStk.Name = "txtRetailStk";
            this.txtRetailStk.Size = new System.Drawing.Size(131, 21);
            this.txtRetailStk.TabIndex = 6;
            this.txtRetailStk.TabStop = false;
            this.txtRetailStk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase15
            // 
            this.labelBase15.AutoSize = true;
            this.labelBase15.Location = new System.Drawing.Point(463, 117);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(83, 12);
            this.labelBase15.TabIndex = 600;
            this.labelBase15.Text = "当前拆零数量:";
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.ForeColor = System.Drawing.Color.Red;
            this.labelBase8.Location = new System.Drawing.Point(661, 17);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(11, 12);
            this.labelBase8.TabIndex = 600;
            this.labelBase8.Text = "*";
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.ForeColor = System.Drawing.Color.Red;
            this.labelBase7.Location = new System.Drawing.Point(223, 41);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(11, 12);
            this.labelBase7.TabIndex = 600;
            this.labelBase7.Text = "*";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(749, 112);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(64, 23);
            this.btnReset.TabIndex = 400;
            this.btnReset.Text = "重 置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSavePurList
            // 
            this.btnSavePurList.Enabled = false;
            this.btnSavePurList.Location = new System.Drawing.Point(682, 112);
            this.btnSavePurList.Name = "btnSavePurList";
            this.btnSavePurList.Size = new System.Drawing.Size(64, 23);
            this.btnSavePurList.TabIndex = 50;
            this.btnSavePurList.Text = "加入出库单";
            this.btnSavePurList.UseVisualStyleBackColor = true;
            this.btnSavePurList.Click += new System.EventHandler(this.btnSavePurList_Click);
            // 
            // nudPriceSum
            // 
            this.nudPriceSum.DecimalPlaces = 2;
            this.nudPriceSum.Enabled = false;
            this.nudPriceSum.Location = new System.Drawing.Point(545, 86);
            this.nudPriceSum.Maximum = new decimal(new int[] {
            -469762049,
            -590869294,
            5421010,
            0});
            this.nudPriceSum.Minimum = new decimal(new int[] {
            -469762049,
            -590869294,
            5421010,
            -2147483648});
            this.nudPriceSum.Name = "nudPriceSum";
            this.nudPriceSum.Size = new System.Drawing.Size(116, 21);
            this.nudPriceSum.TabIndex = 500;
            this.nudPriceSum.TabStop = false;
            this.nudPriceSum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtQuantity
            // 
            this.txtQuantity.DecimalPlaces = 4;
            this.txtQuantity.Location = new System.Drawing.Point(545, 37);
            this.txtQuantity.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(116, 21);
            this.txtQuantity.TabIndex = 30;
            this.txtQuantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtQuantity.Leave += new System.EventHandler(this.txtQuantity_Leave);
            // 
            // labelBase23
            // 
            this.labelBase23.AutoSize = true;
            this.labelBase23.Location = new System.Drawing.Point(487, 90);
            this.labelBase23.Name = "labelBase23";
            this.labelBase23.Size = new System.Drawing.Size(59, 12);
            this.labelBase23.TabIndex = 600;
            this.labelBase23.Text = "合计金额:";
            // 
            // labelBase24
            // 
            this.labelBase24.AutoSize = true;
            this.labelBase24.Location = new System.Drawing.Point(509, 65);
            this.labelBase24.Name = "labelBase24";
            this.labelBase24.Size = new System.Drawing.Size(35, 12);
            this.labelBase24.TabIndex = 600;
            this.labelBase24.Text = "进价:";
            // 
            // labelBase32
            // 
            this.labelBase32.AutoSize = true;
            this.labelBase32.Location = new System.Drawing.Point(487, 41);
            this.labelBase32.Name = "labelBase32";
            this.labelBase32.Size = new System.Drawing.Size(59, 12);
            this.labelBase32.TabIndex = 600;
            this.labelBase32.Text = "出库数量:";
            // 
            // cbUnit
            // 
            this.cbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnit.Enabled = false;
            this.cbUnit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbUnit.FormattingEnabled = true;
            this.cbUnit.ItemHeight = 12;
            this.cbUnit.Location = new System.Drawing.Point(811, 86);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.SelectedValueEX = null;
            this.cbUnit.SelectedValueEX_Int = null;
            this.cbUnit.SelectedValueEX_Str = "";
            this.cbUnit.Size = new System.Drawing.Size(68, 20);
            this.cbUnit.TabIndex = 11;
            this.cbUnit.SelectedIndexChanged += new System.EventHandler(this.cbUnit_SelectedIndexChanged);
            this.cbUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtDoesType
            // 
            this.txtDoesType.Location = new System.Drawing.Point(317, 37);
            this.txtDoesType.Name = "txtDoesType";
            this.txtDoesType.ReadOnly = true;
            this.txtDoesType.Size = new System.Drawing.Size(129, 21);
            this.txtDoesType.TabIndex = 500;
            this.txtDoesType.TabStop = false;
            this.txtDoesType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtStyle
            // 
            this.txtStyle.Location = new System.Drawing.Point(317, 13);
            this.txtStyle.Name = "txtStyle";
            this.txtStyle.ReadOnly = true;
            this.txtStyle.Size = new System.Drawing.Size(129, 21);
            this.txtStyle.TabIndex = 500;
            this.txtStyle.TabStop = false;
            this.txtStyle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lbDoesType
            // 
            this.lbDoesType.AutoSize = true;
            this.lbDoesType.Location = new System.Drawing.Point(284, 41);
            this.lbDoesType.Name = "lbDoesType";
            this.lbDoesType.Size = new System.Drawing.Size(35, 12);
            this.lbDoesType.TabIndex = 600;
            this.lbDoesType.Text = "剂型:";
            // 
            // txtFactory
            // 
            this.txtFactory.Location = new System.Drawing.Point(94, 113);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.ReadOnly = true;
            this.txtFactory.Size = new System.Drawing.Size(129, 21);
            this.txtFactory.TabIndex = 500;
            this.txtFactory.TabStop = false;
            this.txtFactory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase25
            // 
            this.labelBase25.AutoSize = true;
            this.labelBase25.Location = new System.Drawing.Point(283, 17);
            this.labelBase25.Name = "labelBase25";
            this.labelBase25.Size = new System.Drawing.Size(35, 12);
            this.labelBase25.TabIndex = 600;
            this.labelBase25.Text = "规格:";
            // 
            // labelBase36
            // 
            this.labelBase36.AutoSize = true;
            this.labelBase36.Location = new System.Drawing.Point(36, 117);
            this.labelBase36.Name = "labelBase36";
            this.labelBase36.Size = new System.Drawing.Size(59, 12);
            this.labelBase36.TabIndex = 600;
            this.labelBase36.Text = "生产厂商:";
            // 
            // txtMonCode
            // 
            this.txtMonCode.Location = new System.Drawing.Point(94, 13);
            this.txtMonCode.MaxLength = 32;
            this.txtMonCode.Name = "txtMonCode";
            this.txtMonCode.Size = new System.Drawing.Size(129, 21);
            this.txtMonCode.TabIndex = 500;
            this.txtMonCode.Enter += new System.EventHandler(this.txtMonCode_Enter);
            this.txtMonCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtMonCode.Leave += new System.EventHandler(this.txtMonCode_Leave);
            // 
            // labelBase42
            // 
            this.labelBase42.AutoSize = true;
            this.labelBase42.Location = new System.Drawing.Point(48, 17);
            this.labelBase42.Name = "labelBase42";
            this.labelBase42.Size = new System.Drawing.Size(47, 12);
            this.labelBase42.TabIndex = 600;
            this.labelBase42.Text = "监管码:";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(94, 61);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.ReadOnly = true;
            this.txtGoodName.Size = new System.Drawing.Size(129, 21);
            this.txtGoodName.TabIndex = 500;
            this.txtGoodName.TabStop = false;
            this.txtGoodName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbIsRetailUnit
            // 
            this.cbIsRetailUnit.AutoSize = true;
            this.cbIsRetailUnit.Enabled = false;
            this.cbIsRetailUnit.Location = new System.Drawing.Point(892, 88);
            this.cbIsRetailUnit.Name = "cbIsRetailUnit";
            this.cbIsRetailUnit.Size = new System.Drawing.Size(48, 16);
            this.cbIsRetailUnit.TabIndex = 500;
            this.cbIsRetailUnit.TabStop = false;
            this.cbIsRetailUnit.Text = "拆零";
            this.cbIsRetailUnit.UseVisualStyleBackColor = true;
            this.cbIsRetailUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase26
            // 
            this.labelBase26.AutoSize = true;
            this.labelBase26.Location = new System.Drawing.Point(770, 90);
            this.labelBase26.Name = "labelBase26";
            this.labelBase26.Size = new System.Drawing.Size(35, 12);
            this.labelBase26.TabIndex = 600;
            this.labelBase26.Text = "单位:";
            // 
            // labelBase28
            // 
            this.labelBase28.AutoSize = true;
            this.labelBase28.Location = new System.Drawing.Point(36, 65);
            this.labelBase28.Name = "labelBase28";
            this.labelBase28.Size = new System.Drawing.Size(59, 12);
            this.labelBase28.TabIndex = 600;
            this.labelBase28.Text = "通用名称:";
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.Transparent;
            this.gbMain.Controls.Add(this.txtSupplier);
            this.gbMain.Controls.Add(this.txtPriceSum);
            this.gbMain.Controls.Add(this.label3);
            this.gbMain.Controls.Add(this.btnSupplier);
            this.gbMain.Controls.Add(this.labelBase9);
            this.gbMain.Controls.Add(this.labelBase4);
            this.gbMain.Controls.Add(this.cbPurManName);
            this.gbMain.Controls.Add(this.txtRemark);
            this.gbMain.Controls.Add(this.labelBase2);
            this.gbMain.Controls.Add(this.lab_djbh);
            this.gbMain.Controls.Add(this.labelBase19);
            this.gbMain.Controls.Add(this.txtBusiPriceSum);
            this.gbMain.Controls.Add(this.labelBase17);
            this.gbMain.Controls.Add(this.datePurTime);
            this.gbMain.Controls.Add(this.labelBase14);
            this.gbMain.Controls.Add(this.but_Query);
            this.gbMain.Controls.Add(this.btnSavePurMain);
            this.gbMain.Controls.Add(this.lbMark);
            this.gbMain.Controls.Add(this.txtPurNo);
            this.gbMain.Controls.Add(this.labelBase6);
            this.gbMain.Controls.Add(this.txtOrder);
            this.gbMain.Location = new System.Drawing.Point(0, 32);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(955, 68);
            this.gbMain.TabIndex = 0;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(268, 11);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Size = new System.Drawing.Size(129, 21);
            this.txtSupplier.TabIndex = 0;
            this.txtSupplier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtSupplier.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSupplier_KeyPress);
            // 
            // txtPriceSum
            // 
            this.txtPriceSum.Location = new System.Drawing.Point(268, 43);
            this.txtPriceSum.Name = "txtPriceSum";
            this.txtPriceSum.ReadOnly = true;
            this.txtPriceSum.Size = new System.Drawing.Size(129, 21);
            this.txtPriceSum.TabIndex = 42;
            this.txtPriceSum.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(210, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 43;
            this.label3.Text = "销售总额:";
            // 
            // btnSupplier
            // 
            this.btnSupplier.Location = new System.Drawing.Point(406, 10);
            this.btnSupplier.Name = "btnSupplier";
            this.btnSupplier.Size = new System.Drawing.Size(27, 23);
            this.btnSupplier.TabIndex = 1;
            this.btnSupplier.Text = "...";
            this.btnSupplier.UseVisualStyleBackColor = true;
            this.btnSupplier.Click += new System.EventHandler(this.btnSupplier_Click);
            this.btnSupplier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.ForeColor = System.Drawing.Color.Red;
            this.labelBase9.Location = new System.Drawing.Point(397, 15);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(11, 12);
            this.labelBase9.TabIndex = 8;
            this.labelBase9.Text = "*";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(663, 15);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(47, 12);
            this.labelBase4.TabIndex = 36;
            this.labelBase4.Text = "出库人:";
            // 
            // cbPurManName
            // 
            this.cbPurManName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbPurManName.Enabled = false;
            this.cbPurManName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPurManName.Location = new System.Drawing.Point(716, 11);
            this.cbPurManName.Name = "cbPurManName";
            this.cbPurManName.SelectedValueEX = null;
            this.cbPurManName.SelectedValueEX_Int = null;
            this.cbPurManName.SelectedValueEX_Str = "";
            this.cbPurManName.Size = new System.Drawing.Size(159, 20);
            this.cbPurManName.TabIndex = 3;
            this.cbPurManName.SelectionChangeCommitted += new System.EventHandler(this.cbPurManName_SelectionChangeCommitted);
            this.cbPurManName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(502, 42);
            this.txtRemark.MaxLength = 1000;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(140, 21);
            this.txtRemark.TabIndex = 4;
            this.txtRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(221, 15);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(47, 12);
            this.labelBase2.TabIndex = 41;
            this.labelBase2.Text = "收货商:";
            // 
            // lab_djbh
            // 
            this.lab_djbh.AutoSize = true;
            this.lab_djbh.Location = new System.Drawing.Point(652, 47);
            this.lab_djbh.Name = "lab_djbh";
            this.lab_djbh.Size = new System.Drawing.Size(59, 12);
            this.lab_djbh.TabIndex = 30;
            this.lab_djbh.Text = "单据编号:";
            // 
            // labelBase19
            // 
            this.labelBase19.AutoSize = true;
            this.labelBase19.Location = new System.Drawing.Point(461, 46);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(41, 12);
            this.labelBase19.TabIndex = 30;
            this.labelBase19.Text = "备 注:";
            // 
            // txtBusiPriceSum
            // 
            this.txtBusiPriceSum.Location = new System.Drawing.Point(69, 43);
            this.txtBusiPriceSum.Name = "txtBusiPriceSum";
            this.txtBusiPriceSum.ReadOnly = true;
            this.txtBusiPriceSum.Size = new System.Drawing.Size(129, 21);
            this.txtBusiPriceSum.TabIndex = 13;
            this.txtBusiPriceSum.Text = "0";
            this.txtBusiPriceSum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase17
            // 
            this.labelBase17.AutoSize = true;
            this.labelBase17.Location = new System.Drawing.Point(11, 47);
            this.labelBase17.Name = "labelBase17";
            this.labelBase17.Size = new System.Drawing.Size(59, 12);
            this.labelBase17.TabIndex = 38;
            this.labelBase17.Text = "业务总额:";
            // 
            // datePurTime
            // 
            this.datePurTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.datePurTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.datePurTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.datePurTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.datePurTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.datePurTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.datePurTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datePurTime.Location = new System.Drawing.Point(502, 11);
            this.datePurTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.datePurTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.datePurTime.Name = "datePurTime";
            this.datePurTime.Size = new System.Drawing.Size(140, 21);
            this.datePurTime.TabIndex = 2;
            this.datePurTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(445, 15);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(59, 12);
            this.labelBase14.TabIndex = 32;
            this.labelBase14.Text = "购货时间:";
            // 
            // but_Query
            // 
            this.but_Query.Enabled = false;
            this.but_Query.Location = new System.Drawing.Point(880, 42);
            this.but_Query.Name = "but_Query";
            this.but_Query.Size = new System.Drawing.Size(75, 23);
            this.but_Query.TabIndex = 5;
            this.but_Query.Text = "出库计划";
            this.but_Query.UseVisualStyleBackColor = true;
            this.but_Query.Click += new System.EventHandler(this.but_Query_Click);
            // 
            // btnSavePurMain
            // 
            this.btnSavePurMain.Enabled = false;
            this.btnSavePurMain.Location = new System.Drawing.Point(880, 10);
            this.btnSavePurMain.Name = "btnSavePurMain";
            this.btnSavePurMain.Size = new System.Drawing.Size(75, 23);
            this.btnSavePurMain.TabIndex = 5;
            this.btnSavePurMain.Text = "保存主信息";
            this.btnSavePurMain.UseVisualStyleBackColor = true;
            this.btnSavePurMain.Click += new System.EventHandler(this.btnSavePurMain_Click);
            // 
            // lbMark
            // 
            this.lbMark.AutoSize = true;
            this.lbMark.ForeColor = System.Drawing.Color.Red;
            this.lbMark.Location = new System.Drawing.Point(203, 15);
            this.lbMark.Name = "lbMark";
            this.lbMark.Size = new System.Drawing.Size(11, 12);
            this.lbMark.TabIndex = 16;
            this.lbMark.Text = "*";
            // 
            // txtPurNo
            // 
            this.txtPurNo.Location = new System.Drawing.Point(69, 11);
            this.txtPurNo.Name = "txtPurNo";
            this.txtPurNo.ReadOnly = true;
            this.txtPurNo.Size = new System.Drawing.Size(129, 21);
            this.txtPurNo.TabIndex = 9;
            this.txtPurNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(11, 15);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(59, 12);
            this.labelBase6.TabIndex = 14;
            this.labelBase6.Text = "出库单号:";
            // 
            // txtOrder
            // 
            this.txtOrder.Location = new System.Drawing.Point(716, 44);
            this.txtOrder.Margin = new System.Windows.Forms.Padding(2);
            this.txtOrder.Name = "txtOrder";
            this.txtOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "OrderList", 30, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, "Zoom", new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, true)});
            this.txtOrder.Size = new System.Drawing.Size(158, 20);
            this.txtOrder.TabIndex = 45;
            this.txtOrder.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtOrder_ButtonClick);
            this.txtOrder.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrder_KeyDown);
            // 
            // panelTTop
            // 
            this.panelTTop.BackColor = System.Drawing.Color.Transparent;
            this.panelTTop.Controls.Add(this.btnChangeVersion);
            this.panelTTop.Controls.Add(this.cbShowHisPrice);
            this.panelTTop.Controls.Add(this.btnAudit);
            this.panelTTop.Controls.Add(this.btnSetColumn);
            this.panelTTop.Controls.Add(this.btnAddPurchaseMain);
            this.panelTTop.Location = new System.Drawing.Point(0, 0);
            this.panelTTop.Name = "panelTTop";
            this.panelTTop.Size = new System.Drawing.Size(955, 32);
            this.panelTTop.TabIndex = 0;
            // 
            // btnChangeVersion
            // 
            this.btnChangeVersion.AutoSize = true;
            this.btnChangeVersion.LinkColor = System.Drawing.Color.Black;
            this.btnChangeVersion.Location = new System.Drawing.Point(527, 9);
            this.btnChangeVersion.Name = "btnChangeVersion";
            this.btnChangeVersion.Size = new System.Drawing.Size(65, 12);
            this.btnChangeVersion.TabIndex = 167;
            this.btnChangeVersion.TabStop = true;
            this.btnChangeVersion.Text = "使用新版本";
            this.btnChangeVersion.Visible = false;
            this.btnChangeVersion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnChangeVersion_LinkClicked);
            // 
            // cbShowHisPrice
            // 
            this.cbShowHisPrice.AutoSize = true;
            this.cbShowHisPrice.Checked = true;
            this.cbShowHisPrice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowHisPrice.Location = new System.Drawing.Point(598, 8);
            this.cbShowHisPrice.Name = "cbShowHisPrice";
            this.cbShowHisPrice.Size = new System.Drawing.Size(96, 16);
            this.cbShowHisPrice.TabIndex = 166;
            this.cbShowHisPrice.Text = "显示历史价格";
            this.cbShowHisPrice.UseVisualStyleBackColor = true;
            this.cbShowHisPrice.CheckedChanged += new System.EventHandler(this.cbShowHisPrice_CheckedChanged);
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Enabled = false;
            this.btnAudit.Location = new System.Drawing.Point(789, 5);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 165;
            this.btnAudit.Text = "审 核";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetColumn.Location = new System.Drawing.Point(870, 5);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 163;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // btnAddPurchaseMain
            // 
            this.btnAddPurchaseMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPurchaseMain.Enabled = false;
            this.btnAddPurchaseMain.Location = new System.Drawing.Point(711, 5);
            this.btnAddPurchaseMain.Name = "btnAddPurchaseMain";
            this.btnAddPurchaseMain.Size = new System.Drawing.Size(75, 23);
            this.btnAddPurchaseMain.TabIndex = 0;
            this.btnAddPurchaseMain.Text = "新增出库";
            this.btnAddPurchaseMain.UseVisualStyleBackColor = true;
            this.btnAddPurchaseMain.Click += new System.EventHandler(this.btnAddPurchaseMain_Click);
            // 
            // cMenu
            // 
            this.cMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.维护提取商品编号ToolStripMenuItem,
            this.下载商品信息ToolStripMenuItem,
            this.商品拆零ToolStripMenuItem,
            this.一键下载ToolStripMenuItem});
            this.cMenu.Name = "cMenu";
            this.cMenu.Size = new System.Drawing.Size(173, 92);
            // 
            // 维护提取商品编号ToolStripMenuItem
            // 
            this.维护提取商品编号ToolStripMenuItem.Name = "维护提取商品编号ToolStripMenuItem";
            this.维护提取商品编号ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.维护提取商品编号ToolStripMenuItem.Text = "维护提取商品编号";
            this.维护提取商品编号ToolStripMenuItem.Click += new System.EventHandler(this.维护提取商品编号ToolStripMenuItem_Click);
            // 
            // 下载商品信息ToolStripMenuItem
            // 
            this.下载商品信息ToolStripMenuItem.Name = "下载商品信息ToolStripMenuItem";
            this.下载商品信息ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.下载商品信息ToolStripMenuItem.Text = "下载商品信息";
            this.下载商品信息ToolStripMenuItem.Click += new System.EventHandler(this.下载商品信息ToolStripMenuItem_Click);
            // 
            // 商品拆零ToolStripMenuItem
            // 
            this.商品拆零ToolStripMenuItem.Name = "商品拆零ToolStripMenuItem";
            this.商品拆零ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.商品拆零ToolStripMenuItem.Text = "商品拆零";
            this.商品拆零ToolStripMenuItem.Click += new System.EventHandler(this.商品拆零ToolStripMenuItem_Click);
            // 
            // 一键下载ToolStripMenuItem
            // 
            this.一键下载ToolStripMenuItem.Name = "一键下载ToolStripMenuItem";
            this.一键下载ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.一键下载ToolStripMenuItem.Text = "一键下载";
            this.一键下载ToolStripMenuItem.Click += new System.EventHandler(this.一键下载ToolStripMenuItem_Click);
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
            this.panelBase1.Size = new System.Drawing.Size(961, 34);
            this.panelBase1.TabIndex = 61;
            // 
            // lab_Count
            // 
            this.lab_Count.AutoSize = true;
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
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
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
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // lbChkState
            // 
            this.lbChkState.AutoSize = true;
            this.lbChkState.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lbChkState.ForeColor = System.Drawing.Color.Red;
            this.lbChkState.Location = new System.Drawing.Point(807, 387);
            this.lbChkState.Name = "lbChkState";
            this.lbChkState.Size = new System.Drawing.Size(79, 22);
            this.lbChkState.TabIndex = 63;
            this.lbChkState.Tag = "0";
            this.lbChkState.Text = "未审核";
            this.lbChkState.Visible = false;
            // 
            // gbHistoryPrice
            // 
            this.gbHistoryPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gbHistoryPrice.Controls.Add(this.cbShowHisPrice6Month);
            this.gbHistoryPrice.Controls.Add(this.dgvMinPrice);
            this.gbHistoryPrice.Location = new System.Drawing.Point(3, 335);
            this.gbHistoryPrice.Name = "gbHistoryPrice";
            this.gbHistoryPrice.Size = new System.Drawing.Size(955, 118);
            this.gbHistoryPrice.TabIndex = 64;
            this.gbHistoryPrice.TabStop = false;
            this.gbHistoryPrice.Text = "商品历史价格                      ";
            this.gbHistoryPrice.Visible = false;
            // 
            // cbShowHisPrice6Month
            // 
            this.cbShowHisPrice6Month.AutoSize = true;
            this.cbShowHisPrice6Month.Checked = true;
            this.cbShowHisPrice6Month.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbShowHisPrice6Month.Location = new System.Drawing.Point(88, -1);
            this.cbShowHisPrice6Month.Name = "cbShowHisPrice6Month";
            this.cbShowHisPrice6Month.Size = new System.Drawing.Size(126, 16);
            this.cbShowHisPrice6Month.TabIndex = 167;
            this.cbShowHisPrice6Month.Text = "只显示近6个月比价";
            this.cbShowHisPrice6Month.UseVisualStyleBackColor = true;
            this.cbShowHisPrice6Month.CheckedChanged += new System.EventHandler(this.cbShowHisPrice6Month_CheckedChanged);
            // 
            // dgvMinPrice
            // 
            this.dgvMinPrice.AllowUserToAddRows = false;
            this.dgvMinPrice.AllowUserToDeleteRows = false;
            this.dgvMinPrice.AllowUserToResizeRows = false;
            this.dgvMinPrice.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMinPrice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMinPrice.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMinPrice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvMinPrice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMinPrice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SupplierID,
            this.GoodName,
            this.BatchNo,
            this.SupplierName,
            this.Price,
            this.GoodArrTime,
            this.Quantity,
            this.TotalAmt,
            this.OrdNo,
            this.InStkNo});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMinPrice.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvMinPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMinPrice.EnableHeadersVisualStyles = false;
            this.dgvMinPrice.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvMinPrice.Location = new System.Drawing.Point(3, 17);
            this.dgvMinPrice.MultiSelect = false;
            this.dgvMinPrice.Name = "dgvMinPrice";
            this.dgvMinPrice.ReadOnly = true;
            this.dgvMinPrice.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMinPrice.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvMinPrice.RowHeadersVisible = false;
            this.dgvMinPrice.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvMinPrice.RowTemplate.Height = 23;
            this.dgvMinPrice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMinPrice.Size = new System.Drawing.Size(949, 98);
            this.dgvMinPrice.Sort = new string[] {
        "SupplierID",
        ""};
            this.dgvMinPrice.TabIndex = 0;
            // 
            // SupplierID
            // 
            this.SupplierID.DataPropertyName = "SupplierID";
            this.SupplierID.HeaderText = "供应商ID";
            this.SupplierID.Name = "SupplierID";
            this.SupplierID.ReadOnly = true;
            this.SupplierID.Visible = false;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "商品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            this.GoodName.Width = 150;
            // 
            // BatchNo
            // 
            this.BatchNo.DataPropertyName = "BatchNo";
            this.BatchNo.HeaderText = "批号";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.ReadOnly = true;
            // 
            // SupplierName
            // 
            this.SupplierName.DataPropertyName = "SupplierName";
            this.SupplierName.HeaderText = "供应商";
            this.SupplierName.Name = "SupplierName";
            this.SupplierName.ReadOnly = true;
            this.SupplierName.Width = 150;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            this.Price.HeaderText = "价格";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            // 
            // GoodArrTime
            // 
            this.GoodArrTime.DataPropertyName = "GoodArrTime";
            this.GoodArrTime.HeaderText = "日期";
            this.GoodArrTime.Name = "GoodArrTime";
            this.GoodArrTime.ReadOnly = true;
            this.GoodArrTime.Width = 120;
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
            this.TotalAmt.HeaderText = "出库金额";
            this.TotalAmt.Name = "TotalAmt";
            this.TotalAmt.ReadOnly = true;
            // 
            // OrdNo
            // 
            this.OrdNo.DataPropertyName = "OrdNo";
            this.OrdNo.HeaderText = "出库单号";
            this.OrdNo.Name = "OrdNo";
            this.OrdNo.ReadOnly = true;
            this.OrdNo.Width = 200;
            // 
            // InStkNo
            // 
            this.InStkNo.DataPropertyName = "InStkNo";
            this.InStkNo.HeaderText = "验收单号";
            this.InStkNo.Name = "InStkNo";
            this.InStkNo.ReadOnly = true;
            // 
            // background_GetOrder
            // 
            this.background_GetOrder.WorkerReportsProgress = true;
            this.background_GetOrder.WorkerSupportsCancellation = true;
            this.background_GetOrder.DoWork += new System.ComponentModel.DoWorkEventHandler(this.background_GetOrder_DoWork);
            this.background_GetOrder.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.background_GetOrder_ProgressChanged);
            this.background_GetOrder.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.background_GetOrder_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // dgvPurList
            // 
            this.dgvPurList.AllowUserToOrderColumns = true;
            this.dgvPurList.AllowUserToResizeRows = false;
            this.dgvPurList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPurList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPurList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPurList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPurList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPurList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPurList.EnableHeadersVisualStyles = false;
            this.dgvPurList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvPurList.Location = new System.Drawing.Point(0, 255);
            this.dgvPurList.MultiSelect = false;
            this.dgvPurList.Name = "dgvPurList";
            this.dgvPurList.ReadOnly = true;
            this.dgvPurList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPurList.RowHeadersVisible = false;
            this.dgvPurList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvPurList.RowTemplate.Height = 23;
            this.dgvPurList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPurList.Size = new System.Drawing.Size(961, 79);
            this.dgvPurList.Sort = new string[] {
        "CreateTime",
        "desc"};
            this.dgvPurList.TabIndex = 60;
            this.dgvPurList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvPurList_BindingDataSourceChanged);
            this.dgvPurList.DataSourceChanged += new System.EventHandler(this.dgvPurList_DataSourceChanged);
            this.dgvPurList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPurList_CellContentClick);
            this.dgvPurList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPurList_CellDoubleClick);
            this.dgvPurList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPurList_CellFormatting);
            this.dgvPurList.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPurList_CellMouseEnter);
            this.dgvPurList.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPurList_CellMouseLeave);
            this.dgvPurList.Click += new System.EventHandler(this.dgvPurList_Click);
            this.dgvPurList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPurList_KeyDown);
            // 
            // UcOutEditO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbHistoryPrice);
            this.Controls.Add(this.lbChkState);
            this.Controls.Add(this.dgvPurList);
            this.Controls.Add(this.panelBase1);
            this.Controls.Add(this.pnlBBaseInfo);
            this.Name = "UcOutEditO";
            this.Size = new System.Drawing.Size(961, 493);
            this.Load += new System.EventHandler(this.UcPurchaseEdit_Load);
            this.pnlBBaseInfo.ResumeLayout(false);
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudConversionRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmt_list)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBusiPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailStk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPriceSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).EndInit();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrder.Properties)).EndInit();
            this.panelTTop.ResumeLayout(false);
            this.panelTTop.PerformLayout();
            this.cMenu.ResumeLayout(false);
            this.panelBase1.ResumeLayout(false);
            this.panelBase1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.gbHistoryPrice.ResumeLayout(false);
            this.gbHistoryPrice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMinPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
