namespace Evsatra.Frm.TradeManage.RtnIn
{
    partial class UcRtnInEdit
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.lbChkState = new System.Windows.Forms.Label();
            this.gbDetail = new System.Windows.Forms.GroupBox();
            this.cbSaler = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtCommAmt = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.lbCommAmt = new System.Windows.Forms.Label();
            this.lbSaler = new System.Windows.Forms.Label();
            this.lbGradeRate = new System.Windows.Forms.Label();
            this.lbRetailRate = new System.Windows.Forms.Label();
            this.txtRetailStk = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase15 = new System.Windows.Forms.Label();
            this.txtStk = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase11 = new System.Windows.Forms.Label();
            this.lbMinUnitCount = new System.Windows.Forms.Label();
            this.lbConvertRate = new System.Windows.Forms.Label();
            this.lbGbCode = new System.Windows.Forms.Label();
            this.lbMinUnit = new System.Windows.Forms.Label();
            this.lbPackRate = new System.Windows.Forms.Label();
            this.lbGoodStdCode = new System.Windows.Forms.Label();
            this.lbGoodType = new System.Windows.Forms.Label();
            this.lbPackLevel = new System.Windows.Forms.Label();
            this.goodSelectControl1 = new Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnSaveGood = new System.Windows.Forms.Button();
            this.txtTotalAmt_list = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtPrice = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtQuantity = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase23 = new System.Windows.Forms.Label();
            this.labelBase24 = new System.Windows.Forms.Label();
            this.labelBase32 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.labelBase44 = new System.Windows.Forms.Label();
            this.labelBase16 = new System.Windows.Forms.Label();
            this.labelBase12 = new System.Windows.Forms.Label();
            this.cbVerifyRst = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbQltyCase = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbPretreatment = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbRtnRsn = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbResult = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase21 = new System.Windows.Forms.Label();
            this.cbUnit = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtDoesType = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtStyle = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase34 = new System.Windows.Forms.Label();
            this.labelBase38 = new System.Windows.Forms.Label();
            this.lbDoesType = new System.Windows.Forms.Label();
            this.txtDrugName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase35 = new System.Windows.Forms.Label();
            this.labelBase36 = new System.Windows.Forms.Label();
            this.labelBase37 = new System.Windows.Forms.Label();
            this.dateUseMonth = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.txtMonCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBatchNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase39 = new System.Windows.Forms.Label();
            this.dateMftDate = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.labelBase40 = new System.Windows.Forms.Label();
            this.labelBase41 = new System.Windows.Forms.Label();
            this.labelBase42 = new System.Windows.Forms.Label();
            this.labelBase22 = new System.Windows.Forms.Label();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.cbIsRetailUnit = new System.Windows.Forms.CheckBox();
            this.labelBase26 = new System.Windows.Forms.Label();
            this.labelBase28 = new System.Windows.Forms.Label();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.lbSignIDNum = new System.Windows.Forms.Label();
            this.txtIDNum = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.lbSignID = new System.Windows.Forms.Label();
            this.cbIDType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.lbSignReturn = new System.Windows.Forms.Label();
            this.cbReturnType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.lbTotalIntegral = new System.Windows.Forms.Label();
            this.btnSelectMember = new System.Windows.Forms.Button();
            this.txtMemberName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblMember = new System.Windows.Forms.Label();
            this.cbInspector = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbClient = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbOper = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnSaveBuyMain = new System.Windows.Forms.Button();
            this.labelBase10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelBase9 = new System.Windows.Forms.Label();
            this.lbMark = new System.Windows.Forms.Label();
            this.cbSMan = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.txtRtnNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase19 = new System.Windows.Forms.Label();
            this.txtBillFileNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase20 = new System.Windows.Forms.Label();
            this.txtInvoiceNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase18 = new System.Windows.Forms.Label();
            this.dateRtnTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.labelBase13 = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase14 = new System.Windows.Forms.Label();
            this.txtTotalAmt = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase17 = new System.Windows.Forms.Label();
            this.panelTTop = new System.Windows.Forms.Panel();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.btnAudit = new System.Windows.Forms.Button();
            this.btnAddMain = new System.Windows.Forms.Button();
            this.panelBase1 = new System.Windows.Forms.Panel();
            this.btnEditGood = new System.Windows.Forms.Button();
            this.btnGoodManage = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.pnlBBaseInfo = new System.Windows.Forms.Panel();
            this.ucMonCode1 = new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.dgvRtnList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.gbDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailStk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmt_list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).BeginInit();
            this.gbMain.SuspendLayout();
            this.panelTTop.SuspendLayout();
            this.panelBase1.SuspendLayout();
            this.pnlBBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRtnList)).BeginInit();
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
            this.lbChkState.Location = new System.Drawing.Point(745, 438);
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
            this.gbDetail.Controls.Add(this.cbSaler);
            this.gbDetail.Controls.Add(this.txtCommAmt);
            this.gbDetail.Controls.Add(this.lbCommAmt);
            this.gbDetail.Controls.Add(this.lbSaler);
            this.gbDetail.Controls.Add(this.lbGradeRate);
            this.gbDetail.Controls.Add(this.lbRetailRate);
            this.gbDetail.Controls.Add(this.txtRetailStk);
            this.gbDetail.Controls.Add(this.labelBase15);
            this.gbDetail.Controls.Add(this.txtStk);
            this.gbDetail.Controls.Add(this.labelBase11);
            this.gbDetail.Controls.Add(this.lbMinUnitCount);
            this.gbDetail.Controls.Add(this.lbConvertRate);
            this.gbDetail.Controls.Add(this.lbGbCode);
            this.gbDetail.Controls.Add(this.lbMinUnit);
            this.gbDetail.Controls.Add(this.lbPackRate);
            this.gbDetail.Controls.Add(this.lbGoodStdCode);
            this.gbDetail.Controls.Add(this.lbGoodType);
            this.gbDetail.Controls.Add(this.lbPackLevel);
            this.gbDetail.Controls.Add(this.goodSelectControl1);
            this.gbDetail.Controls.Add(this.labelBase8);
            this.gbDetail.Controls.Add(this.labelBase7);
            this.gbDetail.Controls.Add(this.btnReset);
            this.gbDetail.Controls.Add(this.btnSaveGood);
            this.gbDetail.Controls.Add(this.txtTotalAmt_list);
            this.gbDetail.Controls.Add(this.txtPrice);
            this.gbDetail.Controls.Add(this.txtQuantity);
            this.gbDetail.Controls.Add(this.labelBase23);
            this.gbDetail.Controls.Add(this.labelBase24);
            this.gbDetail.Controls.Add(this.labelBase32);
            this.gbDetail.Controls.Add(this.labelBase1);
            this.gbDetail.Controls.Add(this.labelBase44);
            this.gbDetail.Controls.Add(this.labelBase16);
            this.gbDetail.Controls.Add(this.labelBase12);
            this.gbDetail.Controls.Add(this.cbVerifyRst);
            this.gbDetail.Controls.Add(this.cbQltyCase);
            this.gbDetail.Controls.Add(this.cbPretreatment);
            this.gbDetail.Controls.Add(this.cbRtnRsn);
            this.gbDetail.Controls.Add(this.cbResult);
            this.gbDetail.Controls.Add(this.labelBase21);
            this.gbDetail.Controls.Add(this.cbUnit);
            this.gbDetail.Controls.Add(this.txtDoesType);
            this.gbDetail.Controls.Add(this.txtStyle);
            this.gbDetail.Controls.Add(this.txtFactory);
            this.gbDetail.Controls.Add(this.labelBase34);
            this.gbDetail.Controls.Add(this.labelBase38);
            this.gbDetail.Controls.Add(this.lbDoesType);
            this.gbDetail.Controls.Add(this.txtDrugName);
            this.gbDetail.Controls.Add(this.labelBase3);
            this.gbDetail.Controls.Add(this.labelBase35);
            this.gbDetail.Controls.Add(this.labelBase36);
            this.gbDetail.Controls.Add(this.labelBase37);
            this.gbDetail.Controls.Add(this.dateUseMonth);
            this.gbDetail.Controls.Add(this.txtMonCode);
            this.gbDetail.Controls.Add(this.txtBatchNo);
            this.gbDetail.Controls.Add(this.labelBase39);
            this.gbDetail.Controls.Add(this.dateMftDate);
            this.gbDetail.Controls.Add(this.labelBase40);
            this.gbDetail.Controls.Add(this.labelBase41);
            this.gbDetail.Controls.Add(this.labelBase42);
            this.gbDetail.Controls.Add(this.labelBase22);
            this.gbDetail.Controls.Add(this.txtGoodName);
            this.gbDetail.Controls.Add(this.cbIsRetailUnit);
            this.gbDetail.Controls.Add(this.labelBase26);
            this.gbDetail.Controls.Add(this.labelBase28);
            this.gbDetail.Location = new System.Drawing.Point(0, 155);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(940, 155);
            this.gbDetail.TabIndex = 2;
            this.gbDetail.TabStop = false;
            this.gbDetail.Text = "商品信息";
            // 
            // cbSaler
            // 
            this.cbSaler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSaler.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbSaler.FormattingEnabled = true;
            this.cbSaler.Location = new System.Drawing.Point(545, 81);
            this.cbSaler.Name = "cbSaler";
            this.cbSaler.SelectedValueEX = null;
            this.cbSaler.SelectedValueEX_Int = null;
            this.cbSaler.SelectedValueEX_Str = "";
            this.cbSaler.Size = new System.Drawing.Size(117, 20);
            this.cbSaler.TabIndex = 10;
            this.cbSaler.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtCommAmt
            // 
            this.txtCommAmt.DecimalPlaces = 2;
            this.txtCommAmt.Location = new System.Drawing.Point(545, 58);
            this.txtCommAmt.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtCommAmt.Name = "txtCommAmt";
            this.txtCommAmt.Size = new System.Drawing.Size(117, 21);
            this.txtCommAmt.TabIndex = 9;
            this.txtCommAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lbCommAmt
            // 
            this.lbCommAmt.AutoSize = true;
            this.lbCommAmt.Location = new System.Drawing.Point(487, 62);
            this.lbCommAmt.Name = "lbCommAmt";
            this.lbCommAmt.Size = new System.Drawing.Size(59, 12);
            this.lbCommAmt.TabIndex = 81;
            this.lbCommAmt.Text = "提成金额:";
            // 
            // lbSaler
            // 
            this.lbSaler.AutoSize = true;
            this.lbSaler.Location = new System.Drawing.Point(499, 86);
            this.lbSaler.Name = "lbSaler";
            this.lbSaler.Size = new System.Drawing.Size(47, 12);
            this.lbSaler.TabIndex = 82;
            this.lbSaler.Text = "销售员:";
            // 
            // lbGradeRate
            // 
            this.lbGradeRate.AutoSize = true;
            this.lbGradeRate.Location = new System.Drawing.Point(744, 110);
            this.lbGradeRate.Name = "lbGradeRate";
            this.lbGradeRate.Size = new System.Drawing.Size(11, 12);
            this.lbGradeRate.TabIndex = 80;
            this.lbGradeRate.Text = "0";
            this.lbGradeRate.Visible = false;
            // 
            // lbRetailRate
            // 
            this.lbRetailRate.Location = new System.Drawing.Point(459, 66);
            this.lbRetailRate.Name = "lbRetailRate";
            this.lbRetailRate.Size = new System.Drawing.Size(21, 16);
            this.lbRetailRate.TabIndex = 79;
            this.lbRetailRate.Text = "0";
            this.lbRetailRate.Visible = false;
            // 
            // txtRetailStk
            // 
            this.txtRetailStk.AutoSize = true;
            this.txtRetailStk.Enabled = false;
            this.txtRetailStk.Location = new System.Drawing.Point(755, 106);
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
            this.txtRetailStk.Size = new System.Drawing.Size(163, 21);
            this.txtRetailStk.TabIndex = 67;
            this.txtRetailStk.TabStop = false;
            // 
            // labelBase15
            // 
            this.labelBase15.AutoSize = true;
            this.labelBase15.Location = new System.Drawing.Point(673, 110);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(83, 12);
            this.labelBase15.TabIndex = 69;
            this.labelBase15.Text = "当前拆零数量:";
            // 
            // txtStk
            // 
            this.txtStk.Enabled = false;
            this.txtStk.Location = new System.Drawing.Point(755, 81);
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
            this.txtStk.Size = new System.Drawing.Size(163, 21);
            this.txtStk.TabIndex = 66;
            this.txtStk.TabStop = false;
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.Location = new System.Drawing.Point(697, 86);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(59, 12);
            this.labelBase11.TabIndex = 68;
            this.labelBase11.Text = "当前数量:";
            // 
            // lbMinUnitCount
            // 
            this.lbMinUnitCount.AutoSize = true;
            this.lbMinUnitCount.Location = new System.Drawing.Point(803, 67);
            this.lbMinUnitCount.Name = "lbMinUnitCount";
            this.lbMinUnitCount.Size = new System.Drawing.Size(0, 12);
            this.lbMinUnitCount.TabIndex = 64;
            this.lbMinUnitCount.Visible = false;
            // 
            // lbConvertRate
            // 
            this.lbConvertRate.AutoSize = true;
            this.lbConvertRate.Location = new System.Drawing.Point(803, 67);
            this.lbConvertRate.Name = "lbConvertRate";
            this.lbConvertRate.Size = new System.Drawing.Size(0, 12);
            this.lbConvertRate.TabIndex = 65;
            this.lbConvertRate.Visible = false;
            // 
            // lbGbCode
            // 
            this.lbGbCode.AutoSize = true;
            this.lbGbCode.Location = new System.Drawing.Point(803, 65);
            this.lbGbCode.Name = "lbGbCode";
            this.lbGbCode.Size = new System.Drawing.Size(0, 12);
            this.lbGbCode.TabIndex = 62;
            this.lbGbCode.Visible = false;
            // 
            // lbMinUnit
            // 
            this.lbMinUnit.AutoSize = true;
            this.lbMinUnit.Location = new System.Drawing.Point(803, 65);
            this.lbMinUnit.Name = "lbMinUnit";
            this.lbMinUnit.Size = new System.Drawing.Size(0, 12);
            this.lbMinUnit.TabIndex = 63;
            this.lbMinUnit.Visible = false;
            // 
            // lbPackRate
            // 
            this.lbPackRate.Location = new System.Drawing.Point(803, 66);
            this.lbPackRate.Name = "lbPackRate";
            this.lbPackRate.Size = new System.Drawing.Size(21, 16);
            this.lbPackRate.TabIndex = 60;
            this.lbPackRate.Visible = false;
            // 
            // lbGoodStdCode
            // 
            this.lbGoodStdCode.AutoSize = true;
            this.lbGoodStdCode.Location = new System.Drawing.Point(803, 66);
            this.lbGoodStdCode.Name = "lbGoodStdCode";
            this.lbGoodStdCode.Size = new System.Drawing.Size(0, 12);
            this.lbGoodStdCode.TabIndex = 58;
            this.lbGoodStdCode.Visible = false;
            // 
            // lbGoodType
            // 
            this.lbGoodType.Location = new System.Drawing.Point(824, 66);
            this.lbGoodType.Name = "lbGoodType";
            this.lbGoodType.Size = new System.Drawing.Size(21, 16);
            this.lbGoodType.TabIndex = 61;
            this.lbGoodType.Visible = false;
            // 
            // lbPackLevel
            // 
            this.lbPackLevel.AutoSize = true;
            this.lbPackLevel.Location = new System.Drawing.Point(803, 66);
            this.lbPackLevel.Name = "lbPackLevel";
            this.lbPackLevel.Size = new System.Drawing.Size(0, 12);
            this.lbPackLevel.TabIndex = 59;
            this.lbPackLevel.Visible = false;
            // 
            // goodSelectControl1
            // 
            this.goodSelectControl1.BackColor = System.Drawing.Color.Transparent;
            this.goodSelectControl1.Location = new System.Drawing.Point(36, 34);
            this.goodSelectControl1.Model = null;
            this.goodSelectControl1.Name = "goodSelectControl1";
            this.goodSelectControl1.Size = new System.Drawing.Size(188, 23);
            this.goodSelectControl1.State = 1;
            this.goodSelectControl1.TabIndex = 1;
            this.goodSelectControl1.Leave += new System.EventHandler(this.goodSelectControl1_Leave);
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.ForeColor = System.Drawing.Color.Red;
            this.labelBase8.Location = new System.Drawing.Point(423, 86);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(11, 12);
            this.labelBase8.TabIndex = 53;
            this.labelBase8.Text = "*";
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.ForeColor = System.Drawing.Color.Red;
            this.labelBase7.Location = new System.Drawing.Point(225, 39);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(11, 12);
            this.labelBase7.TabIndex = 28;
            this.labelBase7.Text = "*";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(842, 129);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 17;
            this.btnReset.Text = "重 置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSaveGood
            // 
            this.btnSaveGood.Enabled = false;
            this.btnSaveGood.Location = new System.Drawing.Point(763, 129);
            this.btnSaveGood.Name = "btnSaveGood";
            this.btnSaveGood.Size = new System.Drawing.Size(75, 23);
            this.btnSaveGood.TabIndex = 16;
            this.btnSaveGood.Text = "加入退货单";
            this.btnSaveGood.UseVisualStyleBackColor = true;
            this.btnSaveGood.Click += new System.EventHandler(this.btnSaveGood_Click);
            // 
            // txtTotalAmt_list
            // 
            this.txtTotalAmt_list.DecimalPlaces = 2;
            this.txtTotalAmt_list.Enabled = false;
            this.txtTotalAmt_list.Location = new System.Drawing.Point(546, 36);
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
            this.txtTotalAmt_list.TabIndex = 8;
            this.txtTotalAmt_list.TabStop = false;
            this.txtTotalAmt_list.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtPrice
            // 
            this.txtPrice.DecimalPlaces = 2;
            this.txtPrice.Location = new System.Drawing.Point(546, 12);
            this.txtPrice.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(116, 21);
            this.txtPrice.TabIndex = 7;
            this.txtPrice.ValueChanged += new System.EventHandler(this.txtPrice_ValueChanged);
            this.txtPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(317, 82);
            this.txtQuantity.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(104, 21);
            this.txtQuantity.TabIndex = 5;
            this.txtQuantity.ValueChanged += new System.EventHandler(this.txtQuantity_ValueChanged);
            this.txtQuantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase23
            // 
            this.labelBase23.AutoSize = true;
            this.labelBase23.Location = new System.Drawing.Point(487, 40);
            this.labelBase23.Name = "labelBase23";
            this.labelBase23.Size = new System.Drawing.Size(59, 12);
            this.labelBase23.TabIndex = 43;
            this.labelBase23.Text = "合计金额:";
            // 
            // labelBase24
            // 
            this.labelBase24.AutoSize = true;
            this.labelBase24.Location = new System.Drawing.Point(499, 16);
            this.labelBase24.Name = "labelBase24";
            this.labelBase24.Size = new System.Drawing.Size(47, 12);
            this.labelBase24.TabIndex = 42;
            this.labelBase24.Text = "退入价:";
            // 
            // labelBase32
            // 
            this.labelBase32.AutoSize = true;
            this.labelBase32.Location = new System.Drawing.Point(259, 86);
            this.labelBase32.Name = "labelBase32";
            this.labelBase32.Size = new System.Drawing.Size(59, 12);
            this.labelBase32.TabIndex = 36;
            this.labelBase32.Text = "退货数量:";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.ForeColor = System.Drawing.Color.Red;
            this.labelBase1.Location = new System.Drawing.Point(410, 86);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(11, 12);
            this.labelBase1.TabIndex = 37;
            this.labelBase1.Text = "*";
            // 
            // labelBase44
            // 
            this.labelBase44.AutoSize = true;
            this.labelBase44.ForeColor = System.Drawing.Color.Red;
            this.labelBase44.Location = new System.Drawing.Point(423, 62);
            this.labelBase44.Name = "labelBase44";
            this.labelBase44.Size = new System.Drawing.Size(11, 12);
            this.labelBase44.TabIndex = 35;
            this.labelBase44.Text = "*";
            // 
            // labelBase16
            // 
            this.labelBase16.AutoSize = true;
            this.labelBase16.ForeColor = System.Drawing.Color.Red;
            this.labelBase16.Location = new System.Drawing.Point(423, 38);
            this.labelBase16.Name = "labelBase16";
            this.labelBase16.Size = new System.Drawing.Size(11, 12);
            this.labelBase16.TabIndex = 33;
            this.labelBase16.Text = "*";
            // 
            // labelBase12
            // 
            this.labelBase12.AutoSize = true;
            this.labelBase12.ForeColor = System.Drawing.Color.Red;
            this.labelBase12.Location = new System.Drawing.Point(423, 14);
            this.labelBase12.Name = "labelBase12";
            this.labelBase12.Size = new System.Drawing.Size(11, 12);
            this.labelBase12.TabIndex = 31;
            this.labelBase12.Text = "*";
            // 
            // cbVerifyRst
            // 
            this.cbVerifyRst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVerifyRst.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbVerifyRst.FormattingEnabled = true;
            this.cbVerifyRst.Items.AddRange(new object[] {
            "包装污染",
            "包装破损",
            "滞销",
            "厂方要求退货",
            "近效期      "});
            this.cbVerifyRst.Location = new System.Drawing.Point(755, 12);
            this.cbVerifyRst.Name = "cbVerifyRst";
            this.cbVerifyRst.SelectedValueEX = null;
            this.cbVerifyRst.SelectedValueEX_Int = null;
            this.cbVerifyRst.SelectedValueEX_Str = "";
            this.cbVerifyRst.Size = new System.Drawing.Size(163, 20);
            this.cbVerifyRst.TabIndex = 13;
            this.cbVerifyRst.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbQltyCase
            // 
            this.cbQltyCase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQltyCase.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbQltyCase.FormattingEnabled = true;
            this.cbQltyCase.Location = new System.Drawing.Point(545, 130);
            this.cbQltyCase.Name = "cbQltyCase";
            this.cbQltyCase.SelectedValueEX = null;
            this.cbQltyCase.SelectedValueEX_Int = null;
            this.cbQltyCase.SelectedValueEX_Str = "";
            this.cbQltyCase.Size = new System.Drawing.Size(117, 20);
            this.cbQltyCase.TabIndex = 12;
            this.cbQltyCase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbPretreatment
            // 
            this.cbPretreatment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPretreatment.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPretreatment.FormattingEnabled = true;
            this.cbPretreatment.Location = new System.Drawing.Point(755, 36);
            this.cbPretreatment.Name = "cbPretreatment";
            this.cbPretreatment.SelectedValueEX = null;
            this.cbPretreatment.SelectedValueEX_Int = null;
            this.cbPretreatment.SelectedValueEX_Str = "";
            this.cbPretreatment.Size = new System.Drawing.Size(163, 20);
            this.cbPretreatment.TabIndex = 14;
            this.cbPretreatment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbRtnRsn
            // 
            this.cbRtnRsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRtnRsn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbRtnRsn.FormattingEnabled = true;
            this.cbRtnRsn.Location = new System.Drawing.Point(545, 104);
            this.cbRtnRsn.Name = "cbRtnRsn";
            this.cbRtnRsn.SelectedValueEX = null;
            this.cbRtnRsn.SelectedValueEX_Int = null;
            this.cbRtnRsn.SelectedValueEX_Str = "";
            this.cbRtnRsn.Size = new System.Drawing.Size(117, 20);
            this.cbRtnRsn.TabIndex = 11;
            this.cbRtnRsn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbResult
            // 
            this.cbResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbResult.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbResult.FormattingEnabled = true;
            this.cbResult.Location = new System.Drawing.Point(755, 59);
            this.cbResult.Name = "cbResult";
            this.cbResult.SelectedValueEX = null;
            this.cbResult.SelectedValueEX_Int = null;
            this.cbResult.SelectedValueEX_Str = "";
            this.cbResult.Size = new System.Drawing.Size(163, 20);
            this.cbResult.TabIndex = 15;
            this.cbResult.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase21
            // 
            this.labelBase21.AutoSize = true;
            this.labelBase21.Location = new System.Drawing.Point(487, 110);
            this.labelBase21.Name = "labelBase21";
            this.labelBase21.Size = new System.Drawing.Size(59, 12);
            this.labelBase21.TabIndex = 47;
            this.labelBase21.Text = "退货原因:";
            // 
            // cbUnit
            // 
            this.cbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbUnit.FormattingEnabled = true;
            this.cbUnit.Location = new System.Drawing.Point(317, 106);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.SelectedValueEX = null;
            this.cbUnit.SelectedValueEX_Int = null;
            this.cbUnit.SelectedValueEX_Str = "";
            this.cbUnit.Size = new System.Drawing.Size(50, 20);
            this.cbUnit.TabIndex = 6;
            this.cbUnit.SelectedIndexChanged += new System.EventHandler(this.cbUnit_SelectedIndexChanged);
            this.cbUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtDoesType
            // 
            this.txtDoesType.Location = new System.Drawing.Point(317, 130);
            this.txtDoesType.Name = "txtDoesType";
            this.txtDoesType.ReadOnly = true;
            this.txtDoesType.Size = new System.Drawing.Size(104, 21);
            this.txtDoesType.TabIndex = 21;
            this.txtDoesType.TabStop = false;
            this.txtDoesType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtStyle
            // 
            this.txtStyle.Location = new System.Drawing.Point(95, 130);
            this.txtStyle.Name = "txtStyle";
            this.txtStyle.ReadOnly = true;
            this.txtStyle.Size = new System.Drawing.Size(129, 21);
            this.txtStyle.TabIndex = 21;
            this.txtStyle.TabStop = false;
            this.txtStyle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtFactory
            // 
            this.txtFactory.Location = new System.Drawing.Point(95, 105);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.ReadOnly = true;
            this.txtFactory.Size = new System.Drawing.Size(129, 21);
            this.txtFactory.TabIndex = 21;
            this.txtFactory.TabStop = false;
            this.txtFactory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase34
            // 
            this.labelBase34.AutoSize = true;
            this.labelBase34.Location = new System.Drawing.Point(487, 134);
            this.labelBase34.Name = "labelBase34";
            this.labelBase34.Size = new System.Drawing.Size(59, 12);
            this.labelBase34.TabIndex = 46;
            this.labelBase34.Text = "质量情况:";
            // 
            // labelBase38
            // 
            this.labelBase38.AutoSize = true;
            this.labelBase38.Location = new System.Drawing.Point(697, 63);
            this.labelBase38.Name = "labelBase38";
            this.labelBase38.Size = new System.Drawing.Size(59, 12);
            this.labelBase38.TabIndex = 44;
            this.labelBase38.Text = "处理结果:";
            // 
            // lbDoesType
            // 
            this.lbDoesType.AutoSize = true;
            this.lbDoesType.Location = new System.Drawing.Point(283, 134);
            this.lbDoesType.Name = "lbDoesType";
            this.lbDoesType.Size = new System.Drawing.Size(35, 12);
            this.lbDoesType.TabIndex = 29;
            this.lbDoesType.Text = "剂型:";
            // 
            // txtDrugName
            // 
            this.txtDrugName.Location = new System.Drawing.Point(95, 81);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.ReadOnly = true;
            this.txtDrugName.Size = new System.Drawing.Size(129, 21);
            this.txtDrugName.TabIndex = 20;
            this.txtDrugName.TabStop = false;
            this.txtDrugName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(61, 134);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(35, 12);
            this.labelBase3.TabIndex = 29;
            this.labelBase3.Text = "规格:";
            // 
            // labelBase35
            // 
            this.labelBase35.AutoSize = true;
            this.labelBase35.Location = new System.Drawing.Point(36, 85);
            this.labelBase35.Name = "labelBase35";
            this.labelBase35.Size = new System.Drawing.Size(59, 12);
            this.labelBase35.TabIndex = 28;
            this.labelBase35.Text = "通用名称:";
            // 
            // labelBase36
            // 
            this.labelBase36.AutoSize = true;
            this.labelBase36.Location = new System.Drawing.Point(37, 109);
            this.labelBase36.Name = "labelBase36";
            this.labelBase36.Size = new System.Drawing.Size(59, 12);
            this.labelBase36.TabIndex = 29;
            this.labelBase36.Text = "生产厂家:";
            // 
            // labelBase37
            // 
            this.labelBase37.AutoSize = true;
            this.labelBase37.Location = new System.Drawing.Point(709, 40);
            this.labelBase37.Name = "labelBase37";
            this.labelBase37.Size = new System.Drawing.Size(47, 12);
            this.labelBase37.TabIndex = 45;
            this.labelBase37.Text = "预处理:";
            // 
            // dateUseMonth
            // 
            this.dateUseMonth.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateUseMonth.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateUseMonth.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateUseMonth.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateUseMonth.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateUseMonth.CustomFormat = "yyyy-MM-dd";
            this.dateUseMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateUseMonth.Location = new System.Drawing.Point(317, 58);
            this.dateUseMonth.MaxDate = new System.DateTime(5000, 12, 31, 0, 0, 0, 0);
            this.dateUseMonth.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateUseMonth.Name = "dateUseMonth";
            this.dateUseMonth.Size = new System.Drawing.Size(104, 21);
            this.dateUseMonth.TabIndex = 4;
            this.dateUseMonth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtMonCode
            // 
            this.txtMonCode.Location = new System.Drawing.Point(95, 10);
            this.txtMonCode.MaxLength = 32;
            this.txtMonCode.Name = "txtMonCode";
            this.txtMonCode.Size = new System.Drawing.Size(129, 21);
            this.txtMonCode.TabIndex = 0;
            this.txtMonCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtMonCode.Leave += new System.EventHandler(this.txtMonCode_Leave);
            this.txtMonCode.Enter += new System.EventHandler(this.txtMonCode_Enter);
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Location = new System.Drawing.Point(317, 10);
            this.txtBatchNo.MaxLength = 32;
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(104, 21);
            this.txtBatchNo.TabIndex = 2;
            this.txtBatchNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtBatchNo.Leave += new System.EventHandler(this.txtBatchNo_Leave);
            // 
            // labelBase39
            // 
            this.labelBase39.AutoSize = true;
            this.labelBase39.Location = new System.Drawing.Point(283, 14);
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
            this.dateMftDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateMftDate.Location = new System.Drawing.Point(317, 34);
            this.dateMftDate.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.dateMftDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateMftDate.Name = "dateMftDate";
            this.dateMftDate.Size = new System.Drawing.Size(104, 21);
            this.dateMftDate.TabIndex = 3;
            this.dateMftDate.Leave += new System.EventHandler(this.dateMftDate_Leave);
            this.dateMftDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase40
            // 
            this.labelBase40.AutoSize = true;
            this.labelBase40.Location = new System.Drawing.Point(259, 62);
            this.labelBase40.Name = "labelBase40";
            this.labelBase40.Size = new System.Drawing.Size(59, 12);
            this.labelBase40.TabIndex = 34;
            this.labelBase40.Text = "有效日期:";
            // 
            // labelBase41
            // 
            this.labelBase41.AutoSize = true;
            this.labelBase41.Location = new System.Drawing.Point(259, 38);
            this.labelBase41.Name = "labelBase41";
            this.labelBase41.Size = new System.Drawing.Size(59, 12);
            this.labelBase41.TabIndex = 32;
            this.labelBase41.Text = "生产日期:";
            // 
            // labelBase42
            // 
            this.labelBase42.AutoSize = true;
            this.labelBase42.Location = new System.Drawing.Point(49, 14);
            this.labelBase42.Name = "labelBase42";
            this.labelBase42.Size = new System.Drawing.Size(47, 12);
            this.labelBase42.TabIndex = 24;
            this.labelBase42.Text = "监管码:";
            // 
            // labelBase22
            // 
            this.labelBase22.AutoSize = true;
            this.labelBase22.Location = new System.Drawing.Point(697, 16);
            this.labelBase22.Name = "labelBase22";
            this.labelBase22.Size = new System.Drawing.Size(59, 12);
            this.labelBase22.TabIndex = 48;
            this.labelBase22.Text = "验收结论:";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(95, 58);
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
            this.cbIsRetailUnit.Location = new System.Drawing.Point(373, 108);
            this.cbIsRetailUnit.Name = "cbIsRetailUnit";
            this.cbIsRetailUnit.Size = new System.Drawing.Size(48, 16);
            this.cbIsRetailUnit.TabIndex = 41;
            this.cbIsRetailUnit.TabStop = false;
            this.cbIsRetailUnit.Text = "拆零";
            this.cbIsRetailUnit.UseVisualStyleBackColor = true;
            this.cbIsRetailUnit.CheckedChanged += new System.EventHandler(this.cbIsRetailUnit_CheckedChanged);
            this.cbIsRetailUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase26
            // 
            this.labelBase26.AutoSize = true;
            this.labelBase26.Location = new System.Drawing.Point(283, 110);
            this.labelBase26.Name = "labelBase26";
            this.labelBase26.Size = new System.Drawing.Size(35, 12);
            this.labelBase26.TabIndex = 40;
            this.labelBase26.Text = "单位:";
            // 
            // labelBase28
            // 
            this.labelBase28.AutoSize = true;
            this.labelBase28.Location = new System.Drawing.Point(36, 62);
            this.labelBase28.Name = "labelBase28";
            this.labelBase28.Size = new System.Drawing.Size(59, 12);
            this.labelBase28.TabIndex = 27;
            this.labelBase28.Text = "商品名称:";
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.Transparent;
            this.gbMain.Controls.Add(this.lbSignIDNum);
            this.gbMain.Controls.Add(this.txtIDNum);
            this.gbMain.Controls.Add(this.label5);
            this.gbMain.Controls.Add(this.lbSignID);
            this.gbMain.Controls.Add(this.cbIDType);
            this.gbMain.Controls.Add(this.label4);
            this.gbMain.Controls.Add(this.lbSignReturn);
            this.gbMain.Controls.Add(this.cbReturnType);
            this.gbMain.Controls.Add(this.label2);
            this.gbMain.Controls.Add(this.lbTotalIntegral);
            this.gbMain.Controls.Add(this.btnSelectMember);
            this.gbMain.Controls.Add(this.txtMemberName);
            this.gbMain.Controls.Add(this.lblMember);
            this.gbMain.Controls.Add(this.cbInspector);
            this.gbMain.Controls.Add(this.cbClient);
            this.gbMain.Controls.Add(this.cbOper);
            this.gbMain.Controls.Add(this.btnSaveBuyMain);
            this.gbMain.Controls.Add(this.labelBase10);
            this.gbMain.Controls.Add(this.label1);
            this.gbMain.Controls.Add(this.labelBase9);
            this.gbMain.Controls.Add(this.lbMark);
            this.gbMain.Controls.Add(this.cbSMan);
            this.gbMain.Controls.Add(this.labelBase2);
            this.gbMain.Controls.Add(this.txtRtnNo);
            this.gbMain.Controls.Add(this.txtRemark);
            this.gbMain.Controls.Add(this.labelBase19);
            this.gbMain.Controls.Add(this.txtBillFileNo);
            this.gbMain.Controls.Add(this.labelBase20);
            this.gbMain.Controls.Add(this.txtInvoiceNo);
            this.gbMain.Controls.Add(this.labelBase18);
            this.gbMain.Controls.Add(this.dateRtnTime);
            this.gbMain.Controls.Add(this.labelBase13);
            this.gbMain.Controls.Add(this.labelBase4);
            this.gbMain.Controls.Add(this.labelBase5);
            this.gbMain.Controls.Add(this.labelBase6);
            this.gbMain.Controls.Add(this.labelBase14);
            this.gbMain.Location = new System.Drawing.Point(0, 32);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(940, 117);
            this.gbMain.TabIndex = 1;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // lbSignIDNum
            // 
            this.lbSignIDNum.AutoSize = true;
            this.lbSignIDNum.ForeColor = System.Drawing.Color.Red;
            this.lbSignIDNum.Location = new System.Drawing.Point(919, 41);
            this.lbSignIDNum.Name = "lbSignIDNum";
            this.lbSignIDNum.Size = new System.Drawing.Size(11, 12);
            this.lbSignIDNum.TabIndex = 43;
            this.lbSignIDNum.Text = "*";
            // 
            // txtIDNum
            // 
            this.txtIDNum.Location = new System.Drawing.Point(558, 37);
            this.txtIDNum.MaxLength = 64;
            this.txtIDNum.Name = "txtIDNum";
            this.txtIDNum.Size = new System.Drawing.Size(360, 21);
            this.txtIDNum.TabIndex = 6;
            this.txtIDNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(501, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 42;
            this.label5.Text = "证件号码:";
            // 
            // lbSignID
            // 
            this.lbSignID.AutoSize = true;
            this.lbSignID.ForeColor = System.Drawing.Color.Red;
            this.lbSignID.Location = new System.Drawing.Point(459, 41);
            this.lbSignID.Name = "lbSignID";
            this.lbSignID.Size = new System.Drawing.Size(11, 12);
            this.lbSignID.TabIndex = 40;
            this.lbSignID.Text = "*";
            // 
            // cbIDType
            // 
            this.cbIDType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIDType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbIDType.FormattingEnabled = true;
            this.cbIDType.Location = new System.Drawing.Point(329, 37);
            this.cbIDType.Name = "cbIDType";
            this.cbIDType.SelectedValueEX = null;
            this.cbIDType.SelectedValueEX_Int = null;
            this.cbIDType.SelectedValueEX_Str = "";
            this.cbIDType.Size = new System.Drawing.Size(129, 20);
            this.cbIDType.TabIndex = 5;
            this.cbIDType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(274, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 39;
            this.label4.Text = "证件类型:";
            // 
            // lbSignReturn
            // 
            this.lbSignReturn.AutoSize = true;
            this.lbSignReturn.ForeColor = System.Drawing.Color.Red;
            this.lbSignReturn.Location = new System.Drawing.Point(223, 41);
            this.lbSignReturn.Name = "lbSignReturn";
            this.lbSignReturn.Size = new System.Drawing.Size(11, 12);
            this.lbSignReturn.TabIndex = 37;
            this.lbSignReturn.Text = "*";
            // 
            // cbReturnType
            // 
            this.cbReturnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReturnType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbReturnType.FormattingEnabled = true;
            this.cbReturnType.Location = new System.Drawing.Point(94, 37);
            this.cbReturnType.Name = "cbReturnType";
            this.cbReturnType.SelectedValueEX = null;
            this.cbReturnType.SelectedValueEX_Int = null;
            this.cbReturnType.SelectedValueEX_Str = "";
            this.cbReturnType.Size = new System.Drawing.Size(129, 20);
            this.cbReturnType.TabIndex = 4;
            this.cbReturnType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(37, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 36;
            this.label2.Text = "退货原因:";
            // 
            // lbTotalIntegral
            // 
            this.lbTotalIntegral.AutoSize = true;
            this.lbTotalIntegral.Location = new System.Drawing.Point(823, 90);
            this.lbTotalIntegral.Name = "lbTotalIntegral";
            this.lbTotalIntegral.Size = new System.Drawing.Size(11, 12);
            this.lbTotalIntegral.TabIndex = 34;
            this.lbTotalIntegral.Text = "0";
            this.lbTotalIntegral.Visible = false;
            // 
            // btnSelectMember
            // 
            this.btnSelectMember.Location = new System.Drawing.Point(429, 87);
            this.btnSelectMember.Name = "btnSelectMember";
            this.btnSelectMember.Size = new System.Drawing.Size(29, 21);
            this.btnSelectMember.TabIndex = 32;
            this.btnSelectMember.Text = "...";
            this.btnSelectMember.UseVisualStyleBackColor = true;
            this.btnSelectMember.Click += new System.EventHandler(this.btnSelectMember_Click);
            // 
            // txtMemberName
            // 
            this.txtMemberName.BackColor = System.Drawing.Color.White;
            this.txtMemberName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtMemberName.Location = new System.Drawing.Point(329, 87);
            this.txtMemberName.Name = "txtMemberName";
            this.txtMemberName.ReadOnly = true;
            this.txtMemberName.Size = new System.Drawing.Size(100, 21);
            this.txtMemberName.TabIndex = 31;
            this.txtMemberName.TabStop = false;
            // 
            // lblMember
            // 
            this.lblMember.AutoSize = true;
            this.lblMember.Font = new System.Drawing.Font("宋体", 9F);
            this.lblMember.ForeColor = System.Drawing.Color.Black;
            this.lblMember.Location = new System.Drawing.Point(292, 91);
            this.lblMember.Name = "lblMember";
            this.lblMember.Size = new System.Drawing.Size(41, 12);
            this.lblMember.TabIndex = 33;
            this.lblMember.Text = "会 员:";
            // 
            // cbInspector
            // 
            this.cbInspector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbInspector.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbInspector.FormattingEnabled = true;
            this.cbInspector.Items.AddRange(new object[] {
            "包装污染",
            "包装破损",
            "滞销",
            "厂方要求退货",
            "近效期      "});
            this.cbInspector.Location = new System.Drawing.Point(789, 62);
            this.cbInspector.Name = "cbInspector";
            this.cbInspector.SelectedValueEX = null;
            this.cbInspector.SelectedValueEX_Int = null;
            this.cbInspector.SelectedValueEX_Str = "";
            this.cbInspector.Size = new System.Drawing.Size(129, 20);
            this.cbInspector.TabIndex = 10;
            this.cbInspector.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbClient
            // 
            this.cbClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClient.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbClient.FormattingEnabled = true;
            this.cbClient.Items.AddRange(new object[] {
            "包装污染",
            "包装破损",
            "滞销",
            "厂方要求退货",
            "近效期      "});
            this.cbClient.Location = new System.Drawing.Point(329, 11);
            this.cbClient.Name = "cbClient";
            this.cbClient.SelectedValueEX = null;
            this.cbClient.SelectedValueEX_Int = null;
            this.cbClient.SelectedValueEX_Str = "";
            this.cbClient.Size = new System.Drawing.Size(129, 20);
            this.cbClient.TabIndex = 1;
            this.cbClient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbOper
            // 
            this.cbOper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOper.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbOper.FormattingEnabled = true;
            this.cbOper.Items.AddRange(new object[] {
            "包装污染",
            "包装破损",
            "滞销",
            "厂方要求退货",
            "近效期      "});
            this.cbOper.Location = new System.Drawing.Point(789, 11);
            this.cbOper.Name = "cbOper";
            this.cbOper.SelectedValueEX = null;
            this.cbOper.SelectedValueEX_Int = null;
            this.cbOper.SelectedValueEX_Str = "";
            this.cbOper.Size = new System.Drawing.Size(129, 20);
            this.cbOper.TabIndex = 3;
            this.cbOper.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // btnSaveBuyMain
            // 
            this.btnSaveBuyMain.Enabled = false;
            this.btnSaveBuyMain.Location = new System.Drawing.Point(841, 84);
            this.btnSaveBuyMain.Name = "btnSaveBuyMain";
            this.btnSaveBuyMain.Size = new System.Drawing.Size(75, 23);
            this.btnSaveBuyMain.TabIndex = 13;
            this.btnSaveBuyMain.Text = "保存主信息";
            this.btnSaveBuyMain.UseVisualStyleBackColor = true;
            this.btnSaveBuyMain.Click += new System.EventHandler(this.btnSaveBuyMain_Click);
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.ForeColor = System.Drawing.Color.Red;
            this.labelBase10.Location = new System.Drawing.Point(710, 15);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(11, 12);
            this.labelBase10.TabIndex = 20;
            this.labelBase10.Text = "*";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(920, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 18;
            this.label1.Text = "*";
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.ForeColor = System.Drawing.Color.Red;
            this.labelBase9.Location = new System.Drawing.Point(459, 16);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(11, 12);
            this.labelBase9.TabIndex = 18;
            this.labelBase9.Text = "*";
            // 
            // lbMark
            // 
            this.lbMark.AutoSize = true;
            this.lbMark.ForeColor = System.Drawing.Color.Red;
            this.lbMark.Location = new System.Drawing.Point(223, 15);
            this.lbMark.Name = "lbMark";
            this.lbMark.Size = new System.Drawing.Size(11, 12);
            this.lbMark.TabIndex = 16;
            this.lbMark.Text = "*";
            // 
            // cbSMan
            // 
            this.cbSMan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSMan.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbSMan.FormattingEnabled = true;
            this.cbSMan.Location = new System.Drawing.Point(558, 62);
            this.cbSMan.Name = "cbSMan";
            this.cbSMan.SelectedValueEX = null;
            this.cbSMan.SelectedValueEX_Int = null;
            this.cbSMan.SelectedValueEX_Str = "";
            this.cbSMan.Size = new System.Drawing.Size(146, 20);
            this.cbSMan.TabIndex = 9;
            this.cbSMan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(298, 15);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(35, 12);
            this.labelBase2.TabIndex = 17;
            this.labelBase2.Text = "客户:";
            // 
            // txtRtnNo
            // 
            this.txtRtnNo.Location = new System.Drawing.Point(94, 11);
            this.txtRtnNo.Name = "txtRtnNo";
            this.txtRtnNo.ReadOnly = true;
            this.txtRtnNo.Size = new System.Drawing.Size(129, 21);
            this.txtRtnNo.TabIndex = 0;
            this.txtRtnNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(94, 88);
            this.txtRemark.MaxLength = 1000;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(129, 21);
            this.txtRemark.TabIndex = 11;
            this.txtRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase19
            // 
            this.labelBase19.AutoSize = true;
            this.labelBase19.Location = new System.Drawing.Point(55, 91);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(41, 12);
            this.labelBase19.TabIndex = 30;
            this.labelBase19.Text = "备 注:";
            // 
            // txtBillFileNo
            // 
            this.txtBillFileNo.Location = new System.Drawing.Point(329, 62);
            this.txtBillFileNo.MaxLength = 64;
            this.txtBillFileNo.Name = "txtBillFileNo";
            this.txtBillFileNo.Size = new System.Drawing.Size(129, 21);
            this.txtBillFileNo.TabIndex = 8;
            this.txtBillFileNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase20
            // 
            this.labelBase20.AutoSize = true;
            this.labelBase20.Location = new System.Drawing.Point(262, 66);
            this.labelBase20.Name = "labelBase20";
            this.labelBase20.Size = new System.Drawing.Size(71, 12);
            this.labelBase20.TabIndex = 26;
            this.labelBase20.Text = "发票归档号:";
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Location = new System.Drawing.Point(94, 62);
            this.txtInvoiceNo.MaxLength = 64;
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size(129, 21);
            this.txtInvoiceNo.TabIndex = 7;
            this.txtInvoiceNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase18
            // 
            this.labelBase18.AutoSize = true;
            this.labelBase18.Location = new System.Drawing.Point(49, 66);
            this.labelBase18.Name = "labelBase18";
            this.labelBase18.Size = new System.Drawing.Size(47, 12);
            this.labelBase18.TabIndex = 25;
            this.labelBase18.Text = "发票号:";
            // 
            // dateRtnTime
            // 
            this.dateRtnTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateRtnTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateRtnTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateRtnTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateRtnTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateRtnTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateRtnTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateRtnTime.Location = new System.Drawing.Point(558, 11);
            this.dateRtnTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateRtnTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateRtnTime.Name = "dateRtnTime";
            this.dateRtnTime.Size = new System.Drawing.Size(146, 21);
            this.dateRtnTime.TabIndex = 2;
            this.dateRtnTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase13
            // 
            this.labelBase13.AutoSize = true;
            this.labelBase13.Location = new System.Drawing.Point(513, 66);
            this.labelBase13.Name = "labelBase13";
            this.labelBase13.Size = new System.Drawing.Size(47, 12);
            this.labelBase13.TabIndex = 23;
            this.labelBase13.Text = "业务员:";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(744, 66);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(47, 12);
            this.labelBase4.TabIndex = 29;
            this.labelBase4.Text = "检验员:";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(744, 15);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(47, 12);
            this.labelBase5.TabIndex = 28;
            this.labelBase5.Text = "经手人:";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(37, 15);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(59, 12);
            this.labelBase6.TabIndex = 14;
            this.labelBase6.Text = "退货单号:";
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(501, 15);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(59, 12);
            this.labelBase14.TabIndex = 21;
            this.labelBase14.Text = "退货时间:";
            // 
            // txtTotalAmt
            // 
            this.txtTotalAmt.Location = new System.Drawing.Point(801, 8);
            this.txtTotalAmt.Name = "txtTotalAmt";
            this.txtTotalAmt.ReadOnly = true;
            this.txtTotalAmt.Size = new System.Drawing.Size(129, 21);
            this.txtTotalAmt.TabIndex = 13;
            this.txtTotalAmt.Text = "0";
            this.txtTotalAmt.Visible = false;
            this.txtTotalAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase17
            // 
            this.labelBase17.AutoSize = true;
            this.labelBase17.Location = new System.Drawing.Point(762, 11);
            this.labelBase17.Name = "labelBase17";
            this.labelBase17.Size = new System.Drawing.Size(41, 12);
            this.labelBase17.TabIndex = 27;
            this.labelBase17.Text = "总 额:";
            this.labelBase17.Visible = false;
            // 
            // panelTTop
            // 
            this.panelTTop.BackColor = System.Drawing.Color.Transparent;
            this.panelTTop.Controls.Add(this.label3);
            this.panelTTop.Controls.Add(this.btnSetColumn);
            this.panelTTop.Controls.Add(this.btnAudit);
            this.panelTTop.Controls.Add(this.btnAddMain);
            this.panelTTop.Location = new System.Drawing.Point(0, 0);
            this.panelTTop.Name = "panelTTop";
            this.panelTTop.Size = new System.Drawing.Size(940, 32);
            this.panelTTop.TabIndex = 0;
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetColumn.Location = new System.Drawing.Point(855, 5);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 163;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Enabled = false;
            this.btnAudit.Location = new System.Drawing.Point(774, 5);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 1;
            this.btnAudit.Text = "审 核";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // btnAddMain
            // 
            this.btnAddMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddMain.Enabled = false;
            this.btnAddMain.Location = new System.Drawing.Point(693, 5);
            this.btnAddMain.Name = "btnAddMain";
            this.btnAddMain.Size = new System.Drawing.Size(75, 23);
            this.btnAddMain.TabIndex = 0;
            this.btnAddMain.Text = "新增退货";
            this.btnAddMain.UseVisualStyleBackColor = true;
            this.btnAddMain.Click += new System.EventHandler(this.btnAddBuyMain_Click);
            // 
            // panelBase1
            // 
            this.panelBase1.Controls.Add(this.txtTotalAmt);
            this.panelBase1.Controls.Add(this.btnEditGood);
            this.panelBase1.Controls.Add(this.btnGoodManage);
            this.panelBase1.Controls.Add(this.btnEdit);
            this.panelBase1.Controls.Add(this.btnDel);
            this.panelBase1.Controls.Add(this.labelBase17);
            this.panelBase1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBase1.Location = new System.Drawing.Point(0, 466);
            this.panelBase1.Name = "panelBase1";
            this.panelBase1.Size = new System.Drawing.Size(940, 34);
            this.panelBase1.TabIndex = 31;
            // 
            // btnEditGood
            // 
            this.btnEditGood.Location = new System.Drawing.Point(177, 6);
            this.btnEditGood.Name = "btnEditGood";
            this.btnEditGood.Size = new System.Drawing.Size(96, 23);
            this.btnEditGood.TabIndex = 22;
            this.btnEditGood.Text = "修改选定商品";
            this.btnEditGood.UseVisualStyleBackColor = true;
            this.btnEditGood.Click += new System.EventHandler(this.btnEditGood_Click);
            // 
            // btnGoodManage
            // 
            this.btnGoodManage.Location = new System.Drawing.Point(279, 6);
            this.btnGoodManage.Name = "btnGoodManage";
            this.btnGoodManage.Size = new System.Drawing.Size(75, 23);
            this.btnGoodManage.TabIndex = 23;
            this.btnGoodManage.Text = "商品管理";
            this.btnGoodManage.UseVisualStyleBackColor = true;
            this.btnGoodManage.Click += new System.EventHandler(this.btnGoodManage_Click);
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
            // pnlBBaseInfo
            // 
            this.pnlBBaseInfo.AutoScroll = true;
            this.pnlBBaseInfo.Controls.Add(this.gbDetail);
            this.pnlBBaseInfo.Controls.Add(this.gbMain);
            this.pnlBBaseInfo.Controls.Add(this.panelTTop);
            this.pnlBBaseInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBBaseInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlBBaseInfo.Name = "pnlBBaseInfo";
            this.pnlBBaseInfo.Size = new System.Drawing.Size(940, 320);
            this.pnlBBaseInfo.TabIndex = 70;
            // 
            // ucMonCode1
            // 
            this.ucMonCode1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ucMonCode1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ucMonCode1.Location = new System.Drawing.Point(515, 332);
            this.ucMonCode1.Model = null;
            this.ucMonCode1.Name = "ucMonCode1";
            this.ucMonCode1.OldHeigth = 0;
            this.ucMonCode1.OldWidth = 0;
            this.ucMonCode1.Size = new System.Drawing.Size(161, 163);
            this.ucMonCode1.strTrdID = null;
            this.ucMonCode1.strTrdNo = null;
            this.ucMonCode1.TabIndex = 71;
            this.ucMonCode1.Visible = false;
            this.ucMonCode1.Delete += new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode.EventHandler(this.ucMonCode1_Delete);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 320);
            this.gridControl1.MainView = this.dgvRtnList;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(940, 146);
            this.gridControl1.TabIndex = 71;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvRtnList});
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            // 
            // dgvRtnList
            // 
            this.dgvRtnList.GridControl = this.gridControl1;
            this.dgvRtnList.Name = "dgvRtnList";
            this.dgvRtnList.OptionsBehavior.Editable = false;
            this.dgvRtnList.OptionsView.ShowFooter = true;
            this.dgvRtnList.OptionsView.ShowGroupPanel = false;
            this.dgvRtnList.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.dgvRtnList_CustomColumnDisplayText);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(17, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(175, 12);
            this.label3.TabIndex = 164;
            this.label3.Text = "* 特殊药品必须填写身份证号";
            // 
            // UcRtnInEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucMonCode1);
            this.Controls.Add(this.lbChkState);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pnlBBaseInfo);
            this.Controls.Add(this.panelBase1);
            this.Name = "UcRtnInEdit";
            this.Size = new System.Drawing.Size(940, 500);
            this.Load += new System.EventHandler(this.UcRtnInEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailStk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmt_list)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).EndInit();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            this.panelTTop.ResumeLayout(false);
            this.panelTTop.PerformLayout();
            this.panelBase1.ResumeLayout(false);
            this.panelBase1.PerformLayout();
            this.pnlBBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRtnList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ErrorProvider error;
        private System.Windows.Forms.Label lbChkState;
        private System.Windows.Forms.GroupBox gbDetail;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbSaler;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtCommAmt;
        private System.Windows.Forms.Label lbCommAmt;
        private System.Windows.Forms.Label lbSaler;
        private System.Windows.Forms.Label lbGradeRate;
        private System.Windows.Forms.Label lbRetailRate;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtRetailStk;
        private System.Windows.Forms.Label labelBase15;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtStk;
        private System.Windows.Forms.Label labelBase11;
        private System.Windows.Forms.Label lbMinUnitCount;
        private System.Windows.Forms.Label lbConvertRate;
        private System.Windows.Forms.Label lbGbCode;
        private System.Windows.Forms.Label lbMinUnit;
        private System.Windows.Forms.Label lbPackRate;
        private System.Windows.Forms.Label lbGoodStdCode;
        private System.Windows.Forms.Label lbGoodType;
        private System.Windows.Forms.Label lbPackLevel;
        private Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl goodSelectControl1;
        private System.Windows.Forms.Label labelBase8;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnSaveGood;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtTotalAmt_list;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtPrice;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtQuantity;
        private System.Windows.Forms.Label labelBase23;
        private System.Windows.Forms.Label labelBase24;
        private System.Windows.Forms.Label labelBase32;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Label labelBase44;
        private System.Windows.Forms.Label labelBase16;
        private System.Windows.Forms.Label labelBase12;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbVerifyRst;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbQltyCase;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPretreatment;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbRtnRsn;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbResult;
        private System.Windows.Forms.Label labelBase21;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbUnit;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDoesType;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtStyle;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFactory;
        private System.Windows.Forms.Label labelBase34;
        private System.Windows.Forms.Label labelBase38;
        private System.Windows.Forms.Label lbDoesType;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDrugName;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase35;
        private System.Windows.Forms.Label labelBase36;
        private System.Windows.Forms.Label labelBase37;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateUseMonth;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMonCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBatchNo;
        private System.Windows.Forms.Label labelBase39;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateMftDate;
        private System.Windows.Forms.Label labelBase40;
        private System.Windows.Forms.Label labelBase41;
        private System.Windows.Forms.Label labelBase42;
        private System.Windows.Forms.Label labelBase22;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.CheckBox cbIsRetailUnit;
        private System.Windows.Forms.Label labelBase26;
        private System.Windows.Forms.Label labelBase28;
        private System.Windows.Forms.GroupBox gbMain;
        private System.Windows.Forms.Label lbSignIDNum;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtIDNum;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbSignID;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbIDType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbSignReturn;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbReturnType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbTotalIntegral;
        private System.Windows.Forms.Button btnSelectMember;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMemberName;
        private System.Windows.Forms.Label lblMember;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbInspector;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbClient;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbOper;
        private System.Windows.Forms.Button btnSaveBuyMain;
        private System.Windows.Forms.Label labelBase10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelBase9;
        private System.Windows.Forms.Label lbMark;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbSMan;
        private System.Windows.Forms.Label labelBase2;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRtnNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRemark;
        private System.Windows.Forms.Label labelBase19;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBillFileNo;
        private System.Windows.Forms.Label labelBase20;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtInvoiceNo;
        private System.Windows.Forms.Label labelBase18;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateRtnTime;
        private System.Windows.Forms.Label labelBase13;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label labelBase14;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTotalAmt;
        private System.Windows.Forms.Label labelBase17;
        private System.Windows.Forms.Panel panelTTop;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Button btnAudit;
        private System.Windows.Forms.Button btnAddMain;
        private System.Windows.Forms.Panel panelBase1;
        private System.Windows.Forms.Button btnEditGood;
        private System.Windows.Forms.Button btnGoodManage;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Panel pnlBBaseInfo;
        private Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode ucMonCode1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvRtnList;
        private System.Windows.Forms.Label label3;
    }
}
