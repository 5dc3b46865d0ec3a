namespace Evsatra.Frm.BaseInfoForm.Customer
{
    partial class frmCustomerEdit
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlB_Middle = new System.Windows.Forms.Panel();
            this.errorP = new System.Windows.Forms.ErrorProvider(this.components);
            this.pnlB_Bottom = new System.Windows.Forms.Panel();
            this.pnlB_Top = new System.Windows.Forms.Panel();
            this.picQueryRemote = new System.Windows.Forms.PictureBox();
            this.chkIsHide = new System.Windows.Forms.CheckBox();
            this.pnlB_State = new System.Windows.Forms.GroupBox();
            this.rdBNoS = new System.Windows.Forms.RadioButton();
            this.rdBS = new System.Windows.Forms.RadioButton();
            this.rdBNS = new System.Windows.Forms.RadioButton();
            this.pnlB_SupplierType = new System.Windows.Forms.GroupBox();
            this.rdBYaodian = new System.Windows.Forms.RadioButton();
            this.rdBZhensuo = new System.Windows.Forms.RadioButton();
            this.btnBEdit = new System.Windows.Forms.Button();
            this.ucAreaS = new Evsatra.Common.UserDataCrl.Area.UCArea();
            this.txtBAddr = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBRoomNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBStreet = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBShortName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase7 = new System.Windows.Forms.Label();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.labelBase9 = new System.Windows.Forms.Label();
            this.labelBase14 = new System.Windows.Forms.Label();
            this.labelBase12 = new System.Windows.Forms.Label();
            this.labelBase11 = new System.Windows.Forms.Label();
            this.txtBOrgDeptNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase10 = new System.Windows.Forms.Label();
            this.txtBFullAddr = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase13 = new System.Windows.Forms.Label();
            this.tabCBSupplier = new System.Windows.Forms.TabControl();
            this.tpBLicense = new System.Windows.Forms.TabPage();
            this.label21 = new System.Windows.Forms.Label();
            this.txtRegNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbTaxRed = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.groBgroBLicenseNo = new System.Windows.Forms.GroupBox();
            this.lblBLicenceNo = new System.Windows.Forms.Label();
            this.btnBLicenceUpLoad = new System.Windows.Forms.Button();
            this.labelBase35 = new System.Windows.Forms.Label();
            this.labelBase34 = new System.Windows.Forms.Label();
            this.labelBase30 = new System.Windows.Forms.Label();
            this.txtBLicenseNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBLicenceName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnBLicenceView = new System.Windows.Forms.Button();
            this.dtBLicencePeriod = new System.Windows.Forms.DateTimePicker();
            this.labelBase60 = new System.Windows.Forms.Label();
            this.dtBLicenceDate = new System.Windows.Forms.DateTimePicker();
            this.labelBase57 = new System.Windows.Forms.Label();
            this.txtBLicenseOrg = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.groBBus = new System.Windows.Forms.GroupBox();
            this.txtBBusOrg = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblBBusNo = new System.Windows.Forms.Label();
            this.btnBBusUpLoad = new System.Windows.Forms.Button();
            this.lbBusi = new System.Windows.Forms.Label();
            this.labelBase31 = new System.Windows.Forms.Label();
            this.txtBBusNum = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.dtBBusPeriod = new System.Windows.Forms.DateTimePicker();
            this.lbBusOrg = new System.Windows.Forms.Label();
            this.labelBase61 = new System.Windows.Forms.Label();
            this.dtBBusDate = new System.Windows.Forms.DateTimePicker();
            this.btnBBusView = new System.Windows.Forms.Button();
            this.groBTax = new System.Windows.Forms.GroupBox();
            this.btnViewBTaxNo = new System.Windows.Forms.Button();
            this.labelBase29 = new System.Windows.Forms.Label();
            this.txtBTaxNum = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnUploadBTaxNo = new System.Windows.Forms.Button();
            this.lblBTaxNo = new System.Windows.Forms.Label();
            this.tpBaseInfo = new System.Windows.Forms.TabPage();
            this.pnlB_BaseInfo = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblBUnit = new System.Windows.Forms.Label();
            this.txtBOpenBankName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label11 = new System.Windows.Forms.Label();
            this.txtBLegalAttorney = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.txtBIDNum = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBLegaler = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase28 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtBJobCard = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label10 = new System.Windows.Forms.Label();
            this.ntxtBRegMoney = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.labelBase16 = new System.Windows.Forms.Label();
            this.cmbBSettleMode = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.nUDTaxRate = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtBBankAccount = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.cmbBOperType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtBOpenBank = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBEmail = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.txtBMobilePhone = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBFaxCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBTelePhone = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBLinkMan = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase32 = new System.Windows.Forms.Label();
            this.labelBase33 = new System.Windows.Forms.Label();
            this.labelBase25 = new System.Windows.Forms.Label();
            this.labelBase22 = new System.Windows.Forms.Label();
            this.labelBase23 = new System.Windows.Forms.Label();
            this.labelBase20 = new System.Windows.Forms.Label();
            this.labelBase18 = new System.Windows.Forms.Label();
            this.labelBase19 = new System.Windows.Forms.Label();
            this.labelBase17 = new System.Windows.Forms.Label();
            this.labelBase26 = new System.Windows.Forms.Label();
            this.tpRX = new System.Windows.Forms.TabPage();
            this.chkRx3 = new System.Windows.Forms.CheckBox();
            this.chkRx2 = new System.Windows.Forms.CheckBox();
            this.chkRx1 = new System.Windows.Forms.CheckBox();
            this.tpDrugInfo = new System.Windows.Forms.TabPage();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnExport = new System.Windows.Forms.Button();
            this.paneTop = new System.Windows.Forms.Panel();
            this.dgvExGoods = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactoryAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpPrincipal = new System.Windows.Forms.TabPage();
            this.dgvPrincipal = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrincipalName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IDNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Regional = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrincipalRange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StartDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsefulDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.btnPDel = new System.Windows.Forms.Button();
            this.btnPEdit = new System.Windows.Forms.Button();
            this.btnPAdd = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lbOrgRed = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.groBOrg = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.dtBOrgDeptNovalidity = new System.Windows.Forms.DateTimePicker();
            this.btnViewBOrgDeptNo = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.lblBOrgDeptNo = new System.Windows.Forms.Label();
            this.btnUploadBOrgDeptNo = new System.Windows.Forms.Button();
            this.btnuploadBLegalAttorney = new System.Windows.Forms.Button();
            this.btnuploadlBIDNum = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblBIDNum = new System.Windows.Forms.Label();
            this.btnshowBIDNum = new System.Windows.Forms.Button();
            this.lblBLegalAttorney = new System.Windows.Forms.Label();
            this.btnshowBLegalAttorney = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTaxPayer = new System.Windows.Forms.Label();
            this.lblProof = new System.Windows.Forms.Label();
            this.lblSample = new System.Windows.Forms.Label();
            this.btnViewTaxPayer = new System.Windows.Forms.Button();
            this.btnUploadTaxPayer = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnViewProof = new System.Windows.Forms.Button();
            this.btnUploadProof = new System.Windows.Forms.Button();
            this.btnViewSample = new System.Windows.Forms.Button();
            this.btnUploadSample = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groBQltyNo = new System.Windows.Forms.GroupBox();
            this.btnUploadBQltyNo = new System.Windows.Forms.Button();
            this.labelBase24 = new System.Windows.Forms.Label();
            this.txtBQltyNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase64 = new System.Windows.Forms.Label();
            this.lblBQltyNo = new System.Windows.Forms.Label();
            this.labelBase71 = new System.Windows.Forms.Label();
            this.btnViewBQltyNo = new System.Windows.Forms.Button();
            this.dtBQltyDate = new System.Windows.Forms.DateTimePicker();
            this.dtBQltyPeriodTo = new System.Windows.Forms.DateTimePicker();
            this.btnBCancel = new System.Windows.Forms.Button();
            this.btnBSave = new System.Windows.Forms.Button();
            this.btnSelectRemoteSupplier = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorP)).BeginInit();
            this.pnlB_Top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQueryRemote)).BeginInit();
            this.pnlB_State.SuspendLayout();
            this.pnlB_SupplierType.SuspendLayout();
            this.tabCBSupplier.SuspendLayout();
            this.tpBLicense.SuspendLayout();
            this.groBgroBLicenseNo.SuspendLayout();
            this.groBBus.SuspendLayout();
            this.groBTax.SuspendLayout();
            this.tpBaseInfo.SuspendLayout();
            this.pnlB_BaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUDTaxRate)).BeginInit();
            this.tpRX.SuspendLayout();
            this.tpDrugInfo.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.paneTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGoods)).BeginInit();
            this.tpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrincipal)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groBOrg.SuspendLayout();
            this.groBQltyNo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.tabCBSupplier);
            this.panelData.Controls.Add(this.pnlB_Top);
            this.panelData.Size = new System.Drawing.Size(763, 321);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.CausesValidation = false;
            this.panelBottom_Base.Controls.Add(this.btnBCancel);
            this.panelBottom_Base.Controls.Add(this.btnBSave);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 366);
            this.panelBottom_Base.Size = new System.Drawing.Size(764, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBSave, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBCancel, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Text = "供商信息（带*号为必添项目）";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(754, 0);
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
            this.panelTopRight_Base.Location = new System.Drawing.Point(733, 0);
            this.panelTopRight_Base.Size = new System.Drawing.Size(31, 45);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Controls.Add(this.btnSelectRemoteSupplier);
            this.panelTop_Base.Size = new System.Drawing.Size(764, 45);
            this.panelTop_Base.TabIndex = 0;
            this.panelTop_Base.Controls.SetChildIndex(this.panelTopLeft_Base, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.panelTopRight_Base, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.btnSelectRemoteSupplier, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.lbTitle, 0);
            // 
            // pnlB_Middle
            // 
            this.pnlB_Middle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.pnlB_Middle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlB_Middle.Location = new System.Drawing.Point(0, 0);
            this.pnlB_Middle.Name = "pnlB_Middle";
            this.pnlB_Middle.Size = new System.Drawing.Size(794, 428);
            this.pnlB_Middle.TabIndex = 21;
            // 
            // errorP
            // 
            this.errorP.ContainerControl = this;
            // 
            // pnlB_Bottom
            // 
            this.pnlB_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlB_Bottom.Location = new System.Drawing.Point(0, 423);
            this.pnlB_Bottom.Name = "pnlB_Bottom";
            this.pnlB_Bottom.Size = new System.Drawing.Size(794, 5);
            this.pnlB_Bottom.TabIndex = 24;
            // 
            // pnlB_Top
            // 
            this.pnlB_Top.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_Top.Controls.Add(this.picQueryRemote);
            this.pnlB_Top.Controls.Add(this.chkIsHide);
            this.pnlB_Top.Controls.Add(this.pnlB_State);
            this.pnlB_Top.Controls.Add(this.pnlB_SupplierType);
            this.pnlB_Top.Controls.Add(this.btnBEdit);
            this.pnlB_Top.Controls.Add(this.ucAreaS);
            this.pnlB_Top.Controls.Add(this.txtBAddr);
            this.pnlB_Top.Controls.Add(this.txtBRoomNo);
            this.pnlB_Top.Controls.Add(this.txtBStreet);
            this.pnlB_Top.Controls.Add(this.txtBShortName);
            this.pnlB_Top.Controls.Add(this.txtBName);
            this.pnlB_Top.Controls.Add(this.txtBCode);
            this.pnlB_Top.Controls.Add(this.labelBase7);
            this.pnlB_Top.Controls.Add(this.labelBase8);
            this.pnlB_Top.Controls.Add(this.labelBase9);
            this.pnlB_Top.Controls.Add(this.labelBase14);
            this.pnlB_Top.Controls.Add(this.labelBase12);
            this.pnlB_Top.Controls.Add(this.labelBase11);
            this.pnlB_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlB_Top.Location = new System.Drawing.Point(0, 0);
            this.pnlB_Top.Name = "pnlB_Top";
            this.pnlB_Top.Size = new System.Drawing.Size(763, 318);
            this.pnlB_Top.TabIndex = 0;
            // 
            // picQueryRemote
            // 
            this.picQueryRemote.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picQueryRemote.Image = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.Search;
            this.picQueryRemote.Location = new System.Drawing.Point(409, 7);
            this.picQueryRemote.Margin = new System.Windows.Forms.Padding(2);
            this.picQueryRemote.Name = "picQueryRemote";
            this.picQueryRemote.Size = new System.Drawing.Size(33, 21);
            this.picQueryRemote.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picQueryRemote.TabIndex = 24;
            this.picQueryRemote.TabStop = false;
            this.picQueryRemote.Visible = false;
            this.picQueryRemote.Click += new System.EventHandler(this.btnRemoteQuery_Click);
            // 
            // chkIsHide
            // 
            this.chkIsHide.AutoSize = true;
            this.chkIsHide.Location = new System.Drawing.Point(731, 11);
            this.chkIsHide.Margin = new System.Windows.Forms.Padding(2);
            this.chkIsHide.Name = "chkIsHide";
            this.chkIsHide.Size = new System.Drawing.Size(15, 14);
            this.chkIsHide.TabIndex = 23;
            this.chkIsHide.UseVisualStyleBackColor = true;
            this.chkIsHide.Visible = false;
            // 
            // pnlB_State
            // 
            this.pnlB_State.Controls.Add(this.rdBNoS);
            this.pnlB_State.Controls.Add(this.rdBS);
            this.pnlB_State.Controls.Add(this.rdBNS);
            this.pnlB_State.Location = new System.Drawing.Point(250, 104);
            this.pnlB_State.Name = "pnlB_State";
            this.pnlB_State.Size = new System.Drawing.Size(254, 45);
            this.pnlB_State.TabIndex = 21;
            this.pnlB_State.TabStop = false;
            this.pnlB_State.Text = "客商状态";
            // 
            // rdBNoS
            // 
            this.rdBNoS.AutoSize = true;
            this.rdBNoS.Location = new System.Drawing.Point(146, 17);
            this.rdBNoS.Name = "rdBNoS";
            this.rdBNoS.Size = new System.Drawing.Size(71, 16);
            this.rdBNoS.TabIndex = 6;
            this.rdBNoS.Text = "不再使用";
            this.rdBNoS.UseVisualStyleBackColor = true;
            this.rdBNoS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // rdBS
            // 
            this.rdBS.AutoSize = true;
            this.rdBS.Checked = true;
            this.rdBS.Location = new System.Drawing.Point(81, 17);
            this.rdBS.Name = "rdBS";
            this.rdBS.Size = new System.Drawing.Size(59, 16);
            this.rdBS.TabIndex = 5;
            this.rdBS.TabStop = true;
            this.rdBS.Text = "使用中";
            this.rdBS.UseVisualStyleBackColor = true;
            this.rdBS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // rdBNS
            // 
            this.rdBNS.AutoSize = true;
            this.rdBNS.Location = new System.Drawing.Point(17, 17);
            this.rdBNS.Name = "rdBNS";
            this.rdBNS.Size = new System.Drawing.Size(59, 16);
            this.rdBNS.TabIndex = 4;
            this.rdBNS.Text = "新供商";
            this.rdBNS.UseVisualStyleBackColor = true;
            this.rdBNS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // pnlB_SupplierType
            // 
            this.pnlB_SupplierType.Controls.Add(this.rdBYaodian);
            this.pnlB_SupplierType.Controls.Add(this.rdBZhensuo);
            this.pnlB_SupplierType.Location = new System.Drawing.Point(15, 104);
            this.pnlB_SupplierType.Name = "pnlB_SupplierType";
            this.pnlB_SupplierType.Size = new System.Drawing.Size(197, 45);
            this.pnlB_SupplierType.TabIndex = 20;
            this.pnlB_SupplierType.TabStop = false;
            this.pnlB_SupplierType.Text = "客商类型";
            // 
            // rdBYaodian
            // 
            this.rdBYaodian.AutoSize = true;
            this.rdBYaodian.Checked = true;
            this.rdBYaodian.Location = new System.Drawing.Point(12, 16);
            this.rdBYaodian.Name = "rdBYaodian";
            this.rdBYaodian.Size = new System.Drawing.Size(47, 16);
            this.rdBYaodian.TabIndex = 5;
            this.rdBYaodian.TabStop = true;
            this.rdBYaodian.Text = "药店";
            this.rdBYaodian.UseVisualStyleBackColor = true;
            this.rdBYaodian.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // rdBZhensuo
            // 
            this.rdBZhensuo.AutoSize = true;
            this.rdBZhensuo.Location = new System.Drawing.Point(73, 16);
            this.rdBZhensuo.Name = "rdBZhensuo";
            this.rdBZhensuo.Size = new System.Drawing.Size(47, 16);
            this.rdBZhensuo.TabIndex = 6;
            this.rdBZhensuo.TabStop = true;
            this.rdBZhensuo.Text = "诊所";
            this.rdBZhensuo.UseVisualStyleBackColor = true;
            this.rdBZhensuo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // btnBEdit
            // 
            this.btnBEdit.Location = new System.Drawing.Point(510, 65);
            this.btnBEdit.Name = "btnBEdit";
            this.btnBEdit.Size = new System.Drawing.Size(41, 23);
            this.btnBEdit.TabIndex = 8;
            this.btnBEdit.Tag = "Edit";
            this.btnBEdit.Text = "编辑";
            this.btnBEdit.UseVisualStyleBackColor = true;
            this.btnBEdit.Click += new System.EventHandler(this.btnBEdit_Click);
            this.btnBEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // ucAreaS
            // 
            this.ucAreaS.AreaCode = null;
            this.ucAreaS.BackColor = System.Drawing.Color.Transparent;
            this.ucAreaS.CityCode = null;
            this.ucAreaS.FullAreaName = null;
            this.ucAreaS.Location = new System.Drawing.Point(4, 32);
            this.ucAreaS.lx = 0;
            this.ucAreaS.Margin = new System.Windows.Forms.Padding(0);
            this.ucAreaS.Name = "ucAreaS";
            this.ucAreaS.ProvinceCode = null;
            this.ucAreaS.Size = new System.Drawing.Size(374, 25);
            this.ucAreaS.TabIndex = 4;
            this.ucAreaS.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.ucAreaS.Leave += new System.EventHandler(this.Text_Leave);
            // 
            // txtBAddr
            // 
            this.txtBAddr.Location = new System.Drawing.Point(43, 67);
            this.txtBAddr.MaxLength = 32;
            this.txtBAddr.Name = "txtBAddr";
            this.txtBAddr.ReadOnly = true;
            this.txtBAddr.Size = new System.Drawing.Size(461, 21);
            this.txtBAddr.TabIndex = 7;
            this.txtBAddr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtBAddr.Leave += new System.EventHandler(this.Text_Leave);
            // 
            // txtBRoomNo
            // 
            this.txtBRoomNo.Location = new System.Drawing.Point(556, 34);
            this.txtBRoomNo.MaxLength = 32;
            this.txtBRoomNo.Name = "txtBRoomNo";
            this.txtBRoomNo.Size = new System.Drawing.Size(171, 21);
            this.txtBRoomNo.TabIndex = 6;
            this.txtBRoomNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtBRoomNo.Leave += new System.EventHandler(this.Text_Leave);
            // 
            // txtBStreet
            // 
            this.txtBStreet.Location = new System.Drawing.Point(390, 34);
            this.txtBStreet.MaxLength = 64;
            this.txtBStreet.Name = "txtBStreet";
            this.txtBStreet.Size = new System.Drawing.Size(114, 21);
            this.txtBStreet.TabIndex = 5;
            this.txtBStreet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtBStreet.Leave += new System.EventHandler(this.Text_Leave);
            // 
            // txtBShortName
            // 
            this.txtBShortName.Location = new System.Drawing.Point(487, 7);
            this.txtBShortName.MaxLength = 36;
            this.txtBShortName.Name = "txtBShortName";
            this.txtBShortName.Size = new System.Drawing.Size(240, 21);
            this.txtBShortName.TabIndex = 2;
            this.txtBShortName.Visible = false;
            this.txtBShortName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBName
            // 
            this.txtBName.BackColor = System.Drawing.SystemColors.Window;
            this.txtBName.Location = new System.Drawing.Point(186, 7);
            this.txtBName.MaxLength = 64;
            this.txtBName.Name = "txtBName";
            this.txtBName.Size = new System.Drawing.Size(223, 21);
            this.txtBName.TabIndex = 1;
            this.txtBName.TextChanged += new System.EventHandler(this.txtBName_TextChanged);
            this.txtBName.Enter += new System.EventHandler(this.txtBName_Enter);
            this.txtBName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtBName.Leave += new System.EventHandler(this.txtBName_Leave);
            // 
            // txtBCode
            // 
            this.txtBCode.BackColor = System.Drawing.SystemColors.Control;
            this.txtBCode.Enabled = false;
            this.txtBCode.Location = new System.Drawing.Point(45, 7);
            this.txtBCode.MaxLength = 32;
            this.txtBCode.Name = "txtBCode";
            this.txtBCode.Size = new System.Drawing.Size(100, 21);
            this.txtBCode.TabIndex = 0;
            this.txtBCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(10, 11);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(29, 12);
            this.labelBase7.TabIndex = 11;
            this.labelBase7.Text = "代码";
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(151, 11);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(29, 12);
            this.labelBase8.TabIndex = 12;
            this.labelBase8.Text = "名称";
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.Location = new System.Drawing.Point(452, 11);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(29, 12);
            this.labelBase9.TabIndex = 13;
            this.labelBase9.Text = "简称";
            this.labelBase9.Visible = false;
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(10, 70);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(29, 12);
            this.labelBase14.TabIndex = 15;
            this.labelBase14.Text = "地址";
            // 
            // labelBase12
            // 
            this.labelBase12.AutoSize = true;
            this.labelBase12.Location = new System.Drawing.Point(733, 38);
            this.labelBase12.Name = "labelBase12";
            this.labelBase12.Size = new System.Drawing.Size(17, 12);
            this.labelBase12.TabIndex = 19;
            this.labelBase12.Text = "号";
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.Location = new System.Drawing.Point(507, 38);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(41, 12);
            this.labelBase11.TabIndex = 18;
            this.labelBase11.Text = "街(路)";
            // 
            // txtBOrgDeptNo
            // 
            this.txtBOrgDeptNo.Location = new System.Drawing.Point(109, 18);
            this.txtBOrgDeptNo.MaxLength = 32;
            this.txtBOrgDeptNo.Name = "txtBOrgDeptNo";
            this.txtBOrgDeptNo.Size = new System.Drawing.Size(442, 21);
            this.txtBOrgDeptNo.TabIndex = 3;
            this.txtBOrgDeptNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.Location = new System.Drawing.Point(26, 22);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(77, 12);
            this.labelBase10.TabIndex = 14;
            this.labelBase10.Text = "组织机构代码";
            // 
            // txtBFullAddr
            // 
            this.txtBFullAddr.Location = new System.Drawing.Point(90, 192);
            this.txtBFullAddr.MaxLength = 128;
            this.txtBFullAddr.Name = "txtBFullAddr";
            this.txtBFullAddr.Size = new System.Drawing.Size(653, 21);
            this.txtBFullAddr.TabIndex = 47;
            this.txtBFullAddr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtBFullAddr.Leave += new System.EventHandler(this.Text_Leave);
            // 
            // labelBase13
            // 
            this.labelBase13.AutoSize = true;
            this.labelBase13.Location = new System.Drawing.Point(28, 201);
            this.labelBase13.Name = "labelBase13";
            this.labelBase13.Size = new System.Drawing.Size(53, 12);
            this.labelBase13.TabIndex = 46;
            this.labelBase13.Text = "详细地址";
            this.labelBase13.Visible = false;
            // 
            // tabCBSupplier
            // 
            this.tabCBSupplier.Controls.Add(this.tpBLicense);
            this.tabCBSupplier.Controls.Add(this.tpBaseInfo);
            this.tabCBSupplier.Controls.Add(this.tpRX);
            this.tabCBSupplier.Controls.Add(this.tpDrugInfo);
            this.tabCBSupplier.Controls.Add(this.tpPrincipal);
            this.tabCBSupplier.Controls.Add(this.tabPage1);
            this.tabCBSupplier.Location = new System.Drawing.Point(11, 260);
            this.tabCBSupplier.Name = "tabCBSupplier";
            this.tabCBSupplier.SelectedIndex = 0;
            this.tabCBSupplier.Size = new System.Drawing.Size(783, 0);
            this.tabCBSupplier.TabIndex = 24;
            this.tabCBSupplier.Visible = false;
            this.tabCBSupplier.SelectedIndexChanged += new System.EventHandler(this.tabCBSupplier_SelectedIndexChanged);
            // 
            // tpBLicense
            // 
            this.tpBLicense.Controls.Add(this.label21);
            this.tpBLicense.Controls.Add(this.txtRegNo);
            this.tpBLicense.Controls.Add(this.lbTaxRed);
            this.tpBLicense.Controls.Add(this.label20);
            this.tpBLicense.Controls.Add(this.label19);
            this.tpBLicense.Controls.Add(this.groBgroBLicenseNo);
            this.tpBLicense.Controls.Add(this.groBBus);
            this.tpBLicense.Controls.Add(this.groBTax);
            this.tpBLicense.Location = new System.Drawing.Point(4, 22);
            this.tpBLicense.Name = "tpBLicense";
            this.tpBLicense.Padding = new System.Windows.Forms.Padding(3);
            this.tpBLicense.Size = new System.Drawing.Size(775, 0);
            this.tpBLicense.TabIndex = 5;
            this.tpBLicense.Text = "证件信息I";
            this.tpBLicense.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(13, 289);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(113, 12);
            this.label21.TabIndex = 97;
            this.label21.Text = "二类器械备案凭证号";
            // 
            // txtRegNo
            // 
            this.txtRegNo.Location = new System.Drawing.Point(129, 284);
            this.txtRegNo.MaxLength = 64;
            this.txtRegNo.Name = "txtRegNo";
            this.txtRegNo.Size = new System.Drawing.Size(283, 21);
            this.txtRegNo.TabIndex = 96;
            // 
            // lbTaxRed
            // 
            this.lbTaxRed.AutoSize = true;
            this.lbTaxRed.ForeColor = System.Drawing.Color.Red;
            this.lbTaxRed.Location = new System.Drawing.Point(15, 217);
            this.lbTaxRed.Name = "lbTaxRed";
            this.lbTaxRed.Size = new System.Drawing.Size(11, 12);
            this.lbTaxRed.TabIndex = 95;
            this.lbTaxRed.Text = "*";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(16, 131);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(11, 12);
            this.label20.TabIndex = 94;
            this.label20.Text = "*";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Red;
            this.label19.Location = new System.Drawing.Point(15, 11);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(11, 12);
            this.label19.TabIndex = 85;
            this.label19.Text = "*";
            // 
            // groBgroBLicenseNo
            // 
            this.groBgroBLicenseNo.Controls.Add(this.lblBLicenceNo);
            this.groBgroBLicenseNo.Controls.Add(this.btnBLicenceUpLoad);
            this.groBgroBLicenseNo.Controls.Add(this.labelBase35);
            this.groBgroBLicenseNo.Controls.Add(this.labelBase34);
            this.groBgroBLicenseNo.Controls.Add(this.labelBase30);
            this.groBgroBLicenseNo.Controls.Add(this.txtBLicenseNo);
            this.groBgroBLicenseNo.Controls.Add(this.txtBLicenceName);
            this.groBgroBLicenseNo.Controls.Add(this.btnBLicenceView);
            this.groBgroBLicenseNo.Controls.Add(this.dtBLicencePeriod);
            this.groBgroBLicenseNo.Controls.Add(this.labelBase60);
            this.groBgroBLicenseNo.Controls.Add(this.dtBLicenceDate);
            this.groBgroBLicenseNo.Controls.Add(this.labelBase57);
            this.groBgroBLicenseNo.Controls.Add(this.txtBLicenseOrg);
            this.groBgroBLicenseNo.Location = new System.Drawing.Point(20, 10);
            this.groBgroBLicenseNo.Name = "groBgroBLicenseNo";
            this.groBgroBLicenseNo.Size = new System.Drawing.Size(737, 115);
            this.groBgroBLicenseNo.TabIndex = 93;
            this.groBgroBLicenseNo.TabStop = false;
            this.groBgroBLicenseNo.Text = "器械生产许可证";
            // 
            // lblBLicenceNo
            // 
            this.lblBLicenceNo.AutoSize = true;
            this.lblBLicenceNo.ForeColor = System.Drawing.Color.Red;
            this.lblBLicenceNo.Location = new System.Drawing.Point(521, 90);
            this.lblBLicenceNo.Name = "lblBLicenceNo";
            this.lblBLicenceNo.Size = new System.Drawing.Size(65, 12);
            this.lblBLicenceNo.TabIndex = 82;
            this.lblBLicenceNo.Text = "图片已上传";
            // 
            // btnBLicenceUpLoad
            // 
            this.btnBLicenceUpLoad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBLicenceUpLoad.Location = new System.Drawing.Point(592, 85);
            this.btnBLicenceUpLoad.Name = "btnBLicenceUpLoad";
            this.btnBLicenceUpLoad.Size = new System.Drawing.Size(56, 23);
            this.btnBLicenceUpLoad.TabIndex = 82;
            this.btnBLicenceUpLoad.Text = "上传";
            this.btnBLicenceUpLoad.UseVisualStyleBackColor = true;
            this.btnBLicenceUpLoad.Click += new System.EventHandler(this.btnBLicenceUpLoad_Click);
            // 
            // labelBase35
            // 
            this.labelBase35.AutoSize = true;
            this.labelBase35.Location = new System.Drawing.Point(53, 29);
            this.labelBase35.Name = "labelBase35";
            this.labelBase35.Size = new System.Drawing.Size(53, 12);
            this.labelBase35.TabIndex = 68;
            this.labelBase35.Text = "许可证号";
            // 
            // labelBase34
            // 
            this.labelBase34.AutoSize = true;
            this.labelBase34.Location = new System.Drawing.Point(399, 30);
            this.labelBase34.Name = "labelBase34";
            this.labelBase34.Size = new System.Drawing.Size(53, 12);
            this.labelBase34.TabIndex = 72;
            this.labelBase34.Text = "证件名称";
            // 
            // labelBase30
            // 
            this.labelBase30.AutoSize = true;
            this.labelBase30.Location = new System.Drawing.Point(560, 60);
            this.labelBase30.Name = "labelBase30";
            this.labelBase30.Size = new System.Drawing.Size(53, 12);
            this.labelBase30.TabIndex = 76;
            this.labelBase30.Text = "有效期至";
            // 
            // txtBLicenseNo
            // 
            this.txtBLicenseNo.Location = new System.Drawing.Point(109, 23);
            this.txtBLicenseNo.MaxLength = 64;
            this.txtBLicenseNo.Name = "txtBLicenseNo";
            this.txtBLicenseNo.Size = new System.Drawing.Size(283, 21);
            this.txtBLicenseNo.TabIndex = 57;
            // 
            // txtBLicenceName
            // 
            this.txtBLicenceName.Location = new System.Drawing.Point(455, 25);
            this.txtBLicenceName.MaxLength = 64;
            this.txtBLicenceName.Name = "txtBLicenceName";
            this.txtBLicenceName.Size = new System.Drawing.Size(260, 21);
            this.txtBLicenceName.TabIndex = 58;
            // 
            // btnBLicenceView
            // 
            this.btnBLicenceView.Location = new System.Drawing.Point(654, 85);
            this.btnBLicenceView.Name = "btnBLicenceView";
            this.btnBLicenceView.Size = new System.Drawing.Size(56, 23);
            this.btnBLicenceView.TabIndex = 84;
            this.btnBLicenceView.Text = "预览";
            this.btnBLicenceView.UseVisualStyleBackColor = true;
            this.btnBLicenceView.Click += new System.EventHandler(this.btnBLicenceView_Click);
            // 
            // dtBLicencePeriod
            // 
            this.dtBLicencePeriod.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBLicencePeriod.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBLicencePeriod.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBLicencePeriod.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBLicencePeriod.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBLicencePeriod.CustomFormat = "yyyy-MM-dd";
            this.dtBLicencePeriod.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBLicencePeriod.Location = new System.Drawing.Point(617, 56);
            this.dtBLicencePeriod.MaxDate = new System.DateTime(5000, 12, 31, 0, 0, 0, 0);
            this.dtBLicencePeriod.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBLicencePeriod.Name = "dtBLicencePeriod";
            this.dtBLicencePeriod.Size = new System.Drawing.Size(96, 21);
            this.dtBLicencePeriod.TabIndex = 61;
            // 
            // labelBase60
            // 
            this.labelBase60.AutoSize = true;
            this.labelBase60.Location = new System.Drawing.Point(399, 60);
            this.labelBase60.Name = "labelBase60";
            this.labelBase60.Size = new System.Drawing.Size(53, 12);
            this.labelBase60.TabIndex = 73;
            this.labelBase60.Text = "发证日期";
            // 
            // dtBLicenceDate
            // 
            this.dtBLicenceDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBLicenceDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBLicenceDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBLicenceDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBLicenceDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBLicenceDate.CustomFormat = "yyyy-MM-dd";
            this.dtBLicenceDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBLicenceDate.Location = new System.Drawing.Point(455, 56);
            this.dtBLicenceDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBLicenceDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBLicenceDate.Name = "dtBLicenceDate";
            this.dtBLicenceDate.Size = new System.Drawing.Size(96, 21);
            this.dtBLicenceDate.TabIndex = 60;
            // 
            // labelBase57
            // 
            this.labelBase57.AutoSize = true;
            this.labelBase57.Location = new System.Drawing.Point(53, 60);
            this.labelBase57.Name = "labelBase57";
            this.labelBase57.Size = new System.Drawing.Size(53, 12);
            this.labelBase57.TabIndex = 69;
            this.labelBase57.Text = "发证机关";
            // 
            // txtBLicenseOrg
            // 
            this.txtBLicenseOrg.Location = new System.Drawing.Point(109, 56);
            this.txtBLicenseOrg.MaxLength = 64;
            this.txtBLicenseOrg.Name = "txtBLicenseOrg";
            this.txtBLicenseOrg.Size = new System.Drawing.Size(283, 21);
            this.txtBLicenseOrg.TabIndex = 59;
            // 
            // groBBus
            // 
            this.groBBus.Controls.Add(this.txtBBusOrg);
            this.groBBus.Controls.Add(this.lblBBusNo);
            this.groBBus.Controls.Add(this.btnBBusUpLoad);
            this.groBBus.Controls.Add(this.lbBusi);
            this.groBBus.Controls.Add(this.labelBase31);
            this.groBBus.Controls.Add(this.txtBBusNum);
            this.groBBus.Controls.Add(this.dtBBusPeriod);
            this.groBBus.Controls.Add(this.lbBusOrg);
            this.groBBus.Controls.Add(this.labelBase61);
            this.groBBus.Controls.Add(this.dtBBusDate);
            this.groBBus.Controls.Add(this.btnBBusView);
            this.groBBus.Location = new System.Drawing.Point(20, 131);
            this.groBBus.Name = "groBBus";
            this.groBBus.Size = new System.Drawing.Size(737, 80);
            this.groBBus.TabIndex = 92;
            this.groBBus.TabStop = false;
            this.groBBus.Text = "工商营业执照";
            // 
            // txtBBusOrg
            // 
            this.txtBBusOrg.Location = new System.Drawing.Point(109, 49);
            this.txtBBusOrg.MaxLength = 64;
            this.txtBBusOrg.Name = "txtBBusOrg";
            this.txtBBusOrg.Size = new System.Drawing.Size(283, 21);
            this.txtBBusOrg.TabIndex = 82;
            // 
            // lblBBusNo
            // 
            this.lblBBusNo.AutoSize = true;
            this.lblBBusNo.ForeColor = System.Drawing.Color.Red;
            this.lblBBusNo.Location = new System.Drawing.Point(521, 53);
            this.lblBBusNo.Name = "lblBBusNo";
            this.lblBBusNo.Size = new System.Drawing.Size(65, 12);
            this.lblBBusNo.TabIndex = 81;
            this.lblBBusNo.Text = "图片已上传";
            // 
            // btnBBusUpLoad
            // 
            this.btnBBusUpLoad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBBusUpLoad.Location = new System.Drawing.Point(592, 48);
            this.btnBBusUpLoad.Name = "btnBBusUpLoad";
            this.btnBBusUpLoad.Size = new System.Drawing.Size(56, 23);
            this.btnBBusUpLoad.TabIndex = 78;
            this.btnBBusUpLoad.Text = "上传";
            this.btnBBusUpLoad.UseVisualStyleBackColor = true;
            this.btnBBusUpLoad.Click += new System.EventHandler(this.btnBBusUpLoad_Click);
            // 
            // lbBusi
            // 
            this.lbBusi.AutoSize = true;
            this.lbBusi.Location = new System.Drawing.Point(6, 24);
            this.lbBusi.Name = "lbBusi";
            this.lbBusi.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lbBusi.Size = new System.Drawing.Size(101, 14);
            this.lbBusi.TabIndex = 66;
            this.lbBusi.Text = "  工商营业执照号";
            // 
            // labelBase31
            // 
            this.labelBase31.AutoSize = true;
            this.labelBase31.Location = new System.Drawing.Point(560, 25);
            this.labelBase31.Name = "labelBase31";
            this.labelBase31.Size = new System.Drawing.Size(53, 12);
            this.labelBase31.TabIndex = 75;
            this.labelBase31.Text = "有效期至";
            // 
            // txtBBusNum
            // 
            this.txtBBusNum.Location = new System.Drawing.Point(109, 21);
            this.txtBBusNum.MaxLength = 64;
            this.txtBBusNum.Name = "txtBBusNum";
            this.txtBBusNum.Size = new System.Drawing.Size(283, 21);
            this.txtBBusNum.TabIndex = 53;
            // 
            // dtBBusPeriod
            // 
            this.dtBBusPeriod.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBBusPeriod.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBBusPeriod.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBBusPeriod.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBBusPeriod.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBBusPeriod.CustomFormat = "yyyy-MM-dd";
            this.dtBBusPeriod.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBBusPeriod.Location = new System.Drawing.Point(617, 21);
            this.dtBBusPeriod.MaxDate = new System.DateTime(5000, 12, 31, 0, 0, 0, 0);
            this.dtBBusPeriod.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBBusPeriod.Name = "dtBBusPeriod";
            this.dtBBusPeriod.Size = new System.Drawing.Size(96, 21);
            this.dtBBusPeriod.TabIndex = 55;
            // 
            // lbBusOrg
            // 
            this.lbBusOrg.AutoSize = true;
            this.lbBusOrg.Location = new System.Drawing.Point(53, 53);
            this.lbBusOrg.Name = "lbBusOrg";
            this.lbBusOrg.Size = new System.Drawing.Size(53, 12);
            this.lbBusOrg.TabIndex = 67;
            this.lbBusOrg.Text = "发照机关";
            // 
            // labelBase61
            // 
            this.labelBase61.AutoSize = true;
            this.labelBase61.Location = new System.Drawing.Point(399, 25);
            this.labelBase61.Name = "labelBase61";
            this.labelBase61.Size = new System.Drawing.Size(53, 12);
            this.labelBase61.TabIndex = 71;
            this.labelBase61.Text = "发照日期";
            // 
            // dtBBusDate
            // 
            this.dtBBusDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBBusDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBBusDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBBusDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBBusDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBBusDate.CustomFormat = "yyyy-MM-dd";
            this.dtBBusDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBBusDate.Location = new System.Drawing.Point(455, 21);
            this.dtBBusDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBBusDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBBusDate.Name = "dtBBusDate";
            this.dtBBusDate.Size = new System.Drawing.Size(96, 21);
            this.dtBBusDate.TabIndex = 54;
            // 
            // btnBBusView
            // 
            this.btnBBusView.Location = new System.Drawing.Point(654, 48);
            this.btnBBusView.Name = "btnBBusView";
            this.btnBBusView.Size = new System.Drawing.Size(56, 23);
            this.btnBBusView.TabIndex = 80;
            this.btnBBusView.Text = "预览";
            this.btnBBusView.UseVisualStyleBackColor = true;
            this.btnBBusView.Click += new System.EventHandler(this.btnBBusView_Click);
            // 
            // groBTax
            // 
            this.groBTax.Controls.Add(this.btnViewBTaxNo);
            this.groBTax.Controls.Add(this.labelBase29);
            this.groBTax.Controls.Add(this.txtBTaxNum);
            this.groBTax.Controls.Add(this.btnUploadBTaxNo);
            this.groBTax.Controls.Add(this.lblBTaxNo);
            this.groBTax.Location = new System.Drawing.Point(20, 217);
            this.groBTax.Name = "groBTax";
            this.groBTax.Size = new System.Drawing.Size(737, 50);
            this.groBTax.TabIndex = 91;
            this.groBTax.TabStop = false;
            this.groBTax.Text = "税务登记";
            // 
            // btnViewBTaxNo
            // 
            this.btnViewBTaxNo.Location = new System.Drawing.Point(654, 17);
            this.btnViewBTaxNo.Name = "btnViewBTaxNo";
            this.btnViewBTaxNo.Size = new System.Drawing.Size(56, 23);
            this.btnViewBTaxNo.TabIndex = 86;
            this.btnViewBTaxNo.Text = "预览";
            this.btnViewBTaxNo.UseVisualStyleBackColor = true;
            this.btnViewBTaxNo.Click += new System.EventHandler(this.btnViewBTaxNo_Click);
            // 
            // labelBase29
            // 
            this.labelBase29.AutoSize = true;
            this.labelBase29.Location = new System.Drawing.Point(41, 22);
            this.labelBase29.Name = "labelBase29";
            this.labelBase29.Size = new System.Drawing.Size(65, 12);
            this.labelBase29.TabIndex = 65;
            this.labelBase29.Text = "税务登记号";
            // 
            // txtBTaxNum
            // 
            this.txtBTaxNum.Location = new System.Drawing.Point(109, 18);
            this.txtBTaxNum.MaxLength = 64;
            this.txtBTaxNum.Name = "txtBTaxNum";
            this.txtBTaxNum.Size = new System.Drawing.Size(283, 21);
            this.txtBTaxNum.TabIndex = 52;
            // 
            // btnUploadBTaxNo
            // 
            this.btnUploadBTaxNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUploadBTaxNo.Location = new System.Drawing.Point(592, 17);
            this.btnUploadBTaxNo.Name = "btnUploadBTaxNo";
            this.btnUploadBTaxNo.Size = new System.Drawing.Size(56, 23);
            this.btnUploadBTaxNo.TabIndex = 85;
            this.btnUploadBTaxNo.Text = "上传";
            this.btnUploadBTaxNo.UseVisualStyleBackColor = true;
            this.btnUploadBTaxNo.Click += new System.EventHandler(this.btnUploadBTaxNo_Click);
            // 
            // lblBTaxNo
            // 
            this.lblBTaxNo.AutoSize = true;
            this.lblBTaxNo.ForeColor = System.Drawing.Color.Red;
            this.lblBTaxNo.Location = new System.Drawing.Point(521, 22);
            this.lblBTaxNo.Name = "lblBTaxNo";
            this.lblBTaxNo.Size = new System.Drawing.Size(65, 12);
            this.lblBTaxNo.TabIndex = 87;
            this.lblBTaxNo.Text = "图片已上传";
            // 
            // tpBaseInfo
            // 
            this.tpBaseInfo.Controls.Add(this.pnlB_BaseInfo);
            this.tpBaseInfo.Location = new System.Drawing.Point(4, 22);
            this.tpBaseInfo.Name = "tpBaseInfo";
            this.tpBaseInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpBaseInfo.Size = new System.Drawing.Size(417, 49);
            this.tpBaseInfo.TabIndex = 0;
            this.tpBaseInfo.Text = "常规信息";
            this.tpBaseInfo.UseVisualStyleBackColor = true;
            // 
            // pnlB_BaseInfo
            // 
            this.pnlB_BaseInfo.Controls.Add(this.label18);
            this.pnlB_BaseInfo.Controls.Add(this.label17);
            this.pnlB_BaseInfo.Controls.Add(this.label15);
            this.pnlB_BaseInfo.Controls.Add(this.label14);
            this.pnlB_BaseInfo.Controls.Add(this.label13);
            this.pnlB_BaseInfo.Controls.Add(this.lblBUnit);
            this.pnlB_BaseInfo.Controls.Add(this.txtBOpenBankName);
            this.pnlB_BaseInfo.Controls.Add(this.label11);
            this.pnlB_BaseInfo.Controls.Add(this.txtBLegalAttorney);
            this.pnlB_BaseInfo.Controls.Add(this.label8);
            this.pnlB_BaseInfo.Controls.Add(this.txtBIDNum);
            this.pnlB_BaseInfo.Controls.Add(this.txtBLegaler);
            this.pnlB_BaseInfo.Controls.Add(this.txtBRemark);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase6);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase28);
            this.pnlB_BaseInfo.Controls.Add(this.label9);
            this.pnlB_BaseInfo.Controls.Add(this.txtBJobCard);
            this.pnlB_BaseInfo.Controls.Add(this.txtBFullAddr);
            this.pnlB_BaseInfo.Controls.Add(this.label10);
            this.pnlB_BaseInfo.Controls.Add(this.ntxtBRegMoney);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase16);
            this.pnlB_BaseInfo.Controls.Add(this.cmbBSettleMode);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase13);
            this.pnlB_BaseInfo.Controls.Add(this.nUDTaxRate);
            this.pnlB_BaseInfo.Controls.Add(this.txtBBankAccount);
            this.pnlB_BaseInfo.Controls.Add(this.cmbBOperType);
            this.pnlB_BaseInfo.Controls.Add(this.txtBOpenBank);
            this.pnlB_BaseInfo.Controls.Add(this.txtBEmail);
            this.pnlB_BaseInfo.Controls.Add(this.label7);
            this.pnlB_BaseInfo.Controls.Add(this.txtBMobilePhone);
            this.pnlB_BaseInfo.Controls.Add(this.txtBFaxCode);
            this.pnlB_BaseInfo.Controls.Add(this.txtBTelePhone);
            this.pnlB_BaseInfo.Controls.Add(this.txtBLinkMan);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase32);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase33);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase25);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase22);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase23);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase20);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase18);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase19);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase17);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase26);
            this.pnlB_BaseInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlB_BaseInfo.Location = new System.Drawing.Point(3, 3);
            this.pnlB_BaseInfo.Name = "pnlB_BaseInfo";
            this.pnlB_BaseInfo.Size = new System.Drawing.Size(411, 43);
            this.pnlB_BaseInfo.TabIndex = 0;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(227, 156);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(11, 12);
            this.label18.TabIndex = 71;
            this.label18.Text = "*";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Location = new System.Drawing.Point(4, 156);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(11, 12);
            this.label17.TabIndex = 70;
            this.label17.Text = "*";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(414, 121);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(11, 12);
            this.label15.TabIndex = 69;
            this.label15.Text = "*";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(16, 94);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(11, 12);
            this.label14.TabIndex = 68;
            this.label14.Text = "*";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(228, 66);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(11, 12);
            this.label13.TabIndex = 67;
            this.label13.Text = "*";
            // 
            // lblBUnit
            // 
            this.lblBUnit.AutoSize = true;
            this.lblBUnit.ForeColor = System.Drawing.Color.Red;
            this.lblBUnit.Location = new System.Drawing.Point(28, 8);
            this.lblBUnit.Name = "lblBUnit";
            this.lblBUnit.Size = new System.Drawing.Size(11, 12);
            this.lblBUnit.TabIndex = 66;
            this.lblBUnit.Text = "*";
            // 
            // txtBOpenBankName
            // 
            this.txtBOpenBankName.Location = new System.Drawing.Point(85, 61);
            this.txtBOpenBankName.MaxLength = 32;
            this.txtBOpenBankName.Name = "txtBOpenBankName";
            this.txtBOpenBankName.Size = new System.Drawing.Size(136, 21);
            this.txtBOpenBankName.TabIndex = 64;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(26, 66);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 65;
            this.label11.Text = "开户户名";
            // 
            // txtBLegalAttorney
            // 
            this.txtBLegalAttorney.Location = new System.Drawing.Point(90, 152);
            this.txtBLegalAttorney.MaxLength = 64;
            this.txtBLegalAttorney.Name = "txtBLegalAttorney";
            this.txtBLegalAttorney.Size = new System.Drawing.Size(136, 21);
            this.txtBLegalAttorney.TabIndex = 58;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 156);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 61;
            this.label8.Text = "法人委托书";
            // 
            // txtBIDNum
            // 
            this.txtBIDNum.Location = new System.Drawing.Point(292, 152);
            this.txtBIDNum.MaxLength = 32;
            this.txtBIDNum.Name = "txtBIDNum";
            this.txtBIDNum.Size = new System.Drawing.Size(321, 21);
            this.txtBIDNum.TabIndex = 59;
            // 
            // txtBLegaler
            // 
            this.txtBLegaler.Location = new System.Drawing.Point(483, 117);
            this.txtBLegaler.MaxLength = 64;
            this.txtBLegaler.Name = "txtBLegaler";
            this.txtBLegaler.Size = new System.Drawing.Size(130, 21);
            this.txtBLegaler.TabIndex = 54;
            // 
            // txtBRemark
            // 
            this.txtBRemark.Location = new System.Drawing.Point(90, 231);
            this.txtBRemark.MaxLength = 255;
            this.txtBRemark.Multiline = true;
            this.txtBRemark.Name = "txtBRemark";
            this.txtBRemark.Size = new System.Drawing.Size(653, 57);
            this.txtBRemark.TabIndex = 23;
            this.txtBRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(426, 121);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(53, 12);
            this.labelBase6.TabIndex = 55;
            this.labelBase6.Text = "法人代表";
            // 
            // labelBase28
            // 
            this.labelBase28.AutoSize = true;
            this.labelBase28.Location = new System.Drawing.Point(52, 234);
            this.labelBase28.Name = "labelBase28";
            this.labelBase28.Size = new System.Drawing.Size(29, 12);
            this.labelBase28.TabIndex = 33;
            this.labelBase28.Text = "备注";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(236, 156);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 60;
            this.label9.Text = "身份证号";
            // 
            // txtBJobCard
            // 
            this.txtBJobCard.Location = new System.Drawing.Point(292, 117);
            this.txtBJobCard.MaxLength = 32;
            this.txtBJobCard.Name = "txtBJobCard";
            this.txtBJobCard.Size = new System.Drawing.Size(116, 21);
            this.txtBJobCard.TabIndex = 62;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(236, 121);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(53, 12);
            this.label10.TabIndex = 63;
            this.label10.Text = "上岗证号";
            // 
            // ntxtBRegMoney
            // 
            this.ntxtBRegMoney.CustomMaxDecimalLength = 4;
            this.ntxtBRegMoney.CustomMaxIntegerLength = 6;
            this.ntxtBRegMoney.CustomMinDecimalLength = 0;
            this.ntxtBRegMoney.CustomMinIntegerLength = 0;
            this.ntxtBRegMoney.Location = new System.Drawing.Point(478, 31);
            this.ntxtBRegMoney.MaxLength = 32;
            this.ntxtBRegMoney.Name = "ntxtBRegMoney";
            this.ntxtBRegMoney.Size = new System.Drawing.Size(96, 21);
            this.ntxtBRegMoney.TabIndex = 6;
            this.ntxtBRegMoney.Text = "0.0000";
            this.ntxtBRegMoney.Value = new decimal(new int[] {
            0,
            0,
            0,
            262144});
            this.ntxtBRegMoney.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase16
            // 
            this.labelBase16.AutoSize = true;
            this.labelBase16.Location = new System.Drawing.Point(579, 35);
            this.labelBase16.Name = "labelBase16";
            this.labelBase16.Size = new System.Drawing.Size(29, 12);
            this.labelBase16.TabIndex = 45;
            this.labelBase16.Text = "万元";
            // 
            // cmbBSettleMode
            // 
            this.cmbBSettleMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBSettleMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBSettleMode.FormattingEnabled = true;
            this.cmbBSettleMode.Location = new System.Drawing.Point(287, 31);
            this.cmbBSettleMode.Name = "cmbBSettleMode";
            this.cmbBSettleMode.SelectedValueEX = null;
            this.cmbBSettleMode.SelectedValueEX_Int = null;
            this.cmbBSettleMode.SelectedValueEX_Str = "";
            this.cmbBSettleMode.Size = new System.Drawing.Size(116, 20);
            this.cmbBSettleMode.TabIndex = 5;
            this.cmbBSettleMode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // nUDTaxRate
            // 
            this.nUDTaxRate.DecimalPlaces = 2;
            this.nUDTaxRate.Location = new System.Drawing.Point(669, 31);
            this.nUDTaxRate.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nUDTaxRate.Name = "nUDTaxRate";
            this.nUDTaxRate.Size = new System.Drawing.Size(67, 21);
            this.nUDTaxRate.TabIndex = 10;
            this.nUDTaxRate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBBankAccount
            // 
            this.txtBBankAccount.Location = new System.Drawing.Point(85, 90);
            this.txtBBankAccount.MaxLength = 64;
            this.txtBBankAccount.Name = "txtBBankAccount";
            this.txtBBankAccount.Size = new System.Drawing.Size(528, 21);
            this.txtBBankAccount.TabIndex = 8;
            this.txtBBankAccount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cmbBOperType
            // 
            this.cmbBOperType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
            this.cmbBOperType.Location = new System.Drawing.Point(85, 116);
            this.cmbBOperType.Name = "cmbBOperType";
            this.cmbBOperType.SelectedValueEX = null;
            this.cmbBOperType.SelectedValueEX_Int = null;
            this.cmbBOperType.SelectedValueEX_Str = "";
            this.cmbBOperType.Size = new System.Drawing.Size(136, 20);
            this.cmbBOperType.TabIndex = 56;
            // 
            // txtBOpenBank
            // 
            this.txtBOpenBank.Location = new System.Drawing.Point(287, 62);
            this.txtBOpenBank.MaxLength = 64;
            this.txtBOpenBank.Name = "txtBOpenBank";
            this.txtBOpenBank.Size = new System.Drawing.Size(326, 21);
            this.txtBOpenBank.TabIndex = 7;
            this.txtBOpenBank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBEmail
            // 
            this.txtBEmail.Location = new System.Drawing.Point(85, 31);
            this.txtBEmail.MaxLength = 64;
            this.txtBEmail.Name = "txtBEmail";
            this.txtBEmail.Size = new System.Drawing.Size(136, 21);
            this.txtBEmail.TabIndex = 4;
            this.txtBEmail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(28, 120);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 57;
            this.label7.Text = "经济性质";
            // 
            // txtBMobilePhone
            // 
            this.txtBMobilePhone.Location = new System.Drawing.Point(640, 4);
            this.txtBMobilePhone.MaxLength = 32;
            this.txtBMobilePhone.Name = "txtBMobilePhone";
            this.txtBMobilePhone.Size = new System.Drawing.Size(136, 21);
            this.txtBMobilePhone.TabIndex = 3;
            this.txtBMobilePhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBFaxCode
            // 
            this.txtBFaxCode.Location = new System.Drawing.Point(478, 4);
            this.txtBFaxCode.MaxLength = 32;
            this.txtBFaxCode.Name = "txtBFaxCode";
            this.txtBFaxCode.Size = new System.Drawing.Size(96, 21);
            this.txtBFaxCode.TabIndex = 2;
            this.txtBFaxCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBTelePhone
            // 
            this.txtBTelePhone.Location = new System.Drawing.Point(287, 4);
            this.txtBTelePhone.MaxLength = 32;
            this.txtBTelePhone.Name = "txtBTelePhone";
            this.txtBTelePhone.Size = new System.Drawing.Size(116, 21);
            this.txtBTelePhone.TabIndex = 1;
            this.txtBTelePhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBLinkMan
            // 
            this.txtBLinkMan.Location = new System.Drawing.Point(85, 4);
            this.txtBLinkMan.MaxLength = 32;
            this.txtBLinkMan.Name = "txtBLinkMan";
            this.txtBLinkMan.Size = new System.Drawing.Size(136, 21);
            this.txtBLinkMan.TabIndex = 0;
            this.txtBLinkMan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase32
            // 
            this.labelBase32.AutoSize = true;
            this.labelBase32.Location = new System.Drawing.Point(227, 35);
            this.labelBase32.Name = "labelBase32";
            this.labelBase32.Size = new System.Drawing.Size(53, 12);
            this.labelBase32.TabIndex = 35;
            this.labelBase32.Text = "结算方式";
            // 
            // labelBase33
            // 
            this.labelBase33.AutoSize = true;
            this.labelBase33.Location = new System.Drawing.Point(28, 35);
            this.labelBase33.Name = "labelBase33";
            this.labelBase33.Size = new System.Drawing.Size(53, 12);
            this.labelBase33.TabIndex = 25;
            this.labelBase33.Text = "电子邮件";
            // 
            // labelBase25
            // 
            this.labelBase25.AutoSize = true;
            this.labelBase25.Location = new System.Drawing.Point(634, 35);
            this.labelBase25.Name = "labelBase25";
            this.labelBase25.Size = new System.Drawing.Size(29, 12);
            this.labelBase25.TabIndex = 39;
            this.labelBase25.Text = "税率";
            // 
            // labelBase22
            // 
            this.labelBase22.AutoSize = true;
            this.labelBase22.Location = new System.Drawing.Point(28, 94);
            this.labelBase22.Name = "labelBase22";
            this.labelBase22.Size = new System.Drawing.Size(53, 12);
            this.labelBase22.TabIndex = 38;
            this.labelBase22.Text = "银行帐号";
            // 
            // labelBase23
            // 
            this.labelBase23.AutoSize = true;
            this.labelBase23.Location = new System.Drawing.Point(239, 66);
            this.labelBase23.Name = "labelBase23";
            this.labelBase23.Size = new System.Drawing.Size(41, 12);
            this.labelBase23.TabIndex = 26;
            this.labelBase23.Text = "开户行";
            // 
            // labelBase20
            // 
            this.labelBase20.AutoSize = true;
            this.labelBase20.Location = new System.Drawing.Point(421, 35);
            this.labelBase20.Name = "labelBase20";
            this.labelBase20.Size = new System.Drawing.Size(53, 12);
            this.labelBase20.TabIndex = 37;
            this.labelBase20.Text = "注册资金";
            // 
            // labelBase18
            // 
            this.labelBase18.AutoSize = true;
            this.labelBase18.Location = new System.Drawing.Point(445, 8);
            this.labelBase18.Name = "labelBase18";
            this.labelBase18.Size = new System.Drawing.Size(29, 12);
            this.labelBase18.TabIndex = 36;
            this.labelBase18.Text = "传真";
            // 
            // labelBase19
            // 
            this.labelBase19.AutoSize = true;
            this.labelBase19.Location = new System.Drawing.Point(251, 8);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(29, 12);
            this.labelBase19.TabIndex = 34;
            this.labelBase19.Text = "电话";
            // 
            // labelBase17
            // 
            this.labelBase17.AutoSize = true;
            this.labelBase17.Location = new System.Drawing.Point(583, 8);
            this.labelBase17.Name = "labelBase17";
            this.labelBase17.Size = new System.Drawing.Size(53, 12);
            this.labelBase17.TabIndex = 44;
            this.labelBase17.Text = "手机号码";
            // 
            // labelBase26
            // 
            this.labelBase26.AutoSize = true;
            this.labelBase26.Location = new System.Drawing.Point(40, 8);
            this.labelBase26.Name = "labelBase26";
            this.labelBase26.Size = new System.Drawing.Size(41, 12);
            this.labelBase26.TabIndex = 24;
            this.labelBase26.Text = "联系人";
            // 
            // tpRX
            // 
            this.tpRX.Controls.Add(this.chkRx3);
            this.tpRX.Controls.Add(this.chkRx2);
            this.tpRX.Controls.Add(this.chkRx1);
            this.tpRX.Location = new System.Drawing.Point(4, 22);
            this.tpRX.Name = "tpRX";
            this.tpRX.Padding = new System.Windows.Forms.Padding(3);
            this.tpRX.Size = new System.Drawing.Size(417, 49);
            this.tpRX.TabIndex = 1;
            this.tpRX.Text = "经营范围";
            this.tpRX.UseVisualStyleBackColor = true;
            // 
            // chkRx3
            // 
            this.chkRx3.AutoSize = true;
            this.chkRx3.Location = new System.Drawing.Point(8, 60);
            this.chkRx3.Name = "chkRx3";
            this.chkRx3.Size = new System.Drawing.Size(102, 16);
            this.chkRx3.TabIndex = 73;
            this.chkRx3.Text = "医疗器械III类";
            this.chkRx3.UseVisualStyleBackColor = true;
            // 
            // chkRx2
            // 
            this.chkRx2.AutoSize = true;
            this.chkRx2.Location = new System.Drawing.Point(8, 38);
            this.chkRx2.Name = "chkRx2";
            this.chkRx2.Size = new System.Drawing.Size(96, 16);
            this.chkRx2.TabIndex = 72;
            this.chkRx2.Text = "医疗器械II类";
            this.chkRx2.UseVisualStyleBackColor = true;
            // 
            // chkRx1
            // 
            this.chkRx1.AutoSize = true;
            this.chkRx1.Location = new System.Drawing.Point(8, 16);
            this.chkRx1.Name = "chkRx1";
            this.chkRx1.Size = new System.Drawing.Size(90, 16);
            this.chkRx1.TabIndex = 71;
            this.chkRx1.Text = "医疗器械I类";
            this.chkRx1.UseVisualStyleBackColor = true;
            // 
            // tpDrugInfo
            // 
            this.tpDrugInfo.Controls.Add(this.panelBottom);
            this.tpDrugInfo.Controls.Add(this.paneTop);
            this.tpDrugInfo.Location = new System.Drawing.Point(4, 22);
            this.tpDrugInfo.Name = "tpDrugInfo";
            this.tpDrugInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpDrugInfo.Size = new System.Drawing.Size(417, 49);
            this.tpDrugInfo.TabIndex = 3;
            this.tpDrugInfo.Text = "器械信息";
            this.tpDrugInfo.UseVisualStyleBackColor = true;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnExport);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBottom.Location = new System.Drawing.Point(3, 270);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(411, 0);
            this.panelBottom.TabIndex = 2;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(326, -27);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 87;
            this.btnExport.Text = "报表导出";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // paneTop
            // 
            this.paneTop.Controls.Add(this.dgvExGoods);
            this.paneTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneTop.Location = new System.Drawing.Point(3, 3);
            this.paneTop.Name = "paneTop";
            this.paneTop.Size = new System.Drawing.Size(411, 267);
            this.paneTop.TabIndex = 1;
            // 
            // dgvExGoods
            // 
            this.dgvExGoods.AllowUserToResizeRows = false;
            this.dgvExGoods.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExGoods.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExGoods.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExGoods.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExGoods.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodCode,
            this.GoodName,
            this.Style,
            this.Factory,
            this.FactoryAddr,
            this.StkQty,
            this.ApvNo});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExGoods.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvExGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExGoods.EnableHeadersVisualStyles = false;
            this.dgvExGoods.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExGoods.Location = new System.Drawing.Point(0, 0);
            this.dgvExGoods.MultiSelect = false;
            this.dgvExGoods.Name = "dgvExGoods";
            this.dgvExGoods.ReadOnly = true;
            this.dgvExGoods.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExGoods.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvExGoods.RowHeadersVisible = false;
            this.dgvExGoods.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvExGoods.RowTemplate.Height = 23;
            this.dgvExGoods.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExGoods.Size = new System.Drawing.Size(411, 267);
            this.dgvExGoods.Sort = new string[] {
        "GoodCode",
        ""};
            this.dgvExGoods.TabIndex = 0;
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "商品编码";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "商品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产企业";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            // 
            // FactoryAddr
            // 
            this.FactoryAddr.DataPropertyName = "FactoryAddr";
            this.FactoryAddr.HeaderText = "生产地址";
            this.FactoryAddr.Name = "FactoryAddr";
            this.FactoryAddr.ReadOnly = true;
            // 
            // StkQty
            // 
            this.StkQty.DataPropertyName = "StkQty";
            this.StkQty.HeaderText = "当前数量";
            this.StkQty.Name = "StkQty";
            this.StkQty.ReadOnly = true;
            // 
            // ApvNo
            // 
            this.ApvNo.DataPropertyName = "ApvNo";
            this.ApvNo.HeaderText = "注册证号";
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.ReadOnly = true;
            // 
            // tpPrincipal
            // 
            this.tpPrincipal.Controls.Add(this.dgvPrincipal);
            this.tpPrincipal.Controls.Add(this.panel1);
            this.tpPrincipal.Location = new System.Drawing.Point(4, 22);
            this.tpPrincipal.Name = "tpPrincipal";
            this.tpPrincipal.Padding = new System.Windows.Forms.Padding(3);
            this.tpPrincipal.Size = new System.Drawing.Size(417, 49);
            this.tpPrincipal.TabIndex = 4;
            this.tpPrincipal.Text = "委托人";
            this.tpPrincipal.UseVisualStyleBackColor = true;
            // 
            // dgvPrincipal
            // 
            this.dgvPrincipal.AllowUserToAddRows = false;
            this.dgvPrincipal.AllowUserToDeleteRows = false;
            this.dgvPrincipal.AllowUserToResizeRows = false;
            this.dgvPrincipal.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPrincipal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvPrincipal.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPrincipal.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPrincipal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrincipal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.PrincipalName,
            this.IDNo,
            this.SupplierID,
            this.SupplierName,
            this.Regional,
            this.PrincipalRange,
            this.StartDate,
            this.UsefulDate,
            this.CreateID,
            this.CreateName,
            this.CreateTime});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPrincipal.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPrincipal.EnableHeadersVisualStyles = false;
            this.dgvPrincipal.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvPrincipal.Location = new System.Drawing.Point(3, 3);
            this.dgvPrincipal.MultiSelect = false;
            this.dgvPrincipal.Name = "dgvPrincipal";
            this.dgvPrincipal.ReadOnly = true;
            this.dgvPrincipal.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPrincipal.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvPrincipal.RowHeadersVisible = false;
            this.dgvPrincipal.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvPrincipal.RowTemplate.Height = 23;
            this.dgvPrincipal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPrincipal.Size = new System.Drawing.Size(411, 0);
            this.dgvPrincipal.Sort = new string[] {
        "ID",
        ""};
            this.dgvPrincipal.TabIndex = 1;
            this.dgvPrincipal.BindingContextChanged += new System.EventHandler(this.dgvPrincipal_BindingContextChanged);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // PrincipalName
            // 
            this.PrincipalName.DataPropertyName = "PrincipalName";
            this.PrincipalName.HeaderText = "委托人";
            this.PrincipalName.Name = "PrincipalName";
            this.PrincipalName.ReadOnly = true;
            // 
            // IDNo
            // 
            this.IDNo.DataPropertyName = "IDNo";
            this.IDNo.HeaderText = "身份证号";
            this.IDNo.Name = "IDNo";
            this.IDNo.ReadOnly = true;
            this.IDNo.Width = 150;
            // 
            // SupplierID
            // 
            this.SupplierID.DataPropertyName = "SupplierID";
            this.SupplierID.HeaderText = "供商ID";
            this.SupplierID.Name = "SupplierID";
            this.SupplierID.ReadOnly = true;
            this.SupplierID.Visible = false;
            // 
            // SupplierName
            // 
            this.SupplierName.DataPropertyName = "SupplierName";
            this.SupplierName.HeaderText = "供商";
            this.SupplierName.Name = "SupplierName";
            this.SupplierName.ReadOnly = true;
            // 
            // Regional
            // 
            this.Regional.DataPropertyName = "Regional";
            this.Regional.HeaderText = "委托地域";
            this.Regional.Name = "Regional";
            this.Regional.ReadOnly = true;
            // 
            // PrincipalRange
            // 
            this.PrincipalRange.DataPropertyName = "PrincipalRange";
            this.PrincipalRange.HeaderText = "委托范围";
            this.PrincipalRange.Name = "PrincipalRange";
            this.PrincipalRange.ReadOnly = true;
            this.PrincipalRange.Width = 150;
            // 
            // StartDate
            // 
            this.StartDate.DataPropertyName = "StartDate";
            this.StartDate.HeaderText = "委托起始日期";
            this.StartDate.Name = "StartDate";
            this.StartDate.ReadOnly = true;
            // 
            // UsefulDate
            // 
            this.UsefulDate.DataPropertyName = "UsefulDate";
            this.UsefulDate.HeaderText = "有效期至";
            this.UsefulDate.Name = "UsefulDate";
            this.UsefulDate.ReadOnly = true;
            // 
            // CreateID
            // 
            this.CreateID.DataPropertyName = "CreateID";
            this.CreateID.HeaderText = "创建人ID";
            this.CreateID.Name = "CreateID";
            this.CreateID.ReadOnly = true;
            this.CreateID.Visible = false;
            // 
            // CreateName
            // 
            this.CreateName.DataPropertyName = "CreateName";
            this.CreateName.HeaderText = "创建人";
            this.CreateName.Name = "CreateName";
            this.CreateName.ReadOnly = true;
            // 
            // CreateTime
            // 
            this.CreateTime.DataPropertyName = "CreateTime";
            this.CreateTime.HeaderText = "创建时间";
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.ReadOnly = true;
            this.CreateTime.Width = 150;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.btnPDel);
            this.panel1.Controls.Add(this.btnPEdit);
            this.panel1.Controls.Add(this.btnPAdd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, -4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(411, 50);
            this.panel1.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.ForeColor = System.Drawing.Color.Red;
            this.label12.Location = new System.Drawing.Point(260, 19);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(297, 16);
            this.label12.TabIndex = 1;
            this.label12.Text = "必须先保存供应商信息才能新增委托人";
            // 
            // btnPDel
            // 
            this.btnPDel.Location = new System.Drawing.Point(168, 14);
            this.btnPDel.Name = "btnPDel";
            this.btnPDel.Size = new System.Drawing.Size(75, 23);
            this.btnPDel.TabIndex = 0;
            this.btnPDel.Text = "删 除";
            this.btnPDel.UseVisualStyleBackColor = true;
            this.btnPDel.Click += new System.EventHandler(this.btnPDel_Click);
            // 
            // btnPEdit
            // 
            this.btnPEdit.Location = new System.Drawing.Point(89, 14);
            this.btnPEdit.Name = "btnPEdit";
            this.btnPEdit.Size = new System.Drawing.Size(75, 23);
            this.btnPEdit.TabIndex = 0;
            this.btnPEdit.Text = "修 改";
            this.btnPEdit.UseVisualStyleBackColor = true;
            this.btnPEdit.Click += new System.EventHandler(this.btnPEdit_Click);
            // 
            // btnPAdd
            // 
            this.btnPAdd.Location = new System.Drawing.Point(10, 14);
            this.btnPAdd.Name = "btnPAdd";
            this.btnPAdd.Size = new System.Drawing.Size(75, 23);
            this.btnPAdd.TabIndex = 0;
            this.btnPAdd.Text = "新 增";
            this.btnPAdd.UseVisualStyleBackColor = true;
            this.btnPAdd.Click += new System.EventHandler(this.btnPAdd_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lbOrgRed);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.label25);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.groBOrg);
            this.tabPage1.Controls.Add(this.btnuploadBLegalAttorney);
            this.tabPage1.Controls.Add(this.btnuploadlBIDNum);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.lblBIDNum);
            this.tabPage1.Controls.Add(this.btnshowBIDNum);
            this.tabPage1.Controls.Add(this.lblBLegalAttorney);
            this.tabPage1.Controls.Add(this.btnshowBLegalAttorney);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.lblTaxPayer);
            this.tabPage1.Controls.Add(this.lblProof);
            this.tabPage1.Controls.Add(this.lblSample);
            this.tabPage1.Controls.Add(this.btnViewTaxPayer);
            this.tabPage1.Controls.Add(this.btnUploadTaxPayer);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.btnViewProof);
            this.tabPage1.Controls.Add(this.btnUploadProof);
            this.tabPage1.Controls.Add(this.btnViewSample);
            this.tabPage1.Controls.Add(this.btnUploadSample);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.groBQltyNo);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(417, 49);
            this.tabPage1.TabIndex = 6;
            this.tabPage1.Text = "证件信息II";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lbOrgRed
            // 
            this.lbOrgRed.AutoSize = true;
            this.lbOrgRed.ForeColor = System.Drawing.Color.Red;
            this.lbOrgRed.Location = new System.Drawing.Point(16, 217);
            this.lbOrgRed.Name = "lbOrgRed";
            this.lbOrgRed.Size = new System.Drawing.Size(11, 12);
            this.lbOrgRed.TabIndex = 152;
            this.lbOrgRed.Text = "*";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Red;
            this.label27.Location = new System.Drawing.Point(16, 131);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(11, 12);
            this.label27.TabIndex = 151;
            this.label27.Text = "*";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Red;
            this.label26.Location = new System.Drawing.Point(451, 55);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(11, 12);
            this.label26.TabIndex = 150;
            this.label26.Text = "*";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Red;
            this.label25.Location = new System.Drawing.Point(500, 21);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(11, 12);
            this.label25.TabIndex = 149;
            this.label25.Text = "*";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(67, 87);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(11, 12);
            this.label24.TabIndex = 148;
            this.label24.Text = "*";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(7, 55);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(11, 12);
            this.label23.TabIndex = 147;
            this.label23.Text = "*";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(101, 21);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(11, 12);
            this.label22.TabIndex = 146;
            this.label22.Text = "*";
            // 
            // groBOrg
            // 
            this.groBOrg.Controls.Add(this.label16);
            this.groBOrg.Controls.Add(this.dtBOrgDeptNovalidity);
            this.groBOrg.Controls.Add(this.txtBOrgDeptNo);
            this.groBOrg.Controls.Add(this.labelBase10);
            this.groBOrg.Controls.Add(this.btnViewBOrgDeptNo);
            this.groBOrg.Controls.Add(this.label4);
            this.groBOrg.Controls.Add(this.lblBOrgDeptNo);
            this.groBOrg.Controls.Add(this.btnUploadBOrgDeptNo);
            this.groBOrg.Location = new System.Drawing.Point(20, 217);
            this.groBOrg.Name = "groBOrg";
            this.groBOrg.Size = new System.Drawing.Size(737, 79);
            this.groBOrg.TabIndex = 145;
            this.groBOrg.TabStop = false;
            this.groBOrg.Text = "组织机构代码";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(557, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 51;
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
            this.dtBOrgDeptNovalidity.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBOrgDeptNovalidity.Location = new System.Drawing.Point(614, 18);
            this.dtBOrgDeptNovalidity.MaxDate = new System.DateTime(5000, 12, 31, 0, 0, 0, 0);
            this.dtBOrgDeptNovalidity.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBOrgDeptNovalidity.Name = "dtBOrgDeptNovalidity";
            this.dtBOrgDeptNovalidity.Size = new System.Drawing.Size(96, 21);
            this.dtBOrgDeptNovalidity.TabIndex = 64;
            // 
            // btnViewBOrgDeptNo
            // 
            this.btnViewBOrgDeptNo.Location = new System.Drawing.Point(654, 50);
            this.btnViewBOrgDeptNo.Name = "btnViewBOrgDeptNo";
            this.btnViewBOrgDeptNo.Size = new System.Drawing.Size(56, 23);
            this.btnViewBOrgDeptNo.TabIndex = 135;
            this.btnViewBOrgDeptNo.Text = "预览";
            this.btnViewBOrgDeptNo.UseVisualStyleBackColor = true;
            this.btnViewBOrgDeptNo.Click += new System.EventHandler(this.btnViewBOrgDeptNo_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(423, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 12);
            this.label4.TabIndex = 131;
            this.label4.Text = "组织机构代码证";
            this.label4.Visible = false;
            // 
            // lblBOrgDeptNo
            // 
            this.lblBOrgDeptNo.AutoSize = true;
            this.lblBOrgDeptNo.ForeColor = System.Drawing.Color.Red;
            this.lblBOrgDeptNo.Location = new System.Drawing.Point(521, 55);
            this.lblBOrgDeptNo.Name = "lblBOrgDeptNo";
            this.lblBOrgDeptNo.Size = new System.Drawing.Size(65, 12);
            this.lblBOrgDeptNo.TabIndex = 132;
            this.lblBOrgDeptNo.Text = "图片已上传";
            // 
            // btnUploadBOrgDeptNo
            // 
            this.btnUploadBOrgDeptNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUploadBOrgDeptNo.Location = new System.Drawing.Point(592, 50);
            this.btnUploadBOrgDeptNo.Name = "btnUploadBOrgDeptNo";
            this.btnUploadBOrgDeptNo.Size = new System.Drawing.Size(56, 23);
            this.btnUploadBOrgDeptNo.TabIndex = 133;
            this.btnUploadBOrgDeptNo.Text = "上传";
            this.btnUploadBOrgDeptNo.UseVisualStyleBackColor = true;
            this.btnUploadBOrgDeptNo.Click += new System.EventHandler(this.btnUploadBOrgDeptNo_Click);
            // 
            // btnuploadBLegalAttorney
            // 
            this.btnuploadBLegalAttorney.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnuploadBLegalAttorney.Location = new System.Drawing.Point(224, 82);
            this.btnuploadBLegalAttorney.Name = "btnuploadBLegalAttorney";
            this.btnuploadBLegalAttorney.Size = new System.Drawing.Size(56, 23);
            this.btnuploadBLegalAttorney.TabIndex = 134;
            this.btnuploadBLegalAttorney.Text = "上传";
            this.btnuploadBLegalAttorney.UseVisualStyleBackColor = true;
            this.btnuploadBLegalAttorney.Click += new System.EventHandler(this.btnuploadBLegalAttorney_Click);
            // 
            // btnuploadlBIDNum
            // 
            this.btnuploadlBIDNum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnuploadlBIDNum.Location = new System.Drawing.Point(622, 50);
            this.btnuploadlBIDNum.Name = "btnuploadlBIDNum";
            this.btnuploadlBIDNum.Size = new System.Drawing.Size(56, 23);
            this.btnuploadlBIDNum.TabIndex = 142;
            this.btnuploadlBIDNum.Text = "上传";
            this.btnuploadlBIDNum.UseVisualStyleBackColor = true;
            this.btnuploadlBIDNum.Click += new System.EventHandler(this.btnuploadlBIDNum_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(466, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 141;
            this.label1.Text = "身份证复印件";
            // 
            // lblBIDNum
            // 
            this.lblBIDNum.AutoSize = true;
            this.lblBIDNum.ForeColor = System.Drawing.Color.Red;
            this.lblBIDNum.Location = new System.Drawing.Point(552, 55);
            this.lblBIDNum.Name = "lblBIDNum";
            this.lblBIDNum.Size = new System.Drawing.Size(65, 12);
            this.lblBIDNum.TabIndex = 140;
            this.lblBIDNum.Text = "图片已上传";
            // 
            // btnshowBIDNum
            // 
            this.btnshowBIDNum.Location = new System.Drawing.Point(685, 50);
            this.btnshowBIDNum.Name = "btnshowBIDNum";
            this.btnshowBIDNum.Size = new System.Drawing.Size(56, 23);
            this.btnshowBIDNum.TabIndex = 139;
            this.btnshowBIDNum.Text = "预览";
            this.btnshowBIDNum.UseVisualStyleBackColor = true;
            this.btnshowBIDNum.Click += new System.EventHandler(this.btnshowBIDNum_Click);
            // 
            // lblBLegalAttorney
            // 
            this.lblBLegalAttorney.AutoSize = true;
            this.lblBLegalAttorney.ForeColor = System.Drawing.Color.Red;
            this.lblBLegalAttorney.Location = new System.Drawing.Point(150, 87);
            this.lblBLegalAttorney.Name = "lblBLegalAttorney";
            this.lblBLegalAttorney.Size = new System.Drawing.Size(65, 12);
            this.lblBLegalAttorney.TabIndex = 138;
            this.lblBLegalAttorney.Text = "图片已上传";
            // 
            // btnshowBLegalAttorney
            // 
            this.btnshowBLegalAttorney.Location = new System.Drawing.Point(286, 82);
            this.btnshowBLegalAttorney.Name = "btnshowBLegalAttorney";
            this.btnshowBLegalAttorney.Size = new System.Drawing.Size(56, 23);
            this.btnshowBLegalAttorney.TabIndex = 137;
            this.btnshowBLegalAttorney.Text = "预览";
            this.btnshowBLegalAttorney.UseVisualStyleBackColor = true;
            this.btnshowBLegalAttorney.Click += new System.EventHandler(this.btnshowBLegalAttorney_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(78, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 136;
            this.label2.Text = "法人委托书";
            // 
            // lblTaxPayer
            // 
            this.lblTaxPayer.AutoSize = true;
            this.lblTaxPayer.ForeColor = System.Drawing.Color.Red;
            this.lblTaxPayer.Location = new System.Drawing.Point(152, 55);
            this.lblTaxPayer.Name = "lblTaxPayer";
            this.lblTaxPayer.Size = new System.Drawing.Size(65, 12);
            this.lblTaxPayer.TabIndex = 130;
            this.lblTaxPayer.Text = "图片已上传";
            // 
            // lblProof
            // 
            this.lblProof.AutoSize = true;
            this.lblProof.ForeColor = System.Drawing.Color.Red;
            this.lblProof.Location = new System.Drawing.Point(553, 21);
            this.lblProof.Name = "lblProof";
            this.lblProof.Size = new System.Drawing.Size(65, 12);
            this.lblProof.TabIndex = 129;
            this.lblProof.Text = "图片已上传";
            // 
            // lblSample
            // 
            this.lblSample.AutoSize = true;
            this.lblSample.ForeColor = System.Drawing.Color.Red;
            this.lblSample.Location = new System.Drawing.Point(150, 21);
            this.lblSample.Name = "lblSample";
            this.lblSample.Size = new System.Drawing.Size(65, 12);
            this.lblSample.TabIndex = 128;
            this.lblSample.Text = "图片已上传";
            // 
            // btnViewTaxPayer
            // 
            this.btnViewTaxPayer.Location = new System.Drawing.Point(286, 50);
            this.btnViewTaxPayer.Name = "btnViewTaxPayer";
            this.btnViewTaxPayer.Size = new System.Drawing.Size(56, 23);
            this.btnViewTaxPayer.TabIndex = 127;
            this.btnViewTaxPayer.Text = "预览";
            this.btnViewTaxPayer.UseVisualStyleBackColor = true;
            this.btnViewTaxPayer.Click += new System.EventHandler(this.btnViewTaxPayer_Click);
            // 
            // btnUploadTaxPayer
            // 
            this.btnUploadTaxPayer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUploadTaxPayer.Location = new System.Drawing.Point(224, 50);
            this.btnUploadTaxPayer.Name = "btnUploadTaxPayer";
            this.btnUploadTaxPayer.Size = new System.Drawing.Size(56, 23);
            this.btnUploadTaxPayer.TabIndex = 126;
            this.btnUploadTaxPayer.Text = "上传";
            this.btnUploadTaxPayer.UseVisualStyleBackColor = true;
            this.btnUploadTaxPayer.Click += new System.EventHandler(this.btnUploadTaxPayer_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 12);
            this.label3.TabIndex = 125;
            this.label3.Text = "一般纳税人申请认定表";
            // 
            // btnViewProof
            // 
            this.btnViewProof.Location = new System.Drawing.Point(685, 16);
            this.btnViewProof.Name = "btnViewProof";
            this.btnViewProof.Size = new System.Drawing.Size(56, 23);
            this.btnViewProof.TabIndex = 124;
            this.btnViewProof.Text = "预览";
            this.btnViewProof.UseVisualStyleBackColor = true;
            this.btnViewProof.Click += new System.EventHandler(this.btnViewProof_Click);
            // 
            // btnUploadProof
            // 
            this.btnUploadProof.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUploadProof.Location = new System.Drawing.Point(623, 16);
            this.btnUploadProof.Name = "btnUploadProof";
            this.btnUploadProof.Size = new System.Drawing.Size(56, 23);
            this.btnUploadProof.TabIndex = 123;
            this.btnUploadProof.Text = "上传";
            this.btnUploadProof.UseVisualStyleBackColor = true;
            this.btnUploadProof.Click += new System.EventHandler(this.btnUploadProof_Click);
            // 
            // btnViewSample
            // 
            this.btnViewSample.Location = new System.Drawing.Point(286, 16);
            this.btnViewSample.Name = "btnViewSample";
            this.btnViewSample.Size = new System.Drawing.Size(56, 23);
            this.btnViewSample.TabIndex = 122;
            this.btnViewSample.Text = "预览";
            this.btnViewSample.UseVisualStyleBackColor = true;
            this.btnViewSample.Click += new System.EventHandler(this.btnViewSample_Click);
            // 
            // btnUploadSample
            // 
            this.btnUploadSample.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUploadSample.Location = new System.Drawing.Point(224, 16);
            this.btnUploadSample.Name = "btnUploadSample";
            this.btnUploadSample.Size = new System.Drawing.Size(56, 23);
            this.btnUploadSample.TabIndex = 121;
            this.btnUploadSample.Text = "上传";
            this.btnUploadSample.UseVisualStyleBackColor = true;
            this.btnUploadSample.Click += new System.EventHandler(this.btnUploadSample_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(512, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 120;
            this.label5.Text = "样票";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(112, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 119;
            this.label6.Text = "样章";
            // 
            // groBQltyNo
            // 
            this.groBQltyNo.Controls.Add(this.btnUploadBQltyNo);
            this.groBQltyNo.Controls.Add(this.labelBase24);
            this.groBQltyNo.Controls.Add(this.txtBQltyNo);
            this.groBQltyNo.Controls.Add(this.labelBase64);
            this.groBQltyNo.Controls.Add(this.lblBQltyNo);
            this.groBQltyNo.Controls.Add(this.labelBase71);
            this.groBQltyNo.Controls.Add(this.btnViewBQltyNo);
            this.groBQltyNo.Controls.Add(this.dtBQltyDate);
            this.groBQltyNo.Controls.Add(this.dtBQltyPeriodTo);
            this.groBQltyNo.Location = new System.Drawing.Point(20, 131);
            this.groBQltyNo.Name = "groBQltyNo";
            this.groBQltyNo.Size = new System.Drawing.Size(737, 79);
            this.groBQltyNo.TabIndex = 118;
            this.groBQltyNo.TabStop = false;
            this.groBQltyNo.Text = "器械生产质量认证证书";
            // 
            // btnUploadBQltyNo
            // 
            this.btnUploadBQltyNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnUploadBQltyNo.Location = new System.Drawing.Point(599, 49);
            this.btnUploadBQltyNo.Name = "btnUploadBQltyNo";
            this.btnUploadBQltyNo.Size = new System.Drawing.Size(56, 23);
            this.btnUploadBQltyNo.TabIndex = 88;
            this.btnUploadBQltyNo.Text = "上传";
            this.btnUploadBQltyNo.UseVisualStyleBackColor = true;
            this.btnUploadBQltyNo.Click += new System.EventHandler(this.btnUploadBQltyNo_Click);
            // 
            // labelBase24
            // 
            this.labelBase24.AutoSize = true;
            this.labelBase24.Location = new System.Drawing.Point(5, 26);
            this.labelBase24.Name = "labelBase24";
            this.labelBase24.Size = new System.Drawing.Size(101, 12);
            this.labelBase24.TabIndex = 70;
            this.labelBase24.Text = "质量认证证书编号";
            // 
            // txtBQltyNo
            // 
            this.txtBQltyNo.Location = new System.Drawing.Point(109, 22);
            this.txtBQltyNo.MaxLength = 64;
            this.txtBQltyNo.Name = "txtBQltyNo";
            this.txtBQltyNo.Size = new System.Drawing.Size(286, 21);
            this.txtBQltyNo.TabIndex = 62;
            // 
            // labelBase64
            // 
            this.labelBase64.AutoSize = true;
            this.labelBase64.Location = new System.Drawing.Point(396, 26);
            this.labelBase64.Name = "labelBase64";
            this.labelBase64.Size = new System.Drawing.Size(53, 12);
            this.labelBase64.TabIndex = 74;
            this.labelBase64.Text = "发证日期";
            // 
            // lblBQltyNo
            // 
            this.lblBQltyNo.AutoSize = true;
            this.lblBQltyNo.ForeColor = System.Drawing.Color.Red;
            this.lblBQltyNo.Location = new System.Drawing.Point(528, 54);
            this.lblBQltyNo.Name = "lblBQltyNo";
            this.lblBQltyNo.Size = new System.Drawing.Size(65, 12);
            this.lblBQltyNo.TabIndex = 90;
            this.lblBQltyNo.Text = "图片已上传";
            // 
            // labelBase71
            // 
            this.labelBase71.AutoSize = true;
            this.labelBase71.Location = new System.Drawing.Point(563, 26);
            this.labelBase71.Name = "labelBase71";
            this.labelBase71.Size = new System.Drawing.Size(53, 12);
            this.labelBase71.TabIndex = 51;
            this.labelBase71.Text = "有效期至";
            // 
            // btnViewBQltyNo
            // 
            this.btnViewBQltyNo.Location = new System.Drawing.Point(661, 49);
            this.btnViewBQltyNo.Name = "btnViewBQltyNo";
            this.btnViewBQltyNo.Size = new System.Drawing.Size(56, 23);
            this.btnViewBQltyNo.TabIndex = 89;
            this.btnViewBQltyNo.Text = "预览";
            this.btnViewBQltyNo.UseVisualStyleBackColor = true;
            this.btnViewBQltyNo.Click += new System.EventHandler(this.btnViewBQltyNo_Click);
            // 
            // dtBQltyDate
            // 
            this.dtBQltyDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBQltyDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBQltyDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBQltyDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBQltyDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBQltyDate.CustomFormat = "yyyy-MM-dd";
            this.dtBQltyDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBQltyDate.Location = new System.Drawing.Point(458, 22);
            this.dtBQltyDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBQltyDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBQltyDate.Name = "dtBQltyDate";
            this.dtBQltyDate.Size = new System.Drawing.Size(96, 21);
            this.dtBQltyDate.TabIndex = 63;
            // 
            // dtBQltyPeriodTo
            // 
            this.dtBQltyPeriodTo.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBQltyPeriodTo.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBQltyPeriodTo.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBQltyPeriodTo.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBQltyPeriodTo.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBQltyPeriodTo.CustomFormat = "yyyy-MM-dd";
            this.dtBQltyPeriodTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBQltyPeriodTo.Location = new System.Drawing.Point(620, 22);
            this.dtBQltyPeriodTo.MaxDate = new System.DateTime(5000, 12, 31, 0, 0, 0, 0);
            this.dtBQltyPeriodTo.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBQltyPeriodTo.Name = "dtBQltyPeriodTo";
            this.dtBQltyPeriodTo.Size = new System.Drawing.Size(96, 21);
            this.dtBQltyPeriodTo.TabIndex = 64;
            // 
            // btnBCancel
            // 
            this.btnBCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBCancel.Location = new System.Drawing.Point(670, 8);
            this.btnBCancel.Name = "btnBCancel";
            this.btnBCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBCancel.TabIndex = 86;
            this.btnBCancel.Text = "关  闭";
            this.btnBCancel.UseVisualStyleBackColor = true;
            this.btnBCancel.Click += new System.EventHandler(this.btnBCancel_Click);
            // 
            // btnBSave
            // 
            this.btnBSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBSave.Location = new System.Drawing.Point(596, 8);
            this.btnBSave.Name = "btnBSave";
            this.btnBSave.Size = new System.Drawing.Size(75, 23);
            this.btnBSave.TabIndex = 85;
            this.btnBSave.Text = "保  存";
            this.btnBSave.UseVisualStyleBackColor = true;
            this.btnBSave.Click += new System.EventHandler(this.btnBSave_Click);
            // 
            // btnSelectRemoteSupplier
            // 
            this.btnSelectRemoteSupplier.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.Query;
            this.btnSelectRemoteSupplier.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelectRemoteSupplier.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectRemoteSupplier.Location = new System.Drawing.Point(510, 17);
            this.btnSelectRemoteSupplier.Margin = new System.Windows.Forms.Padding(2);
            this.btnSelectRemoteSupplier.Name = "btnSelectRemoteSupplier";
            this.btnSelectRemoteSupplier.Size = new System.Drawing.Size(25, 18);
            this.btnSelectRemoteSupplier.TabIndex = 22;
            this.btnSelectRemoteSupplier.UseVisualStyleBackColor = true;
            this.btnSelectRemoteSupplier.Visible = false;
            this.btnSelectRemoteSupplier.Click += new System.EventHandler(this.btnSelectRemoteSupplier_Click);
            // 
            // frmCustomerEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBCancel;
            this.ClientSize = new System.Drawing.Size(764, 406);
            this.Name = "frmCustomerEdit";
            this.Text = "客商-";
            this.Load += new System.EventHandler(this.frmSupplierEdit_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorP)).EndInit();
            this.pnlB_Top.ResumeLayout(false);
            this.pnlB_Top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picQueryRemote)).EndInit();
            this.pnlB_State.ResumeLayout(false);
            this.pnlB_State.PerformLayout();
            this.pnlB_SupplierType.ResumeLayout(false);
            this.pnlB_SupplierType.PerformLayout();
            this.tabCBSupplier.ResumeLayout(false);
            this.tpBLicense.ResumeLayout(false);
            this.tpBLicense.PerformLayout();
            this.groBgroBLicenseNo.ResumeLayout(false);
            this.groBgroBLicenseNo.PerformLayout();
            this.groBBus.ResumeLayout(false);
            this.groBBus.PerformLayout();
            this.groBTax.ResumeLayout(false);
            this.groBTax.PerformLayout();
            this.tpBaseInfo.ResumeLayout(false);
            this.pnlB_BaseInfo.ResumeLayout(false);
            this.pnlB_BaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUDTaxRate)).EndInit();
            this.tpRX.ResumeLayout(false);
            this.tpRX.PerformLayout();
            this.tpDrugInfo.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.paneTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGoods)).EndInit();
            this.tpPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrincipal)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groBOrg.ResumeLayout(false);
            this.groBOrg.PerformLayout();
            this.groBQltyNo.ResumeLayout(false);
            this.groBQltyNo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
