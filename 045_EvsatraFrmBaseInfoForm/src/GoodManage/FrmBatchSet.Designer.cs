namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
    partial class FrmBatchSet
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
            this.pnlLayout = new System.Windows.Forms.Panel();
            this.cmbGoodABC = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.lueRegmarks = new DevExpress.XtraEditors.LookUpEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.ddlDaySpcType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label19 = new System.Windows.Forms.Label();
            this.chkSpecialDay = new System.Windows.Forms.CheckBox();
            this.dtBSpcF = new System.Windows.Forms.DateTimePicker();
            this.labelBase79 = new System.Windows.Forms.Label();
            this.labelBase78 = new System.Windows.Forms.Label();
            this.labelBase74 = new System.Windows.Forms.Label();
            this.nUDSpcLimitQty = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.dtBSpcT = new System.Windows.Forms.DateTimePicker();
            this.labelBase32 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbDatePriceType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.nudDatePricePercent = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ddlTimeSpcType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label18 = new System.Windows.Forms.Label();
            this.chkSpecialTime = new System.Windows.Forms.CheckBox();
            this.tGPTime = new Evsatra.Base.UserCrl.CommonCrl.TimeGP();
            this.nudTimeQuantity = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.labelBase72 = new System.Windows.Forms.Label();
            this.labelBase10 = new System.Windows.Forms.Label();
            this.cmbTimePriceType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.nudTimePricePercent = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.nudPercentEnd = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.nudPercentStart = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.btnSave = new System.Windows.Forms.Button();
            this.cmbGoodType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.lblGoodType = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkPeriod = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.nudhdxgshl = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.nudMemberCount = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueRegmarks.Properties)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUDSpcLimitQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDatePricePercent)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimePricePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercentEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercentStart)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudhdxgshl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMemberCount)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlLayout
            // 
            this.pnlLayout.BackColor = System.Drawing.SystemColors.Control;
            this.pnlLayout.Controls.Add(this.cmbGoodABC);
            this.pnlLayout.Controls.Add(this.label11);
            this.pnlLayout.Controls.Add(this.lueRegmarks);
            this.pnlLayout.Controls.Add(this.label7);
            this.pnlLayout.Controls.Add(this.label6);
            this.pnlLayout.Controls.Add(this.groupBox3);
            this.pnlLayout.Controls.Add(this.groupBox1);
            this.pnlLayout.Controls.Add(this.label5);
            this.pnlLayout.Controls.Add(this.nudPercentEnd);
            this.pnlLayout.Controls.Add(this.btnCancel);
            this.pnlLayout.Controls.Add(this.label1);
            this.pnlLayout.Controls.Add(this.nudPercentStart);
            this.pnlLayout.Controls.Add(this.btnSave);
            this.pnlLayout.Controls.Add(this.cmbGoodType);
            this.pnlLayout.Controls.Add(this.lblGoodType);
            this.pnlLayout.Controls.Add(this.label10);
            this.pnlLayout.Controls.Add(this.groupBox2);
            this.pnlLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLayout.Location = new System.Drawing.Point(4, 28);
            this.pnlLayout.Name = "pnlLayout";
            this.pnlLayout.Size = new System.Drawing.Size(631, 456);
            this.pnlLayout.TabIndex = 1;
            this.pnlLayout.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlLayout_Paint);
            // 
            // cmbGoodABC
            // 
            this.cmbGoodABC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGoodABC.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbGoodABC.FormattingEnabled = true;
            this.cmbGoodABC.Location = new System.Drawing.Point(443, 50);
            this.cmbGoodABC.Name = "cmbGoodABC";
            this.cmbGoodABC.SelectedValueEX = null;
            this.cmbGoodABC.SelectedValueEX_Int = null;
            this.cmbGoodABC.SelectedValueEX_Str = "";
            this.cmbGoodABC.Size = new System.Drawing.Size(138, 20);
            this.cmbGoodABC.TabIndex = 87;
            this.cmbGoodABC.SelectedIndexChanged += new System.EventHandler(this.cmbGoodABC_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(363, 53);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 12);
            this.label11.TabIndex = 86;
            this.label11.Text = "商品ABC分类：";
            // 
            // lueRegmarks
            // 
            this.lueRegmarks.EditValue = "";
            this.lueRegmarks.Location = new System.Drawing.Point(89, 48);
            this.lueRegmarks.Name = "lueRegmarks";
            this.lueRegmarks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueRegmarks.Properties.DisplayMember = "Regmarks";
            this.lueRegmarks.Properties.NullText = "品牌...";
            this.lueRegmarks.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lueRegmarks.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lueRegmarks.Properties.ValueMember = "Regmarks";
            this.lueRegmarks.Size = new System.Drawing.Size(262, 20);
            this.lueRegmarks.TabIndex = 85;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(604, 18);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 12);
            this.label7.TabIndex = 79;
            this.label7.Text = "%";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(462, 18);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(11, 12);
            this.label6.TabIndex = 78;
            this.label6.Text = "%";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ddlDaySpcType);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.chkSpecialDay);
            this.groupBox3.Controls.Add(this.dtBSpcF);
            this.groupBox3.Controls.Add(this.labelBase79);
            this.groupBox3.Controls.Add(this.labelBase78);
            this.groupBox3.Controls.Add(this.labelBase74);
            this.groupBox3.Controls.Add(this.nUDSpcLimitQty);
            this.groupBox3.Controls.Add(this.dtBSpcT);
            this.groupBox3.Controls.Add(this.labelBase32);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.cmbDatePriceType);
            this.groupBox3.Controls.Add(this.nudDatePricePercent);
            this.groupBox3.Location = new System.Drawing.Point(15, 75);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(590, 131);
            this.groupBox3.TabIndex = 77;
            this.groupBox3.TabStop = false;
            // 
            // ddlDaySpcType
            // 
            this.ddlDaySpcType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlDaySpcType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ddlDaySpcType.FormattingEnabled = true;
            this.ddlDaySpcType.Items.AddRange(new object[] {
            "整单",
            "会员",
            "会员日限购"});
            this.ddlDaySpcType.Location = new System.Drawing.Point(365, 96);
            this.ddlDaySpcType.Name = "ddlDaySpcType";
            this.ddlDaySpcType.SelectedValueEX = null;
            this.ddlDaySpcType.SelectedValueEX_Int = null;
            this.ddlDaySpcType.SelectedValueEX_Str = "";
            this.ddlDaySpcType.Size = new System.Drawing.Size(136, 20);
            this.ddlDaySpcType.TabIndex = 77;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(296, 100);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 76;
            this.label19.Text = "日特价类型";
            // 
            // chkSpecialDay
            // 
            this.chkSpecialDay.AutoSize = true;
            this.chkSpecialDay.Checked = true;
            this.chkSpecialDay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSpecialDay.Location = new System.Drawing.Point(1, 5);
            this.chkSpecialDay.Name = "chkSpecialDay";
            this.chkSpecialDay.Size = new System.Drawing.Size(120, 16);
            this.chkSpecialDay.TabIndex = 73;
            this.chkSpecialDay.Text = "启用特价日修改项";
            this.chkSpecialDay.UseVisualStyleBackColor = true;
            // 
            // dtBSpcF
            // 
            this.dtBSpcF.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBSpcF.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBSpcF.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBSpcF.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBSpcF.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBSpcF.CustomFormat = "yyyy-MM-dd";
            this.dtBSpcF.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBSpcF.Location = new System.Drawing.Point(93, 27);
            this.dtBSpcF.Margin = new System.Windows.Forms.Padding(4);
            this.dtBSpcF.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBSpcF.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBSpcF.Name = "dtBSpcF";
            this.dtBSpcF.Size = new System.Drawing.Size(176, 21);
            this.dtBSpcF.TabIndex = 46;
            // 
            // labelBase79
            // 
            this.labelBase79.AutoSize = true;
            this.labelBase79.Location = new System.Drawing.Point(20, 67);
            this.labelBase79.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase79.Name = "labelBase79";
            this.labelBase79.Size = new System.Drawing.Size(41, 12);
            this.labelBase79.TabIndex = 53;
            this.labelBase79.Text = "日特价";
            // 
            // labelBase78
            // 
            this.labelBase78.AutoSize = true;
            this.labelBase78.Location = new System.Drawing.Point(20, 32);
            this.labelBase78.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase78.Name = "labelBase78";
            this.labelBase78.Size = new System.Drawing.Size(53, 12);
            this.labelBase78.TabIndex = 51;
            this.labelBase78.Text = "特价日从";
            // 
            // labelBase74
            // 
            this.labelBase74.AutoSize = true;
            this.labelBase74.Location = new System.Drawing.Point(302, 32);
            this.labelBase74.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase74.Name = "labelBase74";
            this.labelBase74.Size = new System.Drawing.Size(17, 12);
            this.labelBase74.TabIndex = 52;
            this.labelBase74.Text = "到";
            // 
            // nUDSpcLimitQty
            // 
            this.nUDSpcLimitQty.InterceptArrowKeys = false;
            this.nUDSpcLimitQty.Location = new System.Drawing.Point(122, 95);
            this.nUDSpcLimitQty.Margin = new System.Windows.Forms.Padding(4);
            this.nUDSpcLimitQty.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nUDSpcLimitQty.Name = "nUDSpcLimitQty";
            this.nUDSpcLimitQty.Size = new System.Drawing.Size(78, 21);
            this.nUDSpcLimitQty.TabIndex = 49;
            // 
            // dtBSpcT
            // 
            this.dtBSpcT.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBSpcT.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBSpcT.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBSpcT.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBSpcT.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBSpcT.CustomFormat = "yyyy-MM-dd";
            this.dtBSpcT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBSpcT.Location = new System.Drawing.Point(365, 27);
            this.dtBSpcT.Margin = new System.Windows.Forms.Padding(4);
            this.dtBSpcT.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBSpcT.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBSpcT.Name = "dtBSpcT";
            this.dtBSpcT.Size = new System.Drawing.Size(171, 21);
            this.dtBSpcT.TabIndex = 47;
            // 
            // labelBase32
            // 
            this.labelBase32.AutoSize = true;
            this.labelBase32.Location = new System.Drawing.Point(20, 100);
            this.labelBase32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase32.Name = "labelBase32";
            this.labelBase32.Size = new System.Drawing.Size(77, 12);
            this.labelBase32.TabIndex = 54;
            this.labelBase32.Text = "特价限购数量";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(308, 67);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 66;
            this.label2.Text = "浮动比例";
            // 
            // cmbDatePriceType
            // 
            this.cmbDatePriceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDatePriceType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbDatePriceType.FormattingEnabled = true;
            this.cmbDatePriceType.Location = new System.Drawing.Point(93, 63);
            this.cmbDatePriceType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbDatePriceType.Name = "cmbDatePriceType";
            this.cmbDatePriceType.SelectedValueEX = null;
            this.cmbDatePriceType.SelectedValueEX_Int = null;
            this.cmbDatePriceType.SelectedValueEX_Str = "";
            this.cmbDatePriceType.Size = new System.Drawing.Size(176, 20);
            this.cmbDatePriceType.TabIndex = 71;
            this.cmbDatePriceType.SelectedIndexChanged += new System.EventHandler(this.cmbDatePriceType_SelectedIndexChanged);
            // 
            // nudDatePricePercent
            // 
            this.nudDatePricePercent.DecimalPlaces = 2;
            this.nudDatePricePercent.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudDatePricePercent.InterceptArrowKeys = false;
            this.nudDatePricePercent.Location = new System.Drawing.Point(365, 62);
            this.nudDatePricePercent.Margin = new System.Windows.Forms.Padding(4);
            this.nudDatePricePercent.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudDatePricePercent.Name = "nudDatePricePercent";
            this.nudDatePricePercent.Size = new System.Drawing.Size(85, 21);
            this.nudDatePricePercent.TabIndex = 72;
            this.toolTip1.SetToolTip(this.nudDatePricePercent, "日特价");
            this.nudDatePricePercent.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ddlTimeSpcType);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.chkSpecialTime);
            this.groupBox1.Controls.Add(this.tGPTime);
            this.groupBox1.Controls.Add(this.nudTimeQuantity);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.labelBase72);
            this.groupBox1.Controls.Add(this.labelBase10);
            this.groupBox1.Controls.Add(this.cmbTimePriceType);
            this.groupBox1.Controls.Add(this.nudTimePricePercent);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(15, 209);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(590, 126);
            this.groupBox1.TabIndex = 77;
            this.groupBox1.TabStop = false;
            // 
            // ddlTimeSpcType
            // 
            this.ddlTimeSpcType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlTimeSpcType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.ddlTimeSpcType.FormattingEnabled = true;
            this.ddlTimeSpcType.Items.AddRange(new object[] {
            "整单",
            "会员"});
            this.ddlTimeSpcType.Location = new System.Drawing.Point(365, 92);
            this.ddlTimeSpcType.Name = "ddlTimeSpcType";
            this.ddlTimeSpcType.SelectedValueEX = null;
            this.ddlTimeSpcType.SelectedValueEX_Int = null;
            this.ddlTimeSpcType.SelectedValueEX_Str = "";
            this.ddlTimeSpcType.Size = new System.Drawing.Size(136, 20);
            this.ddlTimeSpcType.TabIndex = 76;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(284, 96);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(77, 12);
            this.label18.TabIndex = 75;
            this.label18.Text = "时段特价类型";
            // 
            // chkSpecialTime
            // 
            this.chkSpecialTime.AutoSize = true;
            this.chkSpecialTime.Checked = true;
            this.chkSpecialTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSpecialTime.Location = new System.Drawing.Point(0, 2);
            this.chkSpecialTime.Name = "chkSpecialTime";
            this.chkSpecialTime.Size = new System.Drawing.Size(132, 16);
            this.chkSpecialTime.TabIndex = 73;
            this.chkSpecialTime.Text = "启用特价时段修改项";
            this.chkSpecialTime.UseVisualStyleBackColor = true;
            // 
            // tGPTime
            // 
            this.tGPTime.Location = new System.Drawing.Point(91, 22);
            this.tGPTime.Margin = new System.Windows.Forms.Padding(5);
            this.tGPTime.Name = "tGPTime";
            this.tGPTime.Size = new System.Drawing.Size(181, 31);
            this.tGPTime.TabIndex = 57;
            this.tGPTime.TimeE = "13:12";
            this.tGPTime.TimeS = "13:12";
            // 
            // nudTimeQuantity
            // 
            this.nudTimeQuantity.InterceptArrowKeys = false;
            this.nudTimeQuantity.Location = new System.Drawing.Point(116, 90);
            this.nudTimeQuantity.Margin = new System.Windows.Forms.Padding(4);
            this.nudTimeQuantity.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudTimeQuantity.Name = "nudTimeQuantity";
            this.nudTimeQuantity.Size = new System.Drawing.Size(68, 21);
            this.nudTimeQuantity.TabIndex = 73;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 95);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 74;
            this.label4.Text = "时段限购数量";
            // 
            // labelBase72
            // 
            this.labelBase72.AutoSize = true;
            this.labelBase72.Location = new System.Drawing.Point(20, 61);
            this.labelBase72.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase72.Name = "labelBase72";
            this.labelBase72.Size = new System.Drawing.Size(53, 12);
            this.labelBase72.TabIndex = 55;
            this.labelBase72.Text = "时段特价";
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.Location = new System.Drawing.Point(20, 29);
            this.labelBase10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(53, 12);
            this.labelBase10.TabIndex = 56;
            this.labelBase10.Text = "特价时段";
            // 
            // cmbTimePriceType
            // 
            this.cmbTimePriceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimePriceType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbTimePriceType.FormattingEnabled = true;
            this.cmbTimePriceType.Location = new System.Drawing.Point(93, 57);
            this.cmbTimePriceType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbTimePriceType.Name = "cmbTimePriceType";
            this.cmbTimePriceType.SelectedValueEX = null;
            this.cmbTimePriceType.SelectedValueEX_Int = null;
            this.cmbTimePriceType.SelectedValueEX_Str = "";
            this.cmbTimePriceType.Size = new System.Drawing.Size(176, 20);
            this.cmbTimePriceType.TabIndex = 62;
            this.cmbTimePriceType.SelectedIndexChanged += new System.EventHandler(this.cmbTimePriceType_SelectedIndexChanged);
            // 
            // nudTimePricePercent
            // 
            this.nudTimePricePercent.DecimalPlaces = 2;
            this.nudTimePricePercent.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nudTimePricePercent.InterceptArrowKeys = false;
            this.nudTimePricePercent.Location = new System.Drawing.Point(365, 56);
            this.nudTimePricePercent.Margin = new System.Windows.Forms.Padding(4);
            this.nudTimePricePercent.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudTimePricePercent.Name = "nudTimePricePercent";
            this.nudTimePricePercent.Size = new System.Drawing.Size(85, 21);
            this.nudTimePricePercent.TabIndex = 63;
            this.toolTip1.SetToolTip(this.nudTimePricePercent, "时段特价");
            this.nudTimePricePercent.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(308, 61);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 69;
            this.label3.Text = "浮动比例";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(481, 19);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 76;
            this.label5.Text = "到";
            // 
            // nudPercentEnd
            // 
            this.nudPercentEnd.InterceptArrowKeys = false;
            this.nudPercentEnd.Location = new System.Drawing.Point(514, 14);
            this.nudPercentEnd.Margin = new System.Windows.Forms.Padding(4);
            this.nudPercentEnd.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudPercentEnd.Name = "nudPercentEnd";
            this.nudPercentEnd.Size = new System.Drawing.Size(85, 21);
            this.nudPercentEnd.TabIndex = 75;
            this.nudPercentEnd.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Location = new System.Drawing.Point(365, 418);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(102, 30);
            this.btnCancel.TabIndex = 70;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(287, 19);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 65;
            this.label1.Text = "利润率范围";
            // 
            // nudPercentStart
            // 
            this.nudPercentStart.InterceptArrowKeys = false;
            this.nudPercentStart.Location = new System.Drawing.Point(375, 14);
            this.nudPercentStart.Margin = new System.Windows.Forms.Padding(4);
            this.nudPercentStart.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudPercentStart.Minimum = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.nudPercentStart.Name = "nudPercentStart";
            this.nudPercentStart.Size = new System.Drawing.Size(85, 21);
            this.nudPercentStart.TabIndex = 64;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.Location = new System.Drawing.Point(164, 418);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(102, 30);
            this.btnSave.TabIndex = 61;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // cmbGoodType
            // 
            this.cmbGoodType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGoodType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbGoodType.FormattingEnabled = true;
            this.cmbGoodType.Location = new System.Drawing.Point(89, 15);
            this.cmbGoodType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbGoodType.Name = "cmbGoodType";
            this.cmbGoodType.SelectedValueEX = null;
            this.cmbGoodType.SelectedValueEX_Int = null;
            this.cmbGoodType.SelectedValueEX_Str = "";
            this.cmbGoodType.Size = new System.Drawing.Size(176, 20);
            this.cmbGoodType.TabIndex = 59;
            this.cmbGoodType.SelectedIndexChanged += new System.EventHandler(this.cmbGoodType_SelectedIndexChanged);
            // 
            // lblGoodType
            // 
            this.lblGoodType.AutoSize = true;
            this.lblGoodType.Location = new System.Drawing.Point(17, 19);
            this.lblGoodType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGoodType.Name = "lblGoodType";
            this.lblGoodType.Size = new System.Drawing.Size(53, 12);
            this.lblGoodType.TabIndex = 60;
            this.lblGoodType.Text = "商品类型";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(13, 53);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 55;
            this.label10.Text = "品牌";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkPeriod);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.nudhdxgshl);
            this.groupBox2.Controls.Add(this.nudMemberCount);
            this.groupBox2.Location = new System.Drawing.Point(15, 336);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(590, 64);
            this.groupBox2.TabIndex = 77;
            this.groupBox2.TabStop = false;
            // 
            // chkPeriod
            // 
            this.chkPeriod.AutoSize = true;
            this.chkPeriod.Checked = true;
            this.chkPeriod.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPeriod.Location = new System.Drawing.Point(1, 2);
            this.chkPeriod.Name = "chkPeriod";
            this.chkPeriod.Size = new System.Drawing.Size(132, 16);
            this.chkPeriod.TabIndex = 73;
            this.chkPeriod.Text = "启用活动周期修改项";
            this.chkPeriod.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(258, 31);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 12);
            this.label9.TabIndex = 83;
            this.label9.Text = "活动限购数量";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 31);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 80;
            this.label8.Text = "活动周期";
            // 
            // nudhdxgshl
            // 
            this.nudhdxgshl.InterceptArrowKeys = false;
            this.nudhdxgshl.Location = new System.Drawing.Point(365, 26);
            this.nudhdxgshl.Margin = new System.Windows.Forms.Padding(4);
            this.nudhdxgshl.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudhdxgshl.Name = "nudhdxgshl";
            this.nudhdxgshl.Size = new System.Drawing.Size(85, 21);
            this.nudhdxgshl.TabIndex = 82;
            this.nudhdxgshl.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // nudMemberCount
            // 
            this.nudMemberCount.InterceptArrowKeys = false;
            this.nudMemberCount.Location = new System.Drawing.Point(109, 26);
            this.nudMemberCount.Margin = new System.Windows.Forms.Padding(4);
            this.nudMemberCount.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudMemberCount.Name = "nudMemberCount";
            this.nudMemberCount.Size = new System.Drawing.Size(68, 21);
            this.nudMemberCount.TabIndex = 81;
            this.nudMemberCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // FrmBatchSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 515);
            this.Controls.Add(this.pnlLayout);
            this.MaximumSize = new System.Drawing.Size(639, 4930);
            this.MinimumSize = new System.Drawing.Size(639, 0);
            this.Name = "FrmBatchSet";
            this.Text = "批量设置商品活动信息";
            this.Load += new System.EventHandler(this.FrmBatchSet_Load);
            this.Controls.SetChildIndex(this.pnlLayout, 0);
            this.pnlLayout.ResumeLayout(false);
            this.pnlLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueRegmarks.Properties)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUDSpcLimitQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDatePricePercent)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimeQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimePricePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercentEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPercentStart)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudhdxgshl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMemberCount)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlLayout;
        private System.Windows.Forms.Label labelBase10;
        private Evsatra.Base.UserCrl.CommonCrl.TimeGP tGPTime;
        private System.Windows.Forms.Label labelBase32;
        private System.Windows.Forms.DateTimePicker dtBSpcT;
        private System.Windows.Forms.DateTimePicker dtBSpcF;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nUDSpcLimitQty;
        private System.Windows.Forms.Label labelBase72;
        private System.Windows.Forms.Label labelBase74;
        private System.Windows.Forms.Label labelBase78;
        private System.Windows.Forms.Label labelBase79;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbGoodType;
        private System.Windows.Forms.Label lblGoodType;
        private System.Windows.Forms.Button btnSave;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbTimePriceType;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nudTimePricePercent;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nudPercentStart;
        private System.Windows.Forms.Label label5;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nudPercentEnd;
        private System.Windows.Forms.Label label4;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nudTimeQuantity;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nudDatePricePercent;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbDatePriceType;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nudhdxgshl;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nudMemberCount;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.LookUpEdit lueRegmarks;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox chkSpecialDay;
        private System.Windows.Forms.CheckBox chkSpecialTime;
        private System.Windows.Forms.CheckBox chkPeriod;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx ddlDaySpcType;
        private System.Windows.Forms.Label label19;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx ddlTimeSpcType;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label11;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbGoodABC;
    }
}
