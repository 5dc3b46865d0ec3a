namespace Evsatra.Frm.BaseInfoForm.PresentSet
{
    partial class frmPresentEdit
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.pnlB_Bottom = new System.Windows.Forms.Panel();
            this.pnlB_Center = new System.Windows.Forms.Panel();
            this.errorP = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnlB_Top = new System.Windows.Forms.Panel();
            this.dtBEnd = new System.Windows.Forms.DateTimePicker();
            this.dtBStart = new System.Windows.Forms.DateTimePicker();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.gpBox_Bottom = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBPGoodCode = new Evsatra.Common.UserDataCrl.QueryGood.GoodQuery();
            this.lblts1 = new System.Windows.Forms.Label();
            this.lblBPGoods = new System.Windows.Forms.Label();
            this.chkBPRetail = new System.Windows.Forms.CheckBox();
            this.cmbBPUnit = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtBPRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase18 = new System.Windows.Forms.Label();
            this.nTxtBPDiscountPrc = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.labelBase17 = new System.Windows.Forms.Label();
            this.nTxtBPQty = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.txtBPFactoryAddr = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBPSalePrc = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBPStyle = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBPGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnBPGoods = new System.Windows.Forms.Button();
            this.labelBase10 = new System.Windows.Forms.Label();
            this.labelBase11 = new System.Windows.Forms.Label();
            this.labelBase12 = new System.Windows.Forms.Label();
            this.labelBase13 = new System.Windows.Forms.Label();
            this.labelBase14 = new System.Windows.Forms.Label();
            this.labelBase15 = new System.Windows.Forms.Label();
            this.labelBase16 = new System.Windows.Forms.Label();
            this.btnBCancel = new System.Windows.Forms.Button();
            this.btnBSave = new System.Windows.Forms.Button();
            this.gpBox_Top = new System.Windows.Forms.GroupBox();
            this.txtBGoodCode = new Evsatra.Common.UserDataCrl.QueryGood.GoodQuery();
            this.txtBBuyUnit = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblBGoods = new System.Windows.Forms.Label();
            this.chkBRetail = new System.Windows.Forms.CheckBox();
            this.cmbBUnit = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.nTxtBQty = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.txtBFactoryAddr = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBSalePrc = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBStyle = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnBGoods = new System.Windows.Forms.Button();
            this.labelBase9 = new System.Windows.Forms.Label();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.lblts2 = new System.Windows.Forms.Label();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorP)).BeginInit();
            this.pnlB_Top.SuspendLayout();
            this.gpBox_Bottom.SuspendLayout();
            this.gpBox_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.gpBox_Top);
            this.panelData.Controls.Add(this.pnlB_Top);
            this.panelData.Controls.Add(this.gpBox_Bottom);
            this.panelData.Size = new System.Drawing.Size(637, 451);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnBCancel);
            this.panelBottom_Base.Controls.Add(this.btnBSave);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 496);
            this.panelBottom_Base.Size = new System.Drawing.Size(638, 40);
            this.panelBottom_Base.TabIndex = 0;
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBSave, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBCancel, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Size = new System.Drawing.Size(224, 14);
            this.lbTitle.Text = "赠品设置信息（带*号为必添项目）";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(628, 0);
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
            this.panelTopRight_Base.Location = new System.Drawing.Point(607, 0);
            this.panelTopRight_Base.Size = new System.Drawing.Size(31, 45);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(638, 45);
            // 
            // pnlB_Bottom
            // 
            this.pnlB_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlB_Bottom.Location = new System.Drawing.Point(0, 459);
            this.pnlB_Bottom.Name = "pnlB_Bottom";
            this.pnlB_Bottom.Size = new System.Drawing.Size(636, 10);
            this.pnlB_Bottom.TabIndex = 1;
            // 
            // pnlB_Center
            // 
            this.pnlB_Center.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlB_Center.Location = new System.Drawing.Point(0, 0);
            this.pnlB_Center.Name = "pnlB_Center";
            this.pnlB_Center.Size = new System.Drawing.Size(636, 459);
            this.pnlB_Center.TabIndex = 2;
            // 
            // errorP
            // 
            this.errorP.ContainerControl = this;
            // 
            // pnlB_Top
            // 
            this.pnlB_Top.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_Top.Controls.Add(this.dtBEnd);
            this.pnlB_Top.Controls.Add(this.dtBStart);
            this.pnlB_Top.Controls.Add(this.labelBase2);
            this.pnlB_Top.Controls.Add(this.labelBase1);
            this.pnlB_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlB_Top.Location = new System.Drawing.Point(0, 0);
            this.pnlB_Top.Name = "pnlB_Top";
            this.pnlB_Top.Size = new System.Drawing.Size(637, 38);
            this.pnlB_Top.TabIndex = 0;
            // 
            // dtBEnd
            // 
            this.dtBEnd.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBEnd.CalendarForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.dtBEnd.CalendarTitleBackColor = System.Drawing.Color.FromArgb(150, 200, 240);
            this.dtBEnd.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBEnd.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(213, 232, 246);
            this.dtBEnd.CustomFormat = "yyyy-MM-dd";
            this.dtBEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBEnd.Location = new System.Drawing.Point(345, 8);
            this.dtBEnd.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBEnd.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBEnd.Name = "dtBEnd";
            this.dtBEnd.Size = new System.Drawing.Size(205, 21);
            this.dtBEnd.TabIndex = 1;
            this.dtBEnd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // dtBStart
            // 
            this.dtBStart.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBStart.CalendarForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.dtBStart.CalendarTitleBackColor = System.Drawing.Color.FromArgb(150, 200, 240);
            this.dtBStart.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBStart.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(213, 232, 246);
            this.dtBStart.CustomFormat = "yyyy-MM-dd";
            this.dtBStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBStart.Location = new System.Drawing.Point(93, 6);
            this.dtBStart.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBStart.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBStart.Name = "dtBStart";
            this.dtBStart.Size = new System.Drawing.Size(174, 21);
            this.dtBStart.TabIndex = 0;
            this.dtBStart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(323, 13);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(17, 12);
            this.labelBase2.TabIndex = 3;
            this.labelBase2.Text = "到";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(2, 13);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(89, 12);
            this.labelBase1.TabIndex = 2;
            this.labelBase1.Text = "赠品有效日期从";
            // 
            // gpBox_Bottom
            // 
            this.gpBox_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.gpBox_Bottom.Controls.Add(this.lblts2);
            this.gpBox_Bottom.Controls.Add(this.label1);
            this.gpBox_Bottom.Controls.Add(this.txtBPGoodCode);
            this.gpBox_Bottom.Controls.Add(this.lblts1);
            this.gpBox_Bottom.Controls.Add(this.lblBPGoods);
            this.gpBox_Bottom.Controls.Add(this.chkBPRetail);
            this.gpBox_Bottom.Controls.Add(this.cmbBPUnit);
            this.gpBox_Bottom.Controls.Add(this.txtBPRemark);
            this.gpBox_Bottom.Controls.Add(this.labelBase18);
            this.gpBox_Bottom.Controls.Add(this.nTxtBPDiscountPrc);
            this.gpBox_Bottom.Controls.Add(this.labelBase17);
            this.gpBox_Bottom.Controls.Add(this.nTxtBPQty);
            this.gpBox_Bottom.Controls.Add(this.txtBPFactoryAddr);
            this.gpBox_Bottom.Controls.Add(this.txtBPSalePrc);
            this.gpBox_Bottom.Controls.Add(this.txtBPStyle);
            this.gpBox_Bottom.Controls.Add(this.txtBPGoodName);
            this.gpBox_Bottom.Controls.Add(this.btnBPGoods);
            this.gpBox_Bottom.Controls.Add(this.labelBase10);
            this.gpBox_Bottom.Controls.Add(this.labelBase11);
            this.gpBox_Bottom.Controls.Add(this.labelBase12);
            this.gpBox_Bottom.Controls.Add(this.labelBase13);
            this.gpBox_Bottom.Controls.Add(this.labelBase14);
            this.gpBox_Bottom.Controls.Add(this.labelBase15);
            this.gpBox_Bottom.Controls.Add(this.labelBase16);
            this.gpBox_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpBox_Bottom.Location = new System.Drawing.Point(0, 187);
            this.gpBox_Bottom.Name = "gpBox_Bottom";
            this.gpBox_Bottom.Size = new System.Drawing.Size(637, 264);
            this.gpBox_Bottom.TabIndex = 2;
            this.gpBox_Bottom.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(476, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 21;
            this.label1.Text = "*";
            // 
            // txtBPGoodCode
            // 
            this.txtBPGoodCode.BackColor = System.Drawing.Color.Transparent;
            this.txtBPGoodCode.BLike = true;
            this.txtBPGoodCode.ErrorPvd = null;
            this.txtBPGoodCode.GCode = "";
            this.txtBPGoodCode.Location = new System.Drawing.Point(93, 22);
            this.txtBPGoodCode.Model = null;
            this.txtBPGoodCode.Name = "txtBPGoodCode";
            this.txtBPGoodCode.Size = new System.Drawing.Size(141, 21);
            this.txtBPGoodCode.TabIndex = 0;
            this.txtBPGoodCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtBPGoodCode.Leave += new System.EventHandler(this.txtBPGoodCode_Leave);
            // 
            // lblts1
            // 
            this.lblts1.AutoSize = true;
            this.lblts1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblts1.ForeColor = System.Drawing.Color.Red;
            this.lblts1.Location = new System.Drawing.Point(4, 223);
            this.lblts1.Name = "lblts1";
            this.lblts1.Size = new System.Drawing.Size(434, 12);
            this.lblts1.TabIndex = 40;
            this.lblts1.Text = "注：同一购买商品（购买数量相同）同一时间段内只能设置一条赠品记录，";
            // 
            // lblBPGoods
            // 
            this.lblBPGoods.AutoSize = true;
            this.lblBPGoods.ForeColor = System.Drawing.Color.Red;
            this.lblBPGoods.Location = new System.Drawing.Point(270, 26);
            this.lblBPGoods.Name = "lblBPGoods";
            this.lblBPGoods.Size = new System.Drawing.Size(11, 12);
            this.lblBPGoods.TabIndex = 17;
            this.lblBPGoods.Text = "*";
            // 
            // chkBPRetail
            // 
            this.chkBPRetail.AutoSize = true;
            this.chkBPRetail.Enabled = false;
            this.chkBPRetail.Location = new System.Drawing.Point(502, 50);
            this.chkBPRetail.Name = "chkBPRetail";
            this.chkBPRetail.Size = new System.Drawing.Size(48, 16);
            this.chkBPRetail.TabIndex = 5;
            this.chkBPRetail.Text = "拆零";
            this.chkBPRetail.UseVisualStyleBackColor = true;
            this.chkBPRetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cmbBPUnit
            // 
            this.cmbBPUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBPUnit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBPUnit.FormattingEnabled = true;
            this.cmbBPUnit.Location = new System.Drawing.Point(346, 48);
            this.cmbBPUnit.Name = "cmbBPUnit";
            this.cmbBPUnit.SelectedValueEX = null;
            this.cmbBPUnit.SelectedValueEX_Int = null;
            this.cmbBPUnit.SelectedValueEX_Str = "";
            this.cmbBPUnit.Size = new System.Drawing.Size(124, 20);
            this.cmbBPUnit.TabIndex = 4;
            this.cmbBPUnit.SelectedIndexChanged += new System.EventHandler(this.cmbBPUnit_SelectedIndexChanged);
            this.cmbBPUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBPRemark
            // 
            this.txtBPRemark.Location = new System.Drawing.Point(93, 160);
            this.txtBPRemark.MaxLength = 512;
            this.txtBPRemark.Name = "txtBPRemark";
            this.txtBPRemark.Size = new System.Drawing.Size(457, 21);
            this.txtBPRemark.TabIndex = 10;
            this.txtBPRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase18
            // 
            this.labelBase18.AutoSize = true;
            this.labelBase18.Location = new System.Drawing.Point(34, 165);
            this.labelBase18.Name = "labelBase18";
            this.labelBase18.Size = new System.Drawing.Size(53, 12);
            this.labelBase18.TabIndex = 16;
            this.labelBase18.Text = "提示备注";
            // 
            // nTxtBPDiscountPrc
            // 
            this.nTxtBPDiscountPrc.CustomMaxDecimalLength = 4;
            this.nTxtBPDiscountPrc.CustomMaxIntegerLength = 7;
            this.nTxtBPDiscountPrc.CustomMinDecimalLength = 0;
            this.nTxtBPDiscountPrc.CustomMinIntegerLength = 0;
            this.nTxtBPDiscountPrc.Location = new System.Drawing.Point(93, 133);
            this.nTxtBPDiscountPrc.MaxLength = 12;
            this.nTxtBPDiscountPrc.Name = "nTxtBPDiscountPrc";
            this.nTxtBPDiscountPrc.Size = new System.Drawing.Size(172, 21);
            this.nTxtBPDiscountPrc.TabIndex = 9;
            this.nTxtBPDiscountPrc.Text = "0.0000";
            this.nTxtBPDiscountPrc.Value = new decimal(new int[] {
            0,
            0,
            0,
            262144});
            this.nTxtBPDiscountPrc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.nTxtBPDiscountPrc.Leave += new System.EventHandler(this.nTxtBPDiscountPrc_Leave);
            // 
            // labelBase17
            // 
            this.labelBase17.AutoSize = true;
            this.labelBase17.Location = new System.Drawing.Point(10, 135);
            this.labelBase17.Name = "labelBase17";
            this.labelBase17.Size = new System.Drawing.Size(77, 12);
            this.labelBase17.TabIndex = 15;
            this.labelBase17.Text = "赠送优惠价格";
            // 
            // nTxtBPQty
            // 
            this.nTxtBPQty.CustomMaxDecimalLength = 0;
            this.nTxtBPQty.CustomMaxIntegerLength = 9;
            this.nTxtBPQty.CustomMinDecimalLength = 0;
            this.nTxtBPQty.CustomMinIntegerLength = 0;
            this.nTxtBPQty.Location = new System.Drawing.Point(345, 104);
            this.nTxtBPQty.MaxLength = 11;
            this.nTxtBPQty.Name = "nTxtBPQty";
            this.nTxtBPQty.Size = new System.Drawing.Size(205, 21);
            this.nTxtBPQty.TabIndex = 8;
            this.nTxtBPQty.Text = "0";
            this.nTxtBPQty.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nTxtBPQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBPFactoryAddr
            // 
            this.txtBPFactoryAddr.BackColor = System.Drawing.Color.White;
            this.txtBPFactoryAddr.Location = new System.Drawing.Point(93, 76);
            this.txtBPFactoryAddr.Name = "txtBPFactoryAddr";
            this.txtBPFactoryAddr.ReadOnly = true;
            this.txtBPFactoryAddr.Size = new System.Drawing.Size(457, 21);
            this.txtBPFactoryAddr.TabIndex = 6;
            this.txtBPFactoryAddr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBPSalePrc
            // 
            this.txtBPSalePrc.BackColor = System.Drawing.Color.White;
            this.txtBPSalePrc.Location = new System.Drawing.Point(93, 104);
            this.txtBPSalePrc.Name = "txtBPSalePrc";
            this.txtBPSalePrc.ReadOnly = true;
            this.txtBPSalePrc.Size = new System.Drawing.Size(172, 21);
            this.txtBPSalePrc.TabIndex = 7;
            this.txtBPSalePrc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBPStyle
            // 
            this.txtBPStyle.BackColor = System.Drawing.Color.White;
            this.txtBPStyle.Location = new System.Drawing.Point(93, 48);
            this.txtBPStyle.Name = "txtBPStyle";
            this.txtBPStyle.ReadOnly = true;
            this.txtBPStyle.Size = new System.Drawing.Size(172, 21);
            this.txtBPStyle.TabIndex = 3;
            this.txtBPStyle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBPGoodName
            // 
            this.txtBPGoodName.BackColor = System.Drawing.Color.White;
            this.txtBPGoodName.Location = new System.Drawing.Point(345, 22);
            this.txtBPGoodName.Name = "txtBPGoodName";
            this.txtBPGoodName.ReadOnly = true;
            this.txtBPGoodName.Size = new System.Drawing.Size(205, 21);
            this.txtBPGoodName.TabIndex = 2;
            this.txtBPGoodName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // btnBPGoods
            // 
            this.btnBPGoods.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBPGoods.Location = new System.Drawing.Point(240, 21);
            this.btnBPGoods.Name = "btnBPGoods";
            this.btnBPGoods.Size = new System.Drawing.Size(26, 23);
            this.btnBPGoods.TabIndex = 1;
            this.btnBPGoods.TabStop = false;
            this.btnBPGoods.Text = "...";
            this.btnBPGoods.UseVisualStyleBackColor = true;
            this.btnBPGoods.Click += new System.EventHandler(this.btnBPCode_Click);
            this.btnBPGoods.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.Location = new System.Drawing.Point(287, 108);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(53, 12);
            this.labelBase10.TabIndex = 20;
            this.labelBase10.Text = "赠品数量";
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.Location = new System.Drawing.Point(34, 80);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(53, 12);
            this.labelBase11.TabIndex = 13;
            this.labelBase11.Text = "赠品厂家";
            // 
            // labelBase12
            // 
            this.labelBase12.AutoSize = true;
            this.labelBase12.Location = new System.Drawing.Point(34, 108);
            this.labelBase12.Name = "labelBase12";
            this.labelBase12.Size = new System.Drawing.Size(53, 12);
            this.labelBase12.TabIndex = 14;
            this.labelBase12.Text = "赠品原价";
            // 
            // labelBase13
            // 
            this.labelBase13.AutoSize = true;
            this.labelBase13.Location = new System.Drawing.Point(287, 52);
            this.labelBase13.Name = "labelBase13";
            this.labelBase13.Size = new System.Drawing.Size(53, 12);
            this.labelBase13.TabIndex = 19;
            this.labelBase13.Text = "赠品单位";
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(34, 52);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(53, 12);
            this.labelBase14.TabIndex = 12;
            this.labelBase14.Text = "赠品规格";
            // 
            // labelBase15
            // 
            this.labelBase15.AutoSize = true;
            this.labelBase15.Location = new System.Drawing.Point(287, 26);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(53, 12);
            this.labelBase15.TabIndex = 18;
            this.labelBase15.Text = "赠品名称";
            // 
            // labelBase16
            // 
            this.labelBase16.AutoSize = true;
            this.labelBase16.Location = new System.Drawing.Point(34, 26);
            this.labelBase16.Name = "labelBase16";
            this.labelBase16.Size = new System.Drawing.Size(53, 12);
            this.labelBase16.TabIndex = 11;
            this.labelBase16.Text = "赠品代码";
            // 
            // btnBCancel
            // 
            this.btnBCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBCancel.Location = new System.Drawing.Point(546, 8);
            this.btnBCancel.Name = "btnBCancel";
            this.btnBCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBCancel.TabIndex = 9;
            this.btnBCancel.Text = "关  闭";
            this.btnBCancel.UseVisualStyleBackColor = true;
            this.btnBCancel.Click += new System.EventHandler(this.btnBCancel_Click);
            // 
            // btnBSave
            // 
            this.btnBSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBSave.Location = new System.Drawing.Point(470, 8);
            this.btnBSave.Name = "btnBSave";
            this.btnBSave.Size = new System.Drawing.Size(75, 23);
            this.btnBSave.TabIndex = 8;
            this.btnBSave.Text = "保  存";
            this.btnBSave.UseVisualStyleBackColor = true;
            this.btnBSave.Click += new System.EventHandler(this.btnBSave_Click);
            // 
            // gpBox_Top
            // 
            this.gpBox_Top.BackColor = System.Drawing.Color.Transparent;
            this.gpBox_Top.Controls.Add(this.txtBGoodCode);
            this.gpBox_Top.Controls.Add(this.txtBBuyUnit);
            this.gpBox_Top.Controls.Add(this.lblBGoods);
            this.gpBox_Top.Controls.Add(this.chkBRetail);
            this.gpBox_Top.Controls.Add(this.cmbBUnit);
            this.gpBox_Top.Controls.Add(this.nTxtBQty);
            this.gpBox_Top.Controls.Add(this.txtBFactoryAddr);
            this.gpBox_Top.Controls.Add(this.txtBSalePrc);
            this.gpBox_Top.Controls.Add(this.txtBStyle);
            this.gpBox_Top.Controls.Add(this.txtBGoodName);
            this.gpBox_Top.Controls.Add(this.btnBGoods);
            this.gpBox_Top.Controls.Add(this.labelBase9);
            this.gpBox_Top.Controls.Add(this.labelBase8);
            this.gpBox_Top.Controls.Add(this.labelBase7);
            this.gpBox_Top.Controls.Add(this.labelBase6);
            this.gpBox_Top.Controls.Add(this.labelBase5);
            this.gpBox_Top.Controls.Add(this.labelBase4);
            this.gpBox_Top.Controls.Add(this.labelBase3);
            this.gpBox_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpBox_Top.Location = new System.Drawing.Point(0, 38);
            this.gpBox_Top.Name = "gpBox_Top";
            this.gpBox_Top.Size = new System.Drawing.Size(637, 134);
            this.gpBox_Top.TabIndex = 1;
            this.gpBox_Top.TabStop = false;
            // 
            // txtBGoodCode
            // 
            this.txtBGoodCode.BackColor = System.Drawing.Color.Transparent;
            this.txtBGoodCode.BLike = true;
            this.txtBGoodCode.ErrorPvd = null;
            this.txtBGoodCode.GCode = "";
            this.txtBGoodCode.Location = new System.Drawing.Point(93, 13);
            this.txtBGoodCode.Model = null;
            this.txtBGoodCode.Name = "txtBGoodCode";
            this.txtBGoodCode.Size = new System.Drawing.Size(141, 21);
            this.txtBGoodCode.TabIndex = 0;
            this.txtBGoodCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtBGoodCode.Leave += new System.EventHandler(this.txtBGoodCode_Leave);
            // 
            // txtBBuyUnit
            // 
            this.txtBBuyUnit.BackColor = System.Drawing.Color.White;
            this.txtBBuyUnit.Location = new System.Drawing.Point(344, 40);
            this.txtBBuyUnit.Name = "txtBBuyUnit";
            this.txtBBuyUnit.ReadOnly = true;
            this.txtBBuyUnit.Size = new System.Drawing.Size(151, 21);
            this.txtBBuyUnit.TabIndex = 4;
            this.txtBBuyUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lblBGoods
            // 
            this.lblBGoods.AutoSize = true;
            this.lblBGoods.ForeColor = System.Drawing.Color.Red;
            this.lblBGoods.Location = new System.Drawing.Point(270, 17);
            this.lblBGoods.Name = "lblBGoods";
            this.lblBGoods.Size = new System.Drawing.Size(11, 12);
            this.lblBGoods.TabIndex = 16;
            this.lblBGoods.Text = "*";
            // 
            // chkBRetail
            // 
            this.chkBRetail.AutoSize = true;
            this.chkBRetail.Enabled = false;
            this.chkBRetail.Location = new System.Drawing.Point(501, 42);
            this.chkBRetail.Name = "chkBRetail";
            this.chkBRetail.Size = new System.Drawing.Size(48, 16);
            this.chkBRetail.TabIndex = 5;
            this.chkBRetail.Text = "拆零";
            this.chkBRetail.UseVisualStyleBackColor = true;
            this.chkBRetail.Visible = false;
            this.chkBRetail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cmbBUnit
            // 
            this.cmbBUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBUnit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBUnit.FormattingEnabled = true;
            this.cmbBUnit.Location = new System.Drawing.Point(345, 40);
            this.cmbBUnit.Name = "cmbBUnit";
            this.cmbBUnit.SelectedValueEX = null;
            this.cmbBUnit.SelectedValueEX_Int = null;
            this.cmbBUnit.SelectedValueEX_Str = "";
            this.cmbBUnit.Size = new System.Drawing.Size(151, 20);
            this.cmbBUnit.TabIndex = 36;
            this.cmbBUnit.Visible = false;
            // 
            // nTxtBQty
            // 
            this.nTxtBQty.CustomMaxDecimalLength = 0;
            this.nTxtBQty.CustomMaxIntegerLength = 9;
            this.nTxtBQty.CustomMinDecimalLength = 0;
            this.nTxtBQty.CustomMinIntegerLength = 0;
            this.nTxtBQty.Location = new System.Drawing.Point(345, 95);
            this.nTxtBQty.MaxLength = 11;
            this.nTxtBQty.Name = "nTxtBQty";
            this.nTxtBQty.Size = new System.Drawing.Size(205, 21);
            this.nTxtBQty.TabIndex = 8;
            this.nTxtBQty.Text = "0";
            this.nTxtBQty.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nTxtBQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBFactoryAddr
            // 
            this.txtBFactoryAddr.BackColor = System.Drawing.Color.White;
            this.txtBFactoryAddr.Location = new System.Drawing.Point(93, 67);
            this.txtBFactoryAddr.Name = "txtBFactoryAddr";
            this.txtBFactoryAddr.ReadOnly = true;
            this.txtBFactoryAddr.Size = new System.Drawing.Size(457, 21);
            this.txtBFactoryAddr.TabIndex = 6;
            this.txtBFactoryAddr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBSalePrc
            // 
            this.txtBSalePrc.BackColor = System.Drawing.Color.White;
            this.txtBSalePrc.Location = new System.Drawing.Point(93, 95);
            this.txtBSalePrc.Name = "txtBSalePrc";
            this.txtBSalePrc.ReadOnly = true;
            this.txtBSalePrc.Size = new System.Drawing.Size(172, 21);
            this.txtBSalePrc.TabIndex = 7;
            this.txtBSalePrc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBStyle
            // 
            this.txtBStyle.BackColor = System.Drawing.Color.White;
            this.txtBStyle.Location = new System.Drawing.Point(93, 40);
            this.txtBStyle.Name = "txtBStyle";
            this.txtBStyle.ReadOnly = true;
            this.txtBStyle.Size = new System.Drawing.Size(172, 21);
            this.txtBStyle.TabIndex = 3;
            this.txtBStyle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBGoodName
            // 
            this.txtBGoodName.BackColor = System.Drawing.Color.White;
            this.txtBGoodName.Location = new System.Drawing.Point(345, 13);
            this.txtBGoodName.Name = "txtBGoodName";
            this.txtBGoodName.ReadOnly = true;
            this.txtBGoodName.Size = new System.Drawing.Size(205, 21);
            this.txtBGoodName.TabIndex = 2;
            this.txtBGoodName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // btnBGoods
            // 
            this.btnBGoods.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBGoods.Location = new System.Drawing.Point(240, 12);
            this.btnBGoods.Name = "btnBGoods";
            this.btnBGoods.Size = new System.Drawing.Size(26, 23);
            this.btnBGoods.TabIndex = 1;
            this.btnBGoods.TabStop = false;
            this.btnBGoods.Text = "...";
            this.btnBGoods.UseVisualStyleBackColor = true;
            this.btnBGoods.Click += new System.EventHandler(this.btnBCode_Click);
            this.btnBGoods.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.Location = new System.Drawing.Point(311, 98);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(29, 12);
            this.labelBase9.TabIndex = 14;
            this.labelBase9.Text = "数量";
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(58, 71);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(29, 12);
            this.labelBase8.TabIndex = 10;
            this.labelBase8.Text = "厂家";
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(58, 98);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(29, 12);
            this.labelBase7.TabIndex = 11;
            this.labelBase7.Text = "价格";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(311, 44);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(29, 12);
            this.labelBase6.TabIndex = 13;
            this.labelBase6.Text = "单位";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(58, 44);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(29, 12);
            this.labelBase5.TabIndex = 9;
            this.labelBase5.Text = "规格";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(287, 17);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(53, 12);
            this.labelBase4.TabIndex = 1;
            this.labelBase4.Text = "货品名称";
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(34, 17);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(53, 12);
            this.labelBase3.TabIndex = 15;
            this.labelBase3.Text = "货品代码";
            // 
            // lblts2
            // 
            this.lblts2.AutoSize = true;
            this.lblts2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblts2.ForeColor = System.Drawing.Color.Red;
            this.lblts2.Location = new System.Drawing.Point(4, 240);
            this.lblts2.Name = "lblts2";
            this.lblts2.Size = new System.Drawing.Size(434, 12);
            this.lblts2.TabIndex = 41;
            this.lblts2.Text = "同一购买商品（购买数量不同）同一时间段内可以设置多条不同赠品记录。";
            // 
            // frmPresentEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBCancel;
            this.ClientSize = new System.Drawing.Size(638, 536);
            this.Name = "frmPresentEdit";
            this.Text = "赠品设置-";
            this.Load += new System.EventHandler(this.frmPresentEdit_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorP)).EndInit();
            this.pnlB_Top.ResumeLayout(false);
            this.pnlB_Top.PerformLayout();
            this.gpBox_Bottom.ResumeLayout(false);
            this.gpBox_Bottom.PerformLayout();
            this.gpBox_Top.ResumeLayout(false);
            this.gpBox_Top.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlB_Bottom;
        private System.Windows.Forms.Panel pnlB_Center;
        private System.Windows.Forms.ErrorProvider errorP;
        private System.Windows.Forms.Panel pnlB_Top;
        private System.Windows.Forms.DateTimePicker dtBEnd;
        private System.Windows.Forms.DateTimePicker dtBStart;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.GroupBox gpBox_Bottom;
        private System.Windows.Forms.Label lblts1;
        private System.Windows.Forms.Label lblBPGoods;
        private System.Windows.Forms.CheckBox chkBPRetail;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBPUnit;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBPRemark;
        private System.Windows.Forms.Label labelBase18;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox nTxtBPDiscountPrc;
        private System.Windows.Forms.Label labelBase17;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox nTxtBPQty;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBPFactoryAddr;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBPSalePrc;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBPStyle;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBPGoodName;
        private System.Windows.Forms.Button btnBPGoods;
        private System.Windows.Forms.Label labelBase10;
        private System.Windows.Forms.Label labelBase11;
        private System.Windows.Forms.Label labelBase12;
        private System.Windows.Forms.Label labelBase13;
        private System.Windows.Forms.Label labelBase14;
        private System.Windows.Forms.Label labelBase15;
        private System.Windows.Forms.Label labelBase16;
        private System.Windows.Forms.GroupBox gpBox_Top;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBBuyUnit;
        private System.Windows.Forms.Label lblBGoods;
        private System.Windows.Forms.CheckBox chkBRetail;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBUnit;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox nTxtBQty;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBFactoryAddr;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBSalePrc;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBStyle;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBGoodName;
        private System.Windows.Forms.Button btnBGoods;
        private System.Windows.Forms.Label labelBase9;
        private System.Windows.Forms.Label labelBase8;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Button btnBCancel;
        private System.Windows.Forms.Button btnBSave;
        private Evsatra.Common.UserDataCrl.QueryGood.GoodQuery txtBGoodCode;
        private Evsatra.Common.UserDataCrl.QueryGood.GoodQuery txtBPGoodCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblts2;
    }
}
