namespace Evsatra.Frm.TradeManage.SpotCheckOut
{
    partial class UcSpotCheckEdit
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.lbChkState = new System.Windows.Forms.Label();
            this.dgvLOList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.gbDetail = new System.Windows.Forms.GroupBox();
            this.goodSelectControl1 = new Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl();
            this.cbUnit = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.lbRetailRate = new System.Windows.Forms.Label();
            this.txtRetailStk = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase5 = new System.Windows.Forms.Label();
            this.txtStk = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase9 = new System.Windows.Forms.Label();
            this.cbBatchNo = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnSaveGood = new System.Windows.Forms.Button();
            this.btnAppro = new System.Windows.Forms.Button();
            this.lbMinUnitCount = new System.Windows.Forms.Label();
            this.lbConvertRate = new System.Windows.Forms.Label();
            this.lbGbCode = new System.Windows.Forms.Label();
            this.lbMinUnit = new System.Windows.Forms.Label();
            this.lbPackRate = new System.Windows.Forms.Label();
            this.labelBase26 = new System.Windows.Forms.Label();
            this.lbGoodStdCode = new System.Windows.Forms.Label();
            this.lbGoodType = new System.Windows.Forms.Label();
            this.lbPackLevel = new System.Windows.Forms.Label();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.cbIsRetailUnit = new System.Windows.Forms.CheckBox();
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
            this.labelBase28 = new System.Windows.Forms.Label();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.txtResult = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.btnSaveMain = new System.Windows.Forms.Button();
            this.labelBase43 = new System.Windows.Forms.Label();
            this.lbMark = new System.Windows.Forms.Label();
            this.txtSupervisor = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtExecutor = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtLoNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase19 = new System.Windows.Forms.Label();
            this.txtTotalAmt = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.dateEnterTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.labelBase17 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase14 = new System.Windows.Forms.Label();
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
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLOList)).BeginInit();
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
            this.lbChkState.Location = new System.Drawing.Point(696, 382);
            this.lbChkState.Name = "lbChkState";
            this.lbChkState.Size = new System.Drawing.Size(79, 22);
            this.lbChkState.TabIndex = 29;
            this.lbChkState.Tag = "0";
            this.lbChkState.Text = "未审核";
            this.lbChkState.Visible = false;
            // 
            // dgvLOList
            // 
            this.dgvLOList.AllowUserToOrderColumns = true;
            this.dgvLOList.AllowUserToResizeRows = false;
            this.dgvLOList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvLOList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvLOList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLOList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvLOList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLOList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvLOList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLOList.EnableHeadersVisualStyles = false;
            this.dgvLOList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvLOList.Location = new System.Drawing.Point(0, 231);
            this.dgvLOList.MultiSelect = false;
            this.dgvLOList.Name = "dgvLOList";
            this.dgvLOList.ReadOnly = true;
            this.dgvLOList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLOList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvLOList.RowHeadersVisible = false;
            this.dgvLOList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvLOList.RowTemplate.Height = 23;
            this.dgvLOList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLOList.Size = new System.Drawing.Size(934, 213);
            this.dgvLOList.Sort = new string[] {
        "CreateTime",
        null};
            this.dgvLOList.TabIndex = 3;
            this.dgvLOList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLOList_CellDoubleClick);
            this.dgvLOList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvLOList_CellFormatting);
            // 
            // gbDetail
            // 
            this.gbDetail.BackColor = System.Drawing.Color.Transparent;
            this.gbDetail.Controls.Add(this.goodSelectControl1);
            this.gbDetail.Controls.Add(this.cbUnit);
            this.gbDetail.Controls.Add(this.lbRetailRate);
            this.gbDetail.Controls.Add(this.txtRetailStk);
            this.gbDetail.Controls.Add(this.labelBase5);
            this.gbDetail.Controls.Add(this.txtStk);
            this.gbDetail.Controls.Add(this.labelBase9);
            this.gbDetail.Controls.Add(this.cbBatchNo);
            this.gbDetail.Controls.Add(this.btnSaveGood);
            this.gbDetail.Controls.Add(this.btnAppro);
            this.gbDetail.Controls.Add(this.lbMinUnitCount);
            this.gbDetail.Controls.Add(this.lbConvertRate);
            this.gbDetail.Controls.Add(this.lbGbCode);
            this.gbDetail.Controls.Add(this.lbMinUnit);
            this.gbDetail.Controls.Add(this.lbPackRate);
            this.gbDetail.Controls.Add(this.labelBase26);
            this.gbDetail.Controls.Add(this.lbGoodStdCode);
            this.gbDetail.Controls.Add(this.lbGoodType);
            this.gbDetail.Controls.Add(this.lbPackLevel);
            this.gbDetail.Controls.Add(this.labelBase8);
            this.gbDetail.Controls.Add(this.cbIsRetailUnit);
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
            this.gbDetail.Controls.Add(this.labelBase28);
            this.gbDetail.Enabled = false;
            this.gbDetail.Location = new System.Drawing.Point(0, 104);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(932, 123);
            this.gbDetail.TabIndex = 2;
            this.gbDetail.TabStop = false;
            this.gbDetail.Text = "商品信息";
            // 
            // goodSelectControl1
            // 
            this.goodSelectControl1.BackColor = System.Drawing.Color.Transparent;
            this.goodSelectControl1.Location = new System.Drawing.Point(36, 39);
            this.goodSelectControl1.Model = null;
            this.goodSelectControl1.Name = "goodSelectControl1";
            this.goodSelectControl1.Size = new System.Drawing.Size(187, 23);
            this.goodSelectControl1.State = 1;
            this.goodSelectControl1.TabIndex = 1;
            this.goodSelectControl1.Leave += new System.EventHandler(this.goodSelectControl1_Leave);
            // 
            // cbUnit
            // 
            this.cbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbUnit.FormattingEnabled = true;
            this.cbUnit.Location = new System.Drawing.Point(563, 13);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.SelectedValueEX = null;
            this.cbUnit.SelectedValueEX_Int = null;
            this.cbUnit.SelectedValueEX_Str = "";
            this.cbUnit.Size = new System.Drawing.Size(79, 20);
            this.cbUnit.TabIndex = 3;
            this.cbUnit.SelectedIndexChanged += new System.EventHandler(this.cbUnit_SelectedIndexChanged);
            this.cbUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lbRetailRate
            // 
            this.lbRetailRate.Location = new System.Drawing.Point(722, 18);
            this.lbRetailRate.Name = "lbRetailRate";
            this.lbRetailRate.Size = new System.Drawing.Size(21, 16);
            this.lbRetailRate.TabIndex = 102;
            this.lbRetailRate.Text = "0";
            this.lbRetailRate.Visible = false;
            // 
            // txtRetailStk
            // 
            this.txtRetailStk.AutoSize = true;
            this.txtRetailStk.Enabled = false;
            this.txtRetailStk.Location = new System.Drawing.Point(563, 90);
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
            this.txtRetailStk.TabIndex = 99;
            this.txtRetailStk.TabStop = false;
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(481, 94);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(83, 12);
            this.labelBase5.TabIndex = 101;
            this.labelBase5.Text = "当前拆零数量:";
            // 
            // txtStk
            // 
            this.txtStk.Enabled = false;
            this.txtStk.Location = new System.Drawing.Point(329, 90);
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
            this.txtStk.TabIndex = 98;
            this.txtStk.TabStop = false;
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.Location = new System.Drawing.Point(272, 94);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(59, 12);
            this.labelBase9.TabIndex = 100;
            this.labelBase9.Text = "当前数量:";
            // 
            // cbBatchNo
            // 
            this.cbBatchNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBatchNo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbBatchNo.FormattingEnabled = true;
            this.cbBatchNo.Location = new System.Drawing.Point(329, 64);
            this.cbBatchNo.Name = "cbBatchNo";
            this.cbBatchNo.SelectedValueEX = null;
            this.cbBatchNo.SelectedValueEX_Int = null;
            this.cbBatchNo.SelectedValueEX_Str = "";
            this.cbBatchNo.Size = new System.Drawing.Size(129, 20);
            this.cbBatchNo.TabIndex = 2;
            this.cbBatchNo.SelectedIndexChanged += new System.EventHandler(this.cbBatchNo_SelectedIndexChanged);
            this.cbBatchNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // btnSaveGood
            // 
            this.btnSaveGood.Enabled = false;
            this.btnSaveGood.Location = new System.Drawing.Point(781, 89);
            this.btnSaveGood.Name = "btnSaveGood";
            this.btnSaveGood.Size = new System.Drawing.Size(75, 23);
            this.btnSaveGood.TabIndex = 11;
            this.btnSaveGood.Text = "加入抽检单";
            this.btnSaveGood.UseVisualStyleBackColor = true;
            this.btnSaveGood.Click += new System.EventHandler(this.btnSaveGood_Click);
            // 
            // btnAppro
            // 
            this.btnAppro.Enabled = false;
            this.btnAppro.Location = new System.Drawing.Point(698, 89);
            this.btnAppro.Name = "btnAppro";
            this.btnAppro.Size = new System.Drawing.Size(75, 23);
            this.btnAppro.TabIndex = 12;
            this.btnAppro.Text = "审批记录";
            this.btnAppro.UseVisualStyleBackColor = true;
            this.btnAppro.Visible = false;
            this.btnAppro.Click += new System.EventHandler(this.btnAppro_Click);
            // 
            // lbMinUnitCount
            // 
            this.lbMinUnitCount.AutoSize = true;
            this.lbMinUnitCount.Location = new System.Drawing.Point(698, 94);
            this.lbMinUnitCount.Name = "lbMinUnitCount";
            this.lbMinUnitCount.Size = new System.Drawing.Size(0, 12);
            this.lbMinUnitCount.TabIndex = 64;
            this.lbMinUnitCount.Visible = false;
            // 
            // lbConvertRate
            // 
            this.lbConvertRate.AutoSize = true;
            this.lbConvertRate.Location = new System.Drawing.Point(698, 94);
            this.lbConvertRate.Name = "lbConvertRate";
            this.lbConvertRate.Size = new System.Drawing.Size(0, 12);
            this.lbConvertRate.TabIndex = 65;
            this.lbConvertRate.Visible = false;
            // 
            // lbGbCode
            // 
            this.lbGbCode.AutoSize = true;
            this.lbGbCode.Location = new System.Drawing.Point(698, 94);
            this.lbGbCode.Name = "lbGbCode";
            this.lbGbCode.Size = new System.Drawing.Size(0, 12);
            this.lbGbCode.TabIndex = 62;
            this.lbGbCode.Visible = false;
            // 
            // lbMinUnit
            // 
            this.lbMinUnit.AutoSize = true;
            this.lbMinUnit.Location = new System.Drawing.Point(698, 94);
            this.lbMinUnit.Name = "lbMinUnit";
            this.lbMinUnit.Size = new System.Drawing.Size(0, 12);
            this.lbMinUnit.TabIndex = 63;
            this.lbMinUnit.Visible = false;
            // 
            // lbPackRate
            // 
            this.lbPackRate.Location = new System.Drawing.Point(698, 120);
            this.lbPackRate.Name = "lbPackRate";
            this.lbPackRate.Size = new System.Drawing.Size(21, 16);
            this.lbPackRate.TabIndex = 60;
            this.lbPackRate.Visible = false;
            // 
            // labelBase26
            // 
            this.labelBase26.AutoSize = true;
            this.labelBase26.Location = new System.Drawing.Point(529, 17);
            this.labelBase26.Name = "labelBase26";
            this.labelBase26.Size = new System.Drawing.Size(35, 12);
            this.labelBase26.TabIndex = 40;
            this.labelBase26.Text = "单位:";
            // 
            // lbGoodStdCode
            // 
            this.lbGoodStdCode.AutoSize = true;
            this.lbGoodStdCode.Location = new System.Drawing.Point(698, 94);
            this.lbGoodStdCode.Name = "lbGoodStdCode";
            this.lbGoodStdCode.Size = new System.Drawing.Size(0, 12);
            this.lbGoodStdCode.TabIndex = 58;
            this.lbGoodStdCode.Visible = false;
            // 
            // lbGoodType
            // 
            this.lbGoodType.Location = new System.Drawing.Point(717, 92);
            this.lbGoodType.Name = "lbGoodType";
            this.lbGoodType.Size = new System.Drawing.Size(21, 16);
            this.lbGoodType.TabIndex = 61;
            this.lbGoodType.Visible = false;
            // 
            // lbPackLevel
            // 
            this.lbPackLevel.AutoSize = true;
            this.lbPackLevel.Location = new System.Drawing.Point(698, 94);
            this.lbPackLevel.Name = "lbPackLevel";
            this.lbPackLevel.Size = new System.Drawing.Size(0, 12);
            this.lbPackLevel.TabIndex = 59;
            this.lbPackLevel.Visible = false;
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.ForeColor = System.Drawing.Color.Red;
            this.labelBase8.Location = new System.Drawing.Point(911, 44);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(11, 12);
            this.labelBase8.TabIndex = 53;
            this.labelBase8.Text = "*";
            // 
            // cbIsRetailUnit
            // 
            this.cbIsRetailUnit.AutoSize = true;
            this.cbIsRetailUnit.Enabled = false;
            this.cbIsRetailUnit.Location = new System.Drawing.Point(648, 15);
            this.cbIsRetailUnit.Name = "cbIsRetailUnit";
            this.cbIsRetailUnit.Size = new System.Drawing.Size(48, 16);
            this.cbIsRetailUnit.TabIndex = 41;
            this.cbIsRetailUnit.TabStop = false;
            this.cbIsRetailUnit.Text = "拆零";
            this.cbIsRetailUnit.UseVisualStyleBackColor = true;
            this.cbIsRetailUnit.CheckedChanged += new System.EventHandler(this.cbIsRetailUnit_CheckedChanged);
            this.cbIsRetailUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.ForeColor = System.Drawing.Color.Red;
            this.labelBase7.Location = new System.Drawing.Point(225, 44);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(11, 12);
            this.labelBase7.TabIndex = 28;
            this.labelBase7.Text = "*";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(864, 89);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(52, 23);
            this.btnReset.TabIndex = 13;
            this.btnReset.Text = "重 置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // txtTotalAmt_list
            // 
            this.txtTotalAmt_list.DecimalPlaces = 2;
            this.txtTotalAmt_list.Enabled = false;
            this.txtTotalAmt_list.Location = new System.Drawing.Point(781, 64);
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
            this.txtTotalAmt_list.TabIndex = 7;
            this.txtTotalAmt_list.TabStop = false;
            this.txtTotalAmt_list.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtPrice
            // 
            this.txtPrice.DecimalPlaces = 2;
            this.txtPrice.Location = new System.Drawing.Point(781, 13);
            this.txtPrice.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(129, 21);
            this.txtPrice.TabIndex = 6;
            this.txtPrice.ValueChanged += new System.EventHandler(this.txtPrice_ValueChanged);
            this.txtPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(781, 40);
            this.txtQuantity.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(129, 21);
            this.txtQuantity.TabIndex = 7;
            this.txtQuantity.ValueChanged += new System.EventHandler(this.txtQuantity_ValueChanged);
            this.txtQuantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase23
            // 
            this.labelBase23.AutoSize = true;
            this.labelBase23.Location = new System.Drawing.Point(722, 68);
            this.labelBase23.Name = "labelBase23";
            this.labelBase23.Size = new System.Drawing.Size(59, 12);
            this.labelBase23.TabIndex = 43;
            this.labelBase23.Text = "合计金额:";
            // 
            // labelBase24
            // 
            this.labelBase24.AutoSize = true;
            this.labelBase24.Location = new System.Drawing.Point(746, 17);
            this.labelBase24.Name = "labelBase24";
            this.labelBase24.Size = new System.Drawing.Size(35, 12);
            this.labelBase24.TabIndex = 42;
            this.labelBase24.Text = "进价:";
            // 
            // labelBase32
            // 
            this.labelBase32.AutoSize = true;
            this.labelBase32.Location = new System.Drawing.Point(722, 44);
            this.labelBase32.Name = "labelBase32";
            this.labelBase32.Size = new System.Drawing.Size(59, 12);
            this.labelBase32.TabIndex = 36;
            this.labelBase32.Text = "抽检数量:";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.ForeColor = System.Drawing.Color.Red;
            this.labelBase1.Location = new System.Drawing.Point(874, 68);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(11, 12);
            this.labelBase1.TabIndex = 37;
            this.labelBase1.Text = "*";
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
            // txtFactory
            // 
            this.txtFactory.Location = new System.Drawing.Point(329, 40);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.ReadOnly = true;
            this.txtFactory.Size = new System.Drawing.Size(129, 21);
            this.txtFactory.TabIndex = 21;
            this.txtFactory.TabStop = false;
            this.txtFactory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtDoesType
            // 
            this.txtDoesType.Location = new System.Drawing.Point(408, 13);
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
            this.lbDoesType.Location = new System.Drawing.Point(373, 17);
            this.lbDoesType.Name = "lbDoesType";
            this.lbDoesType.Size = new System.Drawing.Size(35, 12);
            this.lbDoesType.TabIndex = 28;
            this.lbDoesType.Text = "剂型:";
            // 
            // txtStyle
            // 
            this.txtStyle.Location = new System.Drawing.Point(307, 13);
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
            this.labelBase10.Location = new System.Drawing.Point(272, 17);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(35, 12);
            this.labelBase10.TabIndex = 28;
            this.labelBase10.Text = "规格:";
            // 
            // txtDrugName
            // 
            this.txtDrugName.Location = new System.Drawing.Point(95, 90);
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
            this.labelBase35.Location = new System.Drawing.Point(35, 94);
            this.labelBase35.Name = "labelBase35";
            this.labelBase35.Size = new System.Drawing.Size(59, 12);
            this.labelBase35.TabIndex = 28;
            this.labelBase35.Text = "通用名称:";
            // 
            // labelBase36
            // 
            this.labelBase36.AutoSize = true;
            this.labelBase36.Location = new System.Drawing.Point(272, 44);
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
            this.dateUseMonth.Location = new System.Drawing.Point(563, 64);
            this.dateUseMonth.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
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
            this.labelBase39.Location = new System.Drawing.Point(296, 68);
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
            this.dateMftDate.Location = new System.Drawing.Point(563, 40);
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
            this.labelBase40.Location = new System.Drawing.Point(505, 68);
            this.labelBase40.Name = "labelBase40";
            this.labelBase40.Size = new System.Drawing.Size(59, 12);
            this.labelBase40.TabIndex = 34;
            this.labelBase40.Text = "有效日期:";
            // 
            // labelBase41
            // 
            this.labelBase41.AutoSize = true;
            this.labelBase41.Location = new System.Drawing.Point(505, 44);
            this.labelBase41.Name = "labelBase41";
            this.labelBase41.Size = new System.Drawing.Size(59, 12);
            this.labelBase41.TabIndex = 32;
            this.labelBase41.Text = "生产日期:";
            // 
            // labelBase42
            // 
            this.labelBase42.AutoSize = true;
            this.labelBase42.Location = new System.Drawing.Point(47, 17);
            this.labelBase42.Name = "labelBase42";
            this.labelBase42.Size = new System.Drawing.Size(47, 12);
            this.labelBase42.TabIndex = 24;
            this.labelBase42.Text = "监管码:";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(95, 64);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.ReadOnly = true;
            this.txtGoodName.Size = new System.Drawing.Size(129, 21);
            this.txtGoodName.TabIndex = 19;
            this.txtGoodName.TabStop = false;
            this.txtGoodName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase28
            // 
            this.labelBase28.AutoSize = true;
            this.labelBase28.Location = new System.Drawing.Point(35, 68);
            this.labelBase28.Name = "labelBase28";
            this.labelBase28.Size = new System.Drawing.Size(59, 12);
            this.labelBase28.TabIndex = 27;
            this.labelBase28.Text = "商品名称:";
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.Transparent;
            this.gbMain.Controls.Add(this.txtResult);
            this.gbMain.Controls.Add(this.labelBase2);
            this.gbMain.Controls.Add(this.btnSaveMain);
            this.gbMain.Controls.Add(this.labelBase43);
            this.gbMain.Controls.Add(this.lbMark);
            this.gbMain.Controls.Add(this.txtSupervisor);
            this.gbMain.Controls.Add(this.txtExecutor);
            this.gbMain.Controls.Add(this.txtLoNo);
            this.gbMain.Controls.Add(this.txtRemark);
            this.gbMain.Controls.Add(this.labelBase19);
            this.gbMain.Controls.Add(this.txtTotalAmt);
            this.gbMain.Controls.Add(this.label3);
            this.gbMain.Controls.Add(this.dateEnterTime);
            this.gbMain.Controls.Add(this.label1);
            this.gbMain.Controls.Add(this.labelBase17);
            this.gbMain.Controls.Add(this.labelBase6);
            this.gbMain.Controls.Add(this.labelBase14);
            this.gbMain.Location = new System.Drawing.Point(0, 32);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(932, 67);
            this.gbMain.TabIndex = 1;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // txtResult
            // 
            this.txtResult.Location = new System.Drawing.Point(792, 9);
            this.txtResult.Name = "txtResult";
            this.txtResult.Size = new System.Drawing.Size(129, 21);
            this.txtResult.TabIndex = 2;
            this.txtResult.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(736, 14);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(59, 12);
            this.labelBase2.TabIndex = 32;
            this.labelBase2.Text = "处理结果:";
            // 
            // btnSaveMain
            // 
            this.btnSaveMain.Enabled = false;
            this.btnSaveMain.Location = new System.Drawing.Point(845, 37);
            this.btnSaveMain.Name = "btnSaveMain";
            this.btnSaveMain.Size = new System.Drawing.Size(75, 23);
            this.btnSaveMain.TabIndex = 9;
            this.btnSaveMain.Text = "保存主信息";
            this.btnSaveMain.UseVisualStyleBackColor = true;
            this.btnSaveMain.Click += new System.EventHandler(this.btnSaveMain_Click);
            // 
            // labelBase43
            // 
            this.labelBase43.AutoSize = true;
            this.labelBase43.ForeColor = System.Drawing.Color.Red;
            this.labelBase43.Location = new System.Drawing.Point(476, 14);
            this.labelBase43.Name = "labelBase43";
            this.labelBase43.Size = new System.Drawing.Size(11, 12);
            this.labelBase43.TabIndex = 22;
            this.labelBase43.Text = "*";
            // 
            // lbMark
            // 
            this.lbMark.AutoSize = true;
            this.lbMark.ForeColor = System.Drawing.Color.Red;
            this.lbMark.Location = new System.Drawing.Point(223, 14);
            this.lbMark.Name = "lbMark";
            this.lbMark.Size = new System.Drawing.Size(11, 12);
            this.lbMark.TabIndex = 16;
            this.lbMark.Text = "*";
            // 
            // txtSupervisor
            // 
            this.txtSupervisor.Location = new System.Drawing.Point(329, 38);
            this.txtSupervisor.Name = "txtSupervisor";
            this.txtSupervisor.Size = new System.Drawing.Size(141, 21);
            this.txtSupervisor.TabIndex = 4;
            this.txtSupervisor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtExecutor
            // 
            this.txtExecutor.Location = new System.Drawing.Point(94, 38);
            this.txtExecutor.Name = "txtExecutor";
            this.txtExecutor.Size = new System.Drawing.Size(129, 21);
            this.txtExecutor.TabIndex = 3;
            this.txtExecutor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtLoNo
            // 
            this.txtLoNo.Location = new System.Drawing.Point(94, 11);
            this.txtLoNo.Name = "txtLoNo";
            this.txtLoNo.ReadOnly = true;
            this.txtLoNo.Size = new System.Drawing.Size(129, 21);
            this.txtLoNo.TabIndex = 0;
            this.txtLoNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(563, 38);
            this.txtRemark.MaxLength = 256;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(129, 21);
            this.txtRemark.TabIndex = 5;
            this.txtRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase19
            // 
            this.labelBase19.AutoSize = true;
            this.labelBase19.Location = new System.Drawing.Point(523, 42);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(41, 12);
            this.labelBase19.TabIndex = 30;
            this.labelBase19.Text = "备 注:";
            // 
            // txtTotalAmt
            // 
            this.txtTotalAmt.Location = new System.Drawing.Point(563, 10);
            this.txtTotalAmt.Name = "txtTotalAmt";
            this.txtTotalAmt.ReadOnly = true;
            this.txtTotalAmt.Size = new System.Drawing.Size(129, 21);
            this.txtTotalAmt.TabIndex = 13;
            this.txtTotalAmt.Text = "0";
            this.txtTotalAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(284, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 14;
            this.label3.Text = "抽检人:";
            // 
            // dateEnterTime
            // 
            this.dateEnterTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateEnterTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateEnterTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateEnterTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateEnterTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateEnterTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateEnterTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateEnterTime.Location = new System.Drawing.Point(329, 9);
            this.dateEnterTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateEnterTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateEnterTime.Name = "dateEnterTime";
            this.dateEnterTime.Size = new System.Drawing.Size(141, 21);
            this.dateEnterTime.TabIndex = 1;
            this.dateEnterTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "抽检当班人:";
            // 
            // labelBase17
            // 
            this.labelBase17.AutoSize = true;
            this.labelBase17.Location = new System.Drawing.Point(529, 14);
            this.labelBase17.Name = "labelBase17";
            this.labelBase17.Size = new System.Drawing.Size(35, 12);
            this.labelBase17.TabIndex = 27;
            this.labelBase17.Text = "金额:";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(35, 15);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(59, 12);
            this.labelBase6.TabIndex = 14;
            this.labelBase6.Text = "抽检单号:";
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(272, 13);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(59, 12);
            this.labelBase14.TabIndex = 21;
            this.labelBase14.Text = "制表时间:";
            // 
            // panelTTop
            // 
            this.panelTTop.BackColor = System.Drawing.Color.Transparent;
            this.panelTTop.Controls.Add(this.btnSetColumn);
            this.panelTTop.Controls.Add(this.btnAudit);
            this.panelTTop.Controls.Add(this.btnAddMain);
            this.panelTTop.Location = new System.Drawing.Point(0, 0);
            this.panelTTop.Name = "panelTTop";
            this.panelTTop.Size = new System.Drawing.Size(932, 32);
            this.panelTTop.TabIndex = 0;
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetColumn.Location = new System.Drawing.Point(846, 5);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 53;
            this.btnSetColumn.Text = "设置列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Enabled = false;
            this.btnAudit.Location = new System.Drawing.Point(765, 5);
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
            this.btnAddMain.Location = new System.Drawing.Point(684, 5);
            this.btnAddMain.Name = "btnAddMain";
            this.btnAddMain.Size = new System.Drawing.Size(75, 23);
            this.btnAddMain.TabIndex = 0;
            this.btnAddMain.Text = "新增抽检";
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
            this.panelBase1.Location = new System.Drawing.Point(0, 444);
            this.panelBase1.Name = "panelBase1";
            this.panelBase1.Size = new System.Drawing.Size(934, 34);
            this.panelBase1.TabIndex = 31;
            // 
            // btnEditGood
            // 
            this.btnEditGood.Location = new System.Drawing.Point(177, 6);
            this.btnEditGood.Name = "btnEditGood";
            this.btnEditGood.Size = new System.Drawing.Size(96, 23);
            this.btnEditGood.TabIndex = 18;
            this.btnEditGood.Text = "修改选定商品";
            this.btnEditGood.UseVisualStyleBackColor = true;
            this.btnEditGood.Click += new System.EventHandler(this.btnEditGood_Click);
            // 
            // btnGoodManage
            // 
            this.btnGoodManage.Location = new System.Drawing.Point(279, 6);
            this.btnGoodManage.Name = "btnGoodManage";
            this.btnGoodManage.Size = new System.Drawing.Size(75, 23);
            this.btnGoodManage.TabIndex = 19;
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
            this.pnlBBaseInfo.Size = new System.Drawing.Size(934, 231);
            this.pnlBBaseInfo.TabIndex = 32;
            // 
            // ucMonCode1
            // 
            this.ucMonCode1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ucMonCode1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ucMonCode1.Location = new System.Drawing.Point(773, 233);
            this.ucMonCode1.Model = null;
            this.ucMonCode1.Name = "ucMonCode1";
            this.ucMonCode1.OldHeigth = 0;
            this.ucMonCode1.OldWidth = 0;
            this.ucMonCode1.Size = new System.Drawing.Size(161, 194);
            this.ucMonCode1.strTrdID = null;
            this.ucMonCode1.strTrdNo = null;
            this.ucMonCode1.TabIndex = 33;
            // 
            // UcSpotCheckEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ucMonCode1);
            this.Controls.Add(this.lbChkState);
            this.Controls.Add(this.dgvLOList);
            this.Controls.Add(this.pnlBBaseInfo);
            this.Controls.Add(this.panelBase1);
            this.Name = "UcSpotCheckEdit";
            this.Size = new System.Drawing.Size(934, 478);
            this.Load += new System.EventHandler(this.UcLOEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLOList)).EndInit();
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
            this.panelBase1.ResumeLayout(false);
            this.pnlBBaseInfo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbDetail;
        private System.Windows.Forms.Label labelBase12;
        private System.Windows.Forms.Label labelBase7;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbUnit;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFactory;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDrugName;
        private System.Windows.Forms.Label labelBase35;
        private System.Windows.Forms.Label labelBase36;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateUseMonth;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMonCode;
        private System.Windows.Forms.Label labelBase39;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateMftDate;
        private System.Windows.Forms.Label labelBase40;
        private System.Windows.Forms.Label labelBase41;
        private System.Windows.Forms.Label labelBase42;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.CheckBox cbIsRetailUnit;
        private System.Windows.Forms.Label labelBase26;
        private System.Windows.Forms.Label labelBase28;
        private System.Windows.Forms.Label lbChkState;
        private System.Windows.Forms.GroupBox gbMain;
        private System.Windows.Forms.Button btnSaveMain;
        private System.Windows.Forms.Label labelBase43;
        private System.Windows.Forms.Label lbMark;
        private System.Windows.Forms.Button btnAddMain;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtLoNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRemark;
        private System.Windows.Forms.Label labelBase19;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateEnterTime;
        private System.Windows.Forms.Label labelBase17;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label labelBase14;
        private System.Windows.Forms.ErrorProvider error;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtTotalAmt_list;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtPrice;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtQuantity;
        private System.Windows.Forms.Label labelBase23;
        private System.Windows.Forms.Label labelBase24;
        private System.Windows.Forms.Label labelBase32;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvLOList;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnSaveGood;
        private System.Windows.Forms.Button btnAudit;
        private System.Windows.Forms.Panel panelTTop;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTotalAmt;
        private System.Windows.Forms.Label labelBase8;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.Label lbMinUnitCount;
        private System.Windows.Forms.Label lbConvertRate;
        private System.Windows.Forms.Label lbGbCode;
        private System.Windows.Forms.Label lbMinUnit;
        private System.Windows.Forms.Label lbPackRate;
        private System.Windows.Forms.Label lbGoodStdCode;
        private System.Windows.Forms.Label lbGoodType;
        private System.Windows.Forms.Label lbPackLevel;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtResult;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Button btnAppro;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbBatchNo;
        private System.Windows.Forms.Panel panelBase1;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDel;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtRetailStk;
        private System.Windows.Forms.Label labelBase5;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtStk;
        private System.Windows.Forms.Label labelBase9;
        private System.Windows.Forms.Panel pnlBBaseInfo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtStyle;
        private System.Windows.Forms.Label labelBase10;
        private System.Windows.Forms.Button btnEditGood;
        private System.Windows.Forms.Button btnGoodManage;
        private System.Windows.Forms.Label lbRetailRate;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtExecutor;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSupervisor;
        private System.Windows.Forms.Label label3;
        private Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl goodSelectControl1;
        private Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode ucMonCode1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDoesType;
        private System.Windows.Forms.Label lbDoesType;
    }
}
