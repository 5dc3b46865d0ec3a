namespace Evsatra.Common.UserDataCrl.EnterpriseApv {
    partial class frmBusChkInfo {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.errorP = new System.Windows.Forms.ErrorProvider(this.components);
            this.printDoc = new System.Drawing.Printing.PrintDocument();
            this.printPDialog = new System.Windows.Forms.PrintPreviewDialog();
            this.btnBCancel = new System.Windows.Forms.Button();
            this.btnBSave = new System.Windows.Forms.Button();
            this.tpLicensePic = new System.Windows.Forms.TabPage();
            this.lblBLicenceNo = new System.Windows.Forms.Label();
            this.lblBBusNo = new System.Windows.Forms.Label();
            this.lblBQltyNo = new System.Windows.Forms.Label();
            this.lblBTaxNo = new System.Windows.Forms.Label();
            this.btnViewBQltyNo = new System.Windows.Forms.Button();
            this.btnViewBTaxNo = new System.Windows.Forms.Button();
            this.btnBLicenceView = new System.Windows.Forms.Button();
            this.btnBBusView = new System.Windows.Forms.Button();
            this.dtBQltyPeriodTo = new System.Windows.Forms.DateTimePicker();
            this.dtBQltyDate = new System.Windows.Forms.DateTimePicker();
            this.txtBQltyNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBTaxNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBLicenceNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBBusNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.dtBLicencePeriod = new System.Windows.Forms.DateTimePicker();
            this.dtBBusPeriod = new System.Windows.Forms.DateTimePicker();
            this.labelBase17 = new System.Windows.Forms.Label();
            this.labelBase18 = new System.Windows.Forms.Label();
            this.lalBLicenceNo = new System.Windows.Forms.Label();
            this.labelBase21 = new System.Windows.Forms.Label();
            this.labelBase23 = new System.Windows.Forms.Label();
            this.lalBQltyNo = new System.Windows.Forms.Label();
            this.labelBase25 = new System.Windows.Forms.Label();
            this.labelBase27 = new System.Windows.Forms.Label();
            this.dtBBusSureDate = new System.Windows.Forms.DateTimePicker();
            this.cmbBBusRsn = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtBBusViews = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.pnlBBusViews = new System.Windows.Forms.Panel();
            this.tpBusViews = new System.Windows.Forms.TabPage();
            this.labelBase26 = new System.Windows.Forms.Label();
            this.labelBase28 = new System.Windows.Forms.Label();
            this.txtBGSPGMP = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.tpGSPGMP = new System.Windows.Forms.TabPage();
            this.chkBPassGSP = new System.Windows.Forms.CheckBox();
            this.chkBPassGMP = new System.Windows.Forms.CheckBox();
            this.pnlBGSPGMP = new System.Windows.Forms.Panel();
            this.labelBase29 = new System.Windows.Forms.Label();
            this.tpManagerViews = new System.Windows.Forms.TabPage();
            this.plAgeeval = new System.Windows.Forms.Panel();
            this.RdNoAgreeVal = new System.Windows.Forms.RadioButton();
            this.RdAgreeVal = new System.Windows.Forms.RadioButton();
            this.pnlBManagerViews = new System.Windows.Forms.Panel();
            this.txtBManagerViews = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.dtBManagerSureDate = new System.Windows.Forms.DateTimePicker();
            this.cmbBManagerRsn = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase33 = new System.Windows.Forms.Label();
            this.labelBase34 = new System.Windows.Forms.Label();
            this.labelBase30 = new System.Windows.Forms.Label();
            this.dtBQltyChkSureDate = new System.Windows.Forms.DateTimePicker();
            this.panelBase5 = new System.Windows.Forms.Panel();
            this.txtBQltyViews = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBQltyChkViews = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.tpQlty = new System.Windows.Forms.TabPage();
            this.dtBQltySureDate = new System.Windows.Forms.DateTimePicker();
            this.cmbBQltyRsn = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase31 = new System.Windows.Forms.Label();
            this.labelBase32 = new System.Windows.Forms.Label();
            this.pnlBQltyChkViews = new System.Windows.Forms.Panel();
            this.tpQltyDeptViews = new System.Windows.Forms.TabPage();
            this.cmbBQltyChkRsn = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBOperType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtBRx = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBJobCard = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBIDNum = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBBusLink = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBBankAccount = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBBank = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBPhoneFax = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBRegAddr = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBLegaler = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBCompName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBRptPerson = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBRptDept = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBCode3 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.chkBChkPass = new System.Windows.Forms.CheckBox();
            this.dtBRptDate = new System.Windows.Forms.DateTimePicker();
            this.tabControlBase1 = new System.Windows.Forms.TabControl();
            this.tpLicensePicII = new System.Windows.Forms.TabPage();
            this.label16 = new System.Windows.Forms.Label();
            this.dtBOrgDeptNovalidity = new System.Windows.Forms.DateTimePicker();
            this.txtBOrgDeptNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblBIDNum = new System.Windows.Forms.Label();
            this.btnshowBIDNum = new System.Windows.Forms.Button();
            this.lblBLegalAttorney = new System.Windows.Forms.Label();
            this.btnshowBLegalAttorney = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.btnViewBOrgDeptNo = new System.Windows.Forms.Button();
            this.lblBOrgDeptNo = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTaxPayer = new System.Windows.Forms.Label();
            this.lblProof = new System.Windows.Forms.Label();
            this.lblSample = new System.Windows.Forms.Label();
            this.btnViewTaxPayer = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnViewProof = new System.Windows.Forms.Button();
            this.btnViewSample = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelBase9 = new System.Windows.Forms.Label();
            this.labelBase10 = new System.Windows.Forms.Label();
            this.labelBase11 = new System.Windows.Forms.Label();
            this.labelBase12 = new System.Windows.Forms.Label();
            this.pnlB_BaseInfo = new System.Windows.Forms.Panel();
            this.txtBOpenBankName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.labelBase14 = new System.Windows.Forms.Label();
            this.labelBase15 = new System.Windows.Forms.Label();
            this.labRx = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.btnAudit = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorP)).BeginInit();
            this.tpLicensePic.SuspendLayout();
            this.pnlBBusViews.SuspendLayout();
            this.tpBusViews.SuspendLayout();
            this.tpGSPGMP.SuspendLayout();
            this.pnlBGSPGMP.SuspendLayout();
            this.tpManagerViews.SuspendLayout();
            this.plAgeeval.SuspendLayout();
            this.pnlBManagerViews.SuspendLayout();
            this.panelBase5.SuspendLayout();
            this.tpQlty.SuspendLayout();
            this.pnlBQltyChkViews.SuspendLayout();
            this.tpQltyDeptViews.SuspendLayout();
            this.tabControlBase1.SuspendLayout();
            this.tpLicensePicII.SuspendLayout();
            this.pnlB_BaseInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.tabControlBase1);
            this.panelData.Controls.Add(this.pnlB_BaseInfo);
            this.panelData.Size = new System.Drawing.Size(820, 535);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnAudit);
            this.panelBottom_Base.Controls.Add(this.btnBCancel);
            this.panelBottom_Base.Controls.Add(this.btnBSave);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 580);
            this.panelBottom_Base.Size = new System.Drawing.Size(821, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBSave, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnAudit, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Size = new System.Drawing.Size(252, 14);
            this.lbTitle.Text = "首营企业审批信息（带*号为必添项目）";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(811, 0);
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
            this.panelTopRight_Base.Location = new System.Drawing.Point(790, 0);
            this.panelTopRight_Base.Size = new System.Drawing.Size(31, 45);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(821, 45);
            // 
            // errorP
            // 
            this.errorP.ContainerControl = this;
            // 
            // printDoc
            // 
            this.printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDoc_PrintPage);
            // 
            // printPDialog
            // 
            this.printPDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPDialog.ClientSize = new System.Drawing.Size(400, 300);
            this.printPDialog.Document = this.printDoc;
            this.printPDialog.Enabled = true;
            this.printPDialog.Name = "printPDialog";
            this.printPDialog.Visible = false;
            // 
            // btnBCancel
            // 
            this.btnBCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBCancel.Location = new System.Drawing.Point(728, 8);
            this.btnBCancel.Name = "btnBCancel";
            this.btnBCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBCancel.TabIndex = 49;
            this.btnBCancel.Text = "关 闭";
            this.btnBCancel.UseVisualStyleBackColor = true;
            this.btnBCancel.Click += new System.EventHandler(this.btnBCancel_Click);
            // 
            // btnBSave
            // 
            this.btnBSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBSave.Location = new System.Drawing.Point(647, 8);
            this.btnBSave.Name = "btnBSave";
            this.btnBSave.Size = new System.Drawing.Size(75, 23);
            this.btnBSave.TabIndex = 48;
            this.btnBSave.Text = "保  存";
            this.btnBSave.UseVisualStyleBackColor = true;
            this.btnBSave.Click += new System.EventHandler(this.btnBSave_Click);
            // 
            // tpLicensePic
            // 
            this.tpLicensePic.Controls.Add(this.lblBLicenceNo);
            this.tpLicensePic.Controls.Add(this.lblBBusNo);
            this.tpLicensePic.Controls.Add(this.lblBQltyNo);
            this.tpLicensePic.Controls.Add(this.lblBTaxNo);
            this.tpLicensePic.Controls.Add(this.btnViewBQltyNo);
            this.tpLicensePic.Controls.Add(this.btnViewBTaxNo);
            this.tpLicensePic.Controls.Add(this.btnBLicenceView);
            this.tpLicensePic.Controls.Add(this.btnBBusView);
            this.tpLicensePic.Controls.Add(this.dtBQltyPeriodTo);
            this.tpLicensePic.Controls.Add(this.dtBQltyDate);
            this.tpLicensePic.Controls.Add(this.txtBQltyNo);
            this.tpLicensePic.Controls.Add(this.txtBTaxNo);
            this.tpLicensePic.Controls.Add(this.txtBLicenceNo);
            this.tpLicensePic.Controls.Add(this.txtBBusNo);
            this.tpLicensePic.Controls.Add(this.dtBLicencePeriod);
            this.tpLicensePic.Controls.Add(this.dtBBusPeriod);
            this.tpLicensePic.Controls.Add(this.labelBase17);
            this.tpLicensePic.Controls.Add(this.labelBase18);
            this.tpLicensePic.Controls.Add(this.lalBLicenceNo);
            this.tpLicensePic.Controls.Add(this.labelBase21);
            this.tpLicensePic.Controls.Add(this.labelBase23);
            this.tpLicensePic.Controls.Add(this.lalBQltyNo);
            this.tpLicensePic.Controls.Add(this.labelBase25);
            this.tpLicensePic.Controls.Add(this.labelBase27);
            this.tpLicensePic.Location = new System.Drawing.Point(4, 22);
            this.tpLicensePic.Name = "tpLicensePic";
            this.tpLicensePic.Padding = new System.Windows.Forms.Padding(3);
            this.tpLicensePic.Size = new System.Drawing.Size(812, 313);
            this.tpLicensePic.TabIndex = 0;
            this.tpLicensePic.Text = "经营证件及原件照片I";
            this.tpLicensePic.UseVisualStyleBackColor = true;
            // 
            // lblBLicenceNo
            // 
            this.lblBLicenceNo.AutoSize = true;
            this.lblBLicenceNo.ForeColor = System.Drawing.Color.Red;
            this.lblBLicenceNo.Location = new System.Drawing.Point(548, 95);
            this.lblBLicenceNo.Name = "lblBLicenceNo";
            this.lblBLicenceNo.Size = new System.Drawing.Size(65, 12);
            this.lblBLicenceNo.TabIndex = 69;
            this.lblBLicenceNo.Text = "图片已上传";
            // 
            // lblBBusNo
            // 
            this.lblBBusNo.AutoSize = true;
            this.lblBBusNo.ForeColor = System.Drawing.Color.Red;
            this.lblBBusNo.Location = new System.Drawing.Point(548, 40);
            this.lblBBusNo.Name = "lblBBusNo";
            this.lblBBusNo.Size = new System.Drawing.Size(65, 12);
            this.lblBBusNo.TabIndex = 68;
            this.lblBBusNo.Text = "图片已上传";
            // 
            // lblBQltyNo
            // 
            this.lblBQltyNo.AutoSize = true;
            this.lblBQltyNo.ForeColor = System.Drawing.Color.Red;
            this.lblBQltyNo.Location = new System.Drawing.Point(550, 152);
            this.lblBQltyNo.Name = "lblBQltyNo";
            this.lblBQltyNo.Size = new System.Drawing.Size(65, 12);
            this.lblBQltyNo.TabIndex = 60;
            this.lblBQltyNo.Text = "图片已上传";
            // 
            // lblBTaxNo
            // 
            this.lblBTaxNo.AutoSize = true;
            this.lblBTaxNo.ForeColor = System.Drawing.Color.Red;
            this.lblBTaxNo.Location = new System.Drawing.Point(550, 124);
            this.lblBTaxNo.Name = "lblBTaxNo";
            this.lblBTaxNo.Size = new System.Drawing.Size(65, 12);
            this.lblBTaxNo.TabIndex = 59;
            this.lblBTaxNo.Text = "图片已上传";
            // 
            // btnViewBQltyNo
            // 
            this.btnViewBQltyNo.Location = new System.Drawing.Point(619, 147);
            this.btnViewBQltyNo.Name = "btnViewBQltyNo";
            this.btnViewBQltyNo.Size = new System.Drawing.Size(56, 23);
            this.btnViewBQltyNo.TabIndex = 55;
            this.btnViewBQltyNo.Text = "预览";
            this.btnViewBQltyNo.UseVisualStyleBackColor = true;
            this.btnViewBQltyNo.Click += new System.EventHandler(this.btnViewBQltyNo_Click);
            // 
            // btnViewBTaxNo
            // 
            this.btnViewBTaxNo.Location = new System.Drawing.Point(619, 119);
            this.btnViewBTaxNo.Name = "btnViewBTaxNo";
            this.btnViewBTaxNo.Size = new System.Drawing.Size(56, 23);
            this.btnViewBTaxNo.TabIndex = 53;
            this.btnViewBTaxNo.Text = "预览";
            this.btnViewBTaxNo.UseVisualStyleBackColor = true;
            this.btnViewBTaxNo.Click += new System.EventHandler(this.btnViewBTaxNo_Click);
            // 
            // btnBLicenceView
            // 
            this.btnBLicenceView.Location = new System.Drawing.Point(619, 91);
            this.btnBLicenceView.Name = "btnBLicenceView";
            this.btnBLicenceView.Size = new System.Drawing.Size(56, 23);
            this.btnBLicenceView.TabIndex = 45;
            this.btnBLicenceView.Text = "预览";
            this.btnBLicenceView.UseVisualStyleBackColor = true;
            this.btnBLicenceView.Click += new System.EventHandler(this.ViewImage_Clicked);
            // 
            // btnBBusView
            // 
            this.btnBBusView.Location = new System.Drawing.Point(619, 35);
            this.btnBBusView.Name = "btnBBusView";
            this.btnBBusView.Size = new System.Drawing.Size(56, 23);
            this.btnBBusView.TabIndex = 43;
            this.btnBBusView.Text = "预览";
            this.btnBBusView.UseVisualStyleBackColor = true;
            this.btnBBusView.Click += new System.EventHandler(this.btnBBusView_Click);
            // 
            // dtBQltyPeriodTo
            // 
            this.dtBQltyPeriodTo.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBQltyPeriodTo.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBQltyPeriodTo.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBQltyPeriodTo.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBQltyPeriodTo.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBQltyPeriodTo.CustomFormat = "yyyy-MM-dd";
            this.dtBQltyPeriodTo.Enabled = false;
            this.dtBQltyPeriodTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBQltyPeriodTo.Location = new System.Drawing.Point(427, 177);
            this.dtBQltyPeriodTo.MaxDate = new System.DateTime(5000, 12, 31, 0, 0, 0, 0);
            this.dtBQltyPeriodTo.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBQltyPeriodTo.Name = "dtBQltyPeriodTo";
            this.dtBQltyPeriodTo.Size = new System.Drawing.Size(187, 21);
            this.dtBQltyPeriodTo.TabIndex = 41;
            // 
            // dtBQltyDate
            // 
            this.dtBQltyDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBQltyDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBQltyDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBQltyDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBQltyDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBQltyDate.CustomFormat = "yyyy-MM-dd";
            this.dtBQltyDate.Enabled = false;
            this.dtBQltyDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBQltyDate.Location = new System.Drawing.Point(180, 177);
            this.dtBQltyDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBQltyDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBQltyDate.Name = "dtBQltyDate";
            this.dtBQltyDate.Size = new System.Drawing.Size(158, 21);
            this.dtBQltyDate.TabIndex = 40;
            // 
            // txtBQltyNo
            // 
            this.txtBQltyNo.BackColor = System.Drawing.Color.White;
            this.txtBQltyNo.Location = new System.Drawing.Point(180, 149);
            this.txtBQltyNo.MaxLength = 64;
            this.txtBQltyNo.Name = "txtBQltyNo";
            this.txtBQltyNo.ReadOnly = true;
            this.txtBQltyNo.Size = new System.Drawing.Size(361, 21);
            this.txtBQltyNo.TabIndex = 39;
            // 
            // txtBTaxNo
            // 
            this.txtBTaxNo.BackColor = System.Drawing.Color.White;
            this.txtBTaxNo.Location = new System.Drawing.Point(180, 121);
            this.txtBTaxNo.MaxLength = 64;
            this.txtBTaxNo.Name = "txtBTaxNo";
            this.txtBTaxNo.ReadOnly = true;
            this.txtBTaxNo.Size = new System.Drawing.Size(361, 21);
            this.txtBTaxNo.TabIndex = 38;
            // 
            // txtBLicenceNo
            // 
            this.txtBLicenceNo.BackColor = System.Drawing.Color.White;
            this.txtBLicenceNo.Location = new System.Drawing.Point(180, 65);
            this.txtBLicenceNo.MaxLength = 64;
            this.txtBLicenceNo.Name = "txtBLicenceNo";
            this.txtBLicenceNo.ReadOnly = true;
            this.txtBLicenceNo.Size = new System.Drawing.Size(434, 21);
            this.txtBLicenceNo.TabIndex = 34;
            // 
            // txtBBusNo
            // 
            this.txtBBusNo.BackColor = System.Drawing.Color.White;
            this.txtBBusNo.Location = new System.Drawing.Point(180, 9);
            this.txtBBusNo.MaxLength = 64;
            this.txtBBusNo.Name = "txtBBusNo";
            this.txtBBusNo.ReadOnly = true;
            this.txtBBusNo.Size = new System.Drawing.Size(434, 21);
            this.txtBBusNo.TabIndex = 32;
            // 
            // dtBLicencePeriod
            // 
            this.dtBLicencePeriod.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBLicencePeriod.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBLicencePeriod.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBLicencePeriod.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBLicencePeriod.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBLicencePeriod.CustomFormat = "yyyy-MM-dd";
            this.dtBLicencePeriod.Enabled = false;
            this.dtBLicencePeriod.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBLicencePeriod.Location = new System.Drawing.Point(180, 92);
            this.dtBLicencePeriod.MaxDate = new System.DateTime(5000, 12, 31, 0, 0, 0, 0);
            this.dtBLicencePeriod.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBLicencePeriod.Name = "dtBLicencePeriod";
            this.dtBLicencePeriod.Size = new System.Drawing.Size(157, 21);
            this.dtBLicencePeriod.TabIndex = 36;
            // 
            // dtBBusPeriod
            // 
            this.dtBBusPeriod.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBBusPeriod.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBBusPeriod.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBBusPeriod.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBBusPeriod.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBBusPeriod.CustomFormat = "yyyy-MM-dd";
            this.dtBBusPeriod.Enabled = false;
            this.dtBBusPeriod.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBBusPeriod.Location = new System.Drawing.Point(180, 36);
            this.dtBBusPeriod.MaxDate = new System.DateTime(5000, 12, 31, 0, 0, 0, 0);
            this.dtBBusPeriod.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBBusPeriod.Name = "dtBBusPeriod";
            this.dtBBusPeriod.Size = new System.Drawing.Size(158, 21);
            this.dtBBusPeriod.TabIndex = 33;
            // 
            // labelBase17
            // 
            this.labelBase17.AutoSize = true;
            this.labelBase17.Location = new System.Drawing.Point(83, 12);
            this.labelBase17.Name = "labelBase17";
            this.labelBase17.Size = new System.Drawing.Size(89, 12);
            this.labelBase17.TabIndex = 31;
            this.labelBase17.Text = "营业执照注册号";
            // 
            // labelBase18
            // 
            this.labelBase18.AutoSize = true;
            this.labelBase18.Location = new System.Drawing.Point(119, 40);
            this.labelBase18.Name = "labelBase18";
            this.labelBase18.Size = new System.Drawing.Size(53, 12);
            this.labelBase18.TabIndex = 30;
            this.labelBase18.Text = "有效期限";
            // 
            // lalBLicenceNo
            // 
            this.lalBLicenceNo.AutoSize = true;
            this.lalBLicenceNo.Location = new System.Drawing.Point(70, 68);
            this.lalBLicenceNo.Name = "lalBLicenceNo";
            this.lalBLicenceNo.Size = new System.Drawing.Size(101, 12);
            this.lalBLicenceNo.TabIndex = 28;
            this.lalBLicenceNo.Text = "药品生产许可证号";
            // 
            // labelBase21
            // 
            this.labelBase21.AutoSize = true;
            this.labelBase21.Location = new System.Drawing.Point(119, 96);
            this.labelBase21.Name = "labelBase21";
            this.labelBase21.Size = new System.Drawing.Size(53, 12);
            this.labelBase21.TabIndex = 27;
            this.labelBase21.Text = "有效期限";
            // 
            // labelBase23
            // 
            this.labelBase23.AutoSize = true;
            this.labelBase23.Location = new System.Drawing.Point(107, 124);
            this.labelBase23.Name = "labelBase23";
            this.labelBase23.Size = new System.Drawing.Size(65, 12);
            this.labelBase23.TabIndex = 25;
            this.labelBase23.Text = "税务登记号";
            // 
            // lalBQltyNo
            // 
            this.lalBQltyNo.AutoSize = true;
            this.lalBQltyNo.Location = new System.Drawing.Point(27, 152);
            this.lalBQltyNo.Name = "lalBQltyNo";
            this.lalBQltyNo.Size = new System.Drawing.Size(149, 12);
            this.lalBQltyNo.TabIndex = 24;
            this.lalBQltyNo.Text = "药品生产质量认证证书编号";
            // 
            // labelBase25
            // 
            this.labelBase25.AutoSize = true;
            this.labelBase25.Location = new System.Drawing.Point(367, 180);
            this.labelBase25.Name = "labelBase25";
            this.labelBase25.Size = new System.Drawing.Size(53, 12);
            this.labelBase25.TabIndex = 23;
            this.labelBase25.Text = "有效期至";
            // 
            // labelBase27
            // 
            this.labelBase27.AutoSize = true;
            this.labelBase27.Location = new System.Drawing.Point(116, 180);
            this.labelBase27.Name = "labelBase27";
            this.labelBase27.Size = new System.Drawing.Size(53, 12);
            this.labelBase27.TabIndex = 21;
            this.labelBase27.Text = "发证日期";
            // 
            // dtBBusSureDate
            // 
            this.dtBBusSureDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBBusSureDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBBusSureDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBBusSureDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBBusSureDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBBusSureDate.CustomFormat = "yyyy-MM-dd";
            this.dtBBusSureDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBBusSureDate.Location = new System.Drawing.Point(638, 94);
            this.dtBBusSureDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBBusSureDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBBusSureDate.Name = "dtBBusSureDate";
            this.dtBBusSureDate.Size = new System.Drawing.Size(121, 21);
            this.dtBBusSureDate.TabIndex = 26;
            // 
            // cmbBBusRsn
            // 
            this.cmbBBusRsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBBusRsn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBBusRsn.FormattingEnabled = true;
            this.cmbBBusRsn.Location = new System.Drawing.Point(638, 57);
            this.cmbBBusRsn.Name = "cmbBBusRsn";
            this.cmbBBusRsn.SelectedValueEX = null;
            this.cmbBBusRsn.SelectedValueEX_Int = null;
            this.cmbBBusRsn.SelectedValueEX_Str = "";
            this.cmbBBusRsn.Size = new System.Drawing.Size(121, 20);
            this.cmbBBusRsn.TabIndex = 25;
            this.cmbBBusRsn.SelectionChangeCommitted += new System.EventHandler(this.cmbBBusRsn_SelectionChangeCommitted);
            // 
            // txtBBusViews
            // 
            this.txtBBusViews.BackColor = System.Drawing.Color.White;
            this.txtBBusViews.Location = new System.Drawing.Point(7, 20);
            this.txtBBusViews.MaxLength = 255;
            this.txtBBusViews.Multiline = true;
            this.txtBBusViews.Name = "txtBBusViews";
            this.txtBBusViews.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBBusViews.Size = new System.Drawing.Size(480, 238);
            this.txtBBusViews.TabIndex = 27;
            // 
            // pnlBBusViews
            // 
            this.pnlBBusViews.Controls.Add(this.txtBBusViews);
            this.pnlBBusViews.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBBusViews.Location = new System.Drawing.Point(0, 0);
            this.pnlBBusViews.Name = "pnlBBusViews";
            this.pnlBBusViews.Size = new System.Drawing.Size(506, 313);
            this.pnlBBusViews.TabIndex = 28;
            // 
            // tpBusViews
            // 
            this.tpBusViews.Controls.Add(this.pnlBBusViews);
            this.tpBusViews.Controls.Add(this.dtBBusSureDate);
            this.tpBusViews.Controls.Add(this.cmbBBusRsn);
            this.tpBusViews.Controls.Add(this.labelBase26);
            this.tpBusViews.Controls.Add(this.labelBase28);
            this.tpBusViews.Location = new System.Drawing.Point(4, 22);
            this.tpBusViews.Name = "tpBusViews";
            this.tpBusViews.Size = new System.Drawing.Size(812, 313);
            this.tpBusViews.TabIndex = 2;
            this.tpBusViews.Text = "采购人意见";
            this.tpBusViews.UseVisualStyleBackColor = true;
            // 
            // labelBase26
            // 
            this.labelBase26.AutoSize = true;
            this.labelBase26.Location = new System.Drawing.Point(591, 60);
            this.labelBase26.Name = "labelBase26";
            this.labelBase26.Size = new System.Drawing.Size(41, 12);
            this.labelBase26.TabIndex = 24;
            this.labelBase26.Text = "负责人";
            // 
            // labelBase28
            // 
            this.labelBase28.AutoSize = true;
            this.labelBase28.Location = new System.Drawing.Point(579, 98);
            this.labelBase28.Name = "labelBase28";
            this.labelBase28.Size = new System.Drawing.Size(53, 12);
            this.labelBase28.TabIndex = 23;
            this.labelBase28.Text = "签字日期";
            // 
            // txtBGSPGMP
            // 
            this.txtBGSPGMP.BackColor = System.Drawing.Color.White;
            this.txtBGSPGMP.Location = new System.Drawing.Point(7, 20);
            this.txtBGSPGMP.MaxLength = 255;
            this.txtBGSPGMP.Multiline = true;
            this.txtBGSPGMP.Name = "txtBGSPGMP";
            this.txtBGSPGMP.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBGSPGMP.Size = new System.Drawing.Size(480, 238);
            this.txtBGSPGMP.TabIndex = 2;
            // 
            // tpGSPGMP
            // 
            this.tpGSPGMP.Controls.Add(this.chkBPassGSP);
            this.tpGSPGMP.Controls.Add(this.chkBPassGMP);
            this.tpGSPGMP.Controls.Add(this.pnlBGSPGMP);
            this.tpGSPGMP.Location = new System.Drawing.Point(4, 22);
            this.tpGSPGMP.Name = "tpGSPGMP";
            this.tpGSPGMP.Size = new System.Drawing.Size(417, 0);
            this.tpGSPGMP.TabIndex = 1;
            this.tpGSPGMP.Text = "GSP和GMP认证情况";
            this.tpGSPGMP.UseVisualStyleBackColor = true;
            // 
            // chkBPassGSP
            // 
            this.chkBPassGSP.AutoSize = true;
            this.chkBPassGSP.Location = new System.Drawing.Point(577, 102);
            this.chkBPassGSP.Name = "chkBPassGSP";
            this.chkBPassGSP.Size = new System.Drawing.Size(90, 16);
            this.chkBPassGSP.TabIndex = 6;
            this.chkBPassGSP.Text = "通过GSP认证";
            this.chkBPassGSP.UseVisualStyleBackColor = true;
            // 
            // chkBPassGMP
            // 
            this.chkBPassGMP.AutoSize = true;
            this.chkBPassGMP.Location = new System.Drawing.Point(577, 101);
            this.chkBPassGMP.Name = "chkBPassGMP";
            this.chkBPassGMP.Size = new System.Drawing.Size(90, 16);
            this.chkBPassGMP.TabIndex = 5;
            this.chkBPassGMP.Text = "通过GMP认证";
            this.chkBPassGMP.UseVisualStyleBackColor = true;
            // 
            // pnlBGSPGMP
            // 
            this.pnlBGSPGMP.Controls.Add(this.txtBGSPGMP);
            this.pnlBGSPGMP.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBGSPGMP.Location = new System.Drawing.Point(0, 0);
            this.pnlBGSPGMP.Name = "pnlBGSPGMP";
            this.pnlBGSPGMP.Size = new System.Drawing.Size(506, 0);
            this.pnlBGSPGMP.TabIndex = 3;
            // 
            // labelBase29
            // 
            this.labelBase29.AutoSize = true;
            this.labelBase29.Location = new System.Drawing.Point(531, 60);
            this.labelBase29.Name = "labelBase29";
            this.labelBase29.Size = new System.Drawing.Size(101, 12);
            this.labelBase29.TabIndex = 21;
            this.labelBase29.Text = "质量管理部负责人";
            // 
            // tpManagerViews
            // 
            this.tpManagerViews.Controls.Add(this.plAgeeval);
            this.tpManagerViews.Controls.Add(this.pnlBManagerViews);
            this.tpManagerViews.Controls.Add(this.dtBManagerSureDate);
            this.tpManagerViews.Controls.Add(this.cmbBManagerRsn);
            this.tpManagerViews.Controls.Add(this.labelBase33);
            this.tpManagerViews.Controls.Add(this.labelBase34);
            this.tpManagerViews.Location = new System.Drawing.Point(4, 22);
            this.tpManagerViews.Name = "tpManagerViews";
            this.tpManagerViews.Size = new System.Drawing.Size(417, 0);
            this.tpManagerViews.TabIndex = 5;
            this.tpManagerViews.Text = "企业负责人意见";
            this.tpManagerViews.UseVisualStyleBackColor = true;
            // 
            // plAgeeval
            // 
            this.plAgeeval.Controls.Add(this.RdNoAgreeVal);
            this.plAgeeval.Controls.Add(this.RdAgreeVal);
            this.plAgeeval.Location = new System.Drawing.Point(534, 174);
            this.plAgeeval.Name = "plAgeeval";
            this.plAgeeval.Size = new System.Drawing.Size(275, 104);
            this.plAgeeval.TabIndex = 33;
            this.plAgeeval.Visible = false;
            // 
            // RdNoAgreeVal
            // 
            this.RdNoAgreeVal.AutoSize = true;
            this.RdNoAgreeVal.Location = new System.Drawing.Point(141, 39);
            this.RdNoAgreeVal.Name = "RdNoAgreeVal";
            this.RdNoAgreeVal.Size = new System.Drawing.Size(131, 16);
            this.RdNoAgreeVal.TabIndex = 1;
            this.RdNoAgreeVal.Text = "不同意首营品种审批";
            this.RdNoAgreeVal.UseVisualStyleBackColor = true;
            // 
            // RdAgreeVal
            // 
            this.RdAgreeVal.AutoSize = true;
            this.RdAgreeVal.Checked = true;
            this.RdAgreeVal.Location = new System.Drawing.Point(15, 39);
            this.RdAgreeVal.Name = "RdAgreeVal";
            this.RdAgreeVal.Size = new System.Drawing.Size(119, 16);
            this.RdAgreeVal.TabIndex = 0;
            this.RdAgreeVal.TabStop = true;
            this.RdAgreeVal.Text = "同意首营品种审批";
            this.RdAgreeVal.UseVisualStyleBackColor = true;
            // 
            // pnlBManagerViews
            // 
            this.pnlBManagerViews.Controls.Add(this.txtBManagerViews);
            this.pnlBManagerViews.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBManagerViews.Location = new System.Drawing.Point(0, 0);
            this.pnlBManagerViews.Name = "pnlBManagerViews";
            this.pnlBManagerViews.Size = new System.Drawing.Size(506, 0);
            this.pnlBManagerViews.TabIndex = 31;
            // 
            // txtBManagerViews
            // 
            this.txtBManagerViews.BackColor = System.Drawing.Color.White;
            this.txtBManagerViews.Location = new System.Drawing.Point(7, 20);
            this.txtBManagerViews.MaxLength = 255;
            this.txtBManagerViews.Multiline = true;
            this.txtBManagerViews.Name = "txtBManagerViews";
            this.txtBManagerViews.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBManagerViews.Size = new System.Drawing.Size(480, 238);
            this.txtBManagerViews.TabIndex = 30;
            // 
            // dtBManagerSureDate
            // 
            this.dtBManagerSureDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBManagerSureDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBManagerSureDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBManagerSureDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBManagerSureDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBManagerSureDate.CustomFormat = "yyyy-MM-dd";
            this.dtBManagerSureDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBManagerSureDate.Location = new System.Drawing.Point(638, 94);
            this.dtBManagerSureDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBManagerSureDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBManagerSureDate.Name = "dtBManagerSureDate";
            this.dtBManagerSureDate.Size = new System.Drawing.Size(121, 21);
            this.dtBManagerSureDate.TabIndex = 29;
            // 
            // cmbBManagerRsn
            // 
            this.cmbBManagerRsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBManagerRsn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBManagerRsn.FormattingEnabled = true;
            this.cmbBManagerRsn.Location = new System.Drawing.Point(638, 57);
            this.cmbBManagerRsn.Name = "cmbBManagerRsn";
            this.cmbBManagerRsn.SelectedValueEX = null;
            this.cmbBManagerRsn.SelectedValueEX_Int = null;
            this.cmbBManagerRsn.SelectedValueEX_Str = "";
            this.cmbBManagerRsn.Size = new System.Drawing.Size(121, 20);
            this.cmbBManagerRsn.TabIndex = 28;
            this.cmbBManagerRsn.SelectionChangeCommitted += new System.EventHandler(this.cmbBManagerRsn_SelectionChangeCommitted);
            // 
            // labelBase33
            // 
            this.labelBase33.AutoSize = true;
            this.labelBase33.Location = new System.Drawing.Point(507, 60);
            this.labelBase33.Name = "labelBase33";
            this.labelBase33.Size = new System.Drawing.Size(125, 12);
            this.labelBase33.TabIndex = 21;
            this.labelBase33.Text = "总经理/主管/副总经理";
            // 
            // labelBase34
            // 
            this.labelBase34.AutoSize = true;
            this.labelBase34.Location = new System.Drawing.Point(579, 98);
            this.labelBase34.Name = "labelBase34";
            this.labelBase34.Size = new System.Drawing.Size(53, 12);
            this.labelBase34.TabIndex = 20;
            this.labelBase34.Text = "签字日期";
            // 
            // labelBase30
            // 
            this.labelBase30.AutoSize = true;
            this.labelBase30.Location = new System.Drawing.Point(579, 98);
            this.labelBase30.Name = "labelBase30";
            this.labelBase30.Size = new System.Drawing.Size(53, 12);
            this.labelBase30.TabIndex = 20;
            this.labelBase30.Text = "签字日期";
            // 
            // dtBQltyChkSureDate
            // 
            this.dtBQltyChkSureDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBQltyChkSureDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBQltyChkSureDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBQltyChkSureDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBQltyChkSureDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBQltyChkSureDate.CustomFormat = "yyyy-MM-dd";
            this.dtBQltyChkSureDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBQltyChkSureDate.Location = new System.Drawing.Point(638, 94);
            this.dtBQltyChkSureDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBQltyChkSureDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBQltyChkSureDate.Name = "dtBQltyChkSureDate";
            this.dtBQltyChkSureDate.Size = new System.Drawing.Size(121, 21);
            this.dtBQltyChkSureDate.TabIndex = 29;
            // 
            // panelBase5
            // 
            this.panelBase5.Controls.Add(this.txtBQltyViews);
            this.panelBase5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBase5.Location = new System.Drawing.Point(0, 0);
            this.panelBase5.Name = "panelBase5";
            this.panelBase5.Size = new System.Drawing.Size(506, 0);
            this.panelBase5.TabIndex = 31;
            // 
            // txtBQltyViews
            // 
            this.txtBQltyViews.BackColor = System.Drawing.Color.White;
            this.txtBQltyViews.Location = new System.Drawing.Point(7, 20);
            this.txtBQltyViews.MaxLength = 255;
            this.txtBQltyViews.Multiline = true;
            this.txtBQltyViews.Name = "txtBQltyViews";
            this.txtBQltyViews.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBQltyViews.Size = new System.Drawing.Size(480, 238);
            this.txtBQltyViews.TabIndex = 30;
            // 
            // txtBQltyChkViews
            // 
            this.txtBQltyChkViews.BackColor = System.Drawing.Color.White;
            this.txtBQltyChkViews.Location = new System.Drawing.Point(7, 20);
            this.txtBQltyChkViews.MaxLength = 255;
            this.txtBQltyChkViews.Multiline = true;
            this.txtBQltyChkViews.Name = "txtBQltyChkViews";
            this.txtBQltyChkViews.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtBQltyChkViews.Size = new System.Drawing.Size(480, 238);
            this.txtBQltyChkViews.TabIndex = 30;
            // 
            // tpQlty
            // 
            this.tpQlty.Controls.Add(this.panelBase5);
            this.tpQlty.Controls.Add(this.dtBQltySureDate);
            this.tpQlty.Controls.Add(this.cmbBQltyRsn);
            this.tpQlty.Controls.Add(this.labelBase31);
            this.tpQlty.Controls.Add(this.labelBase32);
            this.tpQlty.Location = new System.Drawing.Point(4, 22);
            this.tpQlty.Name = "tpQlty";
            this.tpQlty.Size = new System.Drawing.Size(417, 0);
            this.tpQlty.TabIndex = 3;
            this.tpQlty.Text = "质量信誉";
            this.tpQlty.UseVisualStyleBackColor = true;
            // 
            // dtBQltySureDate
            // 
            this.dtBQltySureDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBQltySureDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBQltySureDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBQltySureDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBQltySureDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBQltySureDate.CustomFormat = "yyyy-MM-dd";
            this.dtBQltySureDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBQltySureDate.Location = new System.Drawing.Point(638, 94);
            this.dtBQltySureDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBQltySureDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBQltySureDate.Name = "dtBQltySureDate";
            this.dtBQltySureDate.Size = new System.Drawing.Size(121, 21);
            this.dtBQltySureDate.TabIndex = 29;
            // 
            // cmbBQltyRsn
            // 
            this.cmbBQltyRsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBQltyRsn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBQltyRsn.FormattingEnabled = true;
            this.cmbBQltyRsn.Location = new System.Drawing.Point(638, 57);
            this.cmbBQltyRsn.Name = "cmbBQltyRsn";
            this.cmbBQltyRsn.SelectedValueEX = null;
            this.cmbBQltyRsn.SelectedValueEX_Int = null;
            this.cmbBQltyRsn.SelectedValueEX_Str = "";
            this.cmbBQltyRsn.Size = new System.Drawing.Size(121, 20);
            this.cmbBQltyRsn.TabIndex = 28;
            this.cmbBQltyRsn.SelectionChangeCommitted += new System.EventHandler(this.cmbBQltyRsn_SelectionChangeCommitted);
            // 
            // labelBase31
            // 
            this.labelBase31.AutoSize = true;
            this.labelBase31.Location = new System.Drawing.Point(591, 60);
            this.labelBase31.Name = "labelBase31";
            this.labelBase31.Size = new System.Drawing.Size(41, 12);
            this.labelBase31.TabIndex = 19;
            this.labelBase31.Text = "考察人";
            // 
            // labelBase32
            // 
            this.labelBase32.AutoSize = true;
            this.labelBase32.Location = new System.Drawing.Point(579, 98);
            this.labelBase32.Name = "labelBase32";
            this.labelBase32.Size = new System.Drawing.Size(53, 12);
            this.labelBase32.TabIndex = 18;
            this.labelBase32.Text = "签字日期";
            // 
            // pnlBQltyChkViews
            // 
            this.pnlBQltyChkViews.Controls.Add(this.txtBQltyChkViews);
            this.pnlBQltyChkViews.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlBQltyChkViews.Location = new System.Drawing.Point(0, 0);
            this.pnlBQltyChkViews.Name = "pnlBQltyChkViews";
            this.pnlBQltyChkViews.Size = new System.Drawing.Size(506, 0);
            this.pnlBQltyChkViews.TabIndex = 31;
            // 
            // tpQltyDeptViews
            // 
            this.tpQltyDeptViews.Controls.Add(this.cmbBQltyChkRsn);
            this.tpQltyDeptViews.Controls.Add(this.pnlBQltyChkViews);
            this.tpQltyDeptViews.Controls.Add(this.dtBQltyChkSureDate);
            this.tpQltyDeptViews.Controls.Add(this.labelBase29);
            this.tpQltyDeptViews.Controls.Add(this.labelBase30);
            this.tpQltyDeptViews.Location = new System.Drawing.Point(4, 22);
            this.tpQltyDeptViews.Name = "tpQltyDeptViews";
            this.tpQltyDeptViews.Size = new System.Drawing.Size(417, 0);
            this.tpQltyDeptViews.TabIndex = 4;
            this.tpQltyDeptViews.Text = "质量负责人意见";
            this.tpQltyDeptViews.UseVisualStyleBackColor = true;
            // 
            // cmbBQltyChkRsn
            // 
            this.cmbBQltyChkRsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBQltyChkRsn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBQltyChkRsn.FormattingEnabled = true;
            this.cmbBQltyChkRsn.Location = new System.Drawing.Point(638, 57);
            this.cmbBQltyChkRsn.Name = "cmbBQltyChkRsn";
            this.cmbBQltyChkRsn.SelectedValueEX = null;
            this.cmbBQltyChkRsn.SelectedValueEX_Int = null;
            this.cmbBQltyChkRsn.SelectedValueEX_Str = "";
            this.cmbBQltyChkRsn.Size = new System.Drawing.Size(121, 20);
            this.cmbBQltyChkRsn.TabIndex = 32;
            // 
            // cmbBOperType
            // 
            this.cmbBOperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBOperType.Enabled = false;
            this.cmbBOperType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBOperType.FormattingEnabled = true;
            this.cmbBOperType.Items.AddRange(new object[] {
            "请选择",
            "有限责任",
            "国有",
            "集体",
            "股份合作",
            "国有联营",
            "集体联营",
            "国有和集体联营",
            "其他联营",
            "国有独资企业",
            "其他责任有限公司",
            "股份有限公司",
            "私营企业",
            "其他",
            "合资经营",
            "合作经营",
            "独资",
            "外资"});
            this.cmbBOperType.Location = new System.Drawing.Point(599, 39);
            this.cmbBOperType.Name = "cmbBOperType";
            this.cmbBOperType.SelectedValueEX = null;
            this.cmbBOperType.SelectedValueEX_Int = null;
            this.cmbBOperType.SelectedValueEX_Str = "";
            this.cmbBOperType.Size = new System.Drawing.Size(100, 20);
            this.cmbBOperType.TabIndex = 4;
            // 
            // txtBRx
            // 
            this.txtBRx.BackColor = System.Drawing.Color.White;
            this.txtBRx.Location = new System.Drawing.Point(77, 158);
            this.txtBRx.MaxLength = 500;
            this.txtBRx.Name = "txtBRx";
            this.txtBRx.ReadOnly = true;
            this.txtBRx.Size = new System.Drawing.Size(450, 21);
            this.txtBRx.TabIndex = 31;
            // 
            // txtBJobCard
            // 
            this.txtBJobCard.Location = new System.Drawing.Point(599, 68);
            this.txtBJobCard.MaxLength = 32;
            this.txtBJobCard.Name = "txtBJobCard";
            this.txtBJobCard.ReadOnly = true;
            this.txtBJobCard.Size = new System.Drawing.Size(100, 21);
            this.txtBJobCard.TabIndex = 5;
            // 
            // txtBIDNum
            // 
            this.txtBIDNum.Location = new System.Drawing.Point(511, 126);
            this.txtBIDNum.MaxLength = 32;
            this.txtBIDNum.Name = "txtBIDNum";
            this.txtBIDNum.ReadOnly = true;
            this.txtBIDNum.Size = new System.Drawing.Size(188, 21);
            this.txtBIDNum.TabIndex = 7;
            // 
            // txtBBusLink
            // 
            this.txtBBusLink.BackColor = System.Drawing.Color.White;
            this.txtBBusLink.Location = new System.Drawing.Point(332, 126);
            this.txtBBusLink.Name = "txtBBusLink";
            this.txtBBusLink.ReadOnly = true;
            this.txtBBusLink.Size = new System.Drawing.Size(103, 21);
            this.txtBBusLink.TabIndex = 27;
            // 
            // txtBBankAccount
            // 
            this.txtBBankAccount.BackColor = System.Drawing.Color.White;
            this.txtBBankAccount.Location = new System.Drawing.Point(76, 126);
            this.txtBBankAccount.MaxLength = 64;
            this.txtBBankAccount.Name = "txtBBankAccount";
            this.txtBBankAccount.ReadOnly = true;
            this.txtBBankAccount.Size = new System.Drawing.Size(180, 21);
            this.txtBBankAccount.TabIndex = 26;
            // 
            // txtBBank
            // 
            this.txtBBank.BackColor = System.Drawing.Color.White;
            this.txtBBank.Location = new System.Drawing.Point(430, 95);
            this.txtBBank.Name = "txtBBank";
            this.txtBBank.ReadOnly = true;
            this.txtBBank.Size = new System.Drawing.Size(269, 21);
            this.txtBBank.TabIndex = 25;
            // 
            // txtBPhoneFax
            // 
            this.txtBPhoneFax.BackColor = System.Drawing.Color.White;
            this.txtBPhoneFax.Location = new System.Drawing.Point(430, 68);
            this.txtBPhoneFax.MaxLength = 32;
            this.txtBPhoneFax.Name = "txtBPhoneFax";
            this.txtBPhoneFax.ReadOnly = true;
            this.txtBPhoneFax.Size = new System.Drawing.Size(100, 21);
            this.txtBPhoneFax.TabIndex = 24;
            // 
            // txtBRegAddr
            // 
            this.txtBRegAddr.BackColor = System.Drawing.Color.White;
            this.txtBRegAddr.Location = new System.Drawing.Point(76, 68);
            this.txtBRegAddr.Name = "txtBRegAddr";
            this.txtBRegAddr.ReadOnly = true;
            this.txtBRegAddr.Size = new System.Drawing.Size(273, 21);
            this.txtBRegAddr.TabIndex = 23;
            // 
            // txtBLegaler
            // 
            this.txtBLegaler.Location = new System.Drawing.Point(430, 39);
            this.txtBLegaler.MaxLength = 64;
            this.txtBLegaler.Name = "txtBLegaler";
            this.txtBLegaler.ReadOnly = true;
            this.txtBLegaler.Size = new System.Drawing.Size(100, 21);
            this.txtBLegaler.TabIndex = 3;
            // 
            // txtBCompName
            // 
            this.txtBCompName.BackColor = System.Drawing.Color.White;
            this.txtBCompName.Location = new System.Drawing.Point(76, 39);
            this.txtBCompName.Name = "txtBCompName";
            this.txtBCompName.ReadOnly = true;
            this.txtBCompName.Size = new System.Drawing.Size(273, 21);
            this.txtBCompName.TabIndex = 21;
            // 
            // txtBRptPerson
            // 
            this.txtBRptPerson.Location = new System.Drawing.Point(430, 10);
            this.txtBRptPerson.MaxLength = 64;
            this.txtBRptPerson.Name = "txtBRptPerson";
            this.txtBRptPerson.Size = new System.Drawing.Size(100, 21);
            this.txtBRptPerson.TabIndex = 1;
            // 
            // txtBRptDept
            // 
            this.txtBRptDept.Location = new System.Drawing.Point(249, 10);
            this.txtBRptDept.MaxLength = 64;
            this.txtBRptDept.Name = "txtBRptDept";
            this.txtBRptDept.Size = new System.Drawing.Size(100, 21);
            this.txtBRptDept.TabIndex = 0;
            // 
            // txtBCode3
            // 
            this.txtBCode3.BackColor = System.Drawing.Color.White;
            this.txtBCode3.Location = new System.Drawing.Point(76, 10);
            this.txtBCode3.Name = "txtBCode3";
            this.txtBCode3.ReadOnly = true;
            this.txtBCode3.Size = new System.Drawing.Size(100, 21);
            this.txtBCode3.TabIndex = 18;
            // 
            // chkBChkPass
            // 
            this.chkBChkPass.AutoSize = true;
            this.chkBChkPass.Enabled = false;
            this.chkBChkPass.Location = new System.Drawing.Point(625, 161);
            this.chkBChkPass.Name = "chkBChkPass";
            this.chkBChkPass.Size = new System.Drawing.Size(72, 16);
            this.chkBChkPass.TabIndex = 16;
            this.chkBChkPass.Text = "审核通过";
            this.chkBChkPass.UseVisualStyleBackColor = true;
            // 
            // dtBRptDate
            // 
            this.dtBRptDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBRptDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBRptDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBRptDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBRptDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBRptDate.CustomFormat = "yyyy-MM-dd";
            this.dtBRptDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBRptDate.Location = new System.Drawing.Point(599, 10);
            this.dtBRptDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBRptDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBRptDate.Name = "dtBRptDate";
            this.dtBRptDate.Size = new System.Drawing.Size(100, 21);
            this.dtBRptDate.TabIndex = 2;
            // 
            // tabControlBase1
            // 
            this.tabControlBase1.Controls.Add(this.tpLicensePic);
            this.tabControlBase1.Controls.Add(this.tpLicensePicII);
            this.tabControlBase1.Controls.Add(this.tpGSPGMP);
            this.tabControlBase1.Controls.Add(this.tpBusViews);
            this.tabControlBase1.Controls.Add(this.tpQlty);
            this.tabControlBase1.Controls.Add(this.tpQltyDeptViews);
            this.tabControlBase1.Controls.Add(this.tpManagerViews);
            this.tabControlBase1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlBase1.Location = new System.Drawing.Point(0, 196);
            this.tabControlBase1.Name = "tabControlBase1";
            this.tabControlBase1.SelectedIndex = 0;
            this.tabControlBase1.Size = new System.Drawing.Size(820, 339);
            this.tabControlBase1.TabIndex = 5;
            this.tabControlBase1.SelectedIndexChanged += new System.EventHandler(this.tabControlBase1_SelectedIndexChanged);
            // 
            // tpLicensePicII
            // 
            this.tpLicensePicII.Controls.Add(this.label16);
            this.tpLicensePicII.Controls.Add(this.dtBOrgDeptNovalidity);
            this.tpLicensePicII.Controls.Add(this.txtBOrgDeptNo);
            this.tpLicensePicII.Controls.Add(this.label7);
            this.tpLicensePicII.Controls.Add(this.label8);
            this.tpLicensePicII.Controls.Add(this.lblBIDNum);
            this.tpLicensePicII.Controls.Add(this.btnshowBIDNum);
            this.tpLicensePicII.Controls.Add(this.lblBLegalAttorney);
            this.tpLicensePicII.Controls.Add(this.btnshowBLegalAttorney);
            this.tpLicensePicII.Controls.Add(this.label5);
            this.tpLicensePicII.Controls.Add(this.btnViewBOrgDeptNo);
            this.tpLicensePicII.Controls.Add(this.lblBOrgDeptNo);
            this.tpLicensePicII.Controls.Add(this.label4);
            this.tpLicensePicII.Controls.Add(this.lblTaxPayer);
            this.tpLicensePicII.Controls.Add(this.lblProof);
            this.tpLicensePicII.Controls.Add(this.lblSample);
            this.tpLicensePicII.Controls.Add(this.btnViewTaxPayer);
            this.tpLicensePicII.Controls.Add(this.label3);
            this.tpLicensePicII.Controls.Add(this.btnViewProof);
            this.tpLicensePicII.Controls.Add(this.btnViewSample);
            this.tpLicensePicII.Controls.Add(this.label2);
            this.tpLicensePicII.Controls.Add(this.label1);
            this.tpLicensePicII.Location = new System.Drawing.Point(4, 22);
            this.tpLicensePicII.Name = "tpLicensePicII";
            this.tpLicensePicII.Padding = new System.Windows.Forms.Padding(3);
            this.tpLicensePicII.Size = new System.Drawing.Size(417, 0);
            this.tpLicensePicII.TabIndex = 6;
            this.tpLicensePicII.Text = "经营证件及原件照片II";
            this.tpLicensePicII.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(86, 57);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 102;
            this.label16.Text = "有效期至";
            // 
            // dtBOrgDeptNovalidity
            // 
            this.dtBOrgDeptNovalidity.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBOrgDeptNovalidity.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBOrgDeptNovalidity.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBOrgDeptNovalidity.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBOrgDeptNovalidity.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBOrgDeptNovalidity.CustomFormat = "yyyy-MM-dd";
            this.dtBOrgDeptNovalidity.Enabled = false;
            this.dtBOrgDeptNovalidity.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBOrgDeptNovalidity.Location = new System.Drawing.Point(145, 53);
            this.dtBOrgDeptNovalidity.MaxDate = new System.DateTime(5000, 12, 31, 0, 0, 0, 0);
            this.dtBOrgDeptNovalidity.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBOrgDeptNovalidity.Name = "dtBOrgDeptNovalidity";
            this.dtBOrgDeptNovalidity.Size = new System.Drawing.Size(123, 21);
            this.dtBOrgDeptNovalidity.TabIndex = 103;
            // 
            // txtBOrgDeptNo
            // 
            this.txtBOrgDeptNo.Location = new System.Drawing.Point(143, 19);
            this.txtBOrgDeptNo.MaxLength = 32;
            this.txtBOrgDeptNo.Name = "txtBOrgDeptNo";
            this.txtBOrgDeptNo.ReadOnly = true;
            this.txtBOrgDeptNo.Size = new System.Drawing.Size(524, 21);
            this.txtBOrgDeptNo.TabIndex = 100;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(62, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 12);
            this.label7.TabIndex = 101;
            this.label7.Text = "组织机构代码";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(457, 127);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 99;
            this.label8.Text = "身份证复印件";
            // 
            // lblBIDNum
            // 
            this.lblBIDNum.AutoSize = true;
            this.lblBIDNum.ForeColor = System.Drawing.Color.Red;
            this.lblBIDNum.Location = new System.Drawing.Point(540, 127);
            this.lblBIDNum.Name = "lblBIDNum";
            this.lblBIDNum.Size = new System.Drawing.Size(65, 12);
            this.lblBIDNum.TabIndex = 98;
            this.lblBIDNum.Text = "图片已上传";
            // 
            // btnshowBIDNum
            // 
            this.btnshowBIDNum.Location = new System.Drawing.Point(611, 122);
            this.btnshowBIDNum.Name = "btnshowBIDNum";
            this.btnshowBIDNum.Size = new System.Drawing.Size(56, 23);
            this.btnshowBIDNum.TabIndex = 97;
            this.btnshowBIDNum.Text = "预览";
            this.btnshowBIDNum.UseVisualStyleBackColor = true;
            this.btnshowBIDNum.Click += new System.EventHandler(this.btnshowBIDNum_Click);
            // 
            // lblBLegalAttorney
            // 
            this.lblBLegalAttorney.AutoSize = true;
            this.lblBLegalAttorney.ForeColor = System.Drawing.Color.Red;
            this.lblBLegalAttorney.Location = new System.Drawing.Point(141, 160);
            this.lblBLegalAttorney.Name = "lblBLegalAttorney";
            this.lblBLegalAttorney.Size = new System.Drawing.Size(65, 12);
            this.lblBLegalAttorney.TabIndex = 96;
            this.lblBLegalAttorney.Text = "图片已上传";
            // 
            // btnshowBLegalAttorney
            // 
            this.btnshowBLegalAttorney.Location = new System.Drawing.Point(212, 155);
            this.btnshowBLegalAttorney.Name = "btnshowBLegalAttorney";
            this.btnshowBLegalAttorney.Size = new System.Drawing.Size(56, 23);
            this.btnshowBLegalAttorney.TabIndex = 95;
            this.btnshowBLegalAttorney.Text = "预览";
            this.btnshowBLegalAttorney.UseVisualStyleBackColor = true;
            this.btnshowBLegalAttorney.Click += new System.EventHandler(this.btnshowBLegalAttorney_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(74, 160);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 94;
            this.label5.Text = "法人委托书";
            // 
            // btnViewBOrgDeptNo
            // 
            this.btnViewBOrgDeptNo.Location = new System.Drawing.Point(611, 52);
            this.btnViewBOrgDeptNo.Name = "btnViewBOrgDeptNo";
            this.btnViewBOrgDeptNo.Size = new System.Drawing.Size(56, 23);
            this.btnViewBOrgDeptNo.TabIndex = 93;
            this.btnViewBOrgDeptNo.Text = "预览";
            this.btnViewBOrgDeptNo.UseVisualStyleBackColor = true;
            this.btnViewBOrgDeptNo.Click += new System.EventHandler(this.btnViewBOrgDeptNo_Click);
            // 
            // lblBOrgDeptNo
            // 
            this.lblBOrgDeptNo.AutoSize = true;
            this.lblBOrgDeptNo.ForeColor = System.Drawing.Color.Red;
            this.lblBOrgDeptNo.Location = new System.Drawing.Point(542, 57);
            this.lblBOrgDeptNo.Name = "lblBOrgDeptNo";
            this.lblBOrgDeptNo.Size = new System.Drawing.Size(65, 12);
            this.lblBOrgDeptNo.TabIndex = 91;
            this.lblBOrgDeptNo.Text = "图片已上传";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(444, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 90;
            this.label4.Text = "组织机构代码证";
            // 
            // lblTaxPayer
            // 
            this.lblTaxPayer.AutoSize = true;
            this.lblTaxPayer.ForeColor = System.Drawing.Color.Red;
            this.lblTaxPayer.Location = new System.Drawing.Point(141, 127);
            this.lblTaxPayer.Name = "lblTaxPayer";
            this.lblTaxPayer.Size = new System.Drawing.Size(65, 12);
            this.lblTaxPayer.TabIndex = 89;
            this.lblTaxPayer.Text = "图片已上传";
            // 
            // lblProof
            // 
            this.lblProof.AutoSize = true;
            this.lblProof.ForeColor = System.Drawing.Color.Red;
            this.lblProof.Location = new System.Drawing.Point(542, 91);
            this.lblProof.Name = "lblProof";
            this.lblProof.Size = new System.Drawing.Size(65, 12);
            this.lblProof.TabIndex = 88;
            this.lblProof.Text = "图片已上传";
            // 
            // lblSample
            // 
            this.lblSample.AutoSize = true;
            this.lblSample.ForeColor = System.Drawing.Color.Red;
            this.lblSample.Location = new System.Drawing.Point(141, 91);
            this.lblSample.Name = "lblSample";
            this.lblSample.Size = new System.Drawing.Size(65, 12);
            this.lblSample.TabIndex = 87;
            this.lblSample.Text = "图片已上传";
            // 
            // btnViewTaxPayer
            // 
            this.btnViewTaxPayer.Location = new System.Drawing.Point(212, 122);
            this.btnViewTaxPayer.Name = "btnViewTaxPayer";
            this.btnViewTaxPayer.Size = new System.Drawing.Size(56, 23);
            this.btnViewTaxPayer.TabIndex = 86;
            this.btnViewTaxPayer.Text = "预览";
            this.btnViewTaxPayer.UseVisualStyleBackColor = true;
            this.btnViewTaxPayer.Click += new System.EventHandler(this.btnViewTaxPayer_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 127);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 12);
            this.label3.TabIndex = 84;
            this.label3.Text = "一般纳税人申请认定表";
            // 
            // btnViewProof
            // 
            this.btnViewProof.Location = new System.Drawing.Point(611, 86);
            this.btnViewProof.Name = "btnViewProof";
            this.btnViewProof.Size = new System.Drawing.Size(56, 23);
            this.btnViewProof.TabIndex = 83;
            this.btnViewProof.Text = "预览";
            this.btnViewProof.UseVisualStyleBackColor = true;
            this.btnViewProof.Click += new System.EventHandler(this.btnViewProof_Click);
            // 
            // btnViewSample
            // 
            this.btnViewSample.Location = new System.Drawing.Point(212, 86);
            this.btnViewSample.Name = "btnViewSample";
            this.btnViewSample.Size = new System.Drawing.Size(56, 23);
            this.btnViewSample.TabIndex = 81;
            this.btnViewSample.Text = "预览";
            this.btnViewSample.UseVisualStyleBackColor = true;
            this.btnViewSample.Click += new System.EventHandler(this.btnViewSample_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(504, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 79;
            this.label2.Text = "样票";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(110, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 78;
            this.label1.Text = "样章";
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.Location = new System.Drawing.Point(359, 72);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(65, 12);
            this.labelBase9.TabIndex = 15;
            this.labelBase9.Text = "电话(传真)";
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.Location = new System.Drawing.Point(371, 99);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(53, 12);
            this.labelBase10.TabIndex = 14;
            this.labelBase10.Text = "开户银行";
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.Location = new System.Drawing.Point(17, 130);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(53, 12);
            this.labelBase11.TabIndex = 13;
            this.labelBase11.Text = "银行帐号";
            // 
            // labelBase12
            // 
            this.labelBase12.AutoSize = true;
            this.labelBase12.Location = new System.Drawing.Point(262, 130);
            this.labelBase12.Name = "labelBase12";
            this.labelBase12.Size = new System.Drawing.Size(65, 12);
            this.labelBase12.TabIndex = 12;
            this.labelBase12.Text = "业务联系人";
            // 
            // pnlB_BaseInfo
            // 
            this.pnlB_BaseInfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_BaseInfo.Controls.Add(this.txtBOpenBankName);
            this.pnlB_BaseInfo.Controls.Add(this.label6);
            this.pnlB_BaseInfo.Controls.Add(this.cmbBOperType);
            this.pnlB_BaseInfo.Controls.Add(this.txtBRx);
            this.pnlB_BaseInfo.Controls.Add(this.txtBJobCard);
            this.pnlB_BaseInfo.Controls.Add(this.txtBIDNum);
            this.pnlB_BaseInfo.Controls.Add(this.txtBBusLink);
            this.pnlB_BaseInfo.Controls.Add(this.txtBBankAccount);
            this.pnlB_BaseInfo.Controls.Add(this.txtBBank);
            this.pnlB_BaseInfo.Controls.Add(this.txtBPhoneFax);
            this.pnlB_BaseInfo.Controls.Add(this.txtBRegAddr);
            this.pnlB_BaseInfo.Controls.Add(this.txtBLegaler);
            this.pnlB_BaseInfo.Controls.Add(this.txtBCompName);
            this.pnlB_BaseInfo.Controls.Add(this.txtBRptPerson);
            this.pnlB_BaseInfo.Controls.Add(this.txtBRptDept);
            this.pnlB_BaseInfo.Controls.Add(this.txtBCode3);
            this.pnlB_BaseInfo.Controls.Add(this.dtBRptDate);
            this.pnlB_BaseInfo.Controls.Add(this.chkBChkPass);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase9);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase10);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase11);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase12);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase14);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase15);
            this.pnlB_BaseInfo.Controls.Add(this.labRx);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase7);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase8);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase5);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase6);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase3);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase4);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase2);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase1);
            this.pnlB_BaseInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlB_BaseInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlB_BaseInfo.Name = "pnlB_BaseInfo";
            this.pnlB_BaseInfo.Size = new System.Drawing.Size(820, 196);
            this.pnlB_BaseInfo.TabIndex = 4;
            // 
            // txtBOpenBankName
            // 
            this.txtBOpenBankName.BackColor = System.Drawing.Color.White;
            this.txtBOpenBankName.Location = new System.Drawing.Point(76, 95);
            this.txtBOpenBankName.Name = "txtBOpenBankName";
            this.txtBOpenBankName.ReadOnly = true;
            this.txtBOpenBankName.Size = new System.Drawing.Size(273, 21);
            this.txtBOpenBankName.TabIndex = 33;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 99);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 32;
            this.label6.Text = "开户户名";
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(452, 130);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(53, 12);
            this.labelBase14.TabIndex = 10;
            this.labelBase14.Text = "身份证号";
            // 
            // labelBase15
            // 
            this.labelBase15.AutoSize = true;
            this.labelBase15.Location = new System.Drawing.Point(540, 72);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(53, 12);
            this.labelBase15.TabIndex = 9;
            this.labelBase15.Text = "上岗证号";
            // 
            // labRx
            // 
            this.labRx.AutoSize = true;
            this.labRx.Location = new System.Drawing.Point(18, 162);
            this.labRx.Name = "labRx";
            this.labRx.Size = new System.Drawing.Size(53, 12);
            this.labRx.TabIndex = 8;
            this.labRx.Text = "经营范围";
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(540, 43);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(53, 12);
            this.labelBase7.TabIndex = 7;
            this.labelBase7.Text = "经济性质";
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(18, 72);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(53, 12);
            this.labelBase8.TabIndex = 6;
            this.labelBase8.Text = "注册地址";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(18, 43);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(53, 12);
            this.labelBase5.TabIndex = 5;
            this.labelBase5.Text = "企业名称";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(371, 43);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(53, 12);
            this.labelBase6.TabIndex = 4;
            this.labelBase6.Text = "法人代表";
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(383, 14);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(41, 12);
            this.labelBase3.TabIndex = 3;
            this.labelBase3.Text = "填表人";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(564, 14);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(29, 12);
            this.labelBase4.TabIndex = 2;
            this.labelBase4.Text = "日期";
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(190, 14);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(53, 12);
            this.labelBase2.TabIndex = 1;
            this.labelBase2.Text = "填报部门";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(18, 14);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(53, 12);
            this.labelBase1.TabIndex = 0;
            this.labelBase1.Text = "客户代码";
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Location = new System.Drawing.Point(566, 8);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 50;
            this.btnAudit.Text = "审 核";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // frmBusChkInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBCancel;
            this.ClientSize = new System.Drawing.Size(821, 620);
            this.Name = "frmBusChkInfo";
            this.Text = "首营企业审批-";
            this.Load += new System.EventHandler(this.frmBusChkInfo_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorP)).EndInit();
            this.tpLicensePic.ResumeLayout(false);
            this.tpLicensePic.PerformLayout();
            this.pnlBBusViews.ResumeLayout(false);
            this.pnlBBusViews.PerformLayout();
            this.tpBusViews.ResumeLayout(false);
            this.tpBusViews.PerformLayout();
            this.tpGSPGMP.ResumeLayout(false);
            this.tpGSPGMP.PerformLayout();
            this.pnlBGSPGMP.ResumeLayout(false);
            this.pnlBGSPGMP.PerformLayout();
            this.tpManagerViews.ResumeLayout(false);
            this.tpManagerViews.PerformLayout();
            this.plAgeeval.ResumeLayout(false);
            this.plAgeeval.PerformLayout();
            this.pnlBManagerViews.ResumeLayout(false);
            this.pnlBManagerViews.PerformLayout();
            this.panelBase5.ResumeLayout(false);
            this.panelBase5.PerformLayout();
            this.tpQlty.ResumeLayout(false);
            this.tpQlty.PerformLayout();
            this.pnlBQltyChkViews.ResumeLayout(false);
            this.pnlBQltyChkViews.PerformLayout();
            this.tpQltyDeptViews.ResumeLayout(false);
            this.tpQltyDeptViews.PerformLayout();
            this.tabControlBase1.ResumeLayout(false);
            this.tpLicensePicII.ResumeLayout(false);
            this.tpLicensePicII.PerformLayout();
            this.pnlB_BaseInfo.ResumeLayout(false);
            this.pnlB_BaseInfo.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.ErrorProvider errorP;
        private System.Drawing.Printing.PrintDocument printDoc;
        private System.Windows.Forms.PrintPreviewDialog printPDialog;
        private System.Windows.Forms.Button btnBCancel;
        private System.Windows.Forms.Button btnBSave;
        private System.Windows.Forms.TabControl tabControlBase1;
        private System.Windows.Forms.TabPage tpLicensePic;
        private System.Windows.Forms.Button btnBLicenceView;
        private System.Windows.Forms.Button btnBBusView;
        private System.Windows.Forms.DateTimePicker dtBQltyPeriodTo;
        private System.Windows.Forms.DateTimePicker dtBQltyDate;
        public Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBQltyNo;
        public Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBTaxNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBLicenceNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBBusNo;
        private System.Windows.Forms.DateTimePicker dtBLicencePeriod;
        private System.Windows.Forms.DateTimePicker dtBBusPeriod;
        private System.Windows.Forms.Label labelBase17;
        private System.Windows.Forms.Label labelBase18;
        private System.Windows.Forms.Label lalBLicenceNo;
        private System.Windows.Forms.Label labelBase21;
        private System.Windows.Forms.Label labelBase23;
        private System.Windows.Forms.Label lalBQltyNo;
        private System.Windows.Forms.Label labelBase25;
        private System.Windows.Forms.Label labelBase27;
        private System.Windows.Forms.TabPage tpGSPGMP;
        private System.Windows.Forms.CheckBox chkBPassGSP;
        private System.Windows.Forms.CheckBox chkBPassGMP;
        private System.Windows.Forms.Panel pnlBGSPGMP;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBGSPGMP;
        private System.Windows.Forms.TabPage tpBusViews;
        private System.Windows.Forms.Panel pnlBBusViews;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBBusViews;
        private System.Windows.Forms.DateTimePicker dtBBusSureDate;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBBusRsn;
        private System.Windows.Forms.Label labelBase26;
        private System.Windows.Forms.Label labelBase28;
        private System.Windows.Forms.TabPage tpQlty;
        private System.Windows.Forms.Panel panelBase5;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBQltyViews;
        private System.Windows.Forms.DateTimePicker dtBQltySureDate;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBQltyRsn;
        private System.Windows.Forms.Label labelBase31;
        private System.Windows.Forms.Label labelBase32;
        private System.Windows.Forms.TabPage tpQltyDeptViews;
        private System.Windows.Forms.Panel pnlBQltyChkViews;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBQltyChkViews;
        private System.Windows.Forms.DateTimePicker dtBQltyChkSureDate;
        private System.Windows.Forms.Label labelBase29;
        private System.Windows.Forms.Label labelBase30;
        private System.Windows.Forms.TabPage tpManagerViews;
        private System.Windows.Forms.Panel pnlBManagerViews;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBManagerViews;
        private System.Windows.Forms.DateTimePicker dtBManagerSureDate;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBManagerRsn;
        private System.Windows.Forms.Label labelBase33;
        private System.Windows.Forms.Label labelBase34;
        private System.Windows.Forms.Panel pnlB_BaseInfo;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBOperType;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBRx;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBJobCard;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBIDNum;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBBusLink;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBBankAccount;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBBank;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBPhoneFax;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBRegAddr;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBLegaler;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBCompName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBRptPerson;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBRptDept;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBCode3;
        private System.Windows.Forms.DateTimePicker dtBRptDate;
        private System.Windows.Forms.CheckBox chkBChkPass;
        private System.Windows.Forms.Label labelBase9;
        private System.Windows.Forms.Label labelBase10;
        private System.Windows.Forms.Label labelBase11;
        private System.Windows.Forms.Label labelBase12;
        private System.Windows.Forms.Label labelBase14;
        private System.Windows.Forms.Label labelBase15;
        private System.Windows.Forms.Label labRx;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Label labelBase8;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Button btnViewBQltyNo;
        private System.Windows.Forms.Label lblBQltyNo;
        private System.Windows.Forms.Button btnAudit;
        private System.Windows.Forms.Label lblBTaxNo;
        private System.Windows.Forms.Button btnViewBTaxNo;
        private System.Windows.Forms.Label lblBLicenceNo;
        private System.Windows.Forms.Label lblBBusNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBOpenBankName;
        private System.Windows.Forms.Label label6;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBQltyChkRsn;
        private System.Windows.Forms.TabPage tpLicensePicII;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblBIDNum;
        private System.Windows.Forms.Button btnshowBIDNum;
        private System.Windows.Forms.Label lblBLegalAttorney;
        private System.Windows.Forms.Button btnshowBLegalAttorney;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnViewBOrgDeptNo;
        private System.Windows.Forms.Label lblBOrgDeptNo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblTaxPayer;
        private System.Windows.Forms.Label lblProof;
        private System.Windows.Forms.Label lblSample;
        private System.Windows.Forms.Button btnViewTaxPayer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnViewProof;
        private System.Windows.Forms.Button btnViewSample;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DateTimePicker dtBOrgDeptNovalidity;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBOrgDeptNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel plAgeeval;
        private System.Windows.Forms.RadioButton RdNoAgreeVal;
        private System.Windows.Forms.RadioButton RdAgreeVal;
    }
}
