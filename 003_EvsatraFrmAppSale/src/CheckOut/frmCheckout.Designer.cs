namespace Evsatra.Frm.AppSale.CheckOut
{
    partial class frmCheckout
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.txtCashier = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.btnMulitCurrency = new System.Windows.Forms.Button();
            this.lbSignID = new System.Windows.Forms.Label();
            this.cbIDType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txtIDNum = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.lbIDNum = new System.Windows.Forms.Label();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblYBSK = new System.Windows.Forms.Label();
            this.lbYBRemainAmt = new System.Windows.Forms.Label();
            this.lbYBRemain = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblGRZF = new System.Windows.Forms.Label();
            this.lblYBZF = new System.Windows.Forms.Label();
            this.lblYBPerson = new System.Windows.Forms.Label();
            this.lblReceivable = new System.Windows.Forms.Label();
            this.lblChange = new System.Windows.Forms.Label();
            this.gbCheck = new System.Windows.Forms.GroupBox();
            this.lbMalingAmt = new System.Windows.Forms.Label();
            this.lbMaling = new System.Windows.Forms.Label();
            this.lbOldCommonAnt = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbYH = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.gbIDType = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelBase12 = new CCWin.SkinControl.SkinLabel();
            this.numCard1 = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.txtCardNo1 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.cbbCard1 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase10 = new CCWin.SkinControl.SkinLabel();
            this.labelBase9 = new CCWin.SkinControl.SkinLabel();
            this.labelBase8 = new CCWin.SkinControl.SkinLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtRxSaleName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbRxSaleName = new System.Windows.Forms.Label();
            this.lblSpecialDrgMsg = new System.Windows.Forms.Label();
            this.gbYB = new System.Windows.Forms.GroupBox();
            this.btYBtemp = new System.Windows.Forms.Button();
            this.lblYBCard = new System.Windows.Forms.Label();
            this.lab_MonBalance = new System.Windows.Forms.Label();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.gbCheck.SuspendLayout();
            this.gbIDType.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbYB.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.gbYB);
            this.panelData.Controls.Add(this.gbIDType);
            this.panelData.Controls.Add(this.gbCheck);
            this.panelData.Size = new System.Drawing.Size(492, 435);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnMulitCurrency);
            this.panelBottom_Base.Controls.Add(this.btnCancle);
            this.panelBottom_Base.Controls.Add(this.btnOK);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 482);
            this.panelBottom_Base.Size = new System.Drawing.Size(493, 44);
            this.panelBottom_Base.TabIndex = 9;
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnOK, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancle, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnMulitCurrency, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(483, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 44);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(17, 44);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(462, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Controls.Add(this.lab_MonBalance);
            this.panelTop_Base.Size = new System.Drawing.Size(493, 47);
            this.panelTop_Base.Controls.SetChildIndex(this.panelTopLeft_Base, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.panelTopRight_Base, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.lbTitle, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.lab_MonBalance, 0);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase1.Location = new System.Drawing.Point(34, 69);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(95, 19);
            this.labelBase1.TabIndex = 0;
            this.labelBase1.Text = "应收金额:";
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.Location = new System.Drawing.Point(305, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "确  定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancle.Location = new System.Drawing.Point(397, 9);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 23);
            this.btnCancle.TabIndex = 6;
            this.btnCancle.Text = "取  消";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase3.Location = new System.Drawing.Point(325, 95);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(57, 19);
            this.labelBase3.TabIndex = 6;
            this.labelBase3.Text = "找回:";
            // 
            // txtCashier
            // 
            this.txtCashier.CustomMaxDecimalLength = 2;
            this.txtCashier.CustomMaxIntegerLength = 8;
            this.txtCashier.CustomMinDecimalLength = 2;
            this.txtCashier.CustomMinIntegerLength = 0;
            this.txtCashier.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCashier.Location = new System.Drawing.Point(138, 90);
            this.txtCashier.Name = "txtCashier";
            this.txtCashier.Size = new System.Drawing.Size(131, 29);
            this.txtCashier.TabIndex = 3;
            this.txtCashier.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtCashier.TextChanged += new System.EventHandler(this.txtCashier_TextChanged);
            this.txtCashier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase4.Location = new System.Drawing.Point(72, 95);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(57, 19);
            this.labelBase4.TabIndex = 8;
            this.labelBase4.Text = "收银:";
            // 
            // btnMulitCurrency
            // 
            this.btnMulitCurrency.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMulitCurrency.Location = new System.Drawing.Point(23, 9);
            this.btnMulitCurrency.Name = "btnMulitCurrency";
            this.btnMulitCurrency.Size = new System.Drawing.Size(129, 23);
            this.btnMulitCurrency.TabIndex = 9;
            this.btnMulitCurrency.Text = "其他结算方式(&F11)";
            this.btnMulitCurrency.UseVisualStyleBackColor = true;
            this.btnMulitCurrency.Click += new System.EventHandler(this.btnMulitCurrency_Click);
            // 
            // lbSignID
            // 
            this.lbSignID.AutoSize = true;
            this.lbSignID.ForeColor = System.Drawing.Color.Red;
            this.lbSignID.Location = new System.Drawing.Point(232, 30);
            this.lbSignID.Name = "lbSignID";
            this.lbSignID.Size = new System.Drawing.Size(11, 12);
            this.lbSignID.TabIndex = 43;
            this.lbSignID.Text = "*";
            // 
            // cbIDType
            // 
            this.cbIDType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIDType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbIDType.FormattingEnabled = true;
            this.cbIDType.Location = new System.Drawing.Point(97, 26);
            this.cbIDType.Name = "cbIDType";
            this.cbIDType.SelectedValueEX = null;
            this.cbIDType.SelectedValueEX_Int = null;
            this.cbIDType.SelectedValueEX_Str = "";
            this.cbIDType.Size = new System.Drawing.Size(132, 20);
            this.cbIDType.TabIndex = 1;
            this.cbIDType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(23, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "证件类型:";
            // 
            // txtIDNum
            // 
            this.txtIDNum.Location = new System.Drawing.Point(334, 26);
            this.txtIDNum.MaxLength = 64;
            this.txtIDNum.Name = "txtIDNum";
            this.txtIDNum.Size = new System.Drawing.Size(131, 21);
            this.txtIDNum.TabIndex = 2;
            this.txtIDNum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(258, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 14);
            this.label5.TabIndex = 45;
            this.label5.Text = "证件号码:";
            // 
            // lbIDNum
            // 
            this.lbIDNum.AutoSize = true;
            this.lbIDNum.ForeColor = System.Drawing.Color.Red;
            this.lbIDNum.Location = new System.Drawing.Point(471, 30);
            this.lbIDNum.Name = "lbIDNum";
            this.lbIDNum.Size = new System.Drawing.Size(11, 12);
            this.lbIDNum.TabIndex = 46;
            this.lbIDNum.Text = "*";
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // lblYBSK
            // 
            this.lblYBSK.AutoSize = true;
            this.lblYBSK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblYBSK.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblYBSK.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lblYBSK.Location = new System.Drawing.Point(16, 25);
            this.lblYBSK.Name = "lblYBSK";
            this.lblYBSK.Size = new System.Drawing.Size(91, 14);
            this.lblYBSK.TabIndex = 47;
            this.lblYBSK.Text = "医保刷卡F10";
            this.lblYBSK.Click += new System.EventHandler(this.lblYBSK_Click);
            // 
            // lbYBRemainAmt
            // 
            this.lbYBRemainAmt.AutoSize = true;
            this.lbYBRemainAmt.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbYBRemainAmt.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbYBRemainAmt.Location = new System.Drawing.Point(54, 53);
            this.lbYBRemainAmt.Name = "lbYBRemainAmt";
            this.lbYBRemainAmt.Size = new System.Drawing.Size(39, 14);
            this.lbYBRemainAmt.TabIndex = 50;
            this.lbYBRemainAmt.Text = "0.00";
            // 
            // lbYBRemain
            // 
            this.lbYBRemain.AutoSize = true;
            this.lbYBRemain.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbYBRemain.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lbYBRemain.Location = new System.Drawing.Point(16, 53);
            this.lbYBRemain.Name = "lbYBRemain";
            this.lbYBRemain.Size = new System.Drawing.Size(37, 14);
            this.lbYBRemain.TabIndex = 49;
            this.lbYBRemain.Text = "余额";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(287, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 19);
            this.label2.TabIndex = 52;
            this.label2.Text = "个人支付:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(287, 43);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 19);
            this.label3.TabIndex = 53;
            this.label3.Text = "医保支付:";
            // 
            // lblGRZF
            // 
            this.lblGRZF.AutoSize = true;
            this.lblGRZF.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGRZF.Location = new System.Drawing.Point(388, 17);
            this.lblGRZF.Name = "lblGRZF";
            this.lblGRZF.Size = new System.Drawing.Size(49, 19);
            this.lblGRZF.TabIndex = 54;
            this.lblGRZF.Text = "0.00";
            // 
            // lblYBZF
            // 
            this.lblYBZF.AutoSize = true;
            this.lblYBZF.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblYBZF.Location = new System.Drawing.Point(388, 43);
            this.lblYBZF.Name = "lblYBZF";
            this.lblYBZF.Size = new System.Drawing.Size(49, 19);
            this.lblYBZF.TabIndex = 55;
            this.lblYBZF.Text = "0.00";
            // 
            // lblYBPerson
            // 
            this.lblYBPerson.AutoSize = true;
            this.lblYBPerson.Font = new System.Drawing.Font("宋体", 8.5F);
            this.lblYBPerson.Location = new System.Drawing.Point(123, 25);
            this.lblYBPerson.Name = "lblYBPerson";
            this.lblYBPerson.Size = new System.Drawing.Size(53, 12);
            this.lblYBPerson.TabIndex = 56;
            this.lblYBPerson.Text = "YBPerson";
            this.lblYBPerson.Visible = false;
            // 
            // lblReceivable
            // 
            this.lblReceivable.AutoSize = true;
            this.lblReceivable.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReceivable.ForeColor = System.Drawing.Color.Red;
            this.lblReceivable.Location = new System.Drawing.Point(138, 70);
            this.lblReceivable.Name = "lblReceivable";
            this.lblReceivable.Size = new System.Drawing.Size(49, 19);
            this.lblReceivable.TabIndex = 57;
            this.lblReceivable.Text = "0.00";
            // 
            // lblChange
            // 
            this.lblChange.AutoSize = true;
            this.lblChange.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblChange.Location = new System.Drawing.Point(388, 95);
            this.lblChange.Name = "lblChange";
            this.lblChange.Size = new System.Drawing.Size(49, 19);
            this.lblChange.TabIndex = 58;
            this.lblChange.Text = "0.00";
            // 
            // gbCheck
            // 
            this.gbCheck.Controls.Add(this.lbMalingAmt);
            this.gbCheck.Controls.Add(this.lbMaling);
            this.gbCheck.Controls.Add(this.lbOldCommonAnt);
            this.gbCheck.Controls.Add(this.label7);
            this.gbCheck.Controls.Add(this.lbYH);
            this.gbCheck.Controls.Add(this.label6);
            this.gbCheck.Controls.Add(this.labelBase1);
            this.gbCheck.Controls.Add(this.lblChange);
            this.gbCheck.Controls.Add(this.labelBase3);
            this.gbCheck.Controls.Add(this.lblReceivable);
            this.gbCheck.Controls.Add(this.labelBase4);
            this.gbCheck.Controls.Add(this.txtCashier);
            this.gbCheck.Controls.Add(this.lblYBZF);
            this.gbCheck.Controls.Add(this.label2);
            this.gbCheck.Controls.Add(this.lblGRZF);
            this.gbCheck.Controls.Add(this.label3);
            this.gbCheck.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbCheck.Location = new System.Drawing.Point(0, 0);
            this.gbCheck.Name = "gbCheck";
            this.gbCheck.Size = new System.Drawing.Size(492, 129);
            this.gbCheck.TabIndex = 59;
            this.gbCheck.TabStop = false;
            this.gbCheck.Text = "结账";
            // 
            // lbMalingAmt
            // 
            this.lbMalingAmt.AutoSize = true;
            this.lbMalingAmt.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMalingAmt.Location = new System.Drawing.Point(388, 69);
            this.lbMalingAmt.Name = "lbMalingAmt";
            this.lbMalingAmt.Size = new System.Drawing.Size(49, 19);
            this.lbMalingAmt.TabIndex = 61;
            this.lbMalingAmt.Text = "0.00";
            // 
            // lbMaling
            // 
            this.lbMaling.AutoSize = true;
            this.lbMaling.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMaling.Location = new System.Drawing.Point(284, 70);
            this.lbMaling.Name = "lbMaling";
            this.lbMaling.Size = new System.Drawing.Size(95, 19);
            this.lbMaling.TabIndex = 60;
            this.lbMaling.Text = "抹零金额:";
            // 
            // lbOldCommonAnt
            // 
            this.lbOldCommonAnt.AutoSize = true;
            this.lbOldCommonAnt.Font = new System.Drawing.Font("宋体", 14.25F);
            this.lbOldCommonAnt.Location = new System.Drawing.Point(138, 17);
            this.lbOldCommonAnt.Name = "lbOldCommonAnt";
            this.lbOldCommonAnt.Size = new System.Drawing.Size(49, 19);
            this.lbOldCommonAnt.TabIndex = 59;
            this.lbOldCommonAnt.Text = "0.00";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 14.25F);
            this.label7.Location = new System.Drawing.Point(15, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(114, 19);
            this.label7.TabIndex = 59;
            this.label7.Text = "优惠前金额:";
            // 
            // lbYH
            // 
            this.lbYH.AutoSize = true;
            this.lbYH.Font = new System.Drawing.Font("宋体", 14.25F);
            this.lbYH.Location = new System.Drawing.Point(138, 43);
            this.lbYH.Name = "lbYH";
            this.lbYH.Size = new System.Drawing.Size(49, 19);
            this.lbYH.TabIndex = 59;
            this.lbYH.Text = "0.00";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 14.25F);
            this.label6.Location = new System.Drawing.Point(34, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 19);
            this.label6.TabIndex = 59;
            this.label6.Text = "优惠额度:";
            // 
            // gbIDType
            // 
            this.gbIDType.Controls.Add(this.groupBox1);
            this.gbIDType.Controls.Add(this.label1);
            this.gbIDType.Controls.Add(this.txtRxSaleName);
            this.gbIDType.Controls.Add(this.lbRxSaleName);
            this.gbIDType.Controls.Add(this.label4);
            this.gbIDType.Controls.Add(this.cbIDType);
            this.gbIDType.Controls.Add(this.lbSignID);
            this.gbIDType.Controls.Add(this.lblSpecialDrgMsg);
            this.gbIDType.Controls.Add(this.label5);
            this.gbIDType.Controls.Add(this.txtIDNum);
            this.gbIDType.Controls.Add(this.lbIDNum);
            this.gbIDType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbIDType.Location = new System.Drawing.Point(0, 129);
            this.gbIDType.Name = "gbIDType";
            this.gbIDType.Size = new System.Drawing.Size(492, 306);
            this.gbIDType.TabIndex = 60;
            this.gbIDType.TabStop = false;
            this.gbIDType.Text = "购买人信息";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.labelBase12);
            this.groupBox1.Controls.Add(this.numCard1);
            this.groupBox1.Controls.Add(this.txtCardNo1);
            this.groupBox1.Controls.Add(this.cbbCard1);
            this.groupBox1.Controls.Add(this.labelBase10);
            this.groupBox1.Controls.Add(this.labelBase9);
            this.groupBox1.Controls.Add(this.labelBase8);
            this.groupBox1.Location = new System.Drawing.Point(6, 124);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(470, 221);
            this.groupBox1.TabIndex = 50;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "结算方式";
            this.groupBox1.Visible = false;
            // 
            // labelBase12
            // 
            this.labelBase12.AutoSize = true;
            this.labelBase12.BackColor = System.Drawing.Color.Transparent;
            this.labelBase12.BorderColor = System.Drawing.Color.White;
            this.labelBase12.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase12.ForeColor = System.Drawing.Color.Red;
            this.labelBase12.Location = new System.Drawing.Point(227, 16);
            this.labelBase12.Name = "labelBase12";
            this.labelBase12.Size = new System.Drawing.Size(120, 16);
            this.labelBase12.TabIndex = 25;
            this.labelBase12.Text = "[回车进行计算]";
            // 
            // numCard1
            // 
            this.numCard1.CustomMaxDecimalLength = 2;
            this.numCard1.CustomMaxIntegerLength = 9;
            this.numCard1.CustomMinDecimalLength = 2;
            this.numCard1.CustomMinIntegerLength = 0;
            this.numCard1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numCard1.Location = new System.Drawing.Point(342, 35);
            this.numCard1.Name = "numCard1";
            this.numCard1.Size = new System.Drawing.Size(109, 26);
            this.numCard1.TabIndex = 21;
            this.numCard1.Tag = "cbbCard1";
            this.numCard1.Text = "0.00";
            this.numCard1.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.numCard1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numCard_KeyPress);
            // 
            // txtCardNo1
            // 
            this.txtCardNo1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardNo1.Location = new System.Drawing.Point(129, 35);
            this.txtCardNo1.Name = "txtCardNo1";
            this.txtCardNo1.Size = new System.Drawing.Size(198, 26);
            this.txtCardNo1.TabIndex = 20;
            // 
            // cbbCard1
            // 
            this.cbbCard1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCard1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbbCard1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbCard1.FormattingEnabled = true;
            this.cbbCard1.Location = new System.Drawing.Point(7, 36);
            this.cbbCard1.Name = "cbbCard1";
            this.cbbCard1.SelectedValueEX = null;
            this.cbbCard1.SelectedValueEX_Int = null;
            this.cbbCard1.SelectedValueEX_Str = "";
            this.cbbCard1.Size = new System.Drawing.Size(88, 24);
            this.cbbCard1.TabIndex = 19;
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.BackColor = System.Drawing.Color.Transparent;
            this.labelBase10.BorderColor = System.Drawing.Color.White;
            this.labelBase10.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase10.Location = new System.Drawing.Point(348, 17);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(72, 16);
            this.labelBase10.TabIndex = 24;
            this.labelBase10.Text = "收款金额";
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.BackColor = System.Drawing.Color.Transparent;
            this.labelBase9.BorderColor = System.Drawing.Color.White;
            this.labelBase9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase9.Location = new System.Drawing.Point(127, 16);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(104, 16);
            this.labelBase9.TabIndex = 23;
            this.labelBase9.Text = "卡号（汇率）";
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.BackColor = System.Drawing.Color.Transparent;
            this.labelBase8.BorderColor = System.Drawing.Color.White;
            this.labelBase8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase8.Location = new System.Drawing.Point(5, 17);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(72, 16);
            this.labelBase8.TabIndex = 22;
            this.labelBase8.Text = "付款方式";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(9, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 14);
            this.label1.TabIndex = 48;
            this.label1.Text = "购买人姓名:";
            // 
            // txtRxSaleName
            // 
            this.txtRxSaleName.Location = new System.Drawing.Point(97, 61);
            this.txtRxSaleName.MaxLength = 64;
            this.txtRxSaleName.Name = "txtRxSaleName";
            this.txtRxSaleName.Size = new System.Drawing.Size(131, 21);
            this.txtRxSaleName.TabIndex = 3;
            this.txtRxSaleName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lbRxSaleName
            // 
            this.lbRxSaleName.AutoSize = true;
            this.lbRxSaleName.ForeColor = System.Drawing.Color.Red;
            this.lbRxSaleName.Location = new System.Drawing.Point(232, 65);
            this.lbRxSaleName.Name = "lbRxSaleName";
            this.lbRxSaleName.Size = new System.Drawing.Size(11, 12);
            this.lbRxSaleName.TabIndex = 49;
            this.lbRxSaleName.Text = "*";
            // 
            // lblSpecialDrgMsg
            // 
            this.lblSpecialDrgMsg.AutoSize = true;
            this.lblSpecialDrgMsg.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSpecialDrgMsg.ForeColor = System.Drawing.Color.Red;
            this.lblSpecialDrgMsg.Location = new System.Drawing.Point(23, 101);
            this.lblSpecialDrgMsg.Name = "lblSpecialDrgMsg";
            this.lblSpecialDrgMsg.Size = new System.Drawing.Size(307, 14);
            this.lblSpecialDrgMsg.TabIndex = 45;
            this.lblSpecialDrgMsg.Text = "特殊药品时提示必须填写身份证与购买人姓名";
            // 
            // gbYB
            // 
            this.gbYB.Controls.Add(this.btYBtemp);
            this.gbYB.Controls.Add(this.lblYBCard);
            this.gbYB.Controls.Add(this.lblYBSK);
            this.gbYB.Controls.Add(this.lbYBRemain);
            this.gbYB.Controls.Add(this.lbYBRemainAmt);
            this.gbYB.Controls.Add(this.lblYBPerson);
            this.gbYB.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbYB.Location = new System.Drawing.Point(0, 408);
            this.gbYB.Name = "gbYB";
            this.gbYB.Size = new System.Drawing.Size(492, 27);
            this.gbYB.TabIndex = 61;
            this.gbYB.TabStop = false;
            this.gbYB.Text = "医保刷卡";
            // 
            // btYBtemp
            // 
            this.btYBtemp.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btYBtemp.Location = new System.Drawing.Point(209, 27);
            this.btYBtemp.Name = "btYBtemp";
            this.btYBtemp.Size = new System.Drawing.Size(75, 23);
            this.btYBtemp.TabIndex = 58;
            this.btYBtemp.Text = "医保测试";
            this.btYBtemp.UseVisualStyleBackColor = true;
            this.btYBtemp.Visible = false;
            this.btYBtemp.Click += new System.EventHandler(this.btYBtemp_Click);
            // 
            // lblYBCard
            // 
            this.lblYBCard.AutoSize = true;
            this.lblYBCard.Font = new System.Drawing.Font("宋体", 8.5F);
            this.lblYBCard.Location = new System.Drawing.Point(123, 53);
            this.lblYBCard.Name = "lblYBCard";
            this.lblYBCard.Size = new System.Drawing.Size(41, 12);
            this.lblYBCard.TabIndex = 57;
            this.lblYBCard.Text = "YBCard";
            this.lblYBCard.Visible = false;
            // 
            // lab_MonBalance
            // 
            this.lab_MonBalance.AutoSize = true;
            this.lab_MonBalance.Location = new System.Drawing.Point(305, 21);
            this.lab_MonBalance.Name = "lab_MonBalance";
            this.lab_MonBalance.Size = new System.Drawing.Size(17, 12);
            this.lab_MonBalance.TabIndex = 6;
            this.lab_MonBalance.Tag = "False";
            this.lab_MonBalance.Text = "SB";
            this.lab_MonBalance.Visible = false;
            // 
            // frmCheckout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancle;
            this.ClientSize = new System.Drawing.Size(493, 526);
            this.KeyPreview = true;
            this.Name = "frmCheckout";
            this.ShowIcon = false;
            this.Text = "结账";
            this.Load += new System.EventHandler(this.frmCheckout_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.gbCheck.ResumeLayout(false);
            this.gbCheck.PerformLayout();
            this.gbIDType.ResumeLayout(false);
            this.gbIDType.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbYB.ResumeLayout(false);
            this.gbYB.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Button btnCancle;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label labelBase3;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox txtCashier;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Button btnMulitCurrency;
        private System.Windows.Forms.Label lbSignID;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbIDType;
        private System.Windows.Forms.Label label4;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtIDNum;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbIDNum;
        private System.Windows.Forms.ErrorProvider error;
        private System.Windows.Forms.Label lblYBSK;
        private System.Windows.Forms.Label lbYBRemainAmt;
        private System.Windows.Forms.Label lbYBRemain;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblYBZF;
        private System.Windows.Forms.Label lblGRZF;
        private System.Windows.Forms.Label lblYBPerson;
        private System.Windows.Forms.Label lblReceivable;
        private System.Windows.Forms.Label lblChange;
        private System.Windows.Forms.GroupBox gbCheck;
        private System.Windows.Forms.GroupBox gbIDType;
        private System.Windows.Forms.GroupBox gbYB;
        private System.Windows.Forms.Label lblYBCard;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRxSaleName;
        private System.Windows.Forms.Label lbRxSaleName;
        private System.Windows.Forms.Label lbOldCommonAnt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lbYH;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblSpecialDrgMsg;
        private System.Windows.Forms.Label lbMalingAmt;
        private System.Windows.Forms.Label lbMaling;
        private System.Windows.Forms.Button btYBtemp;
        private System.Windows.Forms.GroupBox groupBox1;
        private CCWin.SkinControl.SkinLabel labelBase12;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox numCard1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtCardNo1;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbbCard1;
        private CCWin.SkinControl.SkinLabel labelBase10;
        private CCWin.SkinControl.SkinLabel labelBase9;
        private CCWin.SkinControl.SkinLabel labelBase8;
        private System.Windows.Forms.Label lab_MonBalance;



    }
}
