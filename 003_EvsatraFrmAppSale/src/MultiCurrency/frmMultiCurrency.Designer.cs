namespace Evsatra.Frm.AppSale.MultiCurrency
{
    partial class frmMultiCurrency
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTop = new CCWin.SkinControl.SkinPanel();
            this.gbMem = new CCWin.SkinControl.SkinGroupBox();
            this.label6 = new CCWin.SkinControl.SkinLabel();
            this.numUsedMon = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.label5 = new CCWin.SkinControl.SkinLabel();
            this.cbUseMem = new CCWin.SkinControl.SkinCheckBox();
            this.lblTotalAmt = new CCWin.SkinControl.SkinLabel();
            this.label4 = new CCWin.SkinControl.SkinLabel();
            this.lblMemName = new CCWin.SkinControl.SkinLabel();
            this.label3 = new CCWin.SkinControl.SkinLabel();
            this.lblCardNo = new CCWin.SkinControl.SkinLabel();
            this.label2 = new CCWin.SkinControl.SkinLabel();
            this.lblMemID = new CCWin.SkinControl.SkinLabel();
            this.label1 = new CCWin.SkinControl.SkinLabel();
            this.labelBase11 = new CCWin.SkinControl.SkinLabel();
            this.txtSaleNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.numBySelf = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.numSBAmt = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.numPaid = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.numFavorable = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.numSale = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.labelBase5 = new CCWin.SkinControl.SkinLabel();
            this.labelBase6 = new CCWin.SkinControl.SkinLabel();
            this.labelBase4 = new CCWin.SkinControl.SkinLabel();
            this.labelBase3 = new CCWin.SkinControl.SkinLabel();
            this.labelBase2 = new CCWin.SkinControl.SkinLabel();
            this.labelBase1 = new CCWin.SkinControl.SkinLabel();
            this.pnlFill = new CCWin.SkinControl.SkinPanel();
            this.label7 = new CCWin.SkinControl.SkinLabel();
            this.labelBase12 = new CCWin.SkinControl.SkinLabel();
            this.numCard1 = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.txtCardNo1 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.textBoxBase2 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.cbbCard1 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.textBoxBase1 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.numRMB = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.labelBase10 = new CCWin.SkinControl.SkinLabel();
            this.labelBase9 = new CCWin.SkinControl.SkinLabel();
            this.labelBase8 = new CCWin.SkinControl.SkinLabel();
            this.btnCancle = new CCWin.SkinControl.SkinButton();
            this.btnOK = new CCWin.SkinControl.SkinButton();
            this.labelBase7 = new CCWin.SkinControl.SkinLabel();
            this.lblChange = new CCWin.SkinControl.SkinLabel();
            this.lbMalingAmt = new CCWin.SkinControl.SkinLabel();
            this.lbMaling = new CCWin.SkinControl.SkinLabel();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.gbMem.SuspendLayout();
            this.pnlFill.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.pnlFill);
            this.panelData.Controls.Add(this.pnlTop);
            this.panelData.Size = new System.Drawing.Size(521, 347);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.lbMalingAmt);
            this.panelBottom_Base.Controls.Add(this.lbMaling);
            this.panelBottom_Base.Controls.Add(this.lblChange);
            this.panelBottom_Base.Controls.Add(this.btnCancle);
            this.panelBottom_Base.Controls.Add(this.btnOK);
            this.panelBottom_Base.Controls.Add(this.labelBase7);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 394);
            this.panelBottom_Base.Size = new System.Drawing.Size(522, 53);
            this.panelBottom_Base.TabIndex = 9;
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.labelBase7, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnOK, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancle, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.lblChange, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.lbMaling, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.lbMalingAmt, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(105, 14);
            this.lbTitle.Text = "多付款方式结算";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(512, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 53);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(17, 53);
            this.panelBottomLeft_Base.TabIndex = 2;
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(491, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(522, 47);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.gbMem);
            this.pnlTop.Controls.Add(this.labelBase11);
            this.pnlTop.Controls.Add(this.txtSaleNo);
            this.pnlTop.Controls.Add(this.numBySelf);
            this.pnlTop.Controls.Add(this.numSBAmt);
            this.pnlTop.Controls.Add(this.numPaid);
            this.pnlTop.Controls.Add(this.numFavorable);
            this.pnlTop.Controls.Add(this.numSale);
            this.pnlTop.Controls.Add(this.labelBase5);
            this.pnlTop.Controls.Add(this.labelBase6);
            this.pnlTop.Controls.Add(this.labelBase4);
            this.pnlTop.Controls.Add(this.labelBase3);
            this.pnlTop.Controls.Add(this.labelBase2);
            this.pnlTop.Controls.Add(this.labelBase1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(521, 234);
            this.pnlTop.TabIndex = 0;
            // 
            // gbMem
            // 
            this.gbMem.Controls.Add(this.label6);
            this.gbMem.Controls.Add(this.numUsedMon);
            this.gbMem.Controls.Add(this.label5);
            this.gbMem.Controls.Add(this.cbUseMem);
            this.gbMem.Controls.Add(this.lblTotalAmt);
            this.gbMem.Controls.Add(this.label4);
            this.gbMem.Controls.Add(this.lblMemName);
            this.gbMem.Controls.Add(this.label3);
            this.gbMem.Controls.Add(this.lblCardNo);
            this.gbMem.Controls.Add(this.label2);
            this.gbMem.Controls.Add(this.lblMemID);
            this.gbMem.Controls.Add(this.label1);
            this.gbMem.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gbMem.Location = new System.Drawing.Point(24, 111);
            this.gbMem.Name = "gbMem";
            this.gbMem.Size = new System.Drawing.Size(471, 117);
            this.gbMem.TabIndex = 17;
            this.gbMem.TabStop = false;
            this.gbMem.Text = "会员卡信息";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(235, 89);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 16);
            this.label6.TabIndex = 19;
            this.label6.Text = "[回车进行计算]";
            // 
            // numUsedMon
            // 
            this.numUsedMon.CustomMaxDecimalLength = 2;
            this.numUsedMon.CustomMaxIntegerLength = 9;
            this.numUsedMon.CustomMinDecimalLength = 2;
            this.numUsedMon.CustomMinIntegerLength = 0;
            this.numUsedMon.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numUsedMon.Location = new System.Drawing.Point(106, 86);
            this.numUsedMon.Name = "numUsedMon";
            this.numUsedMon.ReadOnly = true;
            this.numUsedMon.Size = new System.Drawing.Size(109, 26);
            this.numUsedMon.TabIndex = 10;
            this.numUsedMon.Text = "0.00";
            this.numUsedMon.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 16);
            this.label5.TabIndex = 9;
            this.label5.Text = "消费金额：";
            // 
            // cbUseMem
            // 
            this.cbUseMem.AutoSize = true;
            this.cbUseMem.Location = new System.Drawing.Point(109, 0);
            this.cbUseMem.Name = "cbUseMem";
            this.cbUseMem.Size = new System.Drawing.Size(195, 20);
            this.cbUseMem.TabIndex = 8;
            this.cbUseMem.Text = "是否使用会员卡余额(&+)";
            this.cbUseMem.UseVisualStyleBackColor = true;
            this.cbUseMem.CheckedChanged += new System.EventHandler(this.cbUseMem_CheckedChanged);
            // 
            // lblTotalAmt
            // 
            this.lblTotalAmt.AutoSize = true;
            this.lblTotalAmt.Location = new System.Drawing.Point(311, 58);
            this.lblTotalAmt.Name = "lblTotalAmt";
            this.lblTotalAmt.Size = new System.Drawing.Size(56, 16);
            this.lblTotalAmt.TabIndex = 7;
            this.lblTotalAmt.Text = "label2";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(223, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(88, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "会员余额：";
            // 
            // lblMemName
            // 
            this.lblMemName.AutoSize = true;
            this.lblMemName.Location = new System.Drawing.Point(106, 58);
            this.lblMemName.Name = "lblMemName";
            this.lblMemName.Size = new System.Drawing.Size(56, 16);
            this.lblMemName.TabIndex = 5;
            this.lblMemName.Text = "label2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(88, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "会员姓名：";
            // 
            // lblCardNo
            // 
            this.lblCardNo.AutoSize = true;
            this.lblCardNo.Location = new System.Drawing.Point(311, 25);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(56, 16);
            this.lblCardNo.TabIndex = 3;
            this.lblCardNo.Text = "label2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(223, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "会员卡号：";
            // 
            // lblMemID
            // 
            this.lblMemID.AutoSize = true;
            this.lblMemID.Location = new System.Drawing.Point(106, 25);
            this.lblMemID.Name = "lblMemID";
            this.lblMemID.Size = new System.Drawing.Size(56, 16);
            this.lblMemID.TabIndex = 1;
            this.lblMemID.Text = "label2";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "会员编号：";
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase11.Location = new System.Drawing.Point(247, 49);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(16, 16);
            this.labelBase11.TabIndex = 16;
            this.labelBase11.Text = "%";
            // 
            // txtSaleNo
            // 
            this.txtSaleNo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSaleNo.Location = new System.Drawing.Point(98, 14);
            this.txtSaleNo.Name = "txtSaleNo";
            this.txtSaleNo.ReadOnly = true;
            this.txtSaleNo.Size = new System.Drawing.Size(163, 26);
            this.txtSaleNo.TabIndex = 15;
            this.txtSaleNo.TabStop = false;
            // 
            // numBySelf
            // 
            this.numBySelf.CustomMaxDecimalLength = 2;
            this.numBySelf.CustomMaxIntegerLength = 9;
            this.numBySelf.CustomMinDecimalLength = 2;
            this.numBySelf.CustomMinIntegerLength = 0;
            this.numBySelf.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numBySelf.Location = new System.Drawing.Point(98, 79);
            this.numBySelf.Name = "numBySelf";
            this.numBySelf.ReadOnly = true;
            this.numBySelf.Size = new System.Drawing.Size(97, 26);
            this.numBySelf.TabIndex = 14;
            this.numBySelf.TabStop = false;
            this.numBySelf.Text = "0.00";
            this.numBySelf.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // numSBAmt
            // 
            this.numSBAmt.CustomMaxDecimalLength = 0;
            this.numSBAmt.CustomMaxIntegerLength = 9;
            this.numSBAmt.CustomMinDecimalLength = 0;
            this.numSBAmt.CustomMinIntegerLength = 0;
            this.numSBAmt.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numSBAmt.Location = new System.Drawing.Point(398, 79);
            this.numSBAmt.Name = "numSBAmt";
            this.numSBAmt.ReadOnly = true;
            this.numSBAmt.Size = new System.Drawing.Size(97, 26);
            this.numSBAmt.TabIndex = 13;
            this.numSBAmt.TabStop = false;
            this.numSBAmt.Text = "0";
            // 
            // numPaid
            // 
            this.numPaid.CustomMaxDecimalLength = 2;
            this.numPaid.CustomMaxIntegerLength = 9;
            this.numPaid.CustomMinDecimalLength = 2;
            this.numPaid.CustomMinIntegerLength = 0;
            this.numPaid.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numPaid.Location = new System.Drawing.Point(398, 46);
            this.numPaid.Name = "numPaid";
            this.numPaid.Size = new System.Drawing.Size(97, 26);
            this.numPaid.TabIndex = 12;
            this.numPaid.Text = "0.00";
            this.numPaid.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            this.numPaid.Validating += new System.ComponentModel.CancelEventHandler(this.numPaid_Validating);
            // 
            // numFavorable
            // 
            this.numFavorable.CustomMaxDecimalLength = 2;
            this.numFavorable.CustomMaxIntegerLength = 3;
            this.numFavorable.CustomMinDecimalLength = 2;
            this.numFavorable.CustomMinIntegerLength = 0;
            this.numFavorable.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numFavorable.Location = new System.Drawing.Point(98, 46);
            this.numFavorable.Name = "numFavorable";
            this.numFavorable.Size = new System.Drawing.Size(143, 26);
            this.numFavorable.TabIndex = 11;
            this.numFavorable.Text = "100.00";
            this.numFavorable.Value = new decimal(new int[] { 10000, 0, 0, 131072 });
            this.numFavorable.Validating += new System.ComponentModel.CancelEventHandler(this.numFavorable_Validating);
            // 
            // numSale
            // 
            this.numSale.CustomMaxDecimalLength = 2;
            this.numSale.CustomMaxIntegerLength = 9;
            this.numSale.CustomMinDecimalLength = 2;
            this.numSale.CustomMinIntegerLength = 0;
            this.numSale.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numSale.Location = new System.Drawing.Point(398, 14);
            this.numSale.Name = "numSale";
            this.numSale.ReadOnly = true;
            this.numSale.Size = new System.Drawing.Size(97, 26);
            this.numSale.TabIndex = 10;
            this.numSale.TabStop = false;
            this.numSale.Text = "0.00";
            this.numSale.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase5.Location = new System.Drawing.Point(21, 83);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(88, 16);
            this.labelBase5.TabIndex = 9;
            this.labelBase5.Text = "自付金额：";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase6.Location = new System.Drawing.Point(321, 83);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(88, 16);
            this.labelBase6.TabIndex = 8;
            this.labelBase6.Text = "医保支付：";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase4.Location = new System.Drawing.Point(305, 51);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(104, 16);
            this.labelBase4.TabIndex = 7;
            this.labelBase4.Text = "实收总金额：";
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase3.Location = new System.Drawing.Point(21, 51);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(88, 16);
            this.labelBase3.TabIndex = 6;
            this.labelBase3.Text = "打折比例：";
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase2.Location = new System.Drawing.Point(305, 17);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(104, 16);
            this.labelBase2.TabIndex = 5;
            this.labelBase2.Text = "原价总金额：";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase1.Location = new System.Drawing.Point(21, 17);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(88, 16);
            this.labelBase1.TabIndex = 4;
            this.labelBase1.Text = "销售单号：";
            // 
            // pnlFill
            // 
            this.pnlFill.Controls.Add(this.label7);
            this.pnlFill.Controls.Add(this.labelBase12);
            this.pnlFill.Controls.Add(this.numCard1);
            this.pnlFill.Controls.Add(this.txtCardNo1);
            this.pnlFill.Controls.Add(this.textBoxBase2);
            this.pnlFill.Controls.Add(this.cbbCard1);
            this.pnlFill.Controls.Add(this.textBoxBase1);
            this.pnlFill.Controls.Add(this.numRMB);
            this.pnlFill.Controls.Add(this.labelBase10);
            this.pnlFill.Controls.Add(this.labelBase9);
            this.pnlFill.Controls.Add(this.labelBase8);
            this.pnlFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFill.Location = new System.Drawing.Point(0, 234);
            this.pnlFill.Name = "pnlFill";
            this.pnlFill.Size = new System.Drawing.Size(521, 113);
            this.pnlFill.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(483, 51);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 19;
            this.label7.Text = "(F11)";
            // 
            // labelBase12
            // 
            this.labelBase12.AutoSize = true;
            this.labelBase12.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase12.ForeColor = System.Drawing.Color.Red;
            this.labelBase12.Location = new System.Drawing.Point(259, 19);
            this.labelBase12.Name = "labelBase12";
            this.labelBase12.Size = new System.Drawing.Size(120, 16);
            this.labelBase12.TabIndex = 18;
            this.labelBase12.Text = "[回车进行计算]";
            // 
            // numCard1
            // 
            this.numCard1.CustomMaxDecimalLength = 2;
            this.numCard1.CustomMaxIntegerLength = 9;
            this.numCard1.CustomMinDecimalLength = 2;
            this.numCard1.CustomMinIntegerLength = 0;
            this.numCard1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numCard1.Location = new System.Drawing.Point(374, 71);
            this.numCard1.Name = "numCard1";
            this.numCard1.Size = new System.Drawing.Size(109, 26);
            this.numCard1.TabIndex = 6;
            this.numCard1.Tag = "cbbCard1";
            this.numCard1.Text = "0.00";
            this.numCard1.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            this.numCard1.TextChanged += new System.EventHandler(this.numCard_TextChanged);
            this.numCard1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numCard_KeyPress);
            // 
            // txtCardNo1
            // 
            this.txtCardNo1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCardNo1.Location = new System.Drawing.Point(161, 71);
            this.txtCardNo1.Name = "txtCardNo1";
            this.txtCardNo1.Size = new System.Drawing.Size(198, 26);
            this.txtCardNo1.TabIndex = 5;
            // 
            // textBoxBase2
            // 
            this.textBoxBase2.Enabled = false;
            this.textBoxBase2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxBase2.Location = new System.Drawing.Point(161, 44);
            this.textBoxBase2.Name = "textBoxBase2";
            this.textBoxBase2.Size = new System.Drawing.Size(198, 26);
            this.textBoxBase2.TabIndex = 15;
            // 
            // cbbCard1
            // 
            this.cbbCard1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbbCard1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbbCard1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbbCard1.FormattingEnabled = true;
            this.cbbCard1.Location = new System.Drawing.Point(39, 72);
            this.cbbCard1.Name = "cbbCard1";
            this.cbbCard1.SelectedValueEX = null;
            this.cbbCard1.SelectedValueEX_Int = null;
            this.cbbCard1.SelectedValueEX_Str = "";
            this.cbbCard1.Size = new System.Drawing.Size(88, 24);
            this.cbbCard1.TabIndex = 4;
            // 
            // textBoxBase1
            // 
            this.textBoxBase1.Enabled = false;
            this.textBoxBase1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBoxBase1.Location = new System.Drawing.Point(39, 44);
            this.textBoxBase1.Name = "textBoxBase1";
            this.textBoxBase1.Size = new System.Drawing.Size(88, 26);
            this.textBoxBase1.TabIndex = 13;
            this.textBoxBase1.Text = "RMB";
            this.textBoxBase1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // numRMB
            // 
            this.numRMB.CustomMaxDecimalLength = 2;
            this.numRMB.CustomMaxIntegerLength = 9;
            this.numRMB.CustomMinDecimalLength = 2;
            this.numRMB.CustomMinIntegerLength = 0;
            this.numRMB.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numRMB.Location = new System.Drawing.Point(374, 44);
            this.numRMB.Name = "numRMB";
            this.numRMB.Size = new System.Drawing.Size(109, 26);
            this.numRMB.TabIndex = 3;
            this.numRMB.Text = "0.00";
            this.numRMB.Value = new decimal(new int[] { 0, 0, 0, 131072 });
            this.numRMB.TextChanged += new System.EventHandler(this.numRMB_TextChanged);
            this.numRMB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numRMB_KeyPress);
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase10.Location = new System.Drawing.Point(380, 20);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(72, 16);
            this.labelBase10.TabIndex = 11;
            this.labelBase10.Text = "收款金额";
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase9.Location = new System.Drawing.Point(159, 19);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(104, 16);
            this.labelBase9.TabIndex = 10;
            this.labelBase9.Text = "卡号（汇率）";
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase8.Location = new System.Drawing.Point(37, 20);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(72, 16);
            this.labelBase8.TabIndex = 9;
            this.labelBase8.Text = "付款方式";
            // 
            // btnCancle
            // 
            this.btnCancle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancle.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancle.Location = new System.Drawing.Point(409, 8);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(75, 30);
            this.btnCancle.TabIndex = 22;
            this.btnCancle.Text = "取消";
            this.btnCancle.UseVisualStyleBackColor = true;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Enabled = false;
            this.btnOK.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnOK.Location = new System.Drawing.Point(311, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 30);
            this.btnOK.TabIndex = 21;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.BackColor = System.Drawing.Color.Transparent;
            this.labelBase7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase7.Location = new System.Drawing.Point(22, 15);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(56, 16);
            this.labelBase7.TabIndex = 20;
            this.labelBase7.Text = "找回：";
            // 
            // lblChange
            // 
            this.lblChange.AutoSize = true;
            this.lblChange.BackColor = System.Drawing.Color.Transparent;
            this.lblChange.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblChange.ForeColor = System.Drawing.Color.Red;
            this.lblChange.Location = new System.Drawing.Point(67, 13);
            this.lblChange.Name = "lblChange";
            this.lblChange.Size = new System.Drawing.Size(53, 19);
            this.lblChange.TabIndex = 23;
            this.lblChange.Text = "0.00";
            // 
            // lbMalingAmt
            // 
            this.lbMalingAmt.AutoSize = true;
            this.lbMalingAmt.BackColor = System.Drawing.Color.Transparent;
            this.lbMalingAmt.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMalingAmt.Location = new System.Drawing.Point(257, 15);
            this.lbMalingAmt.Name = "lbMalingAmt";
            this.lbMalingAmt.Size = new System.Drawing.Size(49, 19);
            this.lbMalingAmt.TabIndex = 63;
            this.lbMalingAmt.Text = "0.00";
            // 
            // lbMaling
            // 
            this.lbMaling.AutoSize = true;
            this.lbMaling.BackColor = System.Drawing.Color.Transparent;
            this.lbMaling.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMaling.Location = new System.Drawing.Point(159, 15);
            this.lbMaling.Name = "lbMaling";
            this.lbMaling.Size = new System.Drawing.Size(95, 19);
            this.lbMaling.TabIndex = 62;
            this.lbMaling.Text = "抹零金额:";
            // 
            // frmMultiCurrency
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancle;
            this.ClientSize = new System.Drawing.Size(522, 447);
            this.KeyPreview = true;
            this.Name = "frmMultiCurrency";
            this.Text = "多货币结帐";
            this.Load += new System.EventHandler(this.FrmMultiCurrency_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmMultiCurrency_KeyPress);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelBottom_Base.PerformLayout();
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.gbMem.ResumeLayout(false);
            this.gbMem.PerformLayout();
            this.pnlFill.ResumeLayout(false);
            this.pnlFill.PerformLayout();
            this.ResumeLayout(false);

        }

        private CCWin.SkinControl.SkinPanel pnlTop;
        private CCWin.SkinControl.SkinLabel labelBase5;
        private CCWin.SkinControl.SkinLabel labelBase6;
        private CCWin.SkinControl.SkinLabel labelBase4;
        private CCWin.SkinControl.SkinLabel labelBase3;
        private CCWin.SkinControl.SkinLabel labelBase2;
        private CCWin.SkinControl.SkinLabel labelBase1;
        private CCWin.SkinControl.SkinPanel pnlFill;
        private CCWin.SkinControl.SkinLabel labelBase10;
        private CCWin.SkinControl.SkinLabel labelBase9;
        private CCWin.SkinControl.SkinLabel labelBase8;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox numSBAmt;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox numPaid;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox numFavorable;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox numSale;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox numCard1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtCardNo1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxBase2;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbbCard1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx textBoxBase1;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox numRMB;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox numBySelf;
        private CCWin.SkinControl.SkinLabel labelBase11;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSaleNo;
        private CCWin.SkinControl.SkinLabel labelBase12;
        private CCWin.SkinControl.SkinButton btnCancle;
        private CCWin.SkinControl.SkinButton btnOK;
        private CCWin.SkinControl.SkinLabel labelBase7;
        private CCWin.SkinControl.SkinLabel lblChange;
        private CCWin.SkinControl.SkinGroupBox gbMem;
        private CCWin.SkinControl.SkinLabel label1;
        private CCWin.SkinControl.SkinLabel lblMemID;
        private CCWin.SkinControl.SkinLabel label2;
        private CCWin.SkinControl.SkinLabel lblCardNo;
        private CCWin.SkinControl.SkinLabel lblMemName;
        private CCWin.SkinControl.SkinLabel label3;
        private CCWin.SkinControl.SkinLabel lblTotalAmt;
        private CCWin.SkinControl.SkinLabel label4;
        private CCWin.SkinControl.SkinCheckBox cbUseMem;
        private CCWin.SkinControl.SkinLabel label5;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox numUsedMon;
        private CCWin.SkinControl.SkinLabel label6;
        private CCWin.SkinControl.SkinLabel label7;
        private CCWin.SkinControl.SkinLabel lbMalingAmt;
        private CCWin.SkinControl.SkinLabel lbMaling;
    }
}
