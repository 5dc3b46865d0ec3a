namespace Evsatra.Frm.TradeManage.DrugDisp
{
    partial class UcDrugDispEdit
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.lbChkState = new System.Windows.Forms.Label();
            this.gbDetail = new System.Windows.Forms.GroupBox();
            this.lbRetailRate = new System.Windows.Forms.Label();
            this.txtRetailStk = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.txtStk = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase9 = new System.Windows.Forms.Label();
            this.cbBatchNo = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.lbGradeRate = new System.Windows.Forms.Label();
            this.txtRcpQty = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.lbMinUnitCount = new System.Windows.Forms.Label();
            this.lbConvertRate = new System.Windows.Forms.Label();
            this.lbGbCode = new System.Windows.Forms.Label();
            this.lbMinUnit = new System.Windows.Forms.Label();
            this.lbPackRate = new System.Windows.Forms.Label();
            this.lbGoodStdCode = new System.Windows.Forms.Label();
            this.lbGoodType = new System.Windows.Forms.Label();
            this.lbPackLevel = new System.Windows.Forms.Label();
            this.goodSelectControl1 = new Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl();
            this.labelBase15 = new System.Windows.Forms.Label();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnSaveGood = new System.Windows.Forms.Button();
            this.txtTotalAmt_list = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtPrice = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtQuantity = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase23 = new System.Windows.Forms.Label();
            this.labelBase11 = new System.Windows.Forms.Label();
            this.labelBase24 = new System.Windows.Forms.Label();
            this.labelBase32 = new System.Windows.Forms.Label();
            this.labelBase12 = new System.Windows.Forms.Label();
            this.cbUnit = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtDoesType = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbDoesType = new System.Windows.Forms.Label();
            this.txtStyle = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase10 = new System.Windows.Forms.Label();
            this.txtDrugName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase35 = new System.Windows.Forms.Label();
            this.labelBase36 = new System.Windows.Forms.Label();
            this.dateUseMonth = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.txtMonCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase39 = new System.Windows.Forms.Label();
            this.dateMftDate = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.labelBase40 = new System.Windows.Forms.Label();
            this.labelBase41 = new System.Windows.Forms.Label();
            this.labelBase42 = new System.Windows.Forms.Label();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.cbIsRetailUnit = new System.Windows.Forms.CheckBox();
            this.labelBase26 = new System.Windows.Forms.Label();
            this.labelBase28 = new System.Windows.Forms.Label();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.lbSignIDNum = new System.Windows.Forms.Label();
            this.lbSignID = new System.Windows.Forms.Label();
            this.cbIDType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.cbDept = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtAge = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.lbDept = new System.Windows.Forms.Label();
            this.txtIdentityCard = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtClient = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbHospital = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbDoct = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.txtDoct = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.lbErr2 = new System.Windows.Forms.Label();
            this.txtMember = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbErr1 = new System.Windows.Forms.Label();
            this.labelBase30 = new System.Windows.Forms.Label();
            this.cbDoct = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbSex = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtHospital = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.cbSeller = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.rtnInnerRcp = new System.Windows.Forms.RadioButton();
            this.btnSaveBuyMain = new System.Windows.Forms.Button();
            this.rtnOuterRcp = new System.Windows.Forms.RadioButton();
            this.lbMark = new System.Windows.Forms.Label();
            this.btnSelectMember = new System.Windows.Forms.Button();
            this.txtRcpNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase19 = new System.Windows.Forms.Label();
            this.txtNotepaperNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase18 = new System.Windows.Forms.Label();
            this.dateMakeRcpTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase14 = new System.Windows.Forms.Label();
            this.txtTotalAmt = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase17 = new System.Windows.Forms.Label();
            this.panelTTop = new System.Windows.Forms.Panel();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.btnAddMain = new System.Windows.Forms.Button();
            this.btnAudit = new System.Windows.Forms.Button();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnEditGood = new System.Windows.Forms.Button();
            this.btnGoodManage = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.txtTimes = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.btnSureTimes = new System.Windows.Forms.Button();
            this.pnlBBaseInfo = new System.Windows.Forms.Panel();
            this.dgvDrugDispList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.ucMonCode1 = new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.gbDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailStk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcpQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmt_list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge)).BeginInit();
            this.panelTTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimes)).BeginInit();
            this.pnlBBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrugDispList)).BeginInit();
            this.SuspendLayout();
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
            this.lbChkState.Location = new System.Drawing.Point(685, 342);
            this.lbChkState.Name = "lbChkState";
            this.lbChkState.Size = new System.Drawing.Size(79, 22);
            this.lbChkState.TabIndex = 29;
            this.lbChkState.Tag = "0";
            this.lbChkState.Text = "未审核";
            this.lbChkState.Visible = false;
            // 
            // gbDetail
            // 
            this.gbDetail.BackColor = System.Drawing.Color.Transparent;
            this.gbDetail.Controls.Add(this.lbRetailRate);
            this.gbDetail.Controls.Add(this.txtRetailStk);
            this.gbDetail.Controls.Add(this.labelBase3);
            this.gbDetail.Controls.Add(this.txtStk);
            this.gbDetail.Controls.Add(this.labelBase9);
            this.gbDetail.Controls.Add(this.cbBatchNo);
            this.gbDetail.Controls.Add(this.lbGradeRate);
            this.gbDetail.Controls.Add(this.txtRcpQty);
            this.gbDetail.Controls.Add(this.lbMinUnitCount);
            this.gbDetail.Controls.Add(this.lbConvertRate);
            this.gbDetail.Controls.Add(this.lbGbCode);
            this.gbDetail.Controls.Add(this.lbMinUnit);
            this.gbDetail.Controls.Add(this.lbPackRate);
            this.gbDetail.Controls.Add(this.lbGoodStdCode);
            this.gbDetail.Controls.Add(this.lbGoodType);
            this.gbDetail.Controls.Add(this.lbPackLevel);
            this.gbDetail.Controls.Add(this.goodSelectControl1);
            this.gbDetail.Controls.Add(this.labelBase15);
            this.gbDetail.Controls.Add(this.labelBase8);
            this.gbDetail.Controls.Add(this.labelBase7);
            this.gbDetail.Controls.Add(this.btnReset);
            this.gbDetail.Controls.Add(this.btnSaveGood);
            this.gbDetail.Controls.Add(this.txtTotalAmt_list);
            this.gbDetail.Controls.Add(this.txtPrice);
            this.gbDetail.Controls.Add(this.txtQuantity);
            this.gbDetail.Controls.Add(this.labelBase23);
            this.gbDetail.Controls.Add(this.labelBase11);
            this.gbDetail.Controls.Add(this.labelBase24);
            this.gbDetail.Controls.Add(this.labelBase32);
            this.gbDetail.Controls.Add(this.labelBase12);
            this.gbDetail.Controls.Add(this.cbUnit);
            this.gbDetail.Controls.Add(this.txtFactory);
            this.gbDetail.Controls.Add(this.txtDoesType);
            this.gbDetail.Controls.Add(this.lbDoesType);
            this.gbDetail.Controls.Add(this.txtStyle);
            this.gbDetail.Controls.Add(this.labelBase10);
            this.gbDetail.Controls.Add(this.txtDrugName);
            this.gbDetail.Controls.Add(this.labelBase35);
            this.gbDetail.Controls.Add(this.labelBase36);
            this.gbDetail.Controls.Add(this.dateUseMonth);
            this.gbDetail.Controls.Add(this.txtMonCode);
            this.gbDetail.Controls.Add(this.labelBase39);
            this.gbDetail.Controls.Add(this.dateMftDate);
            this.gbDetail.Controls.Add(this.labelBase40);
            this.gbDetail.Controls.Add(this.labelBase41);
            this.gbDetail.Controls.Add(this.labelBase42);
            this.gbDetail.Controls.Add(this.txtGoodName);
            this.gbDetail.Controls.Add(this.cbIsRetailUnit);
            this.gbDetail.Controls.Add(this.labelBase26);
            this.gbDetail.Controls.Add(this.labelBase28);
            this.gbDetail.Location = new System.Drawing.Point(0, 135);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(941, 118);
            this.gbDetail.TabIndex = 2;
            this.gbDetail.TabStop = false;
            this.gbDetail.Text = "商品信息";
            // 
            // lbRetailRate
            // 
            this.lbRetailRate.Location = new System.Drawing.Point(726, 94);
            this.lbRetailRate.Name = "lbRetailRate";
            this.lbRetailRate.Size = new System.Drawing.Size(21, 16);
            this.lbRetailRate.TabIndex = 83;
            this.lbRetailRate.Text = "0";
            this.lbRetailRate.Visible = false;
            // 
            // txtRetailStk
            // 
            this.txtRetailStk.AutoSize = true;
            this.txtRetailStk.Enabled = false;
            this.txtRetailStk.Location = new System.Drawing.Point(792, 65);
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
            this.txtRetailStk.Size = new System.Drawing.Size(129, 21);
            this.txtRetailStk.TabIndex = 80;
            this.txtRetailStk.TabStop = false;
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(711, 69);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(83, 12);
            this.labelBase3.TabIndex = 82;
            this.labelBase3.Text = "当前拆零数量:";
            // 
            // txtStk
            // 
            this.txtStk.Enabled = false;
            this.txtStk.Location = new System.Drawing.Point(792, 39);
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
            this.txtStk.Size = new System.Drawing.Size(129, 21);
            this.txtStk.TabIndex = 79;
            this.txtStk.TabStop = false;
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.Location = new System.Drawing.Point(735, 42);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(59, 12);
            this.labelBase9.TabIndex = 81;
            this.labelBase9.Text = "当前数量:";
            // 
            // cbBatchNo
            // 
            this.cbBatchNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBatchNo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbBatchNo.FormattingEnabled = true;
            this.cbBatchNo.Location = new System.Drawing.Point(319, 65);
            this.cbBatchNo.Name = "cbBatchNo";
            this.cbBatchNo.SelectedValueEX = null;
            this.cbBatchNo.SelectedValueEX_Int = null;
            this.cbBatchNo.SelectedValueEX_Str = "";
            this.cbBatchNo.Size = new System.Drawing.Size(139, 20);
            this.cbBatchNo.TabIndex = 3;
            this.cbBatchNo.SelectedIndexChanged += new System.EventHandler(this.cbBatchNo_SelectedIndexChanged);
            this.cbBatchNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lbGradeRate
            // 
            this.lbGradeRate.AutoSize = true;
            this.lbGradeRate.Location = new System.Drawing.Point(853, 45);
            this.lbGradeRate.Name = "lbGradeRate";
            this.lbGradeRate.Size = new System.Drawing.Size(0, 12);
            this.lbGradeRate.TabIndex = 66;
            this.lbGradeRate.Visible = false;
            // 
            // txtRcpQty
            // 
            this.txtRcpQty.Location = new System.Drawing.Point(575, 39);
            this.txtRcpQty.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.txtRcpQty.Name = "txtRcpQty";
            this.txtRcpQty.Size = new System.Drawing.Size(129, 21);
            this.txtRcpQty.TabIndex = 6;
            this.txtRcpQty.ValueChanged += new System.EventHandler(this.txtRcpQty_ValueChanged);
            this.txtRcpQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lbMinUnitCount
            // 
            this.lbMinUnitCount.AutoSize = true;
            this.lbMinUnitCount.Location = new System.Drawing.Point(790, 44);
            this.lbMinUnitCount.Name = "lbMinUnitCount";
            this.lbMinUnitCount.Size = new System.Drawing.Size(0, 12);
            this.lbMinUnitCount.TabIndex = 64;
            this.lbMinUnitCount.Visible = false;
            // 
            // lbConvertRate
            // 
            this.lbConvertRate.AutoSize = true;
            this.lbConvertRate.Location = new System.Drawing.Point(790, 44);
            this.lbConvertRate.Name = "lbConvertRate";
            this.lbConvertRate.Size = new System.Drawing.Size(0, 12);
            this.lbConvertRate.TabIndex = 65;
            this.lbConvertRate.Visible = false;
            // 
            // lbGbCode
            // 
            this.lbGbCode.AutoSize = true;
            this.lbGbCode.Location = new System.Drawing.Point(790, 42);
            this.lbGbCode.Name = "lbGbCode";
            this.lbGbCode.Size = new System.Drawing.Size(0, 12);
            this.lbGbCode.TabIndex = 62;
            this.lbGbCode.Visible = false;
            // 
            // lbMinUnit
            // 
            this.lbMinUnit.AutoSize = true;
            this.lbMinUnit.Location = new System.Drawing.Point(790, 42);
            this.lbMinUnit.Name = "lbMinUnit";
            this.lbMinUnit.Size = new System.Drawing.Size(0, 12);
            this.lbMinUnit.TabIndex = 63;
            this.lbMinUnit.Visible = false;
            // 
            // lbPackRate
            // 
            this.lbPackRate.Location = new System.Drawing.Point(790, 43);
            this.lbPackRate.Name = "lbPackRate";
            this.lbPackRate.Size = new System.Drawing.Size(21, 16);
            this.lbPackRate.TabIndex = 60;
            this.lbPackRate.Visible = false;
            // 
            // lbGoodStdCode
            // 
            this.lbGoodStdCode.AutoSize = true;
            this.lbGoodStdCode.Location = new System.Drawing.Point(790, 43);
            this.lbGoodStdCode.Name = "lbGoodStdCode";
            this.lbGoodStdCode.Size = new System.Drawing.Size(0, 12);
            this.lbGoodStdCode.TabIndex = 58;
            this.lbGoodStdCode.Visible = false;
            // 
            // lbGoodType
            // 
            this.lbGoodType.Location = new System.Drawing.Point(811, 43);
            this.lbGoodType.Name = "lbGoodType";
            this.lbGoodType.Size = new System.Drawing.Size(21, 16);
            this.lbGoodType.TabIndex = 61;
            this.lbGoodType.Visible = false;
            // 
            // lbPackLevel
            // 
            this.lbPackLevel.AutoSize = true;
            this.lbPackLevel.Location = new System.Drawing.Point(790, 43);
            this.lbPackLevel.Name = "lbPackLevel";
            this.lbPackLevel.Size = new System.Drawing.Size(0, 12);
            this.lbPackLevel.TabIndex = 59;
            this.lbPackLevel.Visible = false;
            // 
            // goodSelectControl1
            // 
            this.goodSelectControl1.BackColor = System.Drawing.Color.Transparent;
            this.goodSelectControl1.Location = new System.Drawing.Point(36, 38);
            this.goodSelectControl1.Model = null;
            this.goodSelectControl1.Name = "goodSelectControl1";
            this.goodSelectControl1.Size = new System.Drawing.Size(188, 23);
            this.goodSelectControl1.State = 1;
            this.goodSelectControl1.TabIndex = 1;
            this.goodSelectControl1.Leave += new System.EventHandler(this.goodSelectControl1_Leave);
            // 
            // labelBase15
            // 
            this.labelBase15.AutoSize = true;
            this.labelBase15.ForeColor = System.Drawing.Color.Red;
            this.labelBase15.Location = new System.Drawing.Point(703, 70);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(11, 12);
            this.labelBase15.TabIndex = 53;
            this.labelBase15.Text = "*";
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.ForeColor = System.Drawing.Color.Red;
            this.labelBase8.Location = new System.Drawing.Point(703, 42);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(11, 12);
            this.labelBase8.TabIndex = 53;
            this.labelBase8.Text = "*";
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.ForeColor = System.Drawing.Color.Red;
            this.labelBase7.Location = new System.Drawing.Point(224, 43);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(11, 12);
            this.labelBase7.TabIndex = 28;
            this.labelBase7.Text = "*";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(846, 88);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 11;
            this.btnReset.Text = "重 置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSaveGood
            // 
            this.btnSaveGood.Enabled = false;
            this.btnSaveGood.Location = new System.Drawing.Point(765, 88);
            this.btnSaveGood.Name = "btnSaveGood";
            this.btnSaveGood.Size = new System.Drawing.Size(75, 23);
            this.btnSaveGood.TabIndex = 10;
            this.btnSaveGood.Text = "加入单据";
            this.btnSaveGood.UseVisualStyleBackColor = true;
            this.btnSaveGood.Click += new System.EventHandler(this.btnSaveGood_Click);
            // 
            // txtTotalAmt_list
            // 
            this.txtTotalAmt_list.DecimalPlaces = 2;
            this.txtTotalAmt_list.Enabled = false;
            this.txtTotalAmt_list.Location = new System.Drawing.Point(792, 15);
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
            this.txtTotalAmt_list.Size = new System.Drawing.Size(129, 21);
            this.txtTotalAmt_list.TabIndex = 9;
            this.txtTotalAmt_list.TabStop = false;
            this.txtTotalAmt_list.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtPrice
            // 
            this.txtPrice.DecimalPlaces = 2;
            this.txtPrice.Location = new System.Drawing.Point(647, 91);
            this.txtPrice.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(56, 21);
            this.txtPrice.TabIndex = 8;
            this.txtPrice.ValueChanged += new System.EventHandler(this.txtPrice_ValueChanged);
            this.txtPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Enabled = false;
            this.txtQuantity.Location = new System.Drawing.Point(574, 65);
            this.txtQuantity.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(129, 21);
            this.txtQuantity.TabIndex = 7;
            this.txtQuantity.TabStop = false;
            this.txtQuantity.ValueChanged += new System.EventHandler(this.txtQuantity_ValueChanged);
            this.txtQuantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase23
            // 
            this.labelBase23.AutoSize = true;
            this.labelBase23.Location = new System.Drawing.Point(735, 18);
            this.labelBase23.Name = "labelBase23";
            this.labelBase23.Size = new System.Drawing.Size(59, 12);
            this.labelBase23.TabIndex = 43;
            this.labelBase23.Text = "合计金额:";
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.Location = new System.Drawing.Point(518, 43);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(59, 12);
            this.labelBase11.TabIndex = 36;
            this.labelBase11.Text = "单方数量:";
            // 
            // labelBase24
            // 
            this.labelBase24.AutoSize = true;
            this.labelBase24.Location = new System.Drawing.Point(614, 95);
            this.labelBase24.Name = "labelBase24";
            this.labelBase24.Size = new System.Drawing.Size(35, 12);
            this.labelBase24.TabIndex = 42;
            this.labelBase24.Text = "售价:";
            // 
            // labelBase32
            // 
            this.labelBase32.AutoSize = true;
            this.labelBase32.Location = new System.Drawing.Point(530, 69);
            this.labelBase32.Name = "labelBase32";
            this.labelBase32.Size = new System.Drawing.Size(47, 12);
            this.labelBase32.TabIndex = 36;
            this.labelBase32.Text = "总数量:";
            // 
            // labelBase12
            // 
            this.labelBase12.AutoSize = true;
            this.labelBase12.ForeColor = System.Drawing.Color.Red;
            this.labelBase12.Location = new System.Drawing.Point(459, 68);
            this.labelBase12.Name = "labelBase12";
            this.labelBase12.Size = new System.Drawing.Size(11, 12);
            this.labelBase12.TabIndex = 31;
            this.labelBase12.Text = "*";
            // 
            // cbUnit
            // 
            this.cbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbUnit.FormattingEnabled = true;
            this.cbUnit.Location = new System.Drawing.Point(319, 38);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.SelectedValueEX = null;
            this.cbUnit.SelectedValueEX_Int = null;
            this.cbUnit.SelectedValueEX_Str = "";
            this.cbUnit.Size = new System.Drawing.Size(84, 20);
            this.cbUnit.TabIndex = 2;
            this.cbUnit.SelectedIndexChanged += new System.EventHandler(this.cbUnit_SelectedIndexChanged);
            this.cbUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtFactory
            // 
            this.txtFactory.Location = new System.Drawing.Point(319, 12);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.ReadOnly = true;
            this.txtFactory.Size = new System.Drawing.Size(139, 21);
            this.txtFactory.TabIndex = 21;
            this.txtFactory.TabStop = false;
            this.txtFactory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtDoesType
            // 
            this.txtDoesType.Location = new System.Drawing.Point(379, 91);
            this.txtDoesType.Name = "txtDoesType";
            this.txtDoesType.ReadOnly = true;
            this.txtDoesType.Size = new System.Drawing.Size(50, 21);
            this.txtDoesType.TabIndex = 20;
            this.txtDoesType.TabStop = false;
            this.txtDoesType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lbDoesType
            // 
            this.lbDoesType.AutoSize = true;
            this.lbDoesType.Location = new System.Drawing.Point(344, 95);
            this.lbDoesType.Name = "lbDoesType";
            this.lbDoesType.Size = new System.Drawing.Size(35, 12);
            this.lbDoesType.TabIndex = 28;
            this.lbDoesType.Text = "剂型:";
            // 
            // txtStyle
            // 
            this.txtStyle.Location = new System.Drawing.Point(292, 91);
            this.txtStyle.Name = "txtStyle";
            this.txtStyle.ReadOnly = true;
            this.txtStyle.Size = new System.Drawing.Size(50, 21);
            this.txtStyle.TabIndex = 20;
            this.txtStyle.TabStop = false;
            this.txtStyle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.Location = new System.Drawing.Point(257, 95);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(35, 12);
            this.labelBase10.TabIndex = 28;
            this.labelBase10.Text = "规格:";
            // 
            // txtDrugName
            // 
            this.txtDrugName.Location = new System.Drawing.Point(95, 92);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.ReadOnly = true;
            this.txtDrugName.Size = new System.Drawing.Size(129, 21);
            this.txtDrugName.TabIndex = 20;
            this.txtDrugName.TabStop = false;
            this.txtDrugName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase35
            // 
            this.labelBase35.AutoSize = true;
            this.labelBase35.Location = new System.Drawing.Point(36, 96);
            this.labelBase35.Name = "labelBase35";
            this.labelBase35.Size = new System.Drawing.Size(59, 12);
            this.labelBase35.TabIndex = 28;
            this.labelBase35.Text = "通用名称:";
            // 
            // labelBase36
            // 
            this.labelBase36.AutoSize = true;
            this.labelBase36.Location = new System.Drawing.Point(261, 16);
            this.labelBase36.Name = "labelBase36";
            this.labelBase36.Size = new System.Drawing.Size(59, 12);
            this.labelBase36.TabIndex = 29;
            this.labelBase36.Text = "生产厂家:";
            // 
            // dateUseMonth
            // 
            this.dateUseMonth.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateUseMonth.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateUseMonth.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateUseMonth.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateUseMonth.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateUseMonth.CustomFormat = "yyyy-MM-dd";
            this.dateUseMonth.Enabled = false;
            this.dateUseMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateUseMonth.Location = new System.Drawing.Point(574, 13);
            this.dateUseMonth.MaxDate = new System.DateTime(5000, 12, 31, 0, 0, 0, 0);
            this.dateUseMonth.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateUseMonth.Name = "dateUseMonth";
            this.dateUseMonth.Size = new System.Drawing.Size(129, 21);
            this.dateUseMonth.TabIndex = 5;
            this.dateUseMonth.TabStop = false;
            this.dateUseMonth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtMonCode
            // 
            this.txtMonCode.Location = new System.Drawing.Point(95, 13);
            this.txtMonCode.MaxLength = 32;
            this.txtMonCode.Name = "txtMonCode";
            this.txtMonCode.Size = new System.Drawing.Size(129, 21);
            this.txtMonCode.TabIndex = 0;
            this.txtMonCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtMonCode.Leave += new System.EventHandler(this.txtMonCode_Leave);
            this.txtMonCode.Enter += new System.EventHandler(this.txtMonCode_Enter);
            // 
            // labelBase39
            // 
            this.labelBase39.AutoSize = true;
            this.labelBase39.Location = new System.Drawing.Point(285, 69);
            this.labelBase39.Name = "labelBase39";
            this.labelBase39.Size = new System.Drawing.Size(35, 12);
            this.labelBase39.TabIndex = 30;
            this.labelBase39.Text = "批号:";
            // 
            // dateMftDate
            // 
            this.dateMftDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateMftDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateMftDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateMftDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateMftDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateMftDate.CustomFormat = "yyyy-MM-dd";
            this.dateMftDate.Enabled = false;
            this.dateMftDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateMftDate.Location = new System.Drawing.Point(504, 90);
            this.dateMftDate.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.dateMftDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateMftDate.Name = "dateMftDate";
            this.dateMftDate.Size = new System.Drawing.Size(95, 21);
            this.dateMftDate.TabIndex = 4;
            this.dateMftDate.TabStop = false;
            this.dateMftDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase40
            // 
            this.labelBase40.AutoSize = true;
            this.labelBase40.Location = new System.Drawing.Point(516, 17);
            this.labelBase40.Name = "labelBase40";
            this.labelBase40.Size = new System.Drawing.Size(59, 12);
            this.labelBase40.TabIndex = 34;
            this.labelBase40.Text = "有效日期:";
            // 
            // labelBase41
            // 
            this.labelBase41.AutoSize = true;
            this.labelBase41.Location = new System.Drawing.Point(446, 94);
            this.labelBase41.Name = "labelBase41";
            this.labelBase41.Size = new System.Drawing.Size(59, 12);
            this.labelBase41.TabIndex = 32;
            this.labelBase41.Text = "生产日期:";
            // 
            // labelBase42
            // 
            this.labelBase42.AutoSize = true;
            this.labelBase42.Location = new System.Drawing.Point(49, 17);
            this.labelBase42.Name = "labelBase42";
            this.labelBase42.Size = new System.Drawing.Size(47, 12);
            this.labelBase42.TabIndex = 24;
            this.labelBase42.Text = "监管码:";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(95, 66);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.ReadOnly = true;
            this.txtGoodName.Size = new System.Drawing.Size(129, 21);
            this.txtGoodName.TabIndex = 19;
            this.txtGoodName.TabStop = false;
            this.txtGoodName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbIsRetailUnit
            // 
            this.cbIsRetailUnit.AutoSize = true;
            this.cbIsRetailUnit.Enabled = false;
            this.cbIsRetailUnit.Location = new System.Drawing.Point(409, 40);
            this.cbIsRetailUnit.Name = "cbIsRetailUnit";
            this.cbIsRetailUnit.Size = new System.Drawing.Size(48, 16);
            this.cbIsRetailUnit.TabIndex = 41;
            this.cbIsRetailUnit.TabStop = false;
            this.cbIsRetailUnit.Text = "拆零";
            this.cbIsRetailUnit.UseVisualStyleBackColor = true;
            this.cbIsRetailUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase26
            // 
            this.labelBase26.AutoSize = true;
            this.labelBase26.Location = new System.Drawing.Point(285, 42);
            this.labelBase26.Name = "labelBase26";
            this.labelBase26.Size = new System.Drawing.Size(35, 12);
            this.labelBase26.TabIndex = 40;
            this.labelBase26.Text = "单位:";
            // 
            // labelBase28
            // 
            this.labelBase28.AutoSize = true;
            this.labelBase28.Location = new System.Drawing.Point(36, 70);
            this.labelBase28.Name = "labelBase28";
            this.labelBase28.Size = new System.Drawing.Size(59, 12);
            this.labelBase28.TabIndex = 27;
            this.labelBase28.Text = "商品名称:";
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.Transparent;
            this.gbMain.Controls.Add(this.lbSignIDNum);
            this.gbMain.Controls.Add(this.lbSignID);
            this.gbMain.Controls.Add(this.cbIDType);
            this.gbMain.Controls.Add(this.label4);
            this.gbMain.Controls.Add(this.cbDept);
            this.gbMain.Controls.Add(this.txtAge);
            this.gbMain.Controls.Add(this.lbDept);
            this.gbMain.Controls.Add(this.txtIdentityCard);
            this.gbMain.Controls.Add(this.txtClient);
            this.gbMain.Controls.Add(this.lbHospital);
            this.gbMain.Controls.Add(this.label2);
            this.gbMain.Controls.Add(this.label1);
            this.gbMain.Controls.Add(this.lbDoct);
            this.gbMain.Controls.Add(this.labelBase2);
            this.gbMain.Controls.Add(this.txtDoct);
            this.gbMain.Controls.Add(this.labelBase1);
            this.gbMain.Controls.Add(this.lbErr2);
            this.gbMain.Controls.Add(this.txtMember);
            this.gbMain.Controls.Add(this.lbErr1);
            this.gbMain.Controls.Add(this.labelBase30);
            this.gbMain.Controls.Add(this.cbDoct);
            this.gbMain.Controls.Add(this.cbSex);
            this.gbMain.Controls.Add(this.txtHospital);
            this.gbMain.Controls.Add(this.cbSeller);
            this.gbMain.Controls.Add(this.rtnInnerRcp);
            this.gbMain.Controls.Add(this.btnSaveBuyMain);
            this.gbMain.Controls.Add(this.rtnOuterRcp);
            this.gbMain.Controls.Add(this.lbMark);
            this.gbMain.Controls.Add(this.btnSelectMember);
            this.gbMain.Controls.Add(this.txtRcpNo);
            this.gbMain.Controls.Add(this.txtRemark);
            this.gbMain.Controls.Add(this.labelBase19);
            this.gbMain.Controls.Add(this.txtNotepaperNo);
            this.gbMain.Controls.Add(this.labelBase18);
            this.gbMain.Controls.Add(this.dateMakeRcpTime);
            this.gbMain.Controls.Add(this.label3);
            this.gbMain.Controls.Add(this.labelBase5);
            this.gbMain.Controls.Add(this.labelBase6);
            this.gbMain.Controls.Add(this.labelBase14);
            this.gbMain.Location = new System.Drawing.Point(0, 32);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(941, 100);
            this.gbMain.TabIndex = 0;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // lbSignIDNum
            // 
            this.lbSignIDNum.AutoSize = true;
            this.lbSignIDNum.ForeColor = System.Drawing.Color.Red;
            this.lbSignIDNum.Location = new System.Drawing.Point(915, 18);
            this.lbSignIDNum.Name = "lbSignIDNum";
            this.lbSignIDNum.Size = new System.Drawing.Size(11, 12);
            this.lbSignIDNum.TabIndex = 172;
            this.lbSignIDNum.Text = "*";
            // 
            // lbSignID
            // 
            this.lbSignID.AutoSize = true;
            this.lbSignID.ForeColor = System.Drawing.Color.Red;
            this.lbSignID.Location = new System.Drawing.Point(645, 18);
            this.lbSignID.Name = "lbSignID";
            this.lbSignID.Size = new System.Drawing.Size(11, 12);
            this.lbSignID.TabIndex = 171;
            this.lbSignID.Text = "*";
            // 
            // cbIDType
            // 
            this.cbIDType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIDType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbIDType.FormattingEnabled = true;
            this.cbIDType.Location = new System.Drawing.Point(516, 13);
            this.cbIDType.Name = "cbIDType";
            this.cbIDType.SelectedValueEX = null;
            this.cbIDType.SelectedValueEX_Int = null;
            this.cbIDType.SelectedValueEX_Str = "";
            this.cbIDType.Size = new System.Drawing.Size(129, 20);
            this.cbIDType.TabIndex = 2;
            this.cbIDType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(459, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 170;
            this.label4.Text = "证件类型:";
            // 
            // cbDept
            // 
            this.cbDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDept.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbDept.FormattingEnabled = true;
            this.cbDept.Items.AddRange(new object[] {
            "包装污染",
            "包装破损",
            "滞销",
            "厂方要求退货",
            "近效期      "});
            this.cbDept.Location = new System.Drawing.Point(419, 73);
            this.cbDept.Name = "cbDept";
            this.cbDept.SelectedValueEX = null;
            this.cbDept.SelectedValueEX_Int = null;
            this.cbDept.SelectedValueEX_Str = "";
            this.cbDept.Size = new System.Drawing.Size(129, 20);
            this.cbDept.TabIndex = 14;
            this.cbDept.TabStop = false;
            this.cbDept.Visible = false;
            this.cbDept.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtAge
            // 
            this.txtAge.Location = new System.Drawing.Point(180, 45);
            this.txtAge.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.txtAge.Name = "txtAge";
            this.txtAge.Size = new System.Drawing.Size(39, 21);
            this.txtAge.TabIndex = 5;
            this.txtAge.Value = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.txtAge.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lbDept
            // 
            this.lbDept.AutoSize = true;
            this.lbDept.Location = new System.Drawing.Point(431, 75);
            this.lbDept.Name = "lbDept";
            this.lbDept.Size = new System.Drawing.Size(41, 12);
            this.lbDept.TabIndex = 29;
            this.lbDept.Text = "科 室:";
            this.lbDept.Visible = false;
            // 
            // txtIdentityCard
            // 
            this.txtIdentityCard.Location = new System.Drawing.Point(743, 13);
            this.txtIdentityCard.MaxLength = 64;
            this.txtIdentityCard.Name = "txtIdentityCard";
            this.txtIdentityCard.Size = new System.Drawing.Size(170, 21);
            this.txtIdentityCard.TabIndex = 3;
            this.txtIdentityCard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtClient
            // 
            this.txtClient.Location = new System.Drawing.Point(289, 13);
            this.txtClient.MaxLength = 64;
            this.txtClient.Name = "txtClient";
            this.txtClient.Size = new System.Drawing.Size(139, 21);
            this.txtClient.TabIndex = 1;
            this.txtClient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lbHospital
            // 
            this.lbHospital.AutoSize = true;
            this.lbHospital.Location = new System.Drawing.Point(431, 75);
            this.lbHospital.Name = "lbHospital";
            this.lbHospital.Size = new System.Drawing.Size(41, 12);
            this.lbHospital.TabIndex = 23;
            this.lbHospital.Text = "医 院:";
            this.lbHospital.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(140, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 50;
            this.label2.Text = "年 龄:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(684, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 50;
            this.label1.Text = "证件号码:";
            // 
            // lbDoct
            // 
            this.lbDoct.AutoSize = true;
            this.lbDoct.Location = new System.Drawing.Point(620, 74);
            this.lbDoct.Name = "lbDoct";
            this.lbDoct.Size = new System.Drawing.Size(41, 12);
            this.lbDoct.TabIndex = 28;
            this.lbDoct.Text = "医 生:";
            this.lbDoct.Visible = false;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(248, 18);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(41, 12);
            this.labelBase2.TabIndex = 50;
            this.labelBase2.Text = "客 户:";
            // 
            // txtDoct
            // 
            this.txtDoct.Location = new System.Drawing.Point(620, 71);
            this.txtDoct.MaxLength = 256;
            this.txtDoct.Name = "txtDoct";
            this.txtDoct.Size = new System.Drawing.Size(146, 21);
            this.txtDoct.TabIndex = 14;
            this.txtDoct.TabStop = false;
            this.txtDoct.Visible = false;
            this.txtDoct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.ForeColor = System.Drawing.Color.Red;
            this.labelBase1.Location = new System.Drawing.Point(429, 18);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(11, 12);
            this.labelBase1.TabIndex = 55;
            this.labelBase1.Text = "*";
            // 
            // lbErr2
            // 
            this.lbErr2.AutoSize = true;
            this.lbErr2.ForeColor = System.Drawing.Color.Red;
            this.lbErr2.Location = new System.Drawing.Point(813, 74);
            this.lbErr2.Name = "lbErr2";
            this.lbErr2.Size = new System.Drawing.Size(11, 12);
            this.lbErr2.TabIndex = 55;
            this.lbErr2.Text = "*";
            this.lbErr2.Visible = false;
            // 
            // txtMember
            // 
            this.txtMember.BackColor = System.Drawing.SystemColors.Control;
            this.txtMember.Location = new System.Drawing.Point(173, 73);
            this.txtMember.Name = "txtMember";
            this.txtMember.ReadOnly = true;
            this.txtMember.Size = new System.Drawing.Size(73, 21);
            this.txtMember.TabIndex = 163;
            this.txtMember.TabStop = false;
            this.txtMember.Visible = false;
            // 
            // lbErr1
            // 
            this.lbErr1.AutoSize = true;
            this.lbErr1.ForeColor = System.Drawing.Color.Red;
            this.lbErr1.Location = new System.Drawing.Point(603, 75);
            this.lbErr1.Name = "lbErr1";
            this.lbErr1.Size = new System.Drawing.Size(11, 12);
            this.lbErr1.TabIndex = 22;
            this.lbErr1.Text = "*";
            this.lbErr1.Visible = false;
            // 
            // labelBase30
            // 
            this.labelBase30.AutoSize = true;
            this.labelBase30.Location = new System.Drawing.Point(132, 77);
            this.labelBase30.Name = "labelBase30";
            this.labelBase30.Size = new System.Drawing.Size(41, 12);
            this.labelBase30.TabIndex = 164;
            this.labelBase30.Text = "会 员:";
            this.labelBase30.Visible = false;
            // 
            // cbDoct
            // 
            this.cbDoct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDoct.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbDoct.FormattingEnabled = true;
            this.cbDoct.Items.AddRange(new object[] {
            "包装污染",
            "包装破损",
            "滞销",
            "厂方要求退货",
            "近效期      "});
            this.cbDoct.Location = new System.Drawing.Point(665, 70);
            this.cbDoct.Name = "cbDoct";
            this.cbDoct.SelectedValueEX = null;
            this.cbDoct.SelectedValueEX_Int = null;
            this.cbDoct.SelectedValueEX_Str = "";
            this.cbDoct.Size = new System.Drawing.Size(146, 20);
            this.cbDoct.TabIndex = 17;
            this.cbDoct.TabStop = false;
            this.cbDoct.Visible = false;
            this.cbDoct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbSex
            // 
            this.cbSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSex.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbSex.FormattingEnabled = true;
            this.cbSex.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cbSex.Location = new System.Drawing.Point(74, 45);
            this.cbSex.Name = "cbSex";
            this.cbSex.SelectedValueEX = null;
            this.cbSex.SelectedValueEX_Int = null;
            this.cbSex.SelectedValueEX_Str = "";
            this.cbSex.Size = new System.Drawing.Size(43, 20);
            this.cbSex.TabIndex = 4;
            this.cbSex.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtHospital
            // 
            this.txtHospital.Location = new System.Drawing.Point(472, 71);
            this.txtHospital.MaxLength = 64;
            this.txtHospital.Name = "txtHospital";
            this.txtHospital.Size = new System.Drawing.Size(129, 21);
            this.txtHospital.TabIndex = 15;
            this.txtHospital.TabStop = false;
            this.txtHospital.Visible = false;
            this.txtHospital.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbSeller
            // 
            this.cbSeller.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSeller.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbSeller.FormattingEnabled = true;
            this.cbSeller.Items.AddRange(new object[] {
            "包装污染",
            "包装破损",
            "滞销",
            "厂方要求退货",
            "近效期      "});
            this.cbSeller.Location = new System.Drawing.Point(77, 72);
            this.cbSeller.Name = "cbSeller";
            this.cbSeller.SelectedValueEX = null;
            this.cbSeller.SelectedValueEX_Int = null;
            this.cbSeller.SelectedValueEX_Str = "";
            this.cbSeller.Size = new System.Drawing.Size(43, 20);
            this.cbSeller.TabIndex = 10;
            this.cbSeller.TabStop = false;
            this.cbSeller.Visible = false;
            this.cbSeller.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // rtnInnerRcp
            // 
            this.rtnInnerRcp.AutoSize = true;
            this.rtnInnerRcp.Checked = true;
            this.rtnInnerRcp.Location = new System.Drawing.Point(284, 74);
            this.rtnInnerRcp.Name = "rtnInnerRcp";
            this.rtnInnerRcp.Size = new System.Drawing.Size(71, 16);
            this.rtnInnerRcp.TabIndex = 12;
            this.rtnInnerRcp.TabStop = true;
            this.rtnInnerRcp.Text = "内部处方";
            this.rtnInnerRcp.UseVisualStyleBackColor = true;
            this.rtnInnerRcp.Visible = false;
            this.rtnInnerRcp.CheckedChanged += new System.EventHandler(this.rtnInnerRcp_CheckedChanged);
            this.rtnInnerRcp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // btnSaveBuyMain
            // 
            this.btnSaveBuyMain.Enabled = false;
            this.btnSaveBuyMain.Location = new System.Drawing.Point(838, 68);
            this.btnSaveBuyMain.Name = "btnSaveBuyMain";
            this.btnSaveBuyMain.Size = new System.Drawing.Size(75, 23);
            this.btnSaveBuyMain.TabIndex = 9;
            this.btnSaveBuyMain.Text = "保存主信息";
            this.btnSaveBuyMain.UseVisualStyleBackColor = true;
            this.btnSaveBuyMain.Click += new System.EventHandler(this.btnSaveMain_Click);
            // 
            // rtnOuterRcp
            // 
            this.rtnOuterRcp.AutoSize = true;
            this.rtnOuterRcp.Location = new System.Drawing.Point(361, 74);
            this.rtnOuterRcp.Name = "rtnOuterRcp";
            this.rtnOuterRcp.Size = new System.Drawing.Size(71, 16);
            this.rtnOuterRcp.TabIndex = 13;
            this.rtnOuterRcp.Text = "外部处方";
            this.rtnOuterRcp.UseVisualStyleBackColor = true;
            this.rtnOuterRcp.Visible = false;
            this.rtnOuterRcp.CheckedChanged += new System.EventHandler(this.rtnOuterRcp_CheckedChanged);
            this.rtnOuterRcp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lbMark
            // 
            this.lbMark.AutoSize = true;
            this.lbMark.ForeColor = System.Drawing.Color.Red;
            this.lbMark.Location = new System.Drawing.Point(206, 18);
            this.lbMark.Name = "lbMark";
            this.lbMark.Size = new System.Drawing.Size(11, 12);
            this.lbMark.TabIndex = 55;
            this.lbMark.Text = "*";
            // 
            // btnSelectMember
            // 
            this.btnSelectMember.Location = new System.Drawing.Point(250, 72);
            this.btnSelectMember.Name = "btnSelectMember";
            this.btnSelectMember.Size = new System.Drawing.Size(26, 23);
            this.btnSelectMember.TabIndex = 11;
            this.btnSelectMember.TabStop = false;
            this.btnSelectMember.Text = "...";
            this.btnSelectMember.UseVisualStyleBackColor = true;
            this.btnSelectMember.Visible = false;
            this.btnSelectMember.Click += new System.EventHandler(this.btnSelectMember_Click);
            // 
            // txtRcpNo
            // 
            this.txtRcpNo.Location = new System.Drawing.Point(77, 13);
            this.txtRcpNo.Name = "txtRcpNo";
            this.txtRcpNo.ReadOnly = true;
            this.txtRcpNo.Size = new System.Drawing.Size(129, 21);
            this.txtRcpNo.TabIndex = 0;
            this.txtRcpNo.TabStop = false;
            this.txtRcpNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(741, 44);
            this.txtRemark.MaxLength = 256;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(172, 21);
            this.txtRemark.TabIndex = 8;
            this.txtRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase19
            // 
            this.labelBase19.AutoSize = true;
            this.labelBase19.Location = new System.Drawing.Point(702, 47);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(41, 12);
            this.labelBase19.TabIndex = 30;
            this.labelBase19.Text = "备 注:";
            // 
            // txtNotepaperNo
            // 
            this.txtNotepaperNo.Location = new System.Drawing.Point(517, 45);
            this.txtNotepaperNo.MaxLength = 64;
            this.txtNotepaperNo.Name = "txtNotepaperNo";
            this.txtNotepaperNo.Size = new System.Drawing.Size(128, 21);
            this.txtNotepaperNo.TabIndex = 7;
            this.txtNotepaperNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase18
            // 
            this.labelBase18.AutoSize = true;
            this.labelBase18.Location = new System.Drawing.Point(470, 48);
            this.labelBase18.Name = "labelBase18";
            this.labelBase18.Size = new System.Drawing.Size(47, 12);
            this.labelBase18.TabIndex = 25;
            this.labelBase18.Text = "便签号:";
            // 
            // dateMakeRcpTime
            // 
            this.dateMakeRcpTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateMakeRcpTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateMakeRcpTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateMakeRcpTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateMakeRcpTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateMakeRcpTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateMakeRcpTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateMakeRcpTime.Location = new System.Drawing.Point(289, 45);
            this.dateMakeRcpTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateMakeRcpTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateMakeRcpTime.Name = "dateMakeRcpTime";
            this.dateMakeRcpTime.Size = new System.Drawing.Size(139, 21);
            this.dateMakeRcpTime.TabIndex = 6;
            this.dateMakeRcpTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 28;
            this.label3.Text = "性 别:";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(32, 76);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(47, 12);
            this.labelBase5.TabIndex = 28;
            this.labelBase5.Text = "销售员:";
            this.labelBase5.Visible = false;
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(32, 18);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(47, 12);
            this.labelBase6.TabIndex = 55;
            this.labelBase6.Text = "单据号:";
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(230, 48);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(59, 12);
            this.labelBase14.TabIndex = 21;
            this.labelBase14.Text = "发药时间:";
            // 
            // txtTotalAmt
            // 
            this.txtTotalAmt.Location = new System.Drawing.Point(417, 5);
            this.txtTotalAmt.Name = "txtTotalAmt";
            this.txtTotalAmt.ReadOnly = true;
            this.txtTotalAmt.Size = new System.Drawing.Size(149, 21);
            this.txtTotalAmt.TabIndex = 13;
            this.txtTotalAmt.TabStop = false;
            this.txtTotalAmt.Text = "0";
            this.txtTotalAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase17
            // 
            this.labelBase17.AutoSize = true;
            this.labelBase17.Location = new System.Drawing.Point(377, 9);
            this.labelBase17.Name = "labelBase17";
            this.labelBase17.Size = new System.Drawing.Size(41, 12);
            this.labelBase17.TabIndex = 27;
            this.labelBase17.Text = "总 额:";
            // 
            // panelTTop
            // 
            this.panelTTop.BackColor = System.Drawing.Color.Transparent;
            this.panelTTop.Controls.Add(this.btnSetColumn);
            this.panelTTop.Controls.Add(this.btnAddMain);
            this.panelTTop.Controls.Add(this.btnAudit);
            this.panelTTop.Location = new System.Drawing.Point(0, 0);
            this.panelTTop.Name = "panelTTop";
            this.panelTTop.Size = new System.Drawing.Size(941, 32);
            this.panelTTop.TabIndex = 0;
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSetColumn.Location = new System.Drawing.Point(857, 5);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 163;
            this.btnSetColumn.Text = "设置列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // btnAddMain
            // 
            this.btnAddMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddMain.Enabled = false;
            this.btnAddMain.Location = new System.Drawing.Point(668, 5);
            this.btnAddMain.Name = "btnAddMain";
            this.btnAddMain.Size = new System.Drawing.Size(75, 23);
            this.btnAddMain.TabIndex = 0;
            this.btnAddMain.Text = "新增单据";
            this.btnAddMain.UseVisualStyleBackColor = true;
            this.btnAddMain.Click += new System.EventHandler(this.btnAddMain_Click);
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Enabled = false;
            this.btnAudit.Location = new System.Drawing.Point(749, 5);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(103, 23);
            this.btnAudit.TabIndex = 2;
            this.btnAudit.Text = "审 核";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnEditGood);
            this.panelBottom.Controls.Add(this.btnGoodManage);
            this.panelBottom.Controls.Add(this.btnEdit);
            this.panelBottom.Controls.Add(this.btnDel);
            this.panelBottom.Controls.Add(this.txtTimes);
            this.panelBottom.Controls.Add(this.labelBase4);
            this.panelBottom.Controls.Add(this.btnSureTimes);
            this.panelBottom.Controls.Add(this.labelBase17);
            this.panelBottom.Controls.Add(this.txtTotalAmt);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 438);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(949, 30);
            this.panelBottom.TabIndex = 4;
            // 
            // btnEditGood
            // 
            this.btnEditGood.Location = new System.Drawing.Point(163, 4);
            this.btnEditGood.Name = "btnEditGood";
            this.btnEditGood.Size = new System.Drawing.Size(96, 23);
            this.btnEditGood.TabIndex = 20;
            this.btnEditGood.Text = "修改选定商品";
            this.btnEditGood.UseVisualStyleBackColor = true;
            this.btnEditGood.Click += new System.EventHandler(this.btnEditGood_Click);
            // 
            // btnGoodManage
            // 
            this.btnGoodManage.Location = new System.Drawing.Point(265, 4);
            this.btnGoodManage.Name = "btnGoodManage";
            this.btnGoodManage.Size = new System.Drawing.Size(75, 23);
            this.btnGoodManage.TabIndex = 21;
            this.btnGoodManage.Text = "商品管理";
            this.btnGoodManage.UseVisualStyleBackColor = true;
            this.btnGoodManage.Click += new System.EventHandler(this.btnGoodManage_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(3, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 18;
            this.btnEdit.Text = "修 改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDel
            // 
            this.btnDel.Enabled = false;
            this.btnDel.Location = new System.Drawing.Point(82, 3);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 19;
            this.btnDel.Text = "删 除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // txtTimes
            // 
            this.txtTimes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTimes.Location = new System.Drawing.Point(643, 4);
            this.txtTimes.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.txtTimes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtTimes.Name = "txtTimes";
            this.txtTimes.Size = new System.Drawing.Size(129, 21);
            this.txtTimes.TabIndex = 0;
            this.txtTimes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtTimes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase4
            // 
            this.labelBase4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(586, 8);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(59, 12);
            this.labelBase4.TabIndex = 3;
            this.labelBase4.Text = "乘以倍数:";
            // 
            // btnSureTimes
            // 
            this.btnSureTimes.AllowDrop = true;
            this.btnSureTimes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSureTimes.Location = new System.Drawing.Point(778, 3);
            this.btnSureTimes.Name = "btnSureTimes";
            this.btnSureTimes.Size = new System.Drawing.Size(75, 23);
            this.btnSureTimes.TabIndex = 1;
            this.btnSureTimes.Text = "确 定";
            this.btnSureTimes.UseVisualStyleBackColor = true;
            this.btnSureTimes.Click += new System.EventHandler(this.btnSure_Click);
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
            this.pnlBBaseInfo.Size = new System.Drawing.Size(949, 257);
            this.pnlBBaseInfo.TabIndex = 30;
            // 
            // dgvDrugDispList
            // 
            this.dgvDrugDispList.AllowUserToOrderColumns = true;
            this.dgvDrugDispList.AllowUserToResizeRows = false;
            this.dgvDrugDispList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvDrugDispList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDrugDispList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDrugDispList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDrugDispList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDrugDispList.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDrugDispList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDrugDispList.EnableHeadersVisualStyles = false;
            this.dgvDrugDispList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvDrugDispList.Location = new System.Drawing.Point(0, 257);
            this.dgvDrugDispList.MultiSelect = false;
            this.dgvDrugDispList.Name = "dgvDrugDispList";
            this.dgvDrugDispList.ReadOnly = true;
            this.dgvDrugDispList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDrugDispList.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvDrugDispList.RowHeadersVisible = false;
            this.dgvDrugDispList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvDrugDispList.RowTemplate.Height = 23;
            this.dgvDrugDispList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDrugDispList.Size = new System.Drawing.Size(949, 181);
            this.dgvDrugDispList.Sort = new string[] {
        "CreateTime",
        null};
            this.dgvDrugDispList.TabIndex = 3;
            this.dgvDrugDispList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRcpList_CellDoubleClick);
            this.dgvDrugDispList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvBuyList_CellFormatting);
            // 
            // ucMonCode1
            // 
            this.ucMonCode1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ucMonCode1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ucMonCode1.Location = new System.Drawing.Point(781, 241);
            this.ucMonCode1.Model = null;
            this.ucMonCode1.Name = "ucMonCode1";
            this.ucMonCode1.OldHeigth = 0;
            this.ucMonCode1.OldWidth = 0;
            this.ucMonCode1.Size = new System.Drawing.Size(161, 195);
            this.ucMonCode1.strTrdID = null;
            this.ucMonCode1.strTrdNo = null;
            this.ucMonCode1.TabIndex = 60;
            this.ucMonCode1.Visible = false;
            this.ucMonCode1.Delete += new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode.EventHandler(this.ucMonCode1_Delete);
            // 
            // UcDrugDispEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucMonCode1);
            this.Controls.Add(this.lbChkState);
            this.Controls.Add(this.dgvDrugDispList);
            this.Controls.Add(this.pnlBBaseInfo);
            this.Controls.Add(this.panelBottom);
            this.Name = "UcDrugDispEdit";
            this.Size = new System.Drawing.Size(949, 468);
            this.Load += new System.EventHandler(this.UcSaleDrugEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailStk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRcpQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmt_list)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).EndInit();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAge)).EndInit();
            this.panelTTop.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTimes)).EndInit();
            this.pnlBBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDrugDispList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
