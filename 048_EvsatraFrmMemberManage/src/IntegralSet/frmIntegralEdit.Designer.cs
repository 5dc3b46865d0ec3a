namespace Evsatra.Frm.MemberManage.IntegralSet
{
    partial class frmIntegralEdit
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.errorP = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnlB_Top = new System.Windows.Forms.Panel();
            this.groupBoxBase1 = new System.Windows.Forms.GroupBox();
            this.rdBIGood = new System.Windows.Forms.RadioButton();
            this.rdBIOther = new System.Windows.Forms.RadioButton();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.dtBEnd = new System.Windows.Forms.DateTimePicker();
            this.dtBStart = new System.Windows.Forms.DateTimePicker();
            this.nUDIntegralQty = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtBID = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.pnlBC_Type1 = new System.Windows.Forms.Panel();
            this.txtBGoodCode = new Evsatra.Common.UserDataCrl.QueryGood.GoodQuery();
            this.txtBType1TotalAmt = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.txtBQty = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.btnBGoodCode = new System.Windows.Forms.Button();
            this.cmbBUnit = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtBFactoryAddr = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBStyle = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBSalePrc = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.chkBRetail = new System.Windows.Forms.CheckBox();
            this.chkBSale = new System.Windows.Forms.CheckBox();
            this.labelBase13 = new System.Windows.Forms.Label();
            this.labelBase12 = new System.Windows.Forms.Label();
            this.labelBase11 = new System.Windows.Forms.Label();
            this.labelBase10 = new System.Windows.Forms.Label();
            this.labelBase9 = new System.Windows.Forms.Label();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.pnlBC_Type2 = new System.Windows.Forms.Panel();
            this.txtBType2TotalAmt = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.txtBContent = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase15 = new System.Windows.Forms.Label();
            this.labelBase14 = new System.Windows.Forms.Label();
            this.btnBCancel = new System.Windows.Forms.Button();
            this.btnBSave = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorP)).BeginInit();
            this.pnlB_Top.SuspendLayout();
            this.groupBoxBase1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUDIntegralQty)).BeginInit();
            this.pnlBC_Type1.SuspendLayout();
            this.pnlBC_Type2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.pnlBC_Type1);
            this.panelData.Controls.Add(this.pnlBC_Type2);
            this.panelData.Controls.Add(this.pnlB_Top);
            this.panelData.Size = new System.Drawing.Size(530, 307);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnBCancel);
            this.panelBottom_Base.Controls.Add(this.btnBSave);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 352);
            this.panelBottom_Base.Size = new System.Drawing.Size(531, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBSave, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBCancel, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Size = new System.Drawing.Size(252, 14);
            this.lbTitle.Text = "积分兑换设置信息（带*号为必添项目）";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(521, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 40);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(46, 40);
            // 
            // panelTopLeft_Base
            // 
            this.panelTopLeft_Base.Size = new System.Drawing.Size(45, 45);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(500, 0);
            this.panelTopRight_Base.Size = new System.Drawing.Size(31, 45);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(531, 45);
            // 
            // errorP
            // 
            this.errorP.ContainerControl = this;
            // 
            // pnlB_Top
            // 
            this.pnlB_Top.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_Top.Controls.Add(this.groupBoxBase1);
            this.pnlB_Top.Controls.Add(this.dtBEnd);
            this.pnlB_Top.Controls.Add(this.dtBStart);
            this.pnlB_Top.Controls.Add(this.nUDIntegralQty);
            this.pnlB_Top.Controls.Add(this.txtBID);
            this.pnlB_Top.Controls.Add(this.labelBase4);
            this.pnlB_Top.Controls.Add(this.labelBase3);
            this.pnlB_Top.Controls.Add(this.labelBase2);
            this.pnlB_Top.Controls.Add(this.labelBase1);
            this.pnlB_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlB_Top.Location = new System.Drawing.Point(0, 0);
            this.pnlB_Top.Name = "pnlB_Top";
            this.pnlB_Top.Size = new System.Drawing.Size(530, 80);
            this.pnlB_Top.TabIndex = 0;
            // 
            // groupBoxBase1
            // 
            this.groupBoxBase1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.groupBoxBase1.Controls.Add(this.rdBIGood);
            this.groupBoxBase1.Controls.Add(this.rdBIOther);
            this.groupBoxBase1.Controls.Add(this.labelBase5);
            this.groupBoxBase1.Location = new System.Drawing.Point(235, 0);
            this.groupBoxBase1.Name = "groupBoxBase1";
            this.groupBoxBase1.Size = new System.Drawing.Size(219, 29);
            this.groupBoxBase1.TabIndex = 6;
            this.groupBoxBase1.TabStop = false;
            // 
            // rdBIGood
            // 
            this.rdBIGood.AutoSize = true;
            this.rdBIGood.Checked = true;
            this.rdBIGood.Location = new System.Drawing.Point(65, 11);
            this.rdBIGood.Name = "rdBIGood";
            this.rdBIGood.Size = new System.Drawing.Size(71, 16);
            this.rdBIGood.TabIndex = 1;
            this.rdBIGood.TabStop = true;
            this.rdBIGood.Text = "兑换货品";
            this.rdBIGood.UseVisualStyleBackColor = true;
            this.rdBIGood.CheckedChanged += new System.EventHandler(this.rdBI_CheckedChanged);
            // 
            // rdBIOther
            // 
            this.rdBIOther.AutoSize = true;
            this.rdBIOther.Location = new System.Drawing.Point(142, 11);
            this.rdBIOther.Name = "rdBIOther";
            this.rdBIOther.Size = new System.Drawing.Size(71, 16);
            this.rdBIOther.TabIndex = 2;
            this.rdBIOther.Text = "其他奖励";
            this.rdBIOther.UseVisualStyleBackColor = true;
            this.rdBIOther.CheckedChanged += new System.EventHandler(this.rdBI_CheckedChanged);
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(6, 11);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(53, 12);
            this.labelBase5.TabIndex = 0;
            this.labelBase5.Text = "兑奖方式";
            // 
            // dtBEnd
            // 
            this.dtBEnd.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBEnd.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBEnd.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBEnd.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBEnd.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBEnd.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtBEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBEnd.Location = new System.Drawing.Point(300, 43);
            this.dtBEnd.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBEnd.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBEnd.Name = "dtBEnd";
            this.dtBEnd.Size = new System.Drawing.Size(148, 21);
            this.dtBEnd.TabIndex = 3;
            this.dtBEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // dtBStart
            // 
            this.dtBStart.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBStart.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBStart.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBStart.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBStart.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBStart.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtBStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBStart.Location = new System.Drawing.Point(105, 43);
            this.dtBStart.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBStart.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBStart.Name = "dtBStart";
            this.dtBStart.Size = new System.Drawing.Size(148, 21);
            this.dtBStart.TabIndex = 2;
            this.dtBStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // nUDIntegralQty
            // 
            this.nUDIntegralQty.DecimalPlaces = 1;
            this.nUDIntegralQty.Location = new System.Drawing.Point(153, 8);
            this.nUDIntegralQty.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nUDIntegralQty.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nUDIntegralQty.Name = "nUDIntegralQty";
            this.nUDIntegralQty.Size = new System.Drawing.Size(68, 21);
            this.nUDIntegralQty.TabIndex = 1;
            this.nUDIntegralQty.Value = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nUDIntegralQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBID
            // 
            this.txtBID.Enabled = false;
            this.txtBID.Location = new System.Drawing.Point(44, 8);
            this.txtBID.Name = "txtBID";
            this.txtBID.Size = new System.Drawing.Size(66, 21);
            this.txtBID.TabIndex = 0;
            this.txtBID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(278, 47);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(17, 12);
            this.labelBase4.TabIndex = 7;
            this.labelBase4.Text = "到";
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(10, 47);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(89, 12);
            this.labelBase3.TabIndex = 8;
            this.labelBase3.Text = "兑奖有效日期从";
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(118, 12);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(29, 12);
            this.labelBase2.TabIndex = 5;
            this.labelBase2.Text = "积分";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(10, 12);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(29, 12);
            this.labelBase1.TabIndex = 4;
            this.labelBase1.Text = "序号";
            // 
            // pnlBC_Type1
            // 
            this.pnlBC_Type1.BackColor = System.Drawing.Color.Transparent;
            this.pnlBC_Type1.Controls.Add(this.txtBGoodCode);
            this.pnlBC_Type1.Controls.Add(this.txtBType1TotalAmt);
            this.pnlBC_Type1.Controls.Add(this.txtBQty);
            this.pnlBC_Type1.Controls.Add(this.btnBGoodCode);
            this.pnlBC_Type1.Controls.Add(this.cmbBUnit);
            this.pnlBC_Type1.Controls.Add(this.txtBFactoryAddr);
            this.pnlBC_Type1.Controls.Add(this.txtBStyle);
            this.pnlBC_Type1.Controls.Add(this.txtBGoodName);
            this.pnlBC_Type1.Controls.Add(this.txtBSalePrc);
            this.pnlBC_Type1.Controls.Add(this.chkBRetail);
            this.pnlBC_Type1.Controls.Add(this.chkBSale);
            this.pnlBC_Type1.Controls.Add(this.labelBase13);
            this.pnlBC_Type1.Controls.Add(this.labelBase12);
            this.pnlBC_Type1.Controls.Add(this.labelBase11);
            this.pnlBC_Type1.Controls.Add(this.labelBase10);
            this.pnlBC_Type1.Controls.Add(this.labelBase9);
            this.pnlBC_Type1.Controls.Add(this.labelBase8);
            this.pnlBC_Type1.Controls.Add(this.labelBase7);
            this.pnlBC_Type1.Controls.Add(this.labelBase6);
            this.pnlBC_Type1.Location = new System.Drawing.Point(44, 86);
            this.pnlBC_Type1.Name = "pnlBC_Type1";
            this.pnlBC_Type1.Size = new System.Drawing.Size(463, 201);
            this.pnlBC_Type1.TabIndex = 2;
            // 
            // txtBGoodCode
            // 
            this.txtBGoodCode.BackColor = System.Drawing.Color.Transparent;
            this.txtBGoodCode.BLike = true;
            this.txtBGoodCode.ErrorPvd = null;
            this.txtBGoodCode.GCode = "";
            this.txtBGoodCode.Location = new System.Drawing.Point(66, 9);
            this.txtBGoodCode.Model = null;
            this.txtBGoodCode.Name = "txtBGoodCode";
            this.txtBGoodCode.Size = new System.Drawing.Size(138, 21);
            this.txtBGoodCode.TabIndex = 0;
            this.txtBGoodCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBType1TotalAmt
            // 
            this.txtBType1TotalAmt.CustomMaxDecimalLength = 4;
            this.txtBType1TotalAmt.CustomMaxIntegerLength = 9;
            this.txtBType1TotalAmt.CustomMinDecimalLength = 0;
            this.txtBType1TotalAmt.CustomMinIntegerLength = 0;
            this.txtBType1TotalAmt.Location = new System.Drawing.Point(282, 144);
            this.txtBType1TotalAmt.MaxLength = 50;
            this.txtBType1TotalAmt.Name = "txtBType1TotalAmt";
            this.txtBType1TotalAmt.Size = new System.Drawing.Size(100, 21);
            this.txtBType1TotalAmt.TabIndex = 7;
            this.txtBType1TotalAmt.Text = "0.0000";
            this.txtBType1TotalAmt.Value = new decimal(new int[] {
            0,
            0,
            0,
            262144});
            this.txtBType1TotalAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtBType1TotalAmt.Leave += new System.EventHandler(this.txtBType1TotalAmt_Leave);
            // 
            // txtBQty
            // 
            this.txtBQty.CustomMaxDecimalLength = 0;
            this.txtBQty.CustomMaxIntegerLength = 9;
            this.txtBQty.CustomMinDecimalLength = 0;
            this.txtBQty.CustomMinIntegerLength = 0;
            this.txtBQty.Location = new System.Drawing.Point(66, 144);
            this.txtBQty.MaxLength = 11;
            this.txtBQty.Name = "txtBQty";
            this.txtBQty.Size = new System.Drawing.Size(138, 21);
            this.txtBQty.TabIndex = 6;
            this.txtBQty.Text = "1";
            this.txtBQty.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtBQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtBQty.Leave += new System.EventHandler(this.txtBQty_Leave);
            // 
            // btnBGoodCode
            // 
            this.btnBGoodCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBGoodCode.Location = new System.Drawing.Point(219, 10);
            this.btnBGoodCode.Name = "btnBGoodCode";
            this.btnBGoodCode.Size = new System.Drawing.Size(19, 23);
            this.btnBGoodCode.TabIndex = 10;
            this.btnBGoodCode.UseVisualStyleBackColor = true;
            this.btnBGoodCode.Click += new System.EventHandler(this.btnBGoodCode_Click);
            // 
            // cmbBUnit
            // 
            this.cmbBUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBUnit.FormattingEnabled = true;
            this.cmbBUnit.Location = new System.Drawing.Point(66, 89);
            this.cmbBUnit.Name = "cmbBUnit";
            this.cmbBUnit.SelectedValueEX = null;
            this.cmbBUnit.SelectedValueEX_Int = null;
            this.cmbBUnit.SelectedValueEX_Str = "";
            this.cmbBUnit.Size = new System.Drawing.Size(100, 20);
            this.cmbBUnit.TabIndex = 4;
            this.cmbBUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBFactoryAddr
            // 
            this.txtBFactoryAddr.BackColor = System.Drawing.Color.White;
            this.txtBFactoryAddr.Location = new System.Drawing.Point(66, 115);
            this.txtBFactoryAddr.Name = "txtBFactoryAddr";
            this.txtBFactoryAddr.ReadOnly = true;
            this.txtBFactoryAddr.Size = new System.Drawing.Size(315, 21);
            this.txtBFactoryAddr.TabIndex = 5;
            this.txtBFactoryAddr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBStyle
            // 
            this.txtBStyle.BackColor = System.Drawing.Color.White;
            this.txtBStyle.Location = new System.Drawing.Point(66, 62);
            this.txtBStyle.Name = "txtBStyle";
            this.txtBStyle.ReadOnly = true;
            this.txtBStyle.Size = new System.Drawing.Size(152, 21);
            this.txtBStyle.TabIndex = 2;
            this.txtBStyle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBGoodName
            // 
            this.txtBGoodName.BackColor = System.Drawing.Color.White;
            this.txtBGoodName.Location = new System.Drawing.Point(66, 36);
            this.txtBGoodName.Name = "txtBGoodName";
            this.txtBGoodName.ReadOnly = true;
            this.txtBGoodName.Size = new System.Drawing.Size(315, 21);
            this.txtBGoodName.TabIndex = 1;
            this.txtBGoodName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBSalePrc
            // 
            this.txtBSalePrc.BackColor = System.Drawing.Color.White;
            this.txtBSalePrc.Location = new System.Drawing.Point(280, 62);
            this.txtBSalePrc.Name = "txtBSalePrc";
            this.txtBSalePrc.ReadOnly = true;
            this.txtBSalePrc.Size = new System.Drawing.Size(101, 21);
            this.txtBSalePrc.TabIndex = 3;
            this.txtBSalePrc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // chkBRetail
            // 
            this.chkBRetail.AutoSize = true;
            this.chkBRetail.Enabled = false;
            this.chkBRetail.Location = new System.Drawing.Point(173, 91);
            this.chkBRetail.Name = "chkBRetail";
            this.chkBRetail.Size = new System.Drawing.Size(48, 16);
            this.chkBRetail.TabIndex = 14;
            this.chkBRetail.Text = "拆零";
            this.chkBRetail.UseVisualStyleBackColor = true;
            this.chkBRetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // chkBSale
            // 
            this.chkBSale.AutoSize = true;
            this.chkBSale.Location = new System.Drawing.Point(245, 13);
            this.chkBSale.Name = "chkBSale";
            this.chkBSale.Size = new System.Drawing.Size(144, 16);
            this.chkBSale.TabIndex = 11;
            this.chkBSale.Text = "计入零售中并扣减库存";
            this.chkBSale.UseVisualStyleBackColor = true;
            this.chkBSale.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase13
            // 
            this.labelBase13.AutoSize = true;
            this.labelBase13.Location = new System.Drawing.Point(225, 147);
            this.labelBase13.Name = "labelBase13";
            this.labelBase13.Size = new System.Drawing.Size(53, 12);
            this.labelBase13.TabIndex = 18;
            this.labelBase13.Text = "所值金额";
            // 
            // labelBase12
            // 
            this.labelBase12.AutoSize = true;
            this.labelBase12.Location = new System.Drawing.Point(28, 148);
            this.labelBase12.Name = "labelBase12";
            this.labelBase12.Size = new System.Drawing.Size(29, 12);
            this.labelBase12.TabIndex = 17;
            this.labelBase12.Text = "数量";
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.Location = new System.Drawing.Point(242, 66);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(29, 12);
            this.labelBase11.TabIndex = 15;
            this.labelBase11.Text = "价格";
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.Location = new System.Drawing.Point(31, 93);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(29, 12);
            this.labelBase10.TabIndex = 13;
            this.labelBase10.Text = "单位";
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.Location = new System.Drawing.Point(4, 118);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(53, 12);
            this.labelBase9.TabIndex = 16;
            this.labelBase9.Text = "生产厂家";
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(31, 66);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(29, 12);
            this.labelBase8.TabIndex = 12;
            this.labelBase8.Text = "规格";
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(7, 40);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(53, 12);
            this.labelBase7.TabIndex = 9;
            this.labelBase7.Text = "货品名称";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(7, 15);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(53, 12);
            this.labelBase6.TabIndex = 8;
            this.labelBase6.Text = "货品代码";
            // 
            // pnlBC_Type2
            // 
            this.pnlBC_Type2.BackColor = System.Drawing.Color.Transparent;
            this.pnlBC_Type2.Controls.Add(this.txtBType2TotalAmt);
            this.pnlBC_Type2.Controls.Add(this.txtBContent);
            this.pnlBC_Type2.Controls.Add(this.labelBase15);
            this.pnlBC_Type2.Controls.Add(this.labelBase14);
            this.pnlBC_Type2.Location = new System.Drawing.Point(15, 86);
            this.pnlBC_Type2.Name = "pnlBC_Type2";
            this.pnlBC_Type2.Size = new System.Drawing.Size(439, 110);
            this.pnlBC_Type2.TabIndex = 1;
            this.pnlBC_Type2.Visible = false;
            // 
            // txtBType2TotalAmt
            // 
            this.txtBType2TotalAmt.CustomMaxDecimalLength = 4;
            this.txtBType2TotalAmt.CustomMaxIntegerLength = 9;
            this.txtBType2TotalAmt.CustomMinDecimalLength = 0;
            this.txtBType2TotalAmt.CustomMinIntegerLength = 0;
            this.txtBType2TotalAmt.Location = new System.Drawing.Point(64, 9);
            this.txtBType2TotalAmt.MaxLength = 26;
            this.txtBType2TotalAmt.Name = "txtBType2TotalAmt";
            this.txtBType2TotalAmt.Size = new System.Drawing.Size(208, 21);
            this.txtBType2TotalAmt.TabIndex = 0;
            this.txtBType2TotalAmt.Text = "0.0000";
            this.txtBType2TotalAmt.Value = new decimal(new int[] {
            0,
            0,
            0,
            262144});
            this.txtBType2TotalAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtBType2TotalAmt.Leave += new System.EventHandler(this.txtBType2TotalAmt_Leave);
            // 
            // txtBContent
            // 
            this.txtBContent.Location = new System.Drawing.Point(64, 40);
            this.txtBContent.MaxLength = 64;
            this.txtBContent.Name = "txtBContent";
            this.txtBContent.Size = new System.Drawing.Size(315, 21);
            this.txtBContent.TabIndex = 3;
            this.txtBContent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase15
            // 
            this.labelBase15.AutoSize = true;
            this.labelBase15.Location = new System.Drawing.Point(2, 42);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(53, 12);
            this.labelBase15.TabIndex = 2;
            this.labelBase15.Text = "内容说明";
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(2, 16);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(53, 12);
            this.labelBase14.TabIndex = 1;
            this.labelBase14.Text = "所值金额";
            // 
            // btnBCancel
            // 
            this.btnBCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBCancel.Location = new System.Drawing.Point(438, 8);
            this.btnBCancel.Name = "btnBCancel";
            this.btnBCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBCancel.TabIndex = 6;
            this.btnBCancel.Text = "关  闭";
            this.btnBCancel.UseVisualStyleBackColor = true;
            this.btnBCancel.Click += new System.EventHandler(this.btnBCancel_Click);
            // 
            // btnBSave
            // 
            this.btnBSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBSave.Location = new System.Drawing.Point(362, 8);
            this.btnBSave.Name = "btnBSave";
            this.btnBSave.Size = new System.Drawing.Size(75, 23);
            this.btnBSave.TabIndex = 5;
            this.btnBSave.Text = "保  存";
            this.btnBSave.UseVisualStyleBackColor = true;
            this.btnBSave.Click += new System.EventHandler(this.btnBSave_Click);
            // 
            // frmIntegralEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBCancel;
            this.ClientSize = new System.Drawing.Size(531, 392);
            this.Name = "frmIntegralEdit";
            this.Text = "积分兑奖设置-";
            this.Load += new System.EventHandler(this.frmIntegralEdit_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorP)).EndInit();
            this.pnlB_Top.ResumeLayout(false);
            this.pnlB_Top.PerformLayout();
            this.groupBoxBase1.ResumeLayout(false);
            this.groupBoxBase1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUDIntegralQty)).EndInit();
            this.pnlBC_Type1.ResumeLayout(false);
            this.pnlBC_Type1.PerformLayout();
            this.pnlBC_Type2.ResumeLayout(false);
            this.pnlBC_Type2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ErrorProvider errorP;
        private System.Windows.Forms.Panel pnlB_Top;
        private System.Windows.Forms.GroupBox groupBoxBase1;
        private System.Windows.Forms.RadioButton rdBIGood;
        private System.Windows.Forms.RadioButton rdBIOther;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.DateTimePicker dtBEnd;
        private System.Windows.Forms.DateTimePicker dtBStart;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nUDIntegralQty;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBID;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Panel pnlBC_Type1;
        private System.Windows.Forms.Panel pnlBC_Type2;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox txtBType2TotalAmt;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBContent;
        private System.Windows.Forms.Label labelBase15;
        private System.Windows.Forms.Label labelBase14;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox txtBType1TotalAmt;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox txtBQty;
        private System.Windows.Forms.Button btnBGoodCode;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBUnit;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBFactoryAddr;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBStyle;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBGoodName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBSalePrc;
        private System.Windows.Forms.CheckBox chkBRetail;
        private System.Windows.Forms.CheckBox chkBSale;
        private System.Windows.Forms.Label labelBase13;
        private System.Windows.Forms.Label labelBase12;
        private System.Windows.Forms.Label labelBase11;
        private System.Windows.Forms.Label labelBase10;
        private System.Windows.Forms.Label labelBase9;
        private System.Windows.Forms.Label labelBase8;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Label labelBase6;
        private Evsatra.Common.UserDataCrl.QueryGood.GoodQuery txtBGoodCode;
        private System.Windows.Forms.Button btnBCancel;
        private System.Windows.Forms.Button btnBSave;
    }
}
