namespace Evsatra.Frm.TradeManage.SaleDrug
{
    partial class frnInclInSale
    {
        /// <summary>
        /// 设计器所需的变量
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.txtFavorableAmt = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.txtPayment = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase5 = new System.Windows.Forms.Label();
            this.txtSBPayAmt = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase6 = new System.Windows.Forms.Label();
            this.txtPerPayAmt = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase7 = new System.Windows.Forms.Label();
            this.txtCashPayAmt = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase8 = new System.Windows.Forms.Label();
            this.txtCardPayAmt = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase9 = new System.Windows.Forms.Label();
            this.cbCardType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtCardNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase10 = new System.Windows.Forms.Label();
            this.txtTotalAmt = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtChange = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase11 = new System.Windows.Forms.Label();
            this.txtCashier = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.lbTip = new System.Windows.Forms.Label();
            this.btnSure = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.lbTotalAmt = new System.Windows.Forms.Label();
            this.lbPayment = new System.Windows.Forms.Label();
            this.lbSBPayAmt = new System.Windows.Forms.Label();
            this.lbCashPayAmt = new System.Windows.Forms.Label();
            this.lbFavorableAmt = new System.Windows.Forms.Label();
            this.lbPerPayAmt = new System.Windows.Forms.Label();
            this.lbCardPayAmt = new System.Windows.Forms.Label();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFavorableAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSBPayAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerPayAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashPayAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardPayAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.lbTip);
            this.panelData.Controls.Add(this.cbCardType);
            this.panelData.Controls.Add(this.txtCardPayAmt);
            this.panelData.Controls.Add(this.txtCashier);
            this.panelData.Controls.Add(this.txtChange);
            this.panelData.Controls.Add(this.txtPayment);
            this.panelData.Controls.Add(this.txtCashPayAmt);
            this.panelData.Controls.Add(this.txtPerPayAmt);
            this.panelData.Controls.Add(this.txtSBPayAmt);
            this.panelData.Controls.Add(this.txtTotalAmt);
            this.panelData.Controls.Add(this.txtFavorableAmt);
            this.panelData.Controls.Add(this.labelBase7);
            this.panelData.Controls.Add(this.txtCardNo);
            this.panelData.Controls.Add(this.labelBase10);
            this.panelData.Controls.Add(this.labelBase9);
            this.panelData.Controls.Add(this.labelBase6);
            this.panelData.Controls.Add(this.labelBase8);
            this.panelData.Controls.Add(this.labelBase11);
            this.panelData.Controls.Add(this.labelBase5);
            this.panelData.Controls.Add(this.labelBase4);
            this.panelData.Controls.Add(this.labelBase3);
            this.panelData.Controls.Add(this.labelBase2);
            this.panelData.Controls.Add(this.lbCardPayAmt);
            this.panelData.Controls.Add(this.lbCashPayAmt);
            this.panelData.Controls.Add(this.lbPerPayAmt);
            this.panelData.Controls.Add(this.lbSBPayAmt);
            this.panelData.Controls.Add(this.lbFavorableAmt);
            this.panelData.Controls.Add(this.lbPayment);
            this.panelData.Controls.Add(this.lbTotalAmt);
            this.panelData.Controls.Add(this.labelBase1);
            this.panelData.Size = new System.Drawing.Size(556, 258);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(105, 14);
            this.lbTitle.Text = "开方售药-结账";
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnSure);
            this.panelBottom_Base.Controls.Add(this.btnCancel);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 305);
            this.panelBottom_Base.Size = new System.Drawing.Size(558, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSure, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(558, 47);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(529, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(548, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 38);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(17, 38);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase1.Location = new System.Drawing.Point(85, 17);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(48, 16);
            this.labelBase1.TabIndex = 11;
            this.labelBase1.Text = "应收:";
            // 
            // txtFavorableAmt
            // 
            this.txtFavorableAmt.DecimalPlaces = 2;
            this.txtFavorableAmt.Enabled = false;
            this.txtFavorableAmt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFavorableAmt.Location = new System.Drawing.Point(356, 48);
            this.txtFavorableAmt.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtFavorableAmt.Name = "txtFavorableAmt";
            this.txtFavorableAmt.Size = new System.Drawing.Size(127, 26);
            this.txtFavorableAmt.TabIndex = 23;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase2.Location = new System.Drawing.Point(310, 51);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(48, 16);
            this.labelBase2.TabIndex = 18;
            this.labelBase2.Text = "优惠:";
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase3.Location = new System.Drawing.Point(85, 51);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(48, 16);
            this.labelBase3.TabIndex = 12;
            this.labelBase3.Text = "实收:";
            // 
            // txtPayment
            // 
            this.txtPayment.DecimalPlaces = 2;
            this.txtPayment.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPayment.Location = new System.Drawing.Point(131, 48);
            this.txtPayment.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtPayment.Name = "txtPayment";
            this.txtPayment.Size = new System.Drawing.Size(84, 26);
            this.txtPayment.TabIndex = 1;
            this.txtPayment.ValueChanged += new System.EventHandler(this.txtPayment_ValueChanged);
            this.txtPayment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase5.Location = new System.Drawing.Point(53, 83);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(80, 16);
            this.labelBase5.TabIndex = 13;
            this.labelBase5.Text = "社保报销:";
            // 
            // txtSBPayAmt
            // 
            this.txtSBPayAmt.DecimalPlaces = 2;
            this.txtSBPayAmt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSBPayAmt.Location = new System.Drawing.Point(131, 80);
            this.txtSBPayAmt.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtSBPayAmt.Name = "txtSBPayAmt";
            this.txtSBPayAmt.Size = new System.Drawing.Size(84, 26);
            this.txtSBPayAmt.TabIndex = 2;
            this.txtSBPayAmt.ValueChanged += new System.EventHandler(this.txtSBPayAmt_ValueChanged);
            this.txtSBPayAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase6.Location = new System.Drawing.Point(310, 83);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(48, 16);
            this.labelBase6.TabIndex = 19;
            this.labelBase6.Text = "自付:";
            // 
            // txtPerPayAmt
            // 
            this.txtPerPayAmt.DecimalPlaces = 2;
            this.txtPerPayAmt.Enabled = false;
            this.txtPerPayAmt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPerPayAmt.Location = new System.Drawing.Point(356, 80);
            this.txtPerPayAmt.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtPerPayAmt.Name = "txtPerPayAmt";
            this.txtPerPayAmt.Size = new System.Drawing.Size(127, 26);
            this.txtPerPayAmt.TabIndex = 24;
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase7.Location = new System.Drawing.Point(53, 117);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(80, 16);
            this.labelBase7.TabIndex = 14;
            this.labelBase7.Text = "现金支付:";
            // 
            // txtCashPayAmt
            // 
            this.txtCashPayAmt.DecimalPlaces = 2;
            this.txtCashPayAmt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCashPayAmt.Location = new System.Drawing.Point(131, 112);
            this.txtCashPayAmt.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtCashPayAmt.Name = "txtCashPayAmt";
            this.txtCashPayAmt.Size = new System.Drawing.Size(84, 26);
            this.txtCashPayAmt.TabIndex = 3;
            this.txtCashPayAmt.ValueChanged += new System.EventHandler(this.txtCashPayAmt_ValueChanged);
            this.txtCashPayAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase8.Location = new System.Drawing.Point(310, 117);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(48, 16);
            this.labelBase8.TabIndex = 20;
            this.labelBase8.Text = "卡付:";
            // 
            // txtCardPayAmt
            // 
            this.txtCardPayAmt.DecimalPlaces = 2;
            this.txtCardPayAmt.Enabled = false;
            this.txtCardPayAmt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardPayAmt.Location = new System.Drawing.Point(356, 112);
            this.txtCardPayAmt.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtCardPayAmt.Name = "txtCardPayAmt";
            this.txtCardPayAmt.Size = new System.Drawing.Size(127, 26);
            this.txtCardPayAmt.TabIndex = 4;
            this.txtCardPayAmt.ValueChanged += new System.EventHandler(this.txtCardPayAmt_ValueChanged);
            this.txtCardPayAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase9.Location = new System.Drawing.Point(69, 147);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(64, 16);
            this.labelBase9.TabIndex = 15;
            this.labelBase9.Text = "卡类型:";
            // 
            // cbCardType
            // 
            this.cbCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCardType.Enabled = false;
            this.cbCardType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCardType.FormattingEnabled = true;
            this.cbCardType.Location = new System.Drawing.Point(131, 145);
            this.cbCardType.Name = "cbCardType";
            this.cbCardType.SelectedValueEX = null;
            this.cbCardType.SelectedValueEX_Int = null;
            this.cbCardType.SelectedValueEX_Str = "";
            this.cbCardType.Size = new System.Drawing.Size(84, 20);
            this.cbCardType.TabIndex = 5;
            this.cbCardType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtCardNo
            // 
            this.txtCardNo.Enabled = false;
            this.txtCardNo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardNo.Location = new System.Drawing.Point(356, 145);
            this.txtCardNo.MaxLength = 19;
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Size = new System.Drawing.Size(127, 21);
            this.txtCardNo.TabIndex = 6;
            this.txtCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtCardNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCardNo_KeyPress);
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase10.Location = new System.Drawing.Point(310, 147);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(48, 16);
            this.labelBase10.TabIndex = 21;
            this.labelBase10.Text = "卡号:";
            // 
            // txtTotalAmt
            // 
            this.txtTotalAmt.DecimalPlaces = 2;
            this.txtTotalAmt.Enabled = false;
            this.txtTotalAmt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtTotalAmt.Location = new System.Drawing.Point(131, 13);
            this.txtTotalAmt.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtTotalAmt.Name = "txtTotalAmt";
            this.txtTotalAmt.Size = new System.Drawing.Size(84, 26);
            this.txtTotalAmt.TabIndex = 0;
            this.txtTotalAmt.ValueChanged += new System.EventHandler(this.txtTotalAmt_ValueChanged);
            // 
            // txtChange
            // 
            this.txtChange.DecimalPlaces = 2;
            this.txtChange.Enabled = false;
            this.txtChange.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtChange.Location = new System.Drawing.Point(375, 183);
            this.txtChange.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtChange.Name = "txtChange";
            this.txtChange.Size = new System.Drawing.Size(127, 38);
            this.txtChange.TabIndex = 8;
            this.txtChange.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase4.Location = new System.Drawing.Point(303, 187);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(80, 27);
            this.labelBase4.TabIndex = 22;
            this.labelBase4.Text = "找零:";
            
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase11.Location = new System.Drawing.Point(31, 187);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(80, 27);
            this.labelBase11.TabIndex = 16;
            this.labelBase11.Text = "收银:";
            
            // 
            // txtCashier
            // 
            this.txtCashier.DecimalPlaces = 2;
            this.txtCashier.Font = new System.Drawing.Font("宋体", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCashier.Location = new System.Drawing.Point(104, 183);
            this.txtCashier.Maximum = new decimal(new int[] { 
            99999999,
            0,
            0,
            0});
            this.txtCashier.Name = "txtCashier";
            this.txtCashier.Size = new System.Drawing.Size(127, 38);
            this.txtCashier.TabIndex = 7;
            this.txtCashier.ValueChanged += new System.EventHandler(this.txtCashier_ValueChanged);
            this.txtCashier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCashier_KeyDown);
            // 
            // lbTip
            // 
            this.lbTip.AutoSize = true;
            this.lbTip.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTip.Location = new System.Drawing.Point(310, 17);
            this.lbTip.Name = "lbTip";
            this.lbTip.Size = new System.Drawing.Size(120, 16);
            this.lbTip.TabIndex = 17;
            this.lbTip.Text = "处方销售！！！";
            // 
            // btnSure
            // 
            this.btnSure.Location = new System.Drawing.Point(198, 7);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 9;
            this.btnSure.Text = "确 定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(279, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "关 闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // lbTotalAmt
            // 
            this.lbTotalAmt.AutoSize = true;
            this.lbTotalAmt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTotalAmt.Location = new System.Drawing.Point(221, 17);
            this.lbTotalAmt.Name = "lbTotalAmt";
            this.lbTotalAmt.Size = new System.Drawing.Size(40, 16);
            this.lbTotalAmt.TabIndex = 11;
            this.lbTotalAmt.Text = "应收";
            // 
            // lbPayment
            // 
            this.lbPayment.AutoSize = true;
            this.lbPayment.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPayment.Location = new System.Drawing.Point(221, 51);
            this.lbPayment.Name = "lbPayment";
            this.lbPayment.Size = new System.Drawing.Size(40, 16);
            this.lbPayment.TabIndex = 11;
            this.lbPayment.Text = "实收";
            // 
            // lbSBPayAmt
            // 
            this.lbSBPayAmt.AutoSize = true;
            this.lbSBPayAmt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSBPayAmt.Location = new System.Drawing.Point(221, 83);
            this.lbSBPayAmt.Name = "lbSBPayAmt";
            this.lbSBPayAmt.Size = new System.Drawing.Size(72, 16);
            this.lbSBPayAmt.TabIndex = 11;
            this.lbSBPayAmt.Text = "社保报销";
            // 
            // lbCashPayAmt
            // 
            this.lbCashPayAmt.AutoSize = true;
            this.lbCashPayAmt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbCashPayAmt.Location = new System.Drawing.Point(221, 117);
            this.lbCashPayAmt.Name = "lbCashPayAmt";
            this.lbCashPayAmt.Size = new System.Drawing.Size(72, 16);
            this.lbCashPayAmt.TabIndex = 11;
            this.lbCashPayAmt.Text = "现金支付";
            // 
            // lbFavorableAmt
            // 
            this.lbFavorableAmt.AutoSize = true;
            this.lbFavorableAmt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbFavorableAmt.Location = new System.Drawing.Point(489, 51);
            this.lbFavorableAmt.Name = "lbFavorableAmt";
            this.lbFavorableAmt.Size = new System.Drawing.Size(40, 16);
            this.lbFavorableAmt.TabIndex = 11;
            this.lbFavorableAmt.Text = "优惠";
            // 
            // lbPerPayAmt
            // 
            this.lbPerPayAmt.AutoSize = true;
            this.lbPerPayAmt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbPerPayAmt.Location = new System.Drawing.Point(489, 83);
            this.lbPerPayAmt.Name = "lbPerPayAmt";
            this.lbPerPayAmt.Size = new System.Drawing.Size(40, 16);
            this.lbPerPayAmt.TabIndex = 11;
            this.lbPerPayAmt.Text = "自付";
            // 
            // lbCardPayAmt
            // 
            this.lbCardPayAmt.AutoSize = true;
            this.lbCardPayAmt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbCardPayAmt.Location = new System.Drawing.Point(489, 117);
            this.lbCardPayAmt.Name = "lbCardPayAmt";
            this.lbCardPayAmt.Size = new System.Drawing.Size(40, 16);
            this.lbCardPayAmt.TabIndex = 11;
            this.lbCardPayAmt.Text = "卡付";
            

            // 
            // frnInclInSale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 343);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frnInclInSale";
            this.Text = "开方售药-结账";
            this.Load += new System.EventHandler(this.frmIncludedInSale_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFavorableAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSBPayAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPerPayAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashPayAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardPayAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtPayment;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtSBPayAmt;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtFavorableAmt;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbCardType;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtCardPayAmt;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtCashPayAmt;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtPerPayAmt;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtTotalAmt;
        private System.Windows.Forms.Label labelBase7;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtCardNo;
        private System.Windows.Forms.Label labelBase10;
        private System.Windows.Forms.Label labelBase9;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label labelBase8;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtChange;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtCashier;
        private System.Windows.Forms.Label labelBase11;
        private System.Windows.Forms.Label lbTip;
        private System.Windows.Forms.Button btnSure;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ErrorProvider error;
        private System.Windows.Forms.Label lbCardPayAmt;
        private System.Windows.Forms.Label lbCashPayAmt;
        private System.Windows.Forms.Label lbPerPayAmt;
        private System.Windows.Forms.Label lbSBPayAmt;
        private System.Windows.Forms.Label lbFavorableAmt;
        private System.Windows.Forms.Label lbPayment;
        private System.Windows.Forms.Label lbTotalAmt;
    }
}
