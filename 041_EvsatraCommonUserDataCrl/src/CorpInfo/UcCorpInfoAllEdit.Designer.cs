namespace Evsatra.Common.UserDataCrl.CorpInfo
{
    partial class UcCorpInfoAllEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_bottom = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.separatorControl4 = new DevExpress.XtraEditors.SeparatorControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.panelCorpInfo = new System.Windows.Forms.Panel();
            this.panel_TxtTestName = new System.Windows.Forms.Panel();
            this.lblServiceInfo = new System.Windows.Forms.Label();
            this.btnServiceYanZ = new Evsatra.Base.UserCrl.BaseCrl.Btn();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.separatorControl6 = new DevExpress.XtraEditors.SeparatorControl();
            this.label1 = new System.Windows.Forms.Label();
            this.boder3 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.cmbSsfzr = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.boder2 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.cmbYwfzr = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.boder1 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.txtTestName = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.panel_txtLinkName = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.btnYanZ = new Evsatra.Base.UserCrl.BaseCrl.Btn();
            this.boder18 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.txtQQ = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.label2 = new System.Windows.Forms.Label();
            this.boder15 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.txtQCode = new System.Windows.Forms.TextBox();
            this.boder16 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.boder17 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.txtLinkName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel_TxtAddress = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ucAreaS = new Evsatra.Common.UserDataCrl.Area.UCAreaN();
            this.separatorControl3 = new DevExpress.XtraEditors.SeparatorControl();
            this.label9 = new System.Windows.Forms.Label();
            this.boder5 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.txtAdress = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.panel_txtCorpName = new System.Windows.Forms.Panel();
            this.boder19 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.txtStandOrgName = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.boder11 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.txtStandOrgCode = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.boder10 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.txtStandDrugCode = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.boderMainCode = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.txtMainCode = new System.Windows.Forms.TextBox();
            this.lblMainCode = new System.Windows.Forms.Label();
            this.boder9 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.radioIsFixPoint = new System.Windows.Forms.RadioButton();
            this.radioIsNotFixPoint = new System.Windows.Forms.RadioButton();
            this.label37 = new System.Windows.Forms.Label();
            this.boder8 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.dtpFirstBusinessTime = new System.Windows.Forms.DateTimePicker();
            this.label36 = new System.Windows.Forms.Label();
            this.boder7 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.txtBankAccount = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.boder6 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.txtBank = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.boder4 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.txtLegaler = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.separatorControl2 = new DevExpress.XtraEditors.SeparatorControl();
            this.label5 = new System.Windows.Forms.Label();
            this.boder12 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.txtLicense = new System.Windows.Forms.TextBox();
            this.boder13 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.radioBType1 = new System.Windows.Forms.RadioButton();
            this.radioBType2 = new System.Windows.Forms.RadioButton();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.boder14 = new Evsatra.Base.UserCrl.BaseCrl.Boder();
            this.txtCorpName = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.btnTest = new Evsatra.Base.UserCrl.BaseCrl.Btn();
            this.btnAlreadyRegist = new Evsatra.Base.UserCrl.BaseCrl.Btn();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtBTypeName = new System.Windows.Forms.TextBox();
            this.cbIsFixedCorp = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtTel = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label15 = new System.Windows.Forms.Label();
            this.txtOrgDeptNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.txtBTypeCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label17 = new System.Windows.Forms.Label();
            this.txtCorpCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel_bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl4)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            this.panelCorpInfo.SuspendLayout();
            this.panel_TxtTestName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl6)).BeginInit();
            this.boder3.SuspendLayout();
            this.boder2.SuspendLayout();
            this.boder1.SuspendLayout();
            this.panel_txtLinkName.SuspendLayout();
            this.boder18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.boder15.SuspendLayout();
            this.boder16.SuspendLayout();
            this.boder17.SuspendLayout();
            this.panel_TxtAddress.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl3)).BeginInit();
            this.boder5.SuspendLayout();
            this.panel_txtCorpName.SuspendLayout();
            this.boder19.SuspendLayout();
            this.boder11.SuspendLayout();
            this.boder10.SuspendLayout();
            this.boderMainCode.SuspendLayout();
            this.boder9.SuspendLayout();
            this.boder8.SuspendLayout();
            this.boder7.SuspendLayout();
            this.boder6.SuspendLayout();
            this.boder4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).BeginInit();
            this.boder12.SuspendLayout();
            this.boder13.SuspendLayout();
            this.boder14.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_bottom
            // 
            this.panel_bottom.Controls.Add(this.label10);
            this.panel_bottom.Controls.Add(this.separatorControl4);
            this.panel_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottom.Location = new System.Drawing.Point(0, 753);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(822, 54);
            this.panel_bottom.TabIndex = 16;
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(0, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(822, 29);
            this.label10.TabIndex = 16;
            this.label10.Text = "注册请联系：010-0000-0000    100-0000-0000";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // separatorControl4
            // 
            this.separatorControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.separatorControl4.LineColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.separatorControl4.LineThickness = 1;
            this.separatorControl4.Location = new System.Drawing.Point(0, 0);
            this.separatorControl4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.separatorControl4.Name = "separatorControl4";
            this.separatorControl4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 15);
            this.separatorControl4.Size = new System.Drawing.Size(822, 25);
            this.separatorControl4.TabIndex = 15;
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.AutoScrollMinSize = new System.Drawing.Size(10, 650);
            this.xtraScrollableControl1.Controls.Add(this.panelCorpInfo);
            this.xtraScrollableControl1.Controls.Add(this.splitter2);
            this.xtraScrollableControl1.Controls.Add(this.splitter1);
            this.xtraScrollableControl1.Controls.Add(this.panel1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(822, 753);
            this.xtraScrollableControl1.TabIndex = 18;
            // 
            // panelCorpInfo
            // 
            this.panelCorpInfo.AutoScroll = true;
            this.panelCorpInfo.AutoSize = true;
            this.panelCorpInfo.Controls.Add(this.panel_txtLinkName);
            this.panelCorpInfo.Controls.Add(this.panel_TxtAddress);
            this.panelCorpInfo.Controls.Add(this.panel_txtCorpName);
            this.panelCorpInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCorpInfo.Location = new System.Drawing.Point(164, 0);
            this.panelCorpInfo.Name = "panelCorpInfo";
            this.panelCorpInfo.Size = new System.Drawing.Size(655, 753);
            this.panelCorpInfo.TabIndex = 33;
            // 
            // panel_TxtTestName
            // 
            this.panel_TxtTestName.Controls.Add(this.btnTest);
            this.panel_TxtTestName.Controls.Add(this.btnAlreadyRegist);
            this.panel_TxtTestName.Controls.Add(this.lblServiceInfo);
            this.panel_TxtTestName.Controls.Add(this.btnServiceYanZ);
            this.panel_TxtTestName.Controls.Add(this.label31);
            this.panel_TxtTestName.Controls.Add(this.label30);
            this.panel_TxtTestName.Controls.Add(this.label29);
            this.panel_TxtTestName.Controls.Add(this.separatorControl6);
            this.panel_TxtTestName.Controls.Add(this.label1);
            this.panel_TxtTestName.Controls.Add(this.boder3);
            this.panel_TxtTestName.Controls.Add(this.boder2);
            this.panel_TxtTestName.Controls.Add(this.label4);
            this.panel_TxtTestName.Controls.Add(this.label3);
            this.panel_TxtTestName.Controls.Add(this.boder1);
            this.panel_TxtTestName.Controls.Add(this.label18);
            this.panel_TxtTestName.Location = new System.Drawing.Point(3, 173);
            this.panel_TxtTestName.Name = "panel_TxtTestName";
            this.panel_TxtTestName.Padding = new System.Windows.Forms.Padding(3);
            this.panel_TxtTestName.Size = new System.Drawing.Size(649, 181);
            this.panel_TxtTestName.TabIndex = 19;
            // 
            // lblServiceInfo
            // 
            this.lblServiceInfo.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblServiceInfo.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblServiceInfo.Location = new System.Drawing.Point(97, 102);
            this.lblServiceInfo.Name = "lblServiceInfo";
            this.lblServiceInfo.Size = new System.Drawing.Size(256, 17);
            this.lblServiceInfo.TabIndex = 80;
            this.lblServiceInfo.Text = "请联系您的专属客服：";
            this.lblServiceInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnServiceYanZ
            // 
            this.btnServiceYanZ.BackColor = System.Drawing.Color.Transparent;
            this.btnServiceYanZ.BackgroundColor = System.Drawing.Color.LightGray;
            this.btnServiceYanZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnServiceYanZ.EnabledColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnServiceYanZ.EnabledForeColor = System.Drawing.Color.White;
            this.btnServiceYanZ.ForeGroundColor = System.Drawing.Color.Black;
            this.btnServiceYanZ.IsDrawText = true;
            this.btnServiceYanZ.IsRadius = false;
            this.btnServiceYanZ.Location = new System.Drawing.Point(259, 123);
            this.btnServiceYanZ.MouseDownColor = System.Drawing.Color.FromArgb(51, 153, 204);
            this.btnServiceYanZ.MouseDownForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.btnServiceYanZ.MouseEnterColor = System.Drawing.Color.FromArgb(88, 172, 218);
            this.btnServiceYanZ.MouseEnterForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.btnServiceYanZ.Name = "btnServiceYanZ";
            this.btnServiceYanZ.RadiusColor = System.Drawing.Color.FromArgb(0, 68, 153);
            this.btnServiceYanZ.RadiusValue = 4;
            this.btnServiceYanZ.Size = new System.Drawing.Size(99, 26);
            this.btnServiceYanZ.TabIndex = 79;
            this.btnServiceYanZ.Text = "获取验证码";
            this.btnServiceYanZ.Click += new System.EventHandler(this.btnServiceYanZ_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Red;
            this.label31.Location = new System.Drawing.Point(80, 79);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(11, 12);
            this.label31.TabIndex = 78;
            this.label31.Text = "*";
            this.label31.Visible = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Red;
            this.label30.Location = new System.Drawing.Point(80, 47);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(11, 12);
            this.label30.TabIndex = 77;
            this.label30.Text = "*";
            this.label30.Visible = false;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Red;
            this.label29.Location = new System.Drawing.Point(91, 131);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(11, 12);
            this.label29.TabIndex = 76;
            this.label29.Text = "*";
            this.label29.Visible = false;
            // 
            // separatorControl6
            // 
            this.separatorControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.separatorControl6.LineColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.separatorControl6.LineThickness = 1;
            this.separatorControl6.Location = new System.Drawing.Point(3, 29);
            this.separatorControl6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.separatorControl6.Name = "separatorControl6";
            this.separatorControl6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.separatorControl6.Size = new System.Drawing.Size(643, 10);
            this.separatorControl6.TabIndex = 14;
            this.separatorControl6.TabStop = false;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(643, 26);
            this.label1.TabIndex = 13;
            this.label1.Text = "  客户服务";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // boder3
            // 
            this.boder3.Controls.Add(this.cmbSsfzr);
            this.boder3.IsRadius = false;
            this.boder3.LineColor = System.Drawing.Color.Gainsboro;
            this.boder3.LineSize = 1F;
            this.boder3.Location = new System.Drawing.Point(167, 71);
            this.boder3.Name = "boder3";
            this.boder3.Padding = new System.Windows.Forms.Padding(2);
            this.boder3.RadiusValue = 1F;
            this.boder3.Size = new System.Drawing.Size(192, 26);
            this.boder3.TabIndex = 12;
            // 
            // cmbSsfzr
            // 
            this.cmbSsfzr.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbSsfzr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSsfzr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbSsfzr.FormattingEnabled = true;
            this.cmbSsfzr.Location = new System.Drawing.Point(5, 3);
            this.cmbSsfzr.Name = "cmbSsfzr";
            this.cmbSsfzr.SelectedValueEX = null;
            this.cmbSsfzr.SelectedValueEX_Int = null;
            this.cmbSsfzr.SelectedValueEX_Str = "";
            this.cmbSsfzr.Size = new System.Drawing.Size(182, 20);
            this.cmbSsfzr.TabIndex = 11;
            this.cmbSsfzr.SelectedIndexChanged += new System.EventHandler(this.cmbSsfzr_SelectedIndexChanged);
            // 
            // boder2
            // 
            this.boder2.Controls.Add(this.cmbYwfzr);
            this.boder2.IsRadius = false;
            this.boder2.LineColor = System.Drawing.Color.Gainsboro;
            this.boder2.LineSize = 1F;
            this.boder2.Location = new System.Drawing.Point(167, 39);
            this.boder2.Name = "boder2";
            this.boder2.Padding = new System.Windows.Forms.Padding(2);
            this.boder2.RadiusValue = 1F;
            this.boder2.Size = new System.Drawing.Size(192, 26);
            this.boder2.TabIndex = 11;
            // 
            // cmbYwfzr
            // 
            this.cmbYwfzr.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.cmbYwfzr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYwfzr.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbYwfzr.FormattingEnabled = true;
            this.cmbYwfzr.Location = new System.Drawing.Point(5, 3);
            this.cmbYwfzr.Name = "cmbYwfzr";
            this.cmbYwfzr.SelectedValueEX = null;
            this.cmbYwfzr.SelectedValueEX_Int = null;
            this.cmbYwfzr.SelectedValueEX_Str = "";
            this.cmbYwfzr.Size = new System.Drawing.Size(182, 20);
            this.cmbYwfzr.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label4.Location = new System.Drawing.Point(92, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 17);
            this.label4.TabIndex = 10;
            this.label4.Text = "专属客服：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label3.Location = new System.Drawing.Point(92, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 17);
            this.label3.TabIndex = 9;
            this.label3.Text = "业务经理：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // boder1
            // 
            this.boder1.Controls.Add(this.txtTestName);
            this.boder1.IsRadius = false;
            this.boder1.LineColor = System.Drawing.Color.Gainsboro;
            this.boder1.LineSize = 1F;
            this.boder1.Location = new System.Drawing.Point(166, 123);
            this.boder1.Name = "boder1";
            this.boder1.Padding = new System.Windows.Forms.Padding(2);
            this.boder1.RadiusValue = 1F;
            this.boder1.Size = new System.Drawing.Size(90, 26);
            this.boder1.TabIndex = 7;
            // 
            // txtTestName
            // 
            this.txtTestName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTestName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtTestName.Location = new System.Drawing.Point(5, 5);
            this.txtTestName.Name = "txtTestName";
            this.txtTestName.Size = new System.Drawing.Size(80, 16);
            this.txtTestName.TabIndex = 201;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label18.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label18.Location = new System.Drawing.Point(101, 129);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 17);
            this.label18.TabIndex = 1;
            this.label18.Text = "验证码：";
            // 
            // panel_txtLinkName
            // 
            this.panel_txtLinkName.Controls.Add(this.panel_TxtTestName);
            this.panel_txtLinkName.Controls.Add(this.label26);
            this.panel_txtLinkName.Controls.Add(this.label25);
            this.panel_txtLinkName.Controls.Add(this.label24);
            this.panel_txtLinkName.Controls.Add(this.label16);
            this.panel_txtLinkName.Controls.Add(this.btnYanZ);
            this.panel_txtLinkName.Controls.Add(this.boder18);
            this.panel_txtLinkName.Controls.Add(this.label11);
            this.panel_txtLinkName.Controls.Add(this.separatorControl1);
            this.panel_txtLinkName.Controls.Add(this.label2);
            this.panel_txtLinkName.Controls.Add(this.boder15);
            this.panel_txtLinkName.Controls.Add(this.boder16);
            this.panel_txtLinkName.Controls.Add(this.label6);
            this.panel_txtLinkName.Controls.Add(this.label7);
            this.panel_txtLinkName.Controls.Add(this.boder17);
            this.panel_txtLinkName.Controls.Add(this.label8);
            this.panel_txtLinkName.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_txtLinkName.Location = new System.Drawing.Point(0, 389);
            this.panel_txtLinkName.Name = "panel_txtLinkName";
            this.panel_txtLinkName.Padding = new System.Windows.Forms.Padding(3);
            this.panel_txtLinkName.Size = new System.Drawing.Size(655, 357);
            this.panel_txtLinkName.TabIndex = 23;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Red;
            this.label26.Location = new System.Drawing.Point(101, 150);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(11, 12);
            this.label26.TabIndex = 75;
            this.label26.Text = "*";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Red;
            this.label25.Location = new System.Drawing.Point(89, 118);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(11, 12);
            this.label25.TabIndex = 74;
            this.label25.Text = "*";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(102, 86);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(11, 12);
            this.label24.TabIndex = 73;
            this.label24.Text = "*";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(91, 50);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(11, 12);
            this.label16.TabIndex = 72;
            this.label16.Text = "*";
            // 
            // btnYanZ
            // 
            this.btnYanZ.BackColor = System.Drawing.Color.Transparent;
            this.btnYanZ.BackgroundColor = System.Drawing.Color.LightGray;
            this.btnYanZ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnYanZ.EnabledColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnYanZ.EnabledForeColor = System.Drawing.Color.White;
            this.btnYanZ.ForeGroundColor = System.Drawing.Color.Black;
            this.btnYanZ.IsDrawText = true;
            this.btnYanZ.IsRadius = false;
            this.btnYanZ.Location = new System.Drawing.Point(262, 107);
            this.btnYanZ.MouseDownColor = System.Drawing.Color.FromArgb(51, 153, 204);
            this.btnYanZ.MouseDownForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.btnYanZ.MouseEnterColor = System.Drawing.Color.FromArgb(88, 172, 218);
            this.btnYanZ.MouseEnterForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.btnYanZ.Name = "btnYanZ";
            this.btnYanZ.RadiusColor = System.Drawing.Color.FromArgb(0, 68, 153);
            this.btnYanZ.RadiusValue = 4;
            this.btnYanZ.Size = new System.Drawing.Size(99, 26);
            this.btnYanZ.TabIndex = 22;
            this.btnYanZ.Text = "获取验证码";
            this.btnYanZ.Click += new System.EventHandler(this.btnYanZ_Click);
            // 
            // boder18
            // 
            this.boder18.Controls.Add(this.txtQQ);
            this.boder18.IsRadius = false;
            this.boder18.LineColor = System.Drawing.Color.Gainsboro;
            this.boder18.LineSize = 1F;
            this.boder18.Location = new System.Drawing.Point(169, 140);
            this.boder18.Name = "boder18";
            this.boder18.Padding = new System.Windows.Forms.Padding(2);
            this.boder18.RadiusValue = 1F;
            this.boder18.Size = new System.Drawing.Size(192, 26);
            this.boder18.TabIndex = 16;
            // 
            // txtQQ
            // 
            this.txtQQ.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtQQ.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtQQ.Location = new System.Drawing.Point(5, 5);
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.Size = new System.Drawing.Size(182, 16);
            this.txtQQ.TabIndex = 215;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label11.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label11.Location = new System.Drawing.Point(114, 146);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 17);
            this.label11.TabIndex = 15;
            this.label11.Text = "QQ：";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // separatorControl1
            // 
            this.separatorControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.separatorControl1.LineColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.separatorControl1.LineThickness = 1;
            this.separatorControl1.Location = new System.Drawing.Point(3, 29);
            this.separatorControl1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.separatorControl1.Size = new System.Drawing.Size(649, 16);
            this.separatorControl1.TabIndex = 14;
            this.separatorControl1.TabStop = false;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label2.Location = new System.Drawing.Point(3, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(649, 26);
            this.label2.TabIndex = 13;
            this.label2.Text = "  联系方式";
            this.label2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // boder15
            // 
            this.boder15.Controls.Add(this.txtQCode);
            this.boder15.IsRadius = false;
            this.boder15.LineColor = System.Drawing.Color.Gainsboro;
            this.boder15.LineSize = 1F;
            this.boder15.Location = new System.Drawing.Point(169, 107);
            this.boder15.Name = "boder15";
            this.boder15.Padding = new System.Windows.Forms.Padding(2);
            this.boder15.RadiusValue = 1F;
            this.boder15.Size = new System.Drawing.Size(87, 26);
            this.boder15.TabIndex = 12;
            // 
            // txtQCode
            // 
            this.txtQCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtQCode.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtQCode.Location = new System.Drawing.Point(5, 5);
            this.txtQCode.Name = "txtQCode";
            this.txtQCode.Size = new System.Drawing.Size(77, 16);
            this.txtQCode.TabIndex = 214;
            // 
            // boder16
            // 
            this.boder16.Controls.Add(this.txtMobile);
            this.boder16.IsRadius = false;
            this.boder16.LineColor = System.Drawing.Color.Gainsboro;
            this.boder16.LineSize = 1F;
            this.boder16.Location = new System.Drawing.Point(169, 76);
            this.boder16.Name = "boder16";
            this.boder16.Padding = new System.Windows.Forms.Padding(2);
            this.boder16.RadiusValue = 1F;
            this.boder16.Size = new System.Drawing.Size(192, 26);
            this.boder16.TabIndex = 11;
            // 
            // txtMobile
            // 
            this.txtMobile.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMobile.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtMobile.Location = new System.Drawing.Point(5, 5);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(182, 16);
            this.txtMobile.TabIndex = 213;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label6.Location = new System.Drawing.Point(102, 116);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 17);
            this.label6.TabIndex = 10;
            this.label6.Text = "验证码：";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label7.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label7.Location = new System.Drawing.Point(114, 83);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 17);
            this.label7.TabIndex = 9;
            this.label7.Text = "手机：";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // boder17
            // 
            this.boder17.Controls.Add(this.txtLinkName);
            this.boder17.IsRadius = false;
            this.boder17.LineColor = System.Drawing.Color.Gainsboro;
            this.boder17.LineSize = 1F;
            this.boder17.Location = new System.Drawing.Point(169, 45);
            this.boder17.Name = "boder17";
            this.boder17.Padding = new System.Windows.Forms.Padding(2);
            this.boder17.RadiusValue = 1F;
            this.boder17.Size = new System.Drawing.Size(192, 26);
            this.boder17.TabIndex = 7;
            // 
            // txtLinkName
            // 
            this.txtLinkName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLinkName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtLinkName.Location = new System.Drawing.Point(5, 5);
            this.txtLinkName.Name = "txtLinkName";
            this.txtLinkName.Size = new System.Drawing.Size(182, 16);
            this.txtLinkName.TabIndex = 212;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label8.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label8.Location = new System.Drawing.Point(103, 47);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 17);
            this.label8.TabIndex = 1;
            this.label8.Text = "联系人：";
            // 
            // panel_TxtAddress
            // 
            this.panel_TxtAddress.Controls.Add(this.panel4);
            this.panel_TxtAddress.Controls.Add(this.separatorControl3);
            this.panel_TxtAddress.Controls.Add(this.label9);
            this.panel_TxtAddress.Controls.Add(this.boder5);
            this.panel_TxtAddress.Controls.Add(this.label22);
            this.panel_TxtAddress.Controls.Add(this.label23);
            this.panel_TxtAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_TxtAddress.Location = new System.Drawing.Point(0, 266);
            this.panel_TxtAddress.Name = "panel_TxtAddress";
            this.panel_TxtAddress.Padding = new System.Windows.Forms.Padding(3);
            this.panel_TxtAddress.Size = new System.Drawing.Size(655, 123);
            this.panel_TxtAddress.TabIndex = 21;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ucAreaS);
            this.panel4.Location = new System.Drawing.Point(166, 41);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(292, 48);
            this.panel4.TabIndex = 21;
            // 
            // ucAreaS
            // 
            this.ucAreaS.AreaCode = null;
            this.ucAreaS.BackColor = System.Drawing.Color.Transparent;
            this.ucAreaS.CityCode = null;
            this.ucAreaS.FullAreaName = null;
            this.ucAreaS.Location = new System.Drawing.Point(3, 9);
            this.ucAreaS.lx = 0;
            this.ucAreaS.Margin = new System.Windows.Forms.Padding(0);
            this.ucAreaS.Name = "ucAreaS";
            this.ucAreaS.ProvinceCode = null;
            this.ucAreaS.Size = new System.Drawing.Size(265, 30);
            this.ucAreaS.TabIndex = 20;
            this.ucAreaS.TabStop = false;
            // 
            // separatorControl3
            // 
            this.separatorControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.separatorControl3.LineColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.separatorControl3.LineThickness = 1;
            this.separatorControl3.Location = new System.Drawing.Point(3, 29);
            this.separatorControl3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.separatorControl3.Name = "separatorControl3";
            this.separatorControl3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.separatorControl3.Size = new System.Drawing.Size(649, 18);
            this.separatorControl3.TabIndex = 20;
            this.separatorControl3.TabStop = false;
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Top;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label9.Location = new System.Drawing.Point(3, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(649, 26);
            this.label9.TabIndex = 19;
            this.label9.Text = "  企业地址";
            this.label9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // boder5
            // 
            this.boder5.Controls.Add(this.txtAdress);
            this.boder5.IsRadius = false;
            this.boder5.LineColor = System.Drawing.Color.Gainsboro;
            this.boder5.LineSize = 1F;
            this.boder5.Location = new System.Drawing.Point(169, 91);
            this.boder5.Name = "boder5";
            this.boder5.Padding = new System.Windows.Forms.Padding(2);
            this.boder5.RadiusValue = 1F;
            this.boder5.Size = new System.Drawing.Size(192, 26);
            this.boder5.TabIndex = 11;
            // 
            // txtAdress
            // 
            this.txtAdress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAdress.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtAdress.Location = new System.Drawing.Point(5, 5);
            this.txtAdress.Name = "txtAdress";
            this.txtAdress.Size = new System.Drawing.Size(182, 16);
            this.txtAdress.TabIndex = 211;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label22.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label22.Location = new System.Drawing.Point(92, 94);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(68, 17);
            this.label22.TabIndex = 9;
            this.label22.Text = "详细地址：";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label23.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label23.Location = new System.Drawing.Point(117, 56);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(44, 17);
            this.label23.TabIndex = 1;
            this.label23.Text = "地址：";
            // 
            // panel_txtCorpName
            // 
            this.panel_txtCorpName.Controls.Add(this.boder19);
            this.panel_txtCorpName.Controls.Add(this.label40);
            this.panel_txtCorpName.Controls.Add(this.boder11);
            this.panel_txtCorpName.Controls.Add(this.label39);
            this.panel_txtCorpName.Controls.Add(this.boder10);
            this.panel_txtCorpName.Controls.Add(this.label38);
            this.panel_txtCorpName.Controls.Add(this.boderMainCode);
            this.panel_txtCorpName.Controls.Add(this.lblMainCode);
            this.panel_txtCorpName.Controls.Add(this.boder9);
            this.panel_txtCorpName.Controls.Add(this.label37);
            this.panel_txtCorpName.Controls.Add(this.boder8);
            this.panel_txtCorpName.Controls.Add(this.label36);
            this.panel_txtCorpName.Controls.Add(this.boder7);
            this.panel_txtCorpName.Controls.Add(this.label35);
            this.panel_txtCorpName.Controls.Add(this.boder6);
            this.panel_txtCorpName.Controls.Add(this.label34);
            this.panel_txtCorpName.Controls.Add(this.boder4);
            this.panel_txtCorpName.Controls.Add(this.label33);
            this.panel_txtCorpName.Controls.Add(this.label32);
            this.panel_txtCorpName.Controls.Add(this.label28);
            this.panel_txtCorpName.Controls.Add(this.label27);
            this.panel_txtCorpName.Controls.Add(this.separatorControl2);
            this.panel_txtCorpName.Controls.Add(this.label5);
            this.panel_txtCorpName.Controls.Add(this.boder12);
            this.panel_txtCorpName.Controls.Add(this.boder13);
            this.panel_txtCorpName.Controls.Add(this.label19);
            this.panel_txtCorpName.Controls.Add(this.label20);
            this.panel_txtCorpName.Controls.Add(this.boder14);
            this.panel_txtCorpName.Controls.Add(this.label21);
            this.panel_txtCorpName.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_txtCorpName.Location = new System.Drawing.Point(0, 0);
            this.panel_txtCorpName.Name = "panel_txtCorpName";
            this.panel_txtCorpName.Padding = new System.Windows.Forms.Padding(3);
            this.panel_txtCorpName.Size = new System.Drawing.Size(655, 266);
            this.panel_txtCorpName.TabIndex = 20;
            // 
            // boder19
            // 
            this.boder19.Controls.Add(this.txtStandOrgName);
            this.boder19.IsRadius = false;
            this.boder19.LineColor = System.Drawing.Color.Gainsboro;
            this.boder19.LineSize = 1F;
            this.boder19.Location = new System.Drawing.Point(420, 194);
            this.boder19.Name = "boder19";
            this.boder19.Padding = new System.Windows.Forms.Padding(2);
            this.boder19.RadiusValue = 1F;
            this.boder19.Size = new System.Drawing.Size(173, 26);
            this.boder19.TabIndex = 220;
            // 
            // txtStandOrgName
            // 
            this.txtStandOrgName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStandOrgName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtStandOrgName.Location = new System.Drawing.Point(5, 5);
            this.txtStandOrgName.Name = "txtStandOrgName";
            this.txtStandOrgName.Size = new System.Drawing.Size(165, 16);
            this.txtStandOrgName.TabIndex = 207;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label40.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label40.Location = new System.Drawing.Point(330, 200);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(92, 17);
            this.label40.TabIndex = 219;
            this.label40.Text = "贯标机构名称：";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // boder11
            // 
            this.boder11.Controls.Add(this.txtStandOrgCode);
            this.boder11.IsRadius = false;
            this.boder11.LineColor = System.Drawing.Color.Gainsboro;
            this.boder11.LineSize = 1F;
            this.boder11.Location = new System.Drawing.Point(133, 232);
            this.boder11.Name = "boder11";
            this.boder11.Padding = new System.Windows.Forms.Padding(2);
            this.boder11.RadiusValue = 1F;
            this.boder11.Size = new System.Drawing.Size(173, 26);
            this.boder11.TabIndex = 218;
            // 
            // txtStandOrgCode
            // 
            this.txtStandOrgCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStandOrgCode.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtStandOrgCode.Location = new System.Drawing.Point(5, 5);
            this.txtStandOrgCode.Name = "txtStandOrgCode";
            this.txtStandOrgCode.Size = new System.Drawing.Size(165, 16);
            this.txtStandOrgCode.TabIndex = 207;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label39.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label39.Location = new System.Drawing.Point(33, 237);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(92, 17);
            this.label39.TabIndex = 217;
            this.label39.Text = "贯标机构编码：";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // boder10
            // 
            this.boder10.Controls.Add(this.txtStandDrugCode);
            this.boder10.IsRadius = false;
            this.boder10.LineColor = System.Drawing.Color.Gainsboro;
            this.boder10.LineSize = 1F;
            this.boder10.Location = new System.Drawing.Point(133, 195);
            this.boder10.Name = "boder10";
            this.boder10.Padding = new System.Windows.Forms.Padding(2);
            this.boder10.RadiusValue = 1F;
            this.boder10.Size = new System.Drawing.Size(173, 26);
            this.boder10.TabIndex = 216;
            // 
            // txtStandDrugCode
            // 
            this.txtStandDrugCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtStandDrugCode.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtStandDrugCode.Location = new System.Drawing.Point(5, 5);
            this.txtStandDrugCode.Name = "txtStandDrugCode";
            this.txtStandDrugCode.Size = new System.Drawing.Size(165, 16);
            this.txtStandDrugCode.TabIndex = 207;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label38.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label38.Location = new System.Drawing.Point(33, 200);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(92, 17);
            this.label38.TabIndex = 215;
            this.label38.Text = "贯标药师编码：";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // boderMainCode
            // 
            this.boderMainCode.Controls.Add(this.txtMainCode);
            this.boderMainCode.IsRadius = false;
            this.boderMainCode.LineColor = System.Drawing.Color.Gainsboro;
            this.boderMainCode.LineSize = 1F;
            this.boderMainCode.Location = new System.Drawing.Point(420, 231);
            this.boderMainCode.Name = "boderMainCode";
            this.boderMainCode.Padding = new System.Windows.Forms.Padding(2);
            this.boderMainCode.RadiusValue = 1F;
            this.boderMainCode.Size = new System.Drawing.Size(173, 26);
            this.boderMainCode.TabIndex = 78;
            this.boderMainCode.Visible = false;
            // 
            // txtMainCode
            // 
            this.txtMainCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMainCode.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtMainCode.Location = new System.Drawing.Point(5, 5);
            this.txtMainCode.Name = "txtMainCode";
            this.txtMainCode.Size = new System.Drawing.Size(165, 16);
            this.txtMainCode.TabIndex = 207;
            this.txtMainCode.Visible = false;
            // 
            // lblMainCode
            // 
            this.lblMainCode.AutoSize = true;
            this.lblMainCode.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lblMainCode.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.lblMainCode.Location = new System.Drawing.Point(353, 236);
            this.lblMainCode.Name = "lblMainCode";
            this.lblMainCode.Size = new System.Drawing.Size(68, 17);
            this.lblMainCode.TabIndex = 77;
            this.lblMainCode.Text = "连锁编码：";
            this.lblMainCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblMainCode.Visible = false;
            // 
            // boder9
            // 
            this.boder9.Controls.Add(this.radioIsFixPoint);
            this.boder9.Controls.Add(this.radioIsNotFixPoint);
            this.boder9.IsRadius = false;
            this.boder9.LineColor = System.Drawing.Color.Gainsboro;
            this.boder9.LineSize = 1F;
            this.boder9.Location = new System.Drawing.Point(133, 160);
            this.boder9.Name = "boder9";
            this.boder9.Padding = new System.Windows.Forms.Padding(2);
            this.boder9.RadiusValue = 1F;
            this.boder9.Size = new System.Drawing.Size(173, 26);
            this.boder9.TabIndex = 214;
            // 
            // radioIsFixPoint
            // 
            this.radioIsFixPoint.AutoSize = true;
            this.radioIsFixPoint.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radioIsFixPoint.Location = new System.Drawing.Point(10, 2);
            this.radioIsFixPoint.Name = "radioIsFixPoint";
            this.radioIsFixPoint.Size = new System.Drawing.Size(38, 21);
            this.radioIsFixPoint.TabIndex = 205;
            this.radioIsFixPoint.Text = "是";
            this.radioIsFixPoint.UseVisualStyleBackColor = true;
            // 
            // radioIsNotFixPoint
            // 
            this.radioIsNotFixPoint.AutoSize = true;
            this.radioIsNotFixPoint.Checked = true;
            this.radioIsNotFixPoint.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radioIsNotFixPoint.Location = new System.Drawing.Point(84, 2);
            this.radioIsNotFixPoint.Name = "radioIsNotFixPoint";
            this.radioIsNotFixPoint.Size = new System.Drawing.Size(38, 21);
            this.radioIsNotFixPoint.TabIndex = 206;
            this.radioIsNotFixPoint.TabStop = true;
            this.radioIsNotFixPoint.Text = "否";
            this.radioIsNotFixPoint.UseVisualStyleBackColor = true;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label37.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label37.Location = new System.Drawing.Point(33, 165);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(92, 17);
            this.label37.TabIndex = 213;
            this.label37.Text = "是否定点药店：";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // boder8
            // 
            this.boder8.Controls.Add(this.dtpFirstBusinessTime);
            this.boder8.IsRadius = false;
            this.boder8.LineColor = System.Drawing.Color.Gainsboro;
            this.boder8.LineSize = 1F;
            this.boder8.Location = new System.Drawing.Point(420, 157);
            this.boder8.Name = "boder8";
            this.boder8.Padding = new System.Windows.Forms.Padding(2);
            this.boder8.RadiusValue = 1F;
            this.boder8.Size = new System.Drawing.Size(173, 26);
            this.boder8.TabIndex = 212;
            // 
            // dtpFirstBusinessTime
            // 
            this.dtpFirstBusinessTime.CalendarFont = new System.Drawing.Font("宋体", 9.5F);
            this.dtpFirstBusinessTime.Location = new System.Drawing.Point(1, 3);
            this.dtpFirstBusinessTime.Name = "dtpFirstBusinessTime";
            this.dtpFirstBusinessTime.Size = new System.Drawing.Size(171, 21);
            this.dtpFirstBusinessTime.TabIndex = 0;
            this.dtpFirstBusinessTime.Value = new System.DateTime(2021, 7, 14, 0, 0, 0, 0);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label36.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label36.Location = new System.Drawing.Point(330, 163);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(92, 17);
            this.label36.TabIndex = 211;
            this.label36.Text = "开始营业时间：";
            // 
            // boder7
            // 
            this.boder7.Controls.Add(this.txtBankAccount);
            this.boder7.IsRadius = false;
            this.boder7.LineColor = System.Drawing.Color.Gainsboro;
            this.boder7.LineSize = 1F;
            this.boder7.Location = new System.Drawing.Point(420, 121);
            this.boder7.Name = "boder7";
            this.boder7.Padding = new System.Windows.Forms.Padding(2);
            this.boder7.RadiusValue = 1F;
            this.boder7.Size = new System.Drawing.Size(173, 26);
            this.boder7.TabIndex = 210;
            // 
            // txtBankAccount
            // 
            this.txtBankAccount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBankAccount.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtBankAccount.Location = new System.Drawing.Point(5, 5);
            this.txtBankAccount.Name = "txtBankAccount";
            this.txtBankAccount.Size = new System.Drawing.Size(165, 16);
            this.txtBankAccount.TabIndex = 204;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label35.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label35.Location = new System.Drawing.Point(330, 127);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(92, 17);
            this.label35.TabIndex = 209;
            this.label35.Text = "药店结算账户：";
            // 
            // boder6
            // 
            this.boder6.Controls.Add(this.txtBank);
            this.boder6.IsRadius = false;
            this.boder6.LineColor = System.Drawing.Color.Gainsboro;
            this.boder6.LineSize = 1F;
            this.boder6.Location = new System.Drawing.Point(420, 84);
            this.boder6.Name = "boder6";
            this.boder6.Padding = new System.Windows.Forms.Padding(2);
            this.boder6.RadiusValue = 1F;
            this.boder6.Size = new System.Drawing.Size(173, 26);
            this.boder6.TabIndex = 208;
            // 
            // txtBank
            // 
            this.txtBank.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBank.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtBank.Location = new System.Drawing.Point(5, 5);
            this.txtBank.Name = "txtBank";
            this.txtBank.Size = new System.Drawing.Size(165, 16);
            this.txtBank.TabIndex = 204;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label34.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label34.Location = new System.Drawing.Point(342, 90);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(80, 17);
            this.label34.TabIndex = 207;
            this.label34.Text = "结算开户行：";
            // 
            // boder4
            // 
            this.boder4.Controls.Add(this.txtLegaler);
            this.boder4.IsRadius = false;
            this.boder4.LineColor = System.Drawing.Color.Gainsboro;
            this.boder4.LineSize = 1F;
            this.boder4.Location = new System.Drawing.Point(420, 49);
            this.boder4.Name = "boder4";
            this.boder4.Padding = new System.Windows.Forms.Padding(2);
            this.boder4.RadiusValue = 1F;
            this.boder4.Size = new System.Drawing.Size(173, 26);
            this.boder4.TabIndex = 206;
            // 
            // txtLegaler
            // 
            this.txtLegaler.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLegaler.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtLegaler.Location = new System.Drawing.Point(5, 5);
            this.txtLegaler.Name = "txtLegaler";
            this.txtLegaler.Size = new System.Drawing.Size(165, 16);
            this.txtLegaler.TabIndex = 204;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label33.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label33.Location = new System.Drawing.Point(378, 55);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(44, 17);
            this.label33.TabIndex = 205;
            this.label33.Text = "法人：";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.Red;
            this.label32.Location = new System.Drawing.Point(44, 93);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(11, 12);
            this.label32.TabIndex = 76;
            this.label32.Text = "*";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Red;
            this.label28.Location = new System.Drawing.Point(44, 60);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(11, 12);
            this.label28.TabIndex = 75;
            this.label28.Text = "*";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Red;
            this.label27.Location = new System.Drawing.Point(21, 129);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(11, 12);
            this.label27.TabIndex = 74;
            this.label27.Text = "*";
            // 
            // separatorControl2
            // 
            this.separatorControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.separatorControl2.LineColor = System.Drawing.Color.FromArgb(221, 221, 221);
            this.separatorControl2.LineThickness = 1;
            this.separatorControl2.Location = new System.Drawing.Point(3, 29);
            this.separatorControl2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.separatorControl2.Name = "separatorControl2";
            this.separatorControl2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.separatorControl2.Size = new System.Drawing.Size(649, 16);
            this.separatorControl2.TabIndex = 17;
            this.separatorControl2.TabStop = false;
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label5.Location = new System.Drawing.Point(3, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(649, 26);
            this.label5.TabIndex = 16;
            this.label5.Text = "  企业信息";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // boder12
            // 
            this.boder12.Controls.Add(this.txtLicense);
            this.boder12.IsRadius = false;
            this.boder12.LineColor = System.Drawing.Color.Gainsboro;
            this.boder12.LineSize = 1F;
            this.boder12.Location = new System.Drawing.Point(133, 123);
            this.boder12.Name = "boder12";
            this.boder12.Padding = new System.Windows.Forms.Padding(2);
            this.boder12.RadiusValue = 1F;
            this.boder12.Size = new System.Drawing.Size(173, 26);
            this.boder12.TabIndex = 12;
            // 
            // txtLicense
            // 
            this.txtLicense.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLicense.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtLicense.Location = new System.Drawing.Point(5, 5);
            this.txtLicense.Name = "txtLicense";
            this.txtLicense.Size = new System.Drawing.Size(165, 16);
            this.txtLicense.TabIndex = 207;
            // 
            // boder13
            // 
            this.boder13.Controls.Add(this.radioBType1);
            this.boder13.Controls.Add(this.radioBType2);
            this.boder13.IsRadius = false;
            this.boder13.LineColor = System.Drawing.Color.Gainsboro;
            this.boder13.LineSize = 1F;
            this.boder13.Location = new System.Drawing.Point(133, 86);
            this.boder13.Name = "boder13";
            this.boder13.Padding = new System.Windows.Forms.Padding(2);
            this.boder13.RadiusValue = 1F;
            this.boder13.Size = new System.Drawing.Size(173, 26);
            this.boder13.TabIndex = 11;
            // 
            // radioBType1
            // 
            this.radioBType1.AutoSize = true;
            this.radioBType1.Checked = true;
            this.radioBType1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radioBType1.Location = new System.Drawing.Point(10, 2);
            this.radioBType1.Name = "radioBType1";
            this.radioBType1.Size = new System.Drawing.Size(50, 21);
            this.radioBType1.TabIndex = 205;
            this.radioBType1.TabStop = true;
            this.radioBType1.Text = "单体";
            this.radioBType1.UseVisualStyleBackColor = true;
            this.radioBType1.CheckedChanged += new System.EventHandler(this.radioBType1_CheckedChanged);
            // 
            // radioBType2
            // 
            this.radioBType2.AutoSize = true;
            this.radioBType2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.radioBType2.Location = new System.Drawing.Point(84, 2);
            this.radioBType2.Name = "radioBType2";
            this.radioBType2.Size = new System.Drawing.Size(50, 21);
            this.radioBType2.TabIndex = 206;
            this.radioBType2.Text = "连锁";
            this.radioBType2.UseVisualStyleBackColor = true;
            this.radioBType2.CheckedChanged += new System.EventHandler(this.radioBType2_CheckedChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label19.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label19.Location = new System.Drawing.Point(33, 128);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(92, 17);
            this.label19.TabIndex = 10;
            this.label19.Text = "经营许可证号：";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label20.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label20.Location = new System.Drawing.Point(57, 90);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(68, 17);
            this.label20.TabIndex = 9;
            this.label20.Text = "企业类型：";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // boder14
            // 
            this.boder14.Controls.Add(this.txtCorpName);
            this.boder14.IsRadius = false;
            this.boder14.LineColor = System.Drawing.Color.Gainsboro;
            this.boder14.LineSize = 1F;
            this.boder14.Location = new System.Drawing.Point(133, 51);
            this.boder14.Name = "boder14";
            this.boder14.Padding = new System.Windows.Forms.Padding(2);
            this.boder14.RadiusValue = 1F;
            this.boder14.Size = new System.Drawing.Size(173, 26);
            this.boder14.TabIndex = 7;
            // 
            // txtCorpName
            // 
            this.txtCorpName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCorpName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtCorpName.Location = new System.Drawing.Point(5, 5);
            this.txtCorpName.Name = "txtCorpName";
            this.txtCorpName.Size = new System.Drawing.Size(165, 16);
            this.txtCorpName.TabIndex = 204;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label21.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.label21.Location = new System.Drawing.Point(57, 56);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(68, 17);
            this.label21.TabIndex = 1;
            this.label21.Text = "企业名称：";
            // 
            // btnTest
            // 
            this.btnTest.BackColor = System.Drawing.Color.Transparent;
            this.btnTest.BackgroundColor = System.Drawing.Color.FromArgb(51, 153, 204);
            this.btnTest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTest.EnabledColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnTest.EnabledForeColor = System.Drawing.Color.White;
            this.btnTest.ForeColor = System.Drawing.Color.White;
            this.btnTest.ForeGroundColor = System.Drawing.Color.White;
            this.btnTest.IsDrawText = true;
            this.btnTest.IsRadius = true;
            this.btnTest.Location = new System.Drawing.Point(264, 153);
            this.btnTest.MouseDownColor = System.Drawing.Color.FromArgb(0, 68, 153);
            this.btnTest.MouseDownForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.btnTest.MouseEnterColor = System.Drawing.Color.FromArgb(0, 68, 153);
            this.btnTest.MouseEnterForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.btnTest.Name = "btnTest";
            this.btnTest.RadiusColor = System.Drawing.Color.FromArgb(0, 68, 153);
            this.btnTest.RadiusValue = 4;
            this.btnTest.Size = new System.Drawing.Size(78, 27);
            this.btnTest.TabIndex = 18;
            this.btnTest.Text = "注  册";
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // btnAlreadyRegist
            // 
            this.btnAlreadyRegist.BackColor = System.Drawing.Color.Transparent;
            this.btnAlreadyRegist.BackgroundColor = System.Drawing.Color.LightGray;
            this.btnAlreadyRegist.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAlreadyRegist.EnabledColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.btnAlreadyRegist.EnabledForeColor = System.Drawing.Color.White;
            this.btnAlreadyRegist.ForeGroundColor = System.Drawing.Color.Black;
            this.btnAlreadyRegist.IsDrawText = true;
            this.btnAlreadyRegist.IsRadius = true;
            this.btnAlreadyRegist.Location = new System.Drawing.Point(172, 153);
            this.btnAlreadyRegist.MouseDownColor = System.Drawing.Color.FromArgb(51, 153, 204);
            this.btnAlreadyRegist.MouseDownForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.btnAlreadyRegist.MouseEnterColor = System.Drawing.Color.FromArgb(88, 172, 218);
            this.btnAlreadyRegist.MouseEnterForeColor = System.Drawing.Color.FromArgb(248, 248, 248);
            this.btnAlreadyRegist.Name = "btnAlreadyRegist";
            this.btnAlreadyRegist.RadiusColor = System.Drawing.Color.FromArgb(0, 68, 153);
            this.btnAlreadyRegist.RadiusValue = 4;
            this.btnAlreadyRegist.Size = new System.Drawing.Size(78, 27);
            this.btnAlreadyRegist.TabIndex = 0;
            this.btnAlreadyRegist.Text = "获取已注册";
            this.btnAlreadyRegist.Click += new System.EventHandler(this.btnAlreadyRegist_Click);
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter2.Location = new System.Drawing.Point(819, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 753);
            this.splitter2.TabIndex = 4;
            this.splitter2.TabStop = false;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.splitter1.Location = new System.Drawing.Point(161, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 753);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(161, 753);
            this.panel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtBTypeName);
            this.panel3.Controls.Add(this.cbIsFixedCorp);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.txtTel);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.txtOrgDeptNo);
            this.panel3.Controls.Add(this.labelBase2);
            this.panel3.Controls.Add(this.txtBTypeCode);
            this.panel3.Controls.Add(this.label17);
            this.panel3.Controls.Add(this.txtCorpCode);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Location = new System.Drawing.Point(7, 281);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(160, 170);
            this.panel3.TabIndex = 26;
            this.panel3.Visible = false;
            // 
            // txtBTypeName
            // 
            this.txtBTypeName.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.txtBTypeName.Location = new System.Drawing.Point(70, 144);
            this.txtBTypeName.Name = "txtBTypeName";
            this.txtBTypeName.Size = new System.Drawing.Size(79, 23);
            this.txtBTypeName.TabIndex = 2;
            // 
            // cbIsFixedCorp
            // 
            this.cbIsFixedCorp.AutoSize = true;
            this.cbIsFixedCorp.Location = new System.Drawing.Point(88, 9);
            this.cbIsFixedCorp.Name = "cbIsFixedCorp";
            this.cbIsFixedCorp.Size = new System.Drawing.Size(72, 16);
            this.cbIsFixedCorp.TabIndex = 72;
            this.cbIsFixedCorp.Text = "定点药店";
            this.cbIsFixedCorp.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(18, 123);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(11, 12);
            this.label14.TabIndex = 71;
            this.label14.Text = "*";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(70, 119);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(228, 21);
            this.txtTel.TabIndex = 70;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(30, 123);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 69;
            this.label15.Text = "电 话:";
            // 
            // txtOrgDeptNo
            // 
            this.txtOrgDeptNo.Location = new System.Drawing.Point(90, 92);
            this.txtOrgDeptNo.Name = "txtOrgDeptNo";
            this.txtOrgDeptNo.Size = new System.Drawing.Size(228, 21);
            this.txtOrgDeptNo.TabIndex = 68;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(8, 96);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(83, 12);
            this.labelBase2.TabIndex = 67;
            this.labelBase2.Text = "组织机构代码:";
            // 
            // txtBTypeCode
            // 
            this.txtBTypeCode.Location = new System.Drawing.Point(90, 63);
            this.txtBTypeCode.Name = "txtBTypeCode";
            this.txtBTypeCode.Size = new System.Drawing.Size(125, 21);
            this.txtBTypeCode.TabIndex = 66;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 69);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(83, 12);
            this.label17.TabIndex = 65;
            this.label17.Text = "企业类型代码:";
            // 
            // txtCorpCode
            // 
            this.txtCorpCode.Location = new System.Drawing.Point(63, 35);
            this.txtCorpCode.Name = "txtCorpCode";
            this.txtCorpCode.ReadOnly = true;
            this.txtCorpCode.Size = new System.Drawing.Size(137, 21);
            this.txtCorpCode.TabIndex = 23;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(3, 39);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 12);
            this.label13.TabIndex = 24;
            this.label13.Text = "企业编码:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 12);
            this.label12.TabIndex = 22;
            this.label12.Text = "隐藏内容";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // UcCorpInfoAllEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.panel_bottom);
            this.Name = "UcCorpInfoAllEdit";
            this.Size = new System.Drawing.Size(822, 807);
            this.panel_bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl4)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            this.xtraScrollableControl1.PerformLayout();
            this.panelCorpInfo.ResumeLayout(false);
            this.panel_TxtTestName.ResumeLayout(false);
            this.panel_TxtTestName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl6)).EndInit();
            this.boder3.ResumeLayout(false);
            this.boder2.ResumeLayout(false);
            this.boder1.ResumeLayout(false);
            this.boder1.PerformLayout();
            this.panel_txtLinkName.ResumeLayout(false);
            this.panel_txtLinkName.PerformLayout();
            this.boder18.ResumeLayout(false);
            this.boder18.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.boder15.ResumeLayout(false);
            this.boder15.PerformLayout();
            this.boder16.ResumeLayout(false);
            this.boder16.PerformLayout();
            this.boder17.ResumeLayout(false);
            this.boder17.PerformLayout();
            this.panel_TxtAddress.ResumeLayout(false);
            this.panel_TxtAddress.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl3)).EndInit();
            this.boder5.ResumeLayout(false);
            this.boder5.PerformLayout();
            this.panel_txtCorpName.ResumeLayout(false);
            this.panel_txtCorpName.PerformLayout();
            this.boder19.ResumeLayout(false);
            this.boder19.PerformLayout();
            this.boder11.ResumeLayout(false);
            this.boder11.PerformLayout();
            this.boder10.ResumeLayout(false);
            this.boder10.PerformLayout();
            this.boderMainCode.ResumeLayout(false);
            this.boderMainCode.PerformLayout();
            this.boder9.ResumeLayout(false);
            this.boder9.PerformLayout();
            this.boder8.ResumeLayout(false);
            this.boder7.ResumeLayout(false);
            this.boder7.PerformLayout();
            this.boder6.ResumeLayout(false);
            this.boder6.PerformLayout();
            this.boder4.ResumeLayout(false);
            this.boder4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl2)).EndInit();
            this.boder12.ResumeLayout(false);
            this.boder12.PerformLayout();
            this.boder13.ResumeLayout(false);
            this.boder13.PerformLayout();
            this.boder14.ResumeLayout(false);
            this.boder14.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_bottom;
        private DevExpress.XtraEditors.SeparatorControl separatorControl4;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox txtBTypeName;
        private System.Windows.Forms.CheckBox cbIsFixedCorp;
        private System.Windows.Forms.Label label14;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTel;
        private System.Windows.Forms.Label label15;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtOrgDeptNo;
        private System.Windows.Forms.Label labelBase2;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBTypeCode;
        private System.Windows.Forms.Label label17;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtCorpCode;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panelCorpInfo;
        private System.Windows.Forms.Panel panel_txtLinkName;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label16;
        private Evsatra.Base.UserCrl.BaseCrl.Btn btnYanZ;
        private Evsatra.Base.UserCrl.BaseCrl.Boder boder18;
        private System.Windows.Forms.TextBox txtQQ;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private System.Windows.Forms.Label label2;
        private Evsatra.Base.UserCrl.BaseCrl.Boder boder15;
        private System.Windows.Forms.TextBox txtQCode;
        private Evsatra.Base.UserCrl.BaseCrl.Boder boder16;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private Evsatra.Base.UserCrl.BaseCrl.Boder boder17;
        private System.Windows.Forms.TextBox txtLinkName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel_TxtAddress;
        private System.Windows.Forms.Panel panel4;
        private Evsatra.Common.UserDataCrl.Area.UCAreaN ucAreaS;
        private DevExpress.XtraEditors.SeparatorControl separatorControl3;
        private System.Windows.Forms.Label label9;
        private Evsatra.Base.UserCrl.BaseCrl.Boder boder5;
        private System.Windows.Forms.TextBox txtAdress;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Panel panel_txtCorpName;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private DevExpress.XtraEditors.SeparatorControl separatorControl2;
        private System.Windows.Forms.Label label5;
        private Evsatra.Base.UserCrl.BaseCrl.Boder boder12;
        private System.Windows.Forms.TextBox txtLicense;
        private Evsatra.Base.UserCrl.BaseCrl.Boder boder13;
        private System.Windows.Forms.RadioButton radioBType1;
        private System.Windows.Forms.RadioButton radioBType2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private Evsatra.Base.UserCrl.BaseCrl.Boder boder14;
        private System.Windows.Forms.TextBox txtCorpName;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel_TxtTestName;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private DevExpress.XtraEditors.SeparatorControl separatorControl6;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.Boder boder3;
        private Evsatra.Base.UserCrl.BaseCrl.Boder boder2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Evsatra.Base.UserCrl.BaseCrl.Boder boder1;
        private System.Windows.Forms.TextBox txtTestName;
        private System.Windows.Forms.Label label18;
        private Evsatra.Base.UserCrl.BaseCrl.Btn btnTest;
        private Evsatra.Base.UserCrl.BaseCrl.Btn btnAlreadyRegist;
        private System.Windows.Forms.Splitter splitter2;
        private Evsatra.Base.UserCrl.BaseCrl.Boder boderMainCode;
        private System.Windows.Forms.TextBox txtMainCode;
        private System.Windows.Forms.Label lblMainCode;
        public Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbSsfzr;
        public Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbYwfzr;
        private Evsatra.Base.UserCrl.BaseCrl.Btn btnServiceYanZ;
        private System.Windows.Forms.Label lblServiceInfo;
        private Evsatra.Base.UserCrl.BaseCrl.Boder boder8;
        private System.Windows.Forms.Label label36;
        private Evsatra.Base.UserCrl.BaseCrl.Boder boder7;
        private System.Windows.Forms.TextBox txtBankAccount;
        private System.Windows.Forms.Label label35;
        private Evsatra.Base.UserCrl.BaseCrl.Boder boder6;
        private System.Windows.Forms.TextBox txtBank;
        private System.Windows.Forms.Label label34;
        private Evsatra.Base.UserCrl.BaseCrl.Boder boder4;
        private System.Windows.Forms.TextBox txtLegaler;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.DateTimePicker dtpFirstBusinessTime;
        private Evsatra.Base.UserCrl.BaseCrl.Boder boder19;
        private System.Windows.Forms.TextBox txtStandOrgName;
        private System.Windows.Forms.Label label40;
        private Evsatra.Base.UserCrl.BaseCrl.Boder boder11;
        private System.Windows.Forms.TextBox txtStandOrgCode;
        private System.Windows.Forms.Label label39;
        private Evsatra.Base.UserCrl.BaseCrl.Boder boder10;
        private System.Windows.Forms.TextBox txtStandDrugCode;
        private System.Windows.Forms.Label label38;
        private Evsatra.Base.UserCrl.BaseCrl.Boder boder9;
        private System.Windows.Forms.RadioButton radioIsFixPoint;
        private System.Windows.Forms.RadioButton radioIsNotFixPoint;
        private System.Windows.Forms.Label label37;
    }
}
