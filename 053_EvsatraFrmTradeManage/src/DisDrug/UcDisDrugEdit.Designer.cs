namespace Evsatra.Frm.TradeManage.DisDrug
{
    partial class UcDisDrugEdit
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.lbChkState = new System.Windows.Forms.Label();
            this.gbDetail = new System.Windows.Forms.GroupBox();
            this.lbRetailRate = new System.Windows.Forms.Label();
            this.txtRetailStk = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase11 = new System.Windows.Forms.Label();
            this.txtStk = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase16 = new System.Windows.Forms.Label();
            this.btnSaveGood = new System.Windows.Forms.Button();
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
            this.txtTotalAmt_list = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtPrice = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtQuantity = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase23 = new System.Windows.Forms.Label();
            this.labelBase24 = new System.Windows.Forms.Label();
            this.labelBase32 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.labelBase12 = new System.Windows.Forms.Label();
            this.cbBatchNo = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbUnit = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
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
            this.txtDoesType = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtStyle = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbDoesType = new System.Windows.Forms.Label();
            this.cbIsRetailUnit = new System.Windows.Forms.CheckBox();
            this.labelBase20 = new System.Windows.Forms.Label();
            this.labelBase26 = new System.Windows.Forms.Label();
            this.labelBase28 = new System.Windows.Forms.Label();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.lbSignIDNum = new System.Windows.Forms.Label();
            this.txtIDNum = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.lbSignID = new System.Windows.Forms.Label();
            this.cbIDType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.cbInspector = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbOper = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnSupplier = new System.Windows.Forms.Button();
            this.btnSaveMain = new System.Windows.Forms.Button();
            this.labelBase10 = new System.Windows.Forms.Label();
            this.labelBase9 = new System.Windows.Forms.Label();
            this.lbMark = new System.Windows.Forms.Label();
            this.cbBillType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtSupplier = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.txtDisDrugNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase19 = new System.Windows.Forms.Label();
            this.txtDueAmt = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBillFileNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase15 = new System.Windows.Forms.Label();
            this.txtInvoiceNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase18 = new System.Windows.Forms.Label();
            this.txtOBuyNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.dateDisDrugTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.labelBase17 = new System.Windows.Forms.Label();
            this.labelBase13 = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase14 = new System.Windows.Forms.Label();
            this.panelTTop = new System.Windows.Forms.Panel();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.btnAudit = new System.Windows.Forms.Button();
            this.cbHstPrice = new System.Windows.Forms.CheckBox();
            this.btnAddMain = new System.Windows.Forms.Button();
            this.panelBase1 = new System.Windows.Forms.Panel();
            this.btnEditGood = new System.Windows.Forms.Button();
            this.btnGoodManage = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.pnlBBaseInfo = new System.Windows.Forms.Panel();
            this.ucGoodHstPrc1 = new Evsatra.Common.UserDataCrl.UcGoodHst.UcGoodHstPrc();
            this.dgvDisDrugList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.ucMonCode1 = new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.gbDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailStk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmt_list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).BeginInit();
            this.gbMain.SuspendLayout();
            this.panelTTop.SuspendLayout();
            this.panelBase1.SuspendLayout();
            this.pnlBBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisDrugList)).BeginInit();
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
            this.lbChkState.Location = new System.Drawing.Point(751, 384);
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
            this.gbDetail.Controls.Add(this.labelBase11);
            this.gbDetail.Controls.Add(this.txtStk);
            this.gbDetail.Controls.Add(this.labelBase16);
            this.gbDetail.Controls.Add(this.btnSaveGood);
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
            this.gbDetail.Controls.Add(this.txtTotalAmt_list);
            this.gbDetail.Controls.Add(this.txtPrice);
            this.gbDetail.Controls.Add(this.txtQuantity);
            this.gbDetail.Controls.Add(this.labelBase23);
            this.gbDetail.Controls.Add(this.labelBase24);
            this.gbDetail.Controls.Add(this.labelBase32);
            this.gbDetail.Controls.Add(this.labelBase1);
            this.gbDetail.Controls.Add(this.labelBase12);
            this.gbDetail.Controls.Add(this.cbBatchNo);
            this.gbDetail.Controls.Add(this.cbUnit);
            this.gbDetail.Controls.Add(this.txtFactory);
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
            this.gbDetail.Controls.Add(this.txtDoesType);
            this.gbDetail.Controls.Add(this.txtStyle);
            this.gbDetail.Controls.Add(this.txtGoodName);
            this.gbDetail.Controls.Add(this.lbDoesType);
            this.gbDetail.Controls.Add(this.cbIsRetailUnit);
            this.gbDetail.Controls.Add(this.labelBase20);
            this.gbDetail.Controls.Add(this.labelBase26);
            this.gbDetail.Controls.Add(this.labelBase28);
            this.gbDetail.Location = new System.Drawing.Point(0, 125);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(923, 118);
            this.gbDetail.TabIndex = 2;
            this.gbDetail.TabStop = false;
            this.gbDetail.Text = "商品信息";
            // 
            // lbRetailRate
            // 
            this.lbRetailRate.Location = new System.Drawing.Point(704, 88);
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
            this.txtRetailStk.Location = new System.Drawing.Point(553, 89);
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
            this.txtRetailStk.TabIndex = 67;
            this.txtRetailStk.TabStop = false;
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.Location = new System.Drawing.Point(471, 93);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(83, 12);
            this.labelBase11.TabIndex = 69;
            this.labelBase11.Text = "当前拆零数量:";
            // 
            // txtStk
            // 
            this.txtStk.Enabled = false;
            this.txtStk.Location = new System.Drawing.Point(309, 88);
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
            this.txtStk.TabIndex = 66;
            this.txtStk.TabStop = false;
            // 
            // labelBase16
            // 
            this.labelBase16.AutoSize = true;
            this.labelBase16.Location = new System.Drawing.Point(252, 93);
            this.labelBase16.Name = "labelBase16";
            this.labelBase16.Size = new System.Drawing.Size(59, 12);
            this.labelBase16.TabIndex = 68;
            this.labelBase16.Text = "当前数量:";
            // 
            // btnSaveGood
            // 
            this.btnSaveGood.Enabled = false;
            this.btnSaveGood.Location = new System.Drawing.Point(749, 88);
            this.btnSaveGood.Name = "btnSaveGood";
            this.btnSaveGood.Size = new System.Drawing.Size(75, 23);
            this.btnSaveGood.TabIndex = 15;
            this.btnSaveGood.Text = "加入单据";
            this.btnSaveGood.UseVisualStyleBackColor = true;
            this.btnSaveGood.Click += new System.EventHandler(this.btnSaveGood_Click);
            // 
            // lbMinUnitCount
            // 
            this.lbMinUnitCount.AutoSize = true;
            this.lbMinUnitCount.Location = new System.Drawing.Point(706, 96);
            this.lbMinUnitCount.Name = "lbMinUnitCount";
            this.lbMinUnitCount.Size = new System.Drawing.Size(0, 12);
            this.lbMinUnitCount.TabIndex = 64;
            this.lbMinUnitCount.Visible = false;
            // 
            // lbConvertRate
            // 
            this.lbConvertRate.AutoSize = true;
            this.lbConvertRate.Location = new System.Drawing.Point(706, 96);
            this.lbConvertRate.Name = "lbConvertRate";
            this.lbConvertRate.Size = new System.Drawing.Size(0, 12);
            this.lbConvertRate.TabIndex = 65;
            this.lbConvertRate.Visible = false;
            // 
            // lbGbCode
            // 
            this.lbGbCode.AutoSize = true;
            this.lbGbCode.Location = new System.Drawing.Point(706, 94);
            this.lbGbCode.Name = "lbGbCode";
            this.lbGbCode.Size = new System.Drawing.Size(0, 12);
            this.lbGbCode.TabIndex = 62;
            this.lbGbCode.Visible = false;
            // 
            // lbMinUnit
            // 
            this.lbMinUnit.AutoSize = true;
            this.lbMinUnit.Location = new System.Drawing.Point(706, 94);
            this.lbMinUnit.Name = "lbMinUnit";
            this.lbMinUnit.Size = new System.Drawing.Size(0, 12);
            this.lbMinUnit.TabIndex = 63;
            this.lbMinUnit.Visible = false;
            // 
            // lbPackRate
            // 
            this.lbPackRate.Location = new System.Drawing.Point(706, 93);
            this.lbPackRate.Name = "lbPackRate";
            this.lbPackRate.Size = new System.Drawing.Size(21, 16);
            this.lbPackRate.TabIndex = 60;
            this.lbPackRate.Visible = false;
            // 
            // lbGoodStdCode
            // 
            this.lbGoodStdCode.AutoSize = true;
            this.lbGoodStdCode.Location = new System.Drawing.Point(706, 95);
            this.lbGoodStdCode.Name = "lbGoodStdCode";
            this.lbGoodStdCode.Size = new System.Drawing.Size(0, 12);
            this.lbGoodStdCode.TabIndex = 58;
            this.lbGoodStdCode.Visible = false;
            // 
            // lbGoodType
            // 
            this.lbGoodType.Location = new System.Drawing.Point(727, 95);
            this.lbGoodType.Name = "lbGoodType";
            this.lbGoodType.Size = new System.Drawing.Size(21, 16);
            this.lbGoodType.TabIndex = 61;
            this.lbGoodType.Visible = false;
            // 
            // lbPackLevel
            // 
            this.lbPackLevel.AutoSize = true;
            this.lbPackLevel.Location = new System.Drawing.Point(706, 95);
            this.lbPackLevel.Name = "lbPackLevel";
            this.lbPackLevel.Size = new System.Drawing.Size(0, 12);
            this.lbPackLevel.TabIndex = 59;
            this.lbPackLevel.Visible = false;
            // 
            // goodSelectControl1
            // 
            this.goodSelectControl1.BackColor = System.Drawing.Color.Transparent;
            this.goodSelectControl1.Location = new System.Drawing.Point(16, 36);
            this.goodSelectControl1.Model = null;
            this.goodSelectControl1.Name = "goodSelectControl1";
            this.goodSelectControl1.Size = new System.Drawing.Size(188, 23);
            this.goodSelectControl1.State = 4;
            this.goodSelectControl1.TabIndex = 1;
            this.goodSelectControl1.Leave += new System.EventHandler(this.goodSelectControl1_Leave);
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.ForeColor = System.Drawing.Color.Red;
            this.labelBase8.Location = new System.Drawing.Point(902, 16);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(11, 12);
            this.labelBase8.TabIndex = 53;
            this.labelBase8.Text = "*";
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.ForeColor = System.Drawing.Color.Red;
            this.labelBase7.Location = new System.Drawing.Point(205, 42);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(11, 12);
            this.labelBase7.TabIndex = 28;
            this.labelBase7.Text = "*";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(829, 88);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 16;
            this.btnReset.Text = "重 置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // txtTotalAmt_list
            // 
            this.txtTotalAmt_list.DecimalPlaces = 2;
            this.txtTotalAmt_list.Enabled = false;
            this.txtTotalAmt_list.Location = new System.Drawing.Point(773, 64);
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
            this.txtTotalAmt_list.TabIndex = 8;
            this.txtTotalAmt_list.TabStop = false;
            this.txtTotalAmt_list.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtPrice
            // 
            this.txtPrice.DecimalPlaces = 2;
            this.txtPrice.Location = new System.Drawing.Point(773, 37);
            this.txtPrice.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(129, 21);
            this.txtPrice.TabIndex = 7;
            this.txtPrice.ValueChanged += new System.EventHandler(this.txtPrice_ValueChanged);
            this.txtPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(773, 12);
            this.txtQuantity.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(129, 21);
            this.txtQuantity.TabIndex = 6;
            this.txtQuantity.ValueChanged += new System.EventHandler(this.txtQuantity_ValueChanged);
            this.txtQuantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase23
            // 
            this.labelBase23.AutoSize = true;
            this.labelBase23.Location = new System.Drawing.Point(716, 68);
            this.labelBase23.Name = "labelBase23";
            this.labelBase23.Size = new System.Drawing.Size(59, 12);
            this.labelBase23.TabIndex = 43;
            this.labelBase23.Text = "合计金额:";
            // 
            // labelBase24
            // 
            this.labelBase24.AutoSize = true;
            this.labelBase24.Location = new System.Drawing.Point(740, 41);
            this.labelBase24.Name = "labelBase24";
            this.labelBase24.Size = new System.Drawing.Size(35, 12);
            this.labelBase24.TabIndex = 42;
            this.labelBase24.Text = "进价:";
            // 
            // labelBase32
            // 
            this.labelBase32.AutoSize = true;
            this.labelBase32.Location = new System.Drawing.Point(740, 16);
            this.labelBase32.Name = "labelBase32";
            this.labelBase32.Size = new System.Drawing.Size(35, 12);
            this.labelBase32.TabIndex = 36;
            this.labelBase32.Text = "数量:";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.ForeColor = System.Drawing.Color.Red;
            this.labelBase1.Location = new System.Drawing.Point(866, 16);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(11, 12);
            this.labelBase1.TabIndex = 37;
            this.labelBase1.Text = "*";
            // 
            // labelBase12
            // 
            this.labelBase12.AutoSize = true;
            this.labelBase12.ForeColor = System.Drawing.Color.Red;
            this.labelBase12.Location = new System.Drawing.Point(683, 11);
            this.labelBase12.Name = "labelBase12";
            this.labelBase12.Size = new System.Drawing.Size(11, 12);
            this.labelBase12.TabIndex = 31;
            this.labelBase12.Text = "*";
            // 
            // cbBatchNo
            // 
            this.cbBatchNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBatchNo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbBatchNo.FormattingEnabled = true;
            this.cbBatchNo.Location = new System.Drawing.Point(553, 9);
            this.cbBatchNo.Name = "cbBatchNo";
            this.cbBatchNo.SelectedValueEX = null;
            this.cbBatchNo.SelectedValueEX_Int = null;
            this.cbBatchNo.SelectedValueEX_Str = "";
            this.cbBatchNo.Size = new System.Drawing.Size(129, 20);
            this.cbBatchNo.TabIndex = 3;
            this.cbBatchNo.SelectedIndexChanged += new System.EventHandler(this.cbBatchNo_SelectedIndexChanged);
            this.cbBatchNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbUnit
            // 
            this.cbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbUnit.FormattingEnabled = true;
            this.cbUnit.Location = new System.Drawing.Point(309, 64);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.SelectedValueEX = null;
            this.cbUnit.SelectedValueEX_Int = null;
            this.cbUnit.SelectedValueEX_Str = "";
            this.cbUnit.Size = new System.Drawing.Size(75, 20);
            this.cbUnit.TabIndex = 2;
            this.cbUnit.SelectedIndexChanged += new System.EventHandler(this.cbUnit_SelectedIndexChanged);
            this.cbUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtFactory
            // 
            this.txtFactory.Location = new System.Drawing.Point(309, 38);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.ReadOnly = true;
            this.txtFactory.Size = new System.Drawing.Size(129, 21);
            this.txtFactory.TabIndex = 21;
            this.txtFactory.TabStop = false;
            this.txtFactory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtDrugName
            // 
            this.txtDrugName.Location = new System.Drawing.Point(309, 13);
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
            this.labelBase35.Location = new System.Drawing.Point(252, 17);
            this.labelBase35.Name = "labelBase35";
            this.labelBase35.Size = new System.Drawing.Size(59, 12);
            this.labelBase35.TabIndex = 28;
            this.labelBase35.Text = "通用名称:";
            // 
            // labelBase36
            // 
            this.labelBase36.AutoSize = true;
            this.labelBase36.Location = new System.Drawing.Point(252, 43);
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
            this.dateUseMonth.Location = new System.Drawing.Point(553, 62);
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
            this.txtMonCode.Location = new System.Drawing.Point(75, 13);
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
            this.labelBase39.Location = new System.Drawing.Point(519, 12);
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
            this.dateMftDate.Location = new System.Drawing.Point(553, 35);
            this.dateMftDate.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.dateMftDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateMftDate.Name = "dateMftDate";
            this.dateMftDate.Size = new System.Drawing.Size(129, 21);
            this.dateMftDate.TabIndex = 4;
            this.dateMftDate.TabStop = false;
            this.dateMftDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase40
            // 
            this.labelBase40.AutoSize = true;
            this.labelBase40.Location = new System.Drawing.Point(495, 66);
            this.labelBase40.Name = "labelBase40";
            this.labelBase40.Size = new System.Drawing.Size(59, 12);
            this.labelBase40.TabIndex = 34;
            this.labelBase40.Text = "有效日期:";
            // 
            // labelBase41
            // 
            this.labelBase41.AutoSize = true;
            this.labelBase41.Location = new System.Drawing.Point(495, 39);
            this.labelBase41.Name = "labelBase41";
            this.labelBase41.Size = new System.Drawing.Size(59, 12);
            this.labelBase41.TabIndex = 32;
            this.labelBase41.Text = "生产日期:";
            // 
            // labelBase42
            // 
            this.labelBase42.AutoSize = true;
            this.labelBase42.Location = new System.Drawing.Point(29, 17);
            this.labelBase42.Name = "labelBase42";
            this.labelBase42.Size = new System.Drawing.Size(47, 12);
            this.labelBase42.TabIndex = 24;
            this.labelBase42.Text = "监管码:";
            // 
            // txtDoesType
            // 
            this.txtDoesType.Location = new System.Drawing.Point(154, 89);
            this.txtDoesType.Name = "txtDoesType";
            this.txtDoesType.ReadOnly = true;
            this.txtDoesType.Size = new System.Drawing.Size(50, 21);
            this.txtDoesType.TabIndex = 19;
            this.txtDoesType.TabStop = false;
            this.txtDoesType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtStyle
            // 
            this.txtStyle.Location = new System.Drawing.Point(50, 87);
            this.txtStyle.Name = "txtStyle";
            this.txtStyle.ReadOnly = true;
            this.txtStyle.Size = new System.Drawing.Size(50, 21);
            this.txtStyle.TabIndex = 19;
            this.txtStyle.TabStop = false;
            this.txtStyle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(75, 63);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.ReadOnly = true;
            this.txtGoodName.Size = new System.Drawing.Size(129, 21);
            this.txtGoodName.TabIndex = 19;
            this.txtGoodName.TabStop = false;
            this.txtGoodName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lbDoesType
            // 
            this.lbDoesType.AutoSize = true;
            this.lbDoesType.Location = new System.Drawing.Point(118, 93);
            this.lbDoesType.Name = "lbDoesType";
            this.lbDoesType.Size = new System.Drawing.Size(35, 12);
            this.lbDoesType.TabIndex = 27;
            this.lbDoesType.Text = "规格:";
            // 
            // cbIsRetailUnit
            // 
            this.cbIsRetailUnit.AutoSize = true;
            this.cbIsRetailUnit.Enabled = false;
            this.cbIsRetailUnit.Location = new System.Drawing.Point(390, 66);
            this.cbIsRetailUnit.Name = "cbIsRetailUnit";
            this.cbIsRetailUnit.Size = new System.Drawing.Size(48, 16);
            this.cbIsRetailUnit.TabIndex = 41;
            this.cbIsRetailUnit.TabStop = false;
            this.cbIsRetailUnit.Text = "拆零";
            this.cbIsRetailUnit.UseVisualStyleBackColor = true;
            this.cbIsRetailUnit.CheckedChanged += new System.EventHandler(this.cbIsRetailUnit_CheckedChanged);
            this.cbIsRetailUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase20
            // 
            this.labelBase20.AutoSize = true;
            this.labelBase20.Location = new System.Drawing.Point(15, 91);
            this.labelBase20.Name = "labelBase20";
            this.labelBase20.Size = new System.Drawing.Size(35, 12);
            this.labelBase20.TabIndex = 27;
            this.labelBase20.Text = "规格:";
            // 
            // labelBase26
            // 
            this.labelBase26.AutoSize = true;
            this.labelBase26.Location = new System.Drawing.Point(276, 68);
            this.labelBase26.Name = "labelBase26";
            this.labelBase26.Size = new System.Drawing.Size(35, 12);
            this.labelBase26.TabIndex = 40;
            this.labelBase26.Text = "单位:";
            // 
            // labelBase28
            // 
            this.labelBase28.AutoSize = true;
            this.labelBase28.Location = new System.Drawing.Point(15, 68);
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
            this.gbMain.Controls.Add(this.cbInspector);
            this.gbMain.Controls.Add(this.cbOper);
            this.gbMain.Controls.Add(this.btnSupplier);
            this.gbMain.Controls.Add(this.btnSaveMain);
            this.gbMain.Controls.Add(this.labelBase10);
            this.gbMain.Controls.Add(this.labelBase9);
            this.gbMain.Controls.Add(this.lbMark);
            this.gbMain.Controls.Add(this.cbBillType);
            this.gbMain.Controls.Add(this.txtSupplier);
            this.gbMain.Controls.Add(this.labelBase2);
            this.gbMain.Controls.Add(this.txtDisDrugNo);
            this.gbMain.Controls.Add(this.txtRemark);
            this.gbMain.Controls.Add(this.labelBase19);
            this.gbMain.Controls.Add(this.txtDueAmt);
            this.gbMain.Controls.Add(this.txtBillFileNo);
            this.gbMain.Controls.Add(this.labelBase15);
            this.gbMain.Controls.Add(this.txtInvoiceNo);
            this.gbMain.Controls.Add(this.labelBase18);
            this.gbMain.Controls.Add(this.txtOBuyNo);
            this.gbMain.Controls.Add(this.dateDisDrugTime);
            this.gbMain.Controls.Add(this.labelBase17);
            this.gbMain.Controls.Add(this.labelBase13);
            this.gbMain.Controls.Add(this.labelBase4);
            this.gbMain.Controls.Add(this.labelBase5);
            this.gbMain.Controls.Add(this.labelBase6);
            this.gbMain.Controls.Add(this.labelBase3);
            this.gbMain.Controls.Add(this.labelBase14);
            this.gbMain.Location = new System.Drawing.Point(0, 32);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(923, 92);
            this.gbMain.TabIndex = 1;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // lbSignIDNum
            // 
            this.lbSignIDNum.AutoSize = true;
            this.lbSignIDNum.ForeColor = System.Drawing.Color.Red;
            this.lbSignIDNum.Location = new System.Drawing.Point(440, 39);
            this.lbSignIDNum.Name = "lbSignIDNum";
            this.lbSignIDNum.Size = new System.Drawing.Size(11, 12);
            this.lbSignIDNum.TabIndex = 56;
            this.lbSignIDNum.Text = "*";
            // 
            // txtIDNum
            // 
            this.txtIDNum.Location = new System.Drawing.Point(75, 36);
            this.txtIDNum.MaxLength = 64;
            this.txtIDNum.Name = "txtIDNum";
            this.txtIDNum.Size = new System.Drawing.Size(364, 21);
            this.txtIDNum.TabIndex = 5;
            this.txtIDNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 39);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 55;
            this.label5.Text = "证件号码:";
            // 
            // lbSignID
            // 
            this.lbSignID.AutoSize = true;
            this.lbSignID.ForeColor = System.Drawing.Color.Red;
            this.lbSignID.Location = new System.Drawing.Point(894, 15);
            this.lbSignID.Name = "lbSignID";
            this.lbSignID.Size = new System.Drawing.Size(11, 12);
            this.lbSignID.TabIndex = 54;
            this.lbSignID.Text = "*";
            // 
            // cbIDType
            // 
            this.cbIDType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIDType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbIDType.FormattingEnabled = true;
            this.cbIDType.Location = new System.Drawing.Point(764, 11);
            this.cbIDType.Name = "cbIDType";
            this.cbIDType.SelectedValueEX = null;
            this.cbIDType.SelectedValueEX_Int = null;
            this.cbIDType.SelectedValueEX_Str = "";
            this.cbIDType.Size = new System.Drawing.Size(129, 20);
            this.cbIDType.TabIndex = 4;
            this.cbIDType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(709, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 53;
            this.label4.Text = "证件类型:";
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
            this.cbInspector.Location = new System.Drawing.Point(764, 36);
            this.cbInspector.Name = "cbInspector";
            this.cbInspector.SelectedValueEX = null;
            this.cbInspector.SelectedValueEX_Int = null;
            this.cbInspector.SelectedValueEX_Str = "";
            this.cbInspector.Size = new System.Drawing.Size(129, 20);
            this.cbInspector.TabIndex = 7;
            this.cbInspector.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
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
            this.cbOper.Location = new System.Drawing.Point(549, 36);
            this.cbOper.Name = "cbOper";
            this.cbOper.SelectedValueEX = null;
            this.cbOper.SelectedValueEX_Int = null;
            this.cbOper.SelectedValueEX_Str = "";
            this.cbOper.Size = new System.Drawing.Size(138, 20);
            this.cbOper.TabIndex = 6;
            this.cbOper.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // btnSupplier
            // 
            this.btnSupplier.Location = new System.Drawing.Point(449, 10);
            this.btnSupplier.Name = "btnSupplier";
            this.btnSupplier.Size = new System.Drawing.Size(27, 23);
            this.btnSupplier.TabIndex = 2;
            this.btnSupplier.Text = "...";
            this.btnSupplier.UseVisualStyleBackColor = true;
            this.btnSupplier.Click += new System.EventHandler(this.btnSupplier_Click);
            // 
            // btnSaveMain
            // 
            this.btnSaveMain.Enabled = false;
            this.btnSaveMain.Location = new System.Drawing.Point(818, 62);
            this.btnSaveMain.Name = "btnSaveMain";
            this.btnSaveMain.Size = new System.Drawing.Size(75, 23);
            this.btnSaveMain.TabIndex = 9;
            this.btnSaveMain.Text = "保存主信息";
            this.btnSaveMain.UseVisualStyleBackColor = true;
            this.btnSaveMain.Click += new System.EventHandler(this.btnSaveMain_Click);
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.ForeColor = System.Drawing.Color.Red;
            this.labelBase10.Location = new System.Drawing.Point(691, 14);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(11, 12);
            this.labelBase10.TabIndex = 20;
            this.labelBase10.Text = "*";
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.ForeColor = System.Drawing.Color.Red;
            this.labelBase9.Location = new System.Drawing.Point(440, 16);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(11, 12);
            this.labelBase9.TabIndex = 18;
            this.labelBase9.Text = "*";
            // 
            // lbMark
            // 
            this.lbMark.AutoSize = true;
            this.lbMark.ForeColor = System.Drawing.Color.Red;
            this.lbMark.Location = new System.Drawing.Point(204, 15);
            this.lbMark.Name = "lbMark";
            this.lbMark.Size = new System.Drawing.Size(11, 12);
            this.lbMark.TabIndex = 16;
            this.lbMark.Text = "*";
            // 
            // cbBillType
            // 
            this.cbBillType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBillType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbBillType.FormattingEnabled = true;
            this.cbBillType.Location = new System.Drawing.Point(73, 104);
            this.cbBillType.Name = "cbBillType";
            this.cbBillType.SelectedValueEX = null;
            this.cbBillType.SelectedValueEX_Int = null;
            this.cbBillType.SelectedValueEX_Str = "";
            this.cbBillType.Size = new System.Drawing.Size(129, 20);
            this.cbBillType.TabIndex = 55;
            this.cbBillType.TabStop = false;
            this.cbBillType.Visible = false;
            this.cbBillType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(310, 11);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.ReadOnly = true;
            this.txtSupplier.Size = new System.Drawing.Size(129, 21);
            this.txtSupplier.TabIndex = 1;
            this.txtSupplier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(229, 15);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(83, 12);
            this.labelBase2.TabIndex = 17;
            this.labelBase2.Text = "下级医疗机构:";
            // 
            // txtDisDrugNo
            // 
            this.txtDisDrugNo.Location = new System.Drawing.Point(75, 11);
            this.txtDisDrugNo.Name = "txtDisDrugNo";
            this.txtDisDrugNo.ReadOnly = true;
            this.txtDisDrugNo.Size = new System.Drawing.Size(129, 21);
            this.txtDisDrugNo.TabIndex = 0;
            this.txtDisDrugNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(310, 63);
            this.txtRemark.MaxLength = 1000;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(375, 21);
            this.txtRemark.TabIndex = 8;
            this.txtRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase19
            // 
            this.labelBase19.AutoSize = true;
            this.labelBase19.Location = new System.Drawing.Point(271, 67);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(41, 12);
            this.labelBase19.TabIndex = 30;
            this.labelBase19.Text = "备 注:";
            // 
            // txtDueAmt
            // 
            this.txtDueAmt.Location = new System.Drawing.Point(74, 63);
            this.txtDueAmt.Name = "txtDueAmt";
            this.txtDueAmt.ReadOnly = true;
            this.txtDueAmt.Size = new System.Drawing.Size(129, 21);
            this.txtDueAmt.TabIndex = 50;
            this.txtDueAmt.TabStop = false;
            this.txtDueAmt.Text = "0";
            this.txtDueAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBillFileNo
            // 
            this.txtBillFileNo.Location = new System.Drawing.Point(556, 104);
            this.txtBillFileNo.MaxLength = 64;
            this.txtBillFileNo.Name = "txtBillFileNo";
            this.txtBillFileNo.Size = new System.Drawing.Size(129, 21);
            this.txtBillFileNo.TabIndex = 55;
            this.txtBillFileNo.TabStop = false;
            this.txtBillFileNo.Visible = false;
            this.txtBillFileNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase15
            // 
            this.labelBase15.AutoSize = true;
            this.labelBase15.Location = new System.Drawing.Point(487, 108);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(71, 12);
            this.labelBase15.TabIndex = 25;
            this.labelBase15.Text = "票据归档号:";
            this.labelBase15.Visible = false;
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Location = new System.Drawing.Point(310, 104);
            this.txtInvoiceNo.MaxLength = 64;
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size(129, 21);
            this.txtInvoiceNo.TabIndex = 55;
            this.txtInvoiceNo.TabStop = false;
            this.txtInvoiceNo.Visible = false;
            this.txtInvoiceNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase18
            // 
            this.labelBase18.AutoSize = true;
            this.labelBase18.Location = new System.Drawing.Point(265, 108);
            this.labelBase18.Name = "labelBase18";
            this.labelBase18.Size = new System.Drawing.Size(47, 12);
            this.labelBase18.TabIndex = 25;
            this.labelBase18.Text = "发票号:";
            this.labelBase18.Visible = false;
            // 
            // txtOBuyNo
            // 
            this.txtOBuyNo.Location = new System.Drawing.Point(773, 103);
            this.txtOBuyNo.MaxLength = 32;
            this.txtOBuyNo.Name = "txtOBuyNo";
            this.txtOBuyNo.Size = new System.Drawing.Size(129, 21);
            this.txtOBuyNo.TabIndex = 55;
            this.txtOBuyNo.TabStop = false;
            this.txtOBuyNo.Visible = false;
            this.txtOBuyNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // dateDisDrugTime
            // 
            this.dateDisDrugTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateDisDrugTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateDisDrugTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateDisDrugTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateDisDrugTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateDisDrugTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateDisDrugTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateDisDrugTime.Location = new System.Drawing.Point(549, 11);
            this.dateDisDrugTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateDisDrugTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateDisDrugTime.Name = "dateDisDrugTime";
            this.dateDisDrugTime.Size = new System.Drawing.Size(138, 21);
            this.dateDisDrugTime.TabIndex = 3;
            this.dateDisDrugTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase17
            // 
            this.labelBase17.AutoSize = true;
            this.labelBase17.Location = new System.Drawing.Point(17, 67);
            this.labelBase17.Name = "labelBase17";
            this.labelBase17.Size = new System.Drawing.Size(59, 12);
            this.labelBase17.TabIndex = 27;
            this.labelBase17.Text = "应付金额:";
            // 
            // labelBase13
            // 
            this.labelBase13.AutoSize = true;
            this.labelBase13.Location = new System.Drawing.Point(15, 107);
            this.labelBase13.Name = "labelBase13";
            this.labelBase13.Size = new System.Drawing.Size(59, 12);
            this.labelBase13.TabIndex = 23;
            this.labelBase13.Text = "单据类别:";
            this.labelBase13.Visible = false;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(719, 39);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(47, 12);
            this.labelBase4.TabIndex = 29;
            this.labelBase4.Text = "检验员:";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(504, 39);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(47, 12);
            this.labelBase5.TabIndex = 28;
            this.labelBase5.Text = "经手人:";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(18, 15);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(59, 12);
            this.labelBase6.TabIndex = 14;
            this.labelBase6.Text = "出库单号:";
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(704, 107);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(71, 12);
            this.labelBase3.TabIndex = 19;
            this.labelBase3.Text = "原进货单号:";
            this.labelBase3.Visible = false;
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(492, 15);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(59, 12);
            this.labelBase14.TabIndex = 21;
            this.labelBase14.Text = "出库时间:";
            // 
            // panelTTop
            // 
            this.panelTTop.BackColor = System.Drawing.Color.Transparent;
            this.panelTTop.Controls.Add(this.btnSetColumn);
            this.panelTTop.Controls.Add(this.btnAudit);
            this.panelTTop.Controls.Add(this.cbHstPrice);
            this.panelTTop.Controls.Add(this.btnAddMain);
            this.panelTTop.Location = new System.Drawing.Point(0, 0);
            this.panelTTop.Name = "panelTTop";
            this.panelTTop.Size = new System.Drawing.Size(923, 32);
            this.panelTTop.TabIndex = 0;
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetColumn.Location = new System.Drawing.Point(837, 5);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 2;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Enabled = false;
            this.btnAudit.Location = new System.Drawing.Point(755, 5);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 1;
            this.btnAudit.Text = "审 核";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // cbHstPrice
            // 
            this.cbHstPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbHstPrice.AutoSize = true;
            this.cbHstPrice.Checked = true;
            this.cbHstPrice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbHstPrice.Location = new System.Drawing.Point(561, 10);
            this.cbHstPrice.Name = "cbHstPrice";
            this.cbHstPrice.Size = new System.Drawing.Size(96, 16);
            this.cbHstPrice.TabIndex = 3;
            this.cbHstPrice.Text = "显示历史价格";
            this.cbHstPrice.UseVisualStyleBackColor = true;
            this.cbHstPrice.CheckedChanged += new System.EventHandler(this.cbHstPrice_CheckedChanged);
            // 
            // btnAddMain
            // 
            this.btnAddMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddMain.Enabled = false;
            this.btnAddMain.Location = new System.Drawing.Point(673, 5);
            this.btnAddMain.Name = "btnAddMain";
            this.btnAddMain.Size = new System.Drawing.Size(75, 23);
            this.btnAddMain.TabIndex = 0;
            this.btnAddMain.Text = "新增单据";
            this.btnAddMain.UseVisualStyleBackColor = true;
            this.btnAddMain.Click += new System.EventHandler(this.btnAddMain_Click);
            // 
            // panelBase1
            // 
            this.panelBase1.Controls.Add(this.btnEditGood);
            this.panelBase1.Controls.Add(this.btnGoodManage);
            this.panelBase1.Controls.Add(this.btnEdit);
            this.panelBase1.Controls.Add(this.btnDel);
            this.panelBase1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBase1.Location = new System.Drawing.Point(0, 434);
            this.panelBase1.Name = "panelBase1";
            this.panelBase1.Size = new System.Drawing.Size(933, 34);
            this.panelBase1.TabIndex = 31;
            // 
            // btnEditGood
            // 
            this.btnEditGood.Location = new System.Drawing.Point(177, 6);
            this.btnEditGood.Name = "btnEditGood";
            this.btnEditGood.Size = new System.Drawing.Size(96, 23);
            this.btnEditGood.TabIndex = 24;
            this.btnEditGood.Text = "修改商品资料";
            this.btnEditGood.UseVisualStyleBackColor = true;
            this.btnEditGood.Click += new System.EventHandler(this.btnEditGood_Click);
            // 
            // btnGoodManage
            // 
            this.btnGoodManage.Location = new System.Drawing.Point(279, 6);
            this.btnGoodManage.Name = "btnGoodManage";
            this.btnGoodManage.Size = new System.Drawing.Size(75, 23);
            this.btnGoodManage.TabIndex = 25;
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
            this.pnlBBaseInfo.Size = new System.Drawing.Size(933, 249);
            this.pnlBBaseInfo.TabIndex = 32;
            // 
            // ucGoodHstPrc1
            // 
            this.ucGoodHstPrc1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ucGoodHstPrc1.BackColor = System.Drawing.Color.Transparent;
            this.ucGoodHstPrc1.GoodCode = null;
            this.ucGoodHstPrc1.Location = new System.Drawing.Point(3, 301);
            this.ucGoodHstPrc1.Name = "ucGoodHstPrc1";
            this.ucGoodHstPrc1.Size = new System.Drawing.Size(724, 105);
            this.ucGoodHstPrc1.SupplierID = "";
            this.ucGoodHstPrc1.TabIndex = 30;
            this.ucGoodHstPrc1.Visible = false;
            // 
            // dgvDisDrugList
            // 
            this.dgvDisDrugList.AllowUserToOrderColumns = true;
            this.dgvDisDrugList.AllowUserToResizeRows = false;
            this.dgvDisDrugList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvDisDrugList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDisDrugList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDisDrugList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDisDrugList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDisDrugList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDisDrugList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDisDrugList.EnableHeadersVisualStyles = false;
            this.dgvDisDrugList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvDisDrugList.Location = new System.Drawing.Point(0, 249);
            this.dgvDisDrugList.MultiSelect = false;
            this.dgvDisDrugList.Name = "dgvDisDrugList";
            this.dgvDisDrugList.ReadOnly = true;
            this.dgvDisDrugList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDisDrugList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDisDrugList.RowHeadersVisible = false;
            this.dgvDisDrugList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvDisDrugList.RowTemplate.Height = 23;
            this.dgvDisDrugList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDisDrugList.Size = new System.Drawing.Size(933, 185);
            this.dgvDisDrugList.Sort = new string[] {
        "CreateTime",
        null};
            this.dgvDisDrugList.TabIndex = 0;
            this.dgvDisDrugList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRtnList_CellDoubleClick);
            this.dgvDisDrugList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRtnList_CellFormatting);
            // 
            // ucMonCode1
            // 
            this.ucMonCode1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ucMonCode1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ucMonCode1.Location = new System.Drawing.Point(739, 237);
            this.ucMonCode1.Model = null;
            this.ucMonCode1.Name = "ucMonCode1";
            this.ucMonCode1.OldHeigth = 0;
            this.ucMonCode1.OldWidth = 0;
            this.ucMonCode1.Size = new System.Drawing.Size(161, 195);
            this.ucMonCode1.strTrdID = null;
            this.ucMonCode1.strTrdNo = null;
            this.ucMonCode1.TabIndex = 33;
            this.ucMonCode1.Visible = false;
            this.ucMonCode1.Delete += new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode.EventHandler(this.ucMonCode1_Delete);
            // 
            // UcDisDrugEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbChkState);
            this.Controls.Add(this.ucMonCode1);
            this.Controls.Add(this.ucGoodHstPrc1);
            this.Controls.Add(this.dgvDisDrugList);
            this.Controls.Add(this.pnlBBaseInfo);
            this.Controls.Add(this.panelBase1);
            this.Name = "UcDisDrugEdit";
            this.Size = new System.Drawing.Size(933, 468);
            this.Load += new System.EventHandler(this.UcRtnEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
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
            this.pnlBBaseInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDisDrugList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Base.UserCrl.BaseCrl.DataGridViewEx dgvDisDrugList;
        private System.Windows.Forms.Panel panelTTop;
        private System.Windows.Forms.Button btnAddMain;
        private System.Windows.Forms.Button btnSaveMain;
        private System.Windows.Forms.GroupBox gbMain;
        private Base.UserCrl.BaseCrl.TextBoxEx txtSupplier;
        private System.Windows.Forms.Label labelBase2;
        private Base.UserCrl.BaseCrl.TextBoxEx txtDisDrugNo;
        private Base.UserCrl.BaseCrl.TextBoxEx txtRemark;
        private System.Windows.Forms.Label labelBase19;
        private Base.UserCrl.BaseCrl.TextBoxEx txtDueAmt;
        private Base.UserCrl.BaseCrl.TextBoxEx txtBillFileNo;
        private System.Windows.Forms.Label labelBase15;
        private Base.UserCrl.BaseCrl.TextBoxEx txtInvoiceNo;
        private System.Windows.Forms.Label labelBase18;
        private Base.UserCrl.BaseCrl.TextBoxEx txtOBuyNo;
        private Base.UserCrl.BaseCrl.DateTimeEx dateDisDrugTime;
        private System.Windows.Forms.Label labelBase17;
        private System.Windows.Forms.Label labelBase13;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase14;
        private System.Windows.Forms.GroupBox gbDetail;
        private Base.UserCrl.BaseCrl.NumUpDownEx txtRetailStk;
        private System.Windows.Forms.Label labelBase11;
        private Base.UserCrl.BaseCrl.NumUpDownEx txtStk;
        private System.Windows.Forms.Label labelBase16;
        private System.Windows.Forms.Button btnSaveGood;
        private System.Windows.Forms.Label lbMinUnitCount;
        private System.Windows.Forms.Label lbConvertRate;
        private System.Windows.Forms.Label lbGbCode;
        private System.Windows.Forms.Label lbMinUnit;
        private System.Windows.Forms.Label lbPackRate;
        private System.Windows.Forms.Label lbGoodStdCode;
        private System.Windows.Forms.Label lbGoodType;
        private System.Windows.Forms.Label lbPackLevel;
        private Common.UserDataCrl.QueryGood.GoodSelectControl goodSelectControl1;
        private System.Windows.Forms.Label labelBase8;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Button btnReset;
        private Base.UserCrl.BaseCrl.NumUpDownEx txtTotalAmt_list;
        private Base.UserCrl.BaseCrl.NumUpDownEx txtPrice;
        private Base.UserCrl.BaseCrl.NumUpDownEx txtQuantity;
        private System.Windows.Forms.Label labelBase23;
        private System.Windows.Forms.Label labelBase24;
        private System.Windows.Forms.Label labelBase32;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Label labelBase12;
        private Base.UserCrl.BaseCrl.ComboBoxEx cbBatchNo;
        private Base.UserCrl.BaseCrl.ComboBoxEx cbUnit;
        private Base.UserCrl.BaseCrl.TextBoxEx txtFactory;
        private Base.UserCrl.BaseCrl.TextBoxEx txtDrugName;
        private System.Windows.Forms.Label labelBase35;
        private System.Windows.Forms.Label labelBase36;
        private Base.UserCrl.BaseCrl.DateTimeEx dateUseMonth;
        private Base.UserCrl.BaseCrl.TextBoxEx txtMonCode;
        private System.Windows.Forms.Label labelBase39;
        private Base.UserCrl.BaseCrl.DateTimeEx dateMftDate;
        private System.Windows.Forms.Label labelBase40;
        private System.Windows.Forms.Label labelBase41;
        private System.Windows.Forms.Label labelBase42;
        private Base.UserCrl.BaseCrl.TextBoxEx txtDoesType;
        private Base.UserCrl.BaseCrl.TextBoxEx txtStyle;
        private Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.Label lbDoesType;
        private System.Windows.Forms.CheckBox cbIsRetailUnit;
        private System.Windows.Forms.Label labelBase20;
        private System.Windows.Forms.Label labelBase26;
        private System.Windows.Forms.Label labelBase28;
        private Base.UserCrl.BaseCrl.ComboBoxEx cbBillType;
        private System.Windows.Forms.Label lbMark;
        private System.Windows.Forms.Label labelBase10;
        private System.Windows.Forms.Label labelBase9;
        private System.Windows.Forms.Button btnSupplier;
        private System.Windows.Forms.ErrorProvider error;
        private System.Windows.Forms.Panel panelBase1;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Panel pnlBBaseInfo;
        private System.Windows.Forms.Button btnEditGood;
        private System.Windows.Forms.Label lbChkState;
        private System.Windows.Forms.Button btnAudit;
        private Common.UserDataCrl.UcGoodHst.UcGoodHstPrc ucGoodHstPrc1;
        private Base.UserCrl.BaseCrl.ComboBoxEx cbOper;
        private Base.UserCrl.BaseCrl.ComboBoxEx cbInspector;
        private Base.UserCrl.BaseCrl.ComboBoxEx cbIDType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbSignID;
        private System.Windows.Forms.Label lbSignIDNum;
        private Base.UserCrl.BaseCrl.TextBoxEx txtIDNum;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbRetailRate;
        private System.Windows.Forms.Button btnGoodManage;
        private System.Windows.Forms.CheckBox cbHstPrice;
        private System.Windows.Forms.Button btnSetColumn;
        private Common.UserDataCrl.UcMonCode.UcMonCode ucMonCode1;
    }
}
