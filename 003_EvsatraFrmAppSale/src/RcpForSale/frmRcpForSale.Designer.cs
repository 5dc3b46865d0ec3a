namespace Evsatra.Frm.AppSale.RcpForSale
{
    partial class frmRcpForSale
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
            this.btnOK = new CCWin.SkinControl.SkinButton();
            this.btnExit = new CCWin.SkinControl.SkinButton();
            this.pnlCenter = new CCWin.SkinControl.SkinPanel();
            this.lblIDNum = new CCWin.SkinControl.SkinLabel();
            this.lblClientName = new CCWin.SkinControl.SkinLabel();
            this.txtIDNum = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.labelBase8 = new CCWin.SkinControl.SkinLabel();
            this.groupBoxBase1 = new CCWin.SkinControl.SkinGroupBox();
            this.lbRcpContent = new CCWin.SkinControl.SkinLabel();
            this.cbPartyMember = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.lbPartyMember = new CCWin.SkinControl.SkinLabel();
            this.cmbDepoly = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.label1 = new CCWin.SkinControl.SkinLabel();
            this.rtnOuterRcp = new CCWin.SkinControl.SkinRadioButton();
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.labelBase7 = new CCWin.SkinControl.SkinLabel();
            this.txtRcpContent = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.labelBase6 = new CCWin.SkinControl.SkinLabel();
            this.cbDoct = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.txtDoct = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.lbDoct = new CCWin.SkinControl.SkinLabel();
            this.cbDept = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.txtHospital = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.rtnInnerRcp = new CCWin.SkinControl.SkinRadioButton();
            this.lbDept = new CCWin.SkinControl.SkinLabel();
            this.lbHospital = new CCWin.SkinControl.SkinLabel();
            this.txtAddress = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.labelBase5 = new CCWin.SkinControl.SkinLabel();
            this.txtContact = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.labelBase4 = new CCWin.SkinControl.SkinLabel();
            this.numAge = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx();
            this.labelBase3 = new CCWin.SkinControl.SkinLabel();
            this.cbSex = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.labelBase2 = new CCWin.SkinControl.SkinLabel();
            this.txtClientName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.labelBase1 = new CCWin.SkinControl.SkinLabel();
            this.error = new System.Windows.Forms.ErrorProvider();
            this.lblcf1 = new CCWin.SkinControl.SkinLabel();
            this.lblcf2 = new CCWin.SkinControl.SkinLabel();
            this.lblcf3 = new CCWin.SkinControl.SkinLabel();
            this.lblcf4 = new CCWin.SkinControl.SkinLabel();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.groupBoxBase1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.pnlCenter);
            this.panelData.Size = new System.Drawing.Size(345, 488);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnOK);
            this.panelBottom_Base.Controls.Add(this.btnExit);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 535);
            this.panelBottom_Base.Size = new System.Drawing.Size(346, 38);
            this.panelBottom_Base.TabIndex = 9;
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnExit, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(63, 14);
            this.lbTitle.Text = "详细信息";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(336, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(315, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(346, 47);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(170, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 14;
            this.btnOK.Text = "确  定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(255, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 15;
            this.btnExit.Text = "关  闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.lblIDNum);
            this.pnlCenter.Controls.Add(this.lblClientName);
            this.pnlCenter.Controls.Add(this.txtIDNum);
            this.pnlCenter.Controls.Add(this.labelBase8);
            this.pnlCenter.Controls.Add(this.groupBoxBase1);
            this.pnlCenter.Controls.Add(this.txtAddress);
            this.pnlCenter.Controls.Add(this.labelBase5);
            this.pnlCenter.Controls.Add(this.txtContact);
            this.pnlCenter.Controls.Add(this.labelBase4);
            this.pnlCenter.Controls.Add(this.numAge);
            this.pnlCenter.Controls.Add(this.labelBase3);
            this.pnlCenter.Controls.Add(this.cbSex);
            this.pnlCenter.Controls.Add(this.labelBase2);
            this.pnlCenter.Controls.Add(this.txtClientName);
            this.pnlCenter.Controls.Add(this.labelBase1);
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Location = new System.Drawing.Point(0, 0);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(345, 488);
            this.pnlCenter.TabIndex = 0;
            // 
            // lblIDNum
            // 
            this.lblIDNum.AutoSize = true;
            this.lblIDNum.ForeColor = System.Drawing.Color.Red;
            this.lblIDNum.Location = new System.Drawing.Point(290, 83);
            this.lblIDNum.Name = "lblIDNum";
            this.lblIDNum.Size = new System.Drawing.Size(11, 12);
            this.lblIDNum.TabIndex = 33;
            this.lblIDNum.Text = "*";
            this.lblIDNum.Visible = false;
            // 
            // lblClientName
            // 
            this.lblClientName.AutoSize = true;
            this.lblClientName.ForeColor = System.Drawing.Color.Red;
            this.lblClientName.Location = new System.Drawing.Point(250, 17);
            this.lblClientName.Name = "lblClientName";
            this.lblClientName.Size = new System.Drawing.Size(11, 12);
            this.lblClientName.TabIndex = 32;
            this.lblClientName.Text = "*";
            this.lblClientName.Visible = false;
            // 
            // txtIDNum
            // 
            this.txtIDNum.Location = new System.Drawing.Point(90, 80);
            this.txtIDNum.Name = "txtIDNum";
            this.txtIDNum.Size = new System.Drawing.Size(194, 21);
            this.txtIDNum.TabIndex = 3;
            this.txtIDNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(24, 83);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(65, 12);
            this.labelBase8.TabIndex = 13;
            this.labelBase8.Text = "身份证号：";
            // 
            // groupBoxBase1
            // 
            this.groupBoxBase1.Controls.Add(this.lblcf4);
            this.groupBoxBase1.Controls.Add(this.lblcf3);
            this.groupBoxBase1.Controls.Add(this.lblcf2);
            this.groupBoxBase1.Controls.Add(this.lblcf1);
            this.groupBoxBase1.Controls.Add(this.lbRcpContent);
            this.groupBoxBase1.Controls.Add(this.cbPartyMember);
            this.groupBoxBase1.Controls.Add(this.lbPartyMember);
            this.groupBoxBase1.Controls.Add(this.cmbDepoly);
            this.groupBoxBase1.Controls.Add(this.label1);
            this.groupBoxBase1.Controls.Add(this.rtnOuterRcp);
            this.groupBoxBase1.Controls.Add(this.txtRemark);
            this.groupBoxBase1.Controls.Add(this.labelBase7);
            this.groupBoxBase1.Controls.Add(this.txtRcpContent);
            this.groupBoxBase1.Controls.Add(this.labelBase6);
            this.groupBoxBase1.Controls.Add(this.cbDoct);
            this.groupBoxBase1.Controls.Add(this.txtDoct);
            this.groupBoxBase1.Controls.Add(this.lbDoct);
            this.groupBoxBase1.Controls.Add(this.cbDept);
            this.groupBoxBase1.Controls.Add(this.txtHospital);
            this.groupBoxBase1.Controls.Add(this.rtnInnerRcp);
            this.groupBoxBase1.Controls.Add(this.lbDept);
            this.groupBoxBase1.Controls.Add(this.lbHospital);
            this.groupBoxBase1.Location = new System.Drawing.Point(2, 175);
            this.groupBoxBase1.Name = "groupBoxBase1";
            this.groupBoxBase1.Size = new System.Drawing.Size(339, 310);
            this.groupBoxBase1.TabIndex = 12;
            this.groupBoxBase1.TabStop = false;
            this.groupBoxBase1.Text = "处方单信息";
            // 
            // lbRcpContent
            // 
            this.lbRcpContent.AutoSize = true;
            this.lbRcpContent.ForeColor = System.Drawing.Color.Red;
            this.lbRcpContent.Location = new System.Drawing.Point(317, 222);
            this.lbRcpContent.Name = "lbRcpContent";
            this.lbRcpContent.Size = new System.Drawing.Size(11, 12);
            this.lbRcpContent.TabIndex = 33;
            this.lbRcpContent.Text = "*";
            this.lbRcpContent.Visible = false;
            // 
            // cbPartyMember
            // 
            this.cbPartyMember.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPartyMember.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPartyMember.FormattingEnabled = true;
            this.cbPartyMember.Items.AddRange(new object[] {
            "包装污染",
            "包装破损",
            "滞销",
            "厂方要求退货",
            "近效期      "});
            this.cbPartyMember.Location = new System.Drawing.Point(80, 122);
            this.cbPartyMember.Name = "cbPartyMember";
            this.cbPartyMember.SelectedValueEX = null;
            this.cbPartyMember.SelectedValueEX_Int = null;
            this.cbPartyMember.SelectedValueEX_Str = "";
            this.cbPartyMember.Size = new System.Drawing.Size(129, 20);
            this.cbPartyMember.TabIndex = 11;
            this.cbPartyMember.SelectedIndexChanged += new System.EventHandler(this.cbPartyMember_SelectedIndexChanged);
            this.cbPartyMember.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // lbPartyMember
            // 
            this.lbPartyMember.AutoSize = true;
            this.lbPartyMember.Location = new System.Drawing.Point(29, 125);
            this.lbPartyMember.Name = "lbPartyMember";
            this.lbPartyMember.Size = new System.Drawing.Size(53, 12);
            this.lbPartyMember.TabIndex = 43;
            this.lbPartyMember.Text = "审方员：";
            // 
            // cmbDepoly
            // 
            this.cmbDepoly.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDepoly.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbDepoly.FormattingEnabled = true;
            this.cmbDepoly.Items.AddRange(new object[] {
            "包装污染",
            "包装破损",
            "滞销",
            "厂方要求退货",
            "近效期      "});
            this.cmbDepoly.Location = new System.Drawing.Point(80, 160);
            this.cmbDepoly.Name = "cmbDepoly";
            this.cmbDepoly.SelectedValueEX = null;
            this.cmbDepoly.SelectedValueEX_Int = null;
            this.cmbDepoly.SelectedValueEX_Str = "";
            this.cmbDepoly.Size = new System.Drawing.Size(129, 20);
            this.cmbDepoly.TabIndex = 10;
            this.cmbDepoly.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 163);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 41;
            this.label1.Text = "调配员：";
            // 
            // rtnOuterRcp
            // 
            this.rtnOuterRcp.AutoSize = true;
            this.rtnOuterRcp.Location = new System.Drawing.Point(138, 20);
            this.rtnOuterRcp.Name = "rtnOuterRcp";
            this.rtnOuterRcp.Size = new System.Drawing.Size(71, 16);
            this.rtnOuterRcp.TabIndex = 7;
            this.rtnOuterRcp.TabStop = true;
            this.rtnOuterRcp.Text = "外部处方";
            this.rtnOuterRcp.UseVisualStyleBackColor = true;
            this.rtnOuterRcp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(79, 277);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(232, 21);
            this.txtRemark.TabIndex = 13;
            this.txtRemark.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(39, 280);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(41, 12);
            this.labelBase7.TabIndex = 39;
            this.labelBase7.Text = "备注：";
            // 
            // txtRcpContent
            // 
            this.txtRcpContent.HideSelection = false;
            this.txtRcpContent.Location = new System.Drawing.Point(79, 191);
            this.txtRcpContent.Multiline = true;
            this.txtRcpContent.Name = "txtRcpContent";
            this.txtRcpContent.Size = new System.Drawing.Size(232, 72);
            this.txtRcpContent.TabIndex = 12;
            this.txtRcpContent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(15, 194);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(65, 12);
            this.labelBase6.TabIndex = 37;
            this.labelBase6.Text = "处方内容：";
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
            this.cbDoct.Location = new System.Drawing.Point(78, 84);
            this.cbDoct.Name = "cbDoct";
            this.cbDoct.SelectedValueEX = null;
            this.cbDoct.SelectedValueEX_Int = null;
            this.cbDoct.SelectedValueEX_Str = "";
            this.cbDoct.Size = new System.Drawing.Size(129, 20);
            this.cbDoct.TabIndex = 9;
            this.cbDoct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // txtDoct
            // 
            this.txtDoct.Location = new System.Drawing.Point(79, 84);
            this.txtDoct.MaxLength = 256;
            this.txtDoct.Name = "txtDoct";
            this.txtDoct.Size = new System.Drawing.Size(129, 21);
            this.txtDoct.TabIndex = 5;
            this.txtDoct.TabStop = false;
            this.txtDoct.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // lbDoct
            // 
            this.lbDoct.AutoSize = true;
            this.lbDoct.Location = new System.Drawing.Point(39, 87);
            this.lbDoct.Name = "lbDoct";
            this.lbDoct.Size = new System.Drawing.Size(41, 12);
            this.lbDoct.TabIndex = 36;
            this.lbDoct.Text = "药师：";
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
            this.cbDept.Location = new System.Drawing.Point(79, 47);
            this.cbDept.Name = "cbDept";
            this.cbDept.SelectedValueEX = null;
            this.cbDept.SelectedValueEX_Int = null;
            this.cbDept.SelectedValueEX_Str = "";
            this.cbDept.Size = new System.Drawing.Size(128, 20);
            this.cbDept.TabIndex = 8;
            this.cbDept.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // txtHospital
            // 
            this.txtHospital.Location = new System.Drawing.Point(80, 47);
            this.txtHospital.MaxLength = 64;
            this.txtHospital.Name = "txtHospital";
            this.txtHospital.Size = new System.Drawing.Size(128, 21);
            this.txtHospital.TabIndex = 3;
            this.txtHospital.TabStop = false;
            this.txtHospital.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // rtnInnerRcp
            // 
            this.rtnInnerRcp.AutoSize = true;
            this.rtnInnerRcp.Checked = true;
            this.rtnInnerRcp.Location = new System.Drawing.Point(41, 20);
            this.rtnInnerRcp.Name = "rtnInnerRcp";
            this.rtnInnerRcp.Size = new System.Drawing.Size(71, 16);
            this.rtnInnerRcp.TabIndex = 6;
            this.rtnInnerRcp.TabStop = true;
            this.rtnInnerRcp.Text = "内部处方";
            this.rtnInnerRcp.UseVisualStyleBackColor = true;
            this.rtnInnerRcp.CheckedChanged += new System.EventHandler(this.rtnInnerRcp_CheckedChanged);
            this.rtnInnerRcp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // lbDept
            // 
            this.lbDept.AutoSize = true;
            this.lbDept.Location = new System.Drawing.Point(39, 50);
            this.lbDept.Name = "lbDept";
            this.lbDept.Size = new System.Drawing.Size(41, 12);
            this.lbDept.TabIndex = 12;
            this.lbDept.Text = "科室：";
            // 
            // lbHospital
            // 
            this.lbHospital.AutoSize = true;
            this.lbHospital.Location = new System.Drawing.Point(39, 50);
            this.lbHospital.Name = "lbHospital";
            this.lbHospital.Size = new System.Drawing.Size(41, 12);
            this.lbHospital.TabIndex = 32;
            this.lbHospital.Text = "医院：";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(90, 146);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(194, 21);
            this.txtAddress.TabIndex = 5;
            this.txtAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(24, 149);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(65, 12);
            this.labelBase5.TabIndex = 10;
            this.labelBase5.Text = "联系地址：";
            // 
            // txtContact
            // 
            this.txtContact.Location = new System.Drawing.Point(90, 113);
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(194, 21);
            this.txtContact.TabIndex = 4;
            this.txtContact.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(24, 116);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(65, 12);
            this.labelBase4.TabIndex = 8;
            this.labelBase4.Text = "联系方式：";
            // 
            // numAge
            // 
            this.numAge.Location = new System.Drawing.Point(197, 46);
            this.numAge.Name = "numAge";
            this.numAge.Size = new System.Drawing.Size(47, 21);
            this.numAge.TabIndex = 2;
            this.numAge.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numAge_KeyDown);
            this.numAge.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(150, 50);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(41, 12);
            this.labelBase3.TabIndex = 6;
            this.labelBase3.Text = "年龄：";
            // 
            // cbSex
            // 
            this.cbSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSex.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbSex.FormattingEnabled = true;
            this.cbSex.Location = new System.Drawing.Point(90, 47);
            this.cbSex.Name = "cbSex";
            this.cbSex.SelectedValueEX = null;
            this.cbSex.SelectedValueEX_Int = null;
            this.cbSex.SelectedValueEX_Str = "";
            this.cbSex.Size = new System.Drawing.Size(43, 20);
            this.cbSex.TabIndex = 1;
            this.cbSex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(48, 50);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(41, 12);
            this.labelBase2.TabIndex = 4;
            this.labelBase2.Text = "性别：";
            // 
            // txtClientName
            // 
            this.txtClientName.Location = new System.Drawing.Point(90, 14);
            this.txtClientName.Name = "txtClientName";
            this.txtClientName.Size = new System.Drawing.Size(154, 21);
            this.txtClientName.TabIndex = 0;
            this.txtClientName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Control_KeyPress);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(48, 17);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(41, 12);
            this.labelBase1.TabIndex = 0;
            this.labelBase1.Text = "姓名：";
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // lblcf1
            // 
            this.lblcf1.AutoSize = true;
            this.lblcf1.ForeColor = System.Drawing.Color.Red;
            this.lblcf1.Location = new System.Drawing.Point(214, 50);
            this.lblcf1.Name = "lblcf1";
            this.lblcf1.Size = new System.Drawing.Size(11, 12);
            this.lblcf1.TabIndex = 44;
            this.lblcf1.Text = "*";
            this.lblcf1.Visible = false;
            // 
            // lblcf2
            // 
            this.lblcf2.AutoSize = true;
            this.lblcf2.ForeColor = System.Drawing.Color.Red;
            this.lblcf2.Location = new System.Drawing.Point(213, 87);
            this.lblcf2.Name = "lblcf2";
            this.lblcf2.Size = new System.Drawing.Size(11, 12);
            this.lblcf2.TabIndex = 45;
            this.lblcf2.Text = "*";
            this.lblcf2.Visible = false;
            // 
            // lblcf3
            // 
            this.lblcf3.AutoSize = true;
            this.lblcf3.ForeColor = System.Drawing.Color.Red;
            this.lblcf3.Location = new System.Drawing.Point(213, 125);
            this.lblcf3.Name = "lblcf3";
            this.lblcf3.Size = new System.Drawing.Size(11, 12);
            this.lblcf3.TabIndex = 46;
            this.lblcf3.Text = "*";
            this.lblcf3.Visible = false;
            // 
            // lblcf4
            // 
            this.lblcf4.AutoSize = true;
            this.lblcf4.ForeColor = System.Drawing.Color.Red;
            this.lblcf4.Location = new System.Drawing.Point(215, 163);
            this.lblcf4.Name = "lblcf4";
            this.lblcf4.Size = new System.Drawing.Size(11, 12);
            this.lblcf4.TabIndex = 47;
            this.lblcf4.Text = "*";
            this.lblcf4.Visible = false;
            // 
            // frmRcpForSale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(346, 573);
            this.Name = "frmRcpForSale";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "处方单登记";
            this.Load += new System.EventHandler(this.frmRcpForSale_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.groupBoxBase1.ResumeLayout(false);
            this.groupBoxBase1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.ResumeLayout(false);

        }

        private CCWin.SkinControl.SkinButton btnOK;
        private CCWin.SkinControl.SkinButton btnExit;
        private CCWin.SkinControl.SkinPanel pnlCenter;
        private CCWin.SkinControl.SkinLabel labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtClientName;
        private CCWin.SkinControl.SkinLabel labelBase2;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbSex;
        private CCWin.SkinControl.SkinLabel labelBase3;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx numAge;
        private CCWin.SkinControl.SkinLabel labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtContact;
        private CCWin.SkinControl.SkinLabel labelBase5;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtAddress;
        private CCWin.SkinControl.SkinGroupBox groupBoxBase1;
        private CCWin.SkinControl.SkinRadioButton rtnInnerRcp;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbDept;
        private CCWin.SkinControl.SkinLabel lbDept;
        private CCWin.SkinControl.SkinLabel lbHospital;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtHospital;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbDoct;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDoct;
        private CCWin.SkinControl.SkinLabel lbDoct;
        private CCWin.SkinControl.SkinLabel labelBase6;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRcpContent;
        private CCWin.SkinControl.SkinLabel labelBase7;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRemark;
        private CCWin.SkinControl.SkinLabel labelBase8;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtIDNum;
        private CCWin.SkinControl.SkinRadioButton rtnOuterRcp;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbDepoly;
        private CCWin.SkinControl.SkinLabel label1;
        private CCWin.SkinControl.SkinLabel lblIDNum;
        private CCWin.SkinControl.SkinLabel lblClientName;
        private System.Windows.Forms.ErrorProvider error;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPartyMember;
        private CCWin.SkinControl.SkinLabel lbPartyMember;
        private CCWin.SkinControl.SkinLabel lbRcpContent;
        private CCWin.SkinControl.SkinLabel lblcf4;
        private CCWin.SkinControl.SkinLabel lblcf3;
        private CCWin.SkinControl.SkinLabel lblcf2;
        private CCWin.SkinControl.SkinLabel lblcf1;

        #endregion


        

    }
}
