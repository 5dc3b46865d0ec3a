namespace Evsatra.Frm.BaseInfoForm.SystemParam
{
    partial class frmDataParamEdit
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnSave = new System.Windows.Forms.Button();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnBCancel = new System.Windows.Forms.Button();
            this.tabCParamSet = new System.Windows.Forms.TabControl();
            this.tbBasic = new System.Windows.Forms.TabPage();
            this.gpBBaseSet = new System.Windows.Forms.GroupBox();
            this.label94 = new System.Windows.Forms.Label();
            this.cbIsJmDownUpdate = new System.Windows.Forms.CheckBox();
            this.label93 = new System.Windows.Forms.Label();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbIsShowAutoFilterRow = new System.Windows.Forms.CheckBox();
            this.label86 = new System.Windows.Forms.Label();
            this.cbIsContainMajor = new System.Windows.Forms.CheckBox();
            this.label85 = new System.Windows.Forms.Label();
            this.lbHasCheckShiftPermission = new System.Windows.Forms.Label();
            this.cbHasCheckShiftPermission = new System.Windows.Forms.CheckBox();
            this.txtHistoryPriceTime = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.lbHistoryTime = new System.Windows.Forms.Label();
            this.txtSCloseTime = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtMedicalInstitutionID = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtDoct = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label63 = new System.Windows.Forms.Label();
            this.txtHospital = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label62 = new System.Windows.Forms.Label();
            this.lbIsMemberSpecial = new System.Windows.Forms.Label();
            this.cbIsMemberSpecial = new System.Windows.Forms.CheckBox();
            this.label61 = new System.Windows.Forms.Label();
            this.cbExternal = new System.Windows.Forms.CheckBox();
            this.lbRate = new System.Windows.Forms.Label();
            this.txtRate = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.lbMedicalInstitutionID = new System.Windows.Forms.Label();
            this.lbIsAutoRetailPrice = new System.Windows.Forms.Label();
            this.cbIsAutoRetailPrice = new System.Windows.Forms.CheckBox();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.lbIsAutoUpdate = new System.Windows.Forms.Label();
            this.cbIsAutoUpdate = new System.Windows.Forms.CheckBox();
            this.label69 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.txtBigDataTimeOut = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.label47 = new System.Windows.Forms.Label();
            this.cbIsPunchCard = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbIsQuickSave = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cbCanNgtvStk = new System.Windows.Forms.CheckBox();
            this.cbIsStkQtyTain = new System.Windows.Forms.CheckBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.cbIsJmUpload = new System.Windows.Forms.CheckBox();
            this.gbStockWarnSet = new System.Windows.Forms.GroupBox();
            this.cbMinStock = new System.Windows.Forms.CheckBox();
            this.cbMaxStock = new System.Windows.Forms.CheckBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.txtMinStock = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtMaxStock = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase5 = new System.Windows.Forms.Label();
            this.txtDrgCloseUsefulTime = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.nUDDigit = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.txtDrgInsptCTime = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtDrgKeyCTime = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbCanChk = new System.Windows.Forms.CheckBox();
            this.tbBasic2 = new System.Windows.Forms.TabPage();
            this.gpBBaseSet2 = new System.Windows.Forms.GroupBox();
            this.lbIsUseDropBox = new System.Windows.Forms.Label();
            this.cbIsUseDropBox = new System.Windows.Forms.CheckBox();
            this.lbRemember = new System.Windows.Forms.Label();
            this.cbIsRemember = new System.Windows.Forms.CheckBox();
            this.cbTC = new System.Windows.Forms.CheckBox();
            this.gbRoyalty = new System.Windows.Forms.GroupBox();
            this.rdFixedAmount = new System.Windows.Forms.RadioButton();
            this.label80 = new System.Windows.Forms.Label();
            this.rdCommissionRatio = new System.Windows.Forms.RadioButton();
            this.txtFixedAmount = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtCommissionRatio = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.rdNull = new System.Windows.Forms.RadioButton();
            this.gbMalingAmt = new System.Windows.Forms.GroupBox();
            this.txtMalingMax = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.label97 = new System.Windows.Forms.Label();
            this.cbMalingMethod = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label96 = new System.Windows.Forms.Label();
            this.cbMalingType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label95 = new System.Windows.Forms.Label();
            this.gbGoodAbc = new System.Windows.Forms.GroupBox();
            this.btnUpdateGoodABC = new System.Windows.Forms.Button();
            this.lbABCTime = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.txtCE = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtBE = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtAE = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtABCTime = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtCS = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtBS = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtAS = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.lbC = new System.Windows.Forms.Label();
            this.lbB = new System.Windows.Forms.Label();
            this.lbA = new System.Windows.Forms.Label();
            this.tbMonCode = new System.Windows.Forms.TabPage();
            this.gbBMonCode = new System.Windows.Forms.GroupBox();
            this.btnvalidatepwd = new System.Windows.Forms.Button();
            this.cbIsShowpwd = new System.Windows.Forms.CheckBox();
            this.label106 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.txtBUKeypwd = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label105 = new System.Windows.Forms.Label();
            this.labReportedOutYZ = new System.Windows.Forms.Label();
            this.cbReportedOutYZ = new System.Windows.Forms.CheckBox();
            this.lbReportedData = new System.Windows.Forms.Label();
            this.cbReportedData = new System.Windows.Forms.CheckBox();
            this.cmbMonBatchType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.txtPhone = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label54 = new System.Windows.Forms.Label();
            this.txtArea = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.cbMonBatch = new System.Windows.Forms.CheckBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbIsUseMonCode = new System.Windows.Forms.CheckBox();
            this.cbIsPackLevelI = new System.Windows.Forms.CheckBox();
            this.label58 = new System.Windows.Forms.Label();
            this.cbIsPackLevelIII = new System.Windows.Forms.CheckBox();
            this.cbIsPackLevelII = new System.Windows.Forms.CheckBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.txtMcdFilePath = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnMCDPath = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.lblIDNum = new System.Windows.Forms.Label();
            this.txtIDNum = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label57 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.txtActor = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label45 = new System.Windows.Forms.Label();
            this.txtMcdPath = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnMCDBuildPath = new System.Windows.Forms.Button();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.cbIDType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label55 = new System.Windows.Forms.Label();
            this.tbGSPCheckSet = new System.Windows.Forms.TabPage();
            this.gbGSPCheckSet = new System.Windows.Forms.GroupBox();
            this.cbIsRegMessage = new System.Windows.Forms.CheckBox();
            this.label109 = new System.Windows.Forms.Label();
            this.cbIsWZStandard = new System.Windows.Forms.CheckBox();
            this.lblIsWZStandard = new System.Windows.Forms.Label();
            this.btEditColumn = new System.Windows.Forms.Button();
            this.ckRcpForSaleEdit = new System.Windows.Forms.CheckBox();
            this.lbRcpForSaleEdit = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.cbCloseUsefulDate = new System.Windows.Forms.CheckBox();
            this.labelBase9 = new System.Windows.Forms.Label();
            this.cbCanRegSaleRcpDrg = new System.Windows.Forms.CheckBox();
            this.cbCanSaleRcpDrg = new System.Windows.Forms.CheckBox();
            this.label91 = new System.Windows.Forms.Label();
            this.cbIsContent = new System.Windows.Forms.CheckBox();
            this.lbIsContent = new System.Windows.Forms.Label();
            this.cbSpecialValidation = new System.Windows.Forms.CheckBox();
            this.lbSpecialValidation = new System.Windows.Forms.Label();
            this.cbRegBefore = new System.Windows.Forms.CheckBox();
            this.label90 = new System.Windows.Forms.Label();
            this.cbRegAutoGoodName = new System.Windows.Forms.CheckBox();
            this.label89 = new System.Windows.Forms.Label();
            this.cbIsEnablePrompt = new System.Windows.Forms.CheckBox();
            this.lbIsEnablePrompt = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.chkUserIsDoctor = new System.Windows.Forms.CheckBox();
            this.label87 = new System.Windows.Forms.Label();
            this.cbIsSltBatchNoSale = new System.Windows.Forms.CheckBox();
            this.cbIsCompatibilityGood = new System.Windows.Forms.CheckBox();
            this.lbIsCompatibilityGood = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.cbIsRealTimeGenerateFile = new System.Windows.Forms.CheckBox();
            this.cbNoPurNoBuyIn = new System.Windows.Forms.CheckBox();
            this.label64 = new System.Windows.Forms.Label();
            this.cbPerAutPwd = new System.Windows.Forms.CheckBox();
            this.label83 = new System.Windows.Forms.Label();
            this.cbConApvUseful = new System.Windows.Forms.CheckBox();
            this.label82 = new System.Windows.Forms.Label();
            this.lbMonth = new System.Windows.Forms.Label();
            this.txtLongTimeQ = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.lbLongTimeQ = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.cbSpecialDrug = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbBatchEditQry = new System.Windows.Forms.CheckBox();
            this.txtBatchEditQry = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.lbBatchEditQry = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.cbIsCtrlApv = new System.Windows.Forms.CheckBox();
            this.cbIsAutPwd = new System.Windows.Forms.CheckBox();
            this.label51 = new System.Windows.Forms.Label();
            this.cbControlApvMan = new System.Windows.Forms.CheckBox();
            this.label65 = new System.Windows.Forms.Label();
            this.cbControlGoodName = new System.Windows.Forms.CheckBox();
            this.label66 = new System.Windows.Forms.Label();
            this.cbControlSupplier = new System.Windows.Forms.CheckBox();
            this.label67 = new System.Windows.Forms.Label();
            this.lbIsDefaultPer = new System.Windows.Forms.Label();
            this.cbIsDefaultPer = new System.Windows.Forms.CheckBox();
            this.lbIsAllowEditTime = new System.Windows.Forms.Label();
            this.cbIsAllowEditTime = new System.Windows.Forms.CheckBox();
            this.cbIsControlScope = new System.Windows.Forms.CheckBox();
            this.label41 = new System.Windows.Forms.Label();
            this.cbIsSaleExpiredDrug = new System.Windows.Forms.CheckBox();
            this.label40 = new System.Windows.Forms.Label();
            this.tbRomoteSet = new System.Windows.Forms.TabPage();
            this.cbIsQRCode = new System.Windows.Forms.CheckBox();
            this.label108 = new System.Windows.Forms.Label();
            this.cbIsGaopaiyi = new System.Windows.Forms.CheckBox();
            this.label107 = new System.Windows.Forms.Label();
            this.cbIsSaleByRemote = new System.Windows.Forms.CheckBox();
            this.label102 = new System.Windows.Forms.Label();
            this.txtAuditTime = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.cbIsRemote = new System.Windows.Forms.CheckBox();
            this.txtUrl = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.tbCCSystem = new System.Windows.Forms.TabPage();
            this.btnDownSupply = new System.Windows.Forms.Button();
            this.btnDownGoods = new System.Windows.Forms.Button();
            this.btnUploadGoods = new System.Windows.Forms.Button();
            this.btnUploadSupplier = new System.Windows.Forms.Button();
            this.txtCCSystemStock = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.label1051 = new System.Windows.Forms.Label();
            this.label1061 = new System.Windows.Forms.Label();
            this.txtCCSystemUrl = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label1041 = new System.Windows.Forms.Label();
            this.label1031 = new System.Windows.Forms.Label();
            this.cbIsCCSystem = new System.Windows.Forms.CheckBox();
            this.label103 = new System.Windows.Forms.Label();
            this.fbdMcdPath = new System.Windows.Forms.FolderBrowserDialog();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxEx1 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxEx2 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label17 = new System.Windows.Forms.Label();
            this.comboBoxEx1 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label18 = new System.Windows.Forms.Label();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.textBoxEx3 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.numUpDownEx1 = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.numUpDownEx2 = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.label26 = new System.Windows.Forms.Label();
            this.numUpDownEx3 = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxEx4 = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.button2 = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.numUpDownEx4 = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.numUpDownEx5 = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.numUpDownEx6 = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.bgwSync = new System.ComponentModel.BackgroundWorker();
            this.bgw = new System.ComponentModel.BackgroundWorker();
            this.bgwUploadGoods = new System.ComponentModel.BackgroundWorker();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.tabCParamSet.SuspendLayout();
            this.tbBasic.SuspendLayout();
            this.gpBBaseSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistoryPriceTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSCloseTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBigDataTimeOut)).BeginInit();
            this.gbStockWarnSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDrgCloseUsefulTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDDigit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDrgInsptCTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDrgKeyCTime)).BeginInit();
            this.tbBasic2.SuspendLayout();
            this.gpBBaseSet2.SuspendLayout();
            this.gbRoyalty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFixedAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommissionRatio)).BeginInit();
            this.gbMalingAmt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMalingMax)).BeginInit();
            this.gbGoodAbc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtABCTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAS)).BeginInit();
            this.tbMonCode.SuspendLayout();
            this.gbBMonCode.SuspendLayout();
            this.tbGSPCheckSet.SuspendLayout();
            this.gbGSPCheckSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongTimeQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchEditQry)).BeginInit();
            this.tbRomoteSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditTime)).BeginInit();
            this.tbCCSystem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCCSystemStock)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEx2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEx3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEx4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEx5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEx6)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.tabCParamSet);
            this.panelData.Size = new System.Drawing.Size(598, 516);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnBCancel);
            this.panelBottom_Base.Controls.Add(this.btnSave);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 561);
            this.panelBottom_Base.Size = new System.Drawing.Size(599, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSave, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBCancel, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Size = new System.Drawing.Size(119, 14);
            this.lbTitle.Text = "参数详细信息设置";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(589, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 40);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(46, 40);
            this.panelBottomLeft_Base.TabIndex = 1;
            // 
            // panelTopLeft_Base
            // 
            this.panelTopLeft_Base.Size = new System.Drawing.Size(45, 45);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(568, 0);
            this.panelTopRight_Base.Size = new System.Drawing.Size(31, 45);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(599, 45);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(398, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保  存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // btnBCancel
            // 
            this.btnBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBCancel.Location = new System.Drawing.Point(484, 9);
            this.btnBCancel.Name = "btnBCancel";
            this.btnBCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBCancel.TabIndex = 1;
            this.btnBCancel.Text = "关  闭";
            this.btnBCancel.UseVisualStyleBackColor = true;
            this.btnBCancel.Click += new System.EventHandler(this.btnBCancel_Click);
            // 
            // tabCParamSet
            // 
            this.tabCParamSet.Controls.Add(this.tbBasic);
            this.tabCParamSet.Controls.Add(this.tbBasic2);
            this.tabCParamSet.Controls.Add(this.tbMonCode);
            this.tabCParamSet.Controls.Add(this.tbGSPCheckSet);
            this.tabCParamSet.Controls.Add(this.tbRomoteSet);
            this.tabCParamSet.Controls.Add(this.tbCCSystem);
            this.tabCParamSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCParamSet.Location = new System.Drawing.Point(0, 0);
            this.tabCParamSet.Name = "tabCParamSet";
            this.tabCParamSet.SelectedIndex = 0;
            this.tabCParamSet.Size = new System.Drawing.Size(598, 516);
            this.tabCParamSet.TabIndex = 0;
            // 
            // tbBasic
            // 
            this.tbBasic.Controls.Add(this.gpBBaseSet);
            this.tbBasic.Location = new System.Drawing.Point(4, 22);
            this.tbBasic.Name = "tbBasic";
            this.tbBasic.Padding = new System.Windows.Forms.Padding(3);
            this.tbBasic.Size = new System.Drawing.Size(590, 490);
            this.tbBasic.TabIndex = 0;
            this.tbBasic.Text = "基本参数设置";
            this.tbBasic.UseVisualStyleBackColor = true;
            // 
            // gpBBaseSet
            // 
            this.gpBBaseSet.Controls.Add(this.label94);
            this.gpBBaseSet.Controls.Add(this.cbIsJmDownUpdate);
            this.gpBBaseSet.Controls.Add(this.label93);
            this.gpBBaseSet.Controls.Add(this.cbPageSize);
            this.gpBBaseSet.Controls.Add(this.cbIsShowAutoFilterRow);
            this.gpBBaseSet.Controls.Add(this.label86);
            this.gpBBaseSet.Controls.Add(this.cbIsContainMajor);
            this.gpBBaseSet.Controls.Add(this.label85);
            this.gpBBaseSet.Controls.Add(this.lbHasCheckShiftPermission);
            this.gpBBaseSet.Controls.Add(this.cbHasCheckShiftPermission);
            this.gpBBaseSet.Controls.Add(this.txtHistoryPriceTime);
            this.gpBBaseSet.Controls.Add(this.lbHistoryTime);
            this.gpBBaseSet.Controls.Add(this.txtSCloseTime);
            this.gpBBaseSet.Controls.Add(this.txtMedicalInstitutionID);
            this.gpBBaseSet.Controls.Add(this.txtDoct);
            this.gpBBaseSet.Controls.Add(this.label63);
            this.gpBBaseSet.Controls.Add(this.txtHospital);
            this.gpBBaseSet.Controls.Add(this.label62);
            this.gpBBaseSet.Controls.Add(this.lbIsMemberSpecial);
            this.gpBBaseSet.Controls.Add(this.cbIsMemberSpecial);
            this.gpBBaseSet.Controls.Add(this.label61);
            this.gpBBaseSet.Controls.Add(this.cbExternal);
            this.gpBBaseSet.Controls.Add(this.lbRate);
            this.gpBBaseSet.Controls.Add(this.txtRate);
            this.gpBBaseSet.Controls.Add(this.lbMedicalInstitutionID);
            this.gpBBaseSet.Controls.Add(this.lbIsAutoRetailPrice);
            this.gpBBaseSet.Controls.Add(this.cbIsAutoRetailPrice);
            this.gpBBaseSet.Controls.Add(this.btnUpdate);
            this.gpBBaseSet.Controls.Add(this.lbIsAutoUpdate);
            this.gpBBaseSet.Controls.Add(this.cbIsAutoUpdate);
            this.gpBBaseSet.Controls.Add(this.label69);
            this.gpBBaseSet.Controls.Add(this.label42);
            this.gpBBaseSet.Controls.Add(this.txtBigDataTimeOut);
            this.gpBBaseSet.Controls.Add(this.label47);
            this.gpBBaseSet.Controls.Add(this.cbIsPunchCard);
            this.gpBBaseSet.Controls.Add(this.label6);
            this.gpBBaseSet.Controls.Add(this.cbIsQuickSave);
            this.gpBBaseSet.Controls.Add(this.label3);
            this.gpBBaseSet.Controls.Add(this.label8);
            this.gpBBaseSet.Controls.Add(this.cbCanNgtvStk);
            this.gpBBaseSet.Controls.Add(this.cbIsStkQtyTain);
            this.gpBBaseSet.Controls.Add(this.label48);
            this.gpBBaseSet.Controls.Add(this.label49);
            this.gpBBaseSet.Controls.Add(this.cbIsJmUpload);
            this.gpBBaseSet.Controls.Add(this.gbStockWarnSet);
            this.gpBBaseSet.Controls.Add(this.labelBase5);
            this.gpBBaseSet.Controls.Add(this.txtDrgCloseUsefulTime);
            this.gpBBaseSet.Controls.Add(this.labelBase4);
            this.gpBBaseSet.Controls.Add(this.labelBase2);
            this.gpBBaseSet.Controls.Add(this.nUDDigit);
            this.gpBBaseSet.Controls.Add(this.labelBase1);
            this.gpBBaseSet.Controls.Add(this.txtDrgInsptCTime);
            this.gpBBaseSet.Controls.Add(this.txtDrgKeyCTime);
            this.gpBBaseSet.Controls.Add(this.label38);
            this.gpBBaseSet.Controls.Add(this.label37);
            this.gpBBaseSet.Controls.Add(this.label7);
            this.gpBBaseSet.Controls.Add(this.labelBase8);
            this.gpBBaseSet.Controls.Add(this.label2);
            this.gpBBaseSet.Controls.Add(this.cbCanChk);
            this.gpBBaseSet.Location = new System.Drawing.Point(13, 4);
            this.gpBBaseSet.Name = "gpBBaseSet";
            this.gpBBaseSet.Size = new System.Drawing.Size(562, 484);
            this.gpBBaseSet.TabIndex = 0;
            this.gpBBaseSet.TabStop = false;
            this.gpBBaseSet.Text = "基本设置";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(318, 234);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(137, 12);
            this.label94.TabIndex = 161;
            this.label94.Text = "是否静默下载软件升级包";
            // 
            // cbIsJmDownUpdate
            // 
            this.cbIsJmDownUpdate.AutoSize = true;
            this.cbIsJmDownUpdate.Location = new System.Drawing.Point(295, 233);
            this.cbIsJmDownUpdate.Name = "cbIsJmDownUpdate";
            this.cbIsJmDownUpdate.Size = new System.Drawing.Size(15, 14);
            this.cbIsJmDownUpdate.TabIndex = 160;
            this.cbIsJmDownUpdate.UseVisualStyleBackColor = true;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(308, 440);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(137, 12);
            this.label93.TabIndex = 159;
            this.label93.Text = "分页查询每页默认显示数";
            // 
            // cbPageSize
            // 
            this.cbPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPageSize.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPageSize.FormattingEnabled = true;
            this.cbPageSize.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100",
            "全部"});
            this.cbPageSize.Location = new System.Drawing.Point(455, 436);
            this.cbPageSize.Name = "cbPageSize";
            this.cbPageSize.SelectedValueEX = null;
            this.cbPageSize.SelectedValueEX_Int = null;
            this.cbPageSize.SelectedValueEX_Str = "";
            this.cbPageSize.Size = new System.Drawing.Size(89, 20);
            this.cbPageSize.TabIndex = 158;
            // 
            // cbIsShowAutoFilterRow
            // 
            this.cbIsShowAutoFilterRow.AutoSize = true;
            this.cbIsShowAutoFilterRow.Location = new System.Drawing.Point(295, 378);
            this.cbIsShowAutoFilterRow.Name = "cbIsShowAutoFilterRow";
            this.cbIsShowAutoFilterRow.Size = new System.Drawing.Size(15, 14);
            this.cbIsShowAutoFilterRow.TabIndex = 157;
            this.cbIsShowAutoFilterRow.UseVisualStyleBackColor = true;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(318, 379);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(149, 12);
            this.label86.TabIndex = 156;
            this.label86.Text = "统计查询是否启用数据过滤";
            // 
            // cbIsContainMajor
            // 
            this.cbIsContainMajor.AutoSize = true;
            this.cbIsContainMajor.Location = new System.Drawing.Point(295, 346);
            this.cbIsContainMajor.Name = "cbIsContainMajor";
            this.cbIsContainMajor.Size = new System.Drawing.Size(15, 14);
            this.cbIsContainMajor.TabIndex = 155;
            this.cbIsContainMajor.UseVisualStyleBackColor = true;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(318, 347);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(173, 12);
            this.label85.TabIndex = 154;
            this.label85.Text = "巡查养护是否包含重点养护数据";
            // 
            // lbHasCheckShiftPermission
            // 
            this.lbHasCheckShiftPermission.AutoSize = true;
            this.lbHasCheckShiftPermission.Location = new System.Drawing.Point(99, 290);
            this.lbHasCheckShiftPermission.Name = "lbHasCheckShiftPermission";
            this.lbHasCheckShiftPermission.Size = new System.Drawing.Size(137, 12);
            this.lbHasCheckShiftPermission.TabIndex = 153;
            this.lbHasCheckShiftPermission.Text = "收银端可以查看交班金额";
            // 
            // cbHasCheckShiftPermission
            // 
            this.cbHasCheckShiftPermission.AutoSize = true;
            this.cbHasCheckShiftPermission.Location = new System.Drawing.Point(76, 289);
            this.cbHasCheckShiftPermission.Name = "cbHasCheckShiftPermission";
            this.cbHasCheckShiftPermission.Size = new System.Drawing.Size(15, 14);
            this.cbHasCheckShiftPermission.TabIndex = 152;
            this.cbHasCheckShiftPermission.UseVisualStyleBackColor = true;
            // 
            // txtHistoryPriceTime
            // 
            this.txtHistoryPriceTime.Location = new System.Drawing.Point(293, 141);
            this.txtHistoryPriceTime.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtHistoryPriceTime.Name = "txtHistoryPriceTime";
            this.txtHistoryPriceTime.Size = new System.Drawing.Size(158, 21);
            this.txtHistoryPriceTime.TabIndex = 151;
            // 
            // lbHistoryTime
            // 
            this.lbHistoryTime.AutoSize = true;
            this.lbHistoryTime.Location = new System.Drawing.Point(75, 145);
            this.lbHistoryTime.Name = "lbHistoryTime";
            this.lbHistoryTime.Size = new System.Drawing.Size(125, 12);
            this.lbHistoryTime.TabIndex = 150;
            this.lbHistoryTime.Text = "历史价格向前追溯时间";
            // 
            // txtSCloseTime
            // 
            this.txtSCloseTime.Location = new System.Drawing.Point(293, 113);
            this.txtSCloseTime.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtSCloseTime.Name = "txtSCloseTime";
            this.txtSCloseTime.Size = new System.Drawing.Size(158, 21);
            this.txtSCloseTime.TabIndex = 149;
            // 
            // txtMedicalInstitutionID
            // 
            this.txtMedicalInstitutionID.Location = new System.Drawing.Point(391, 457);
            this.txtMedicalInstitutionID.Name = "txtMedicalInstitutionID";
            this.txtMedicalInstitutionID.Size = new System.Drawing.Size(100, 21);
            this.txtMedicalInstitutionID.TabIndex = 148;
            // 
            // txtDoct
            // 
            this.txtDoct.Location = new System.Drawing.Point(444, 316);
            this.txtDoct.Name = "txtDoct";
            this.txtDoct.Size = new System.Drawing.Size(100, 21);
            this.txtDoct.TabIndex = 148;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(407, 319);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(41, 12);
            this.label63.TabIndex = 147;
            this.label63.Text = "医生：";
            // 
            // txtHospital
            // 
            this.txtHospital.Location = new System.Drawing.Point(290, 316);
            this.txtHospital.Name = "txtHospital";
            this.txtHospital.Size = new System.Drawing.Size(100, 21);
            this.txtHospital.TabIndex = 146;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(253, 319);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(41, 12);
            this.label62.TabIndex = 145;
            this.label62.Text = "医院：";
            // 
            // lbIsMemberSpecial
            // 
            this.lbIsMemberSpecial.AutoSize = true;
            this.lbIsMemberSpecial.Location = new System.Drawing.Point(99, 348);
            this.lbIsMemberSpecial.Name = "lbIsMemberSpecial";
            this.lbIsMemberSpecial.Size = new System.Drawing.Size(125, 12);
            this.lbIsMemberSpecial.TabIndex = 144;
            this.lbIsMemberSpecial.Text = "只会员走商品周期特价";
            // 
            // cbIsMemberSpecial
            // 
            this.cbIsMemberSpecial.AutoSize = true;
            this.cbIsMemberSpecial.Location = new System.Drawing.Point(76, 347);
            this.cbIsMemberSpecial.Name = "cbIsMemberSpecial";
            this.cbIsMemberSpecial.Size = new System.Drawing.Size(15, 14);
            this.cbIsMemberSpecial.TabIndex = 143;
            this.cbIsMemberSpecial.UseVisualStyleBackColor = true;
            this.cbIsMemberSpecial.CheckedChanged += new System.EventHandler(this.cbExternal_CheckedChanged);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(99, 319);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(137, 12);
            this.label61.TabIndex = 144;
            this.label61.Text = "外部处方默认医院、医生";
            // 
            // cbExternal
            // 
            this.cbExternal.AutoSize = true;
            this.cbExternal.Location = new System.Drawing.Point(76, 318);
            this.cbExternal.Name = "cbExternal";
            this.cbExternal.Size = new System.Drawing.Size(15, 14);
            this.cbExternal.TabIndex = 143;
            this.cbExternal.UseVisualStyleBackColor = true;
            this.cbExternal.CheckedChanged += new System.EventHandler(this.cbExternal_CheckedChanged);
            // 
            // lbRate
            // 
            this.lbRate.AutoSize = true;
            this.lbRate.Location = new System.Drawing.Point(266, 265);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(11, 12);
            this.lbRate.TabIndex = 142;
            this.lbRate.Text = "%";
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(221, 260);
            this.txtRate.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(45, 21);
            this.txtRate.TabIndex = 141;
            // 
            // lbMedicalInstitutionID
            // 
            this.lbMedicalInstitutionID.AutoSize = true;
            this.lbMedicalInstitutionID.Location = new System.Drawing.Point(308, 463);
            this.lbMedicalInstitutionID.Name = "lbMedicalInstitutionID";
            this.lbMedicalInstitutionID.Size = new System.Drawing.Size(77, 12);
            this.lbMedicalInstitutionID.TabIndex = 140;
            this.lbMedicalInstitutionID.Text = "医疗机构编码";
            // 
            // lbIsAutoRetailPrice
            // 
            this.lbIsAutoRetailPrice.AutoSize = true;
            this.lbIsAutoRetailPrice.Location = new System.Drawing.Point(99, 264);
            this.lbIsAutoRetailPrice.Name = "lbIsAutoRetailPrice";
            this.lbIsAutoRetailPrice.Size = new System.Drawing.Size(113, 12);
            this.lbIsAutoRetailPrice.TabIndex = 140;
            this.lbIsAutoRetailPrice.Text = "根据进价调整零售价";
            // 
            // cbIsAutoRetailPrice
            // 
            this.cbIsAutoRetailPrice.AutoSize = true;
            this.cbIsAutoRetailPrice.Location = new System.Drawing.Point(76, 263);
            this.cbIsAutoRetailPrice.Name = "cbIsAutoRetailPrice";
            this.cbIsAutoRetailPrice.Size = new System.Drawing.Size(15, 14);
            this.cbIsAutoRetailPrice.TabIndex = 139;
            this.cbIsAutoRetailPrice.UseVisualStyleBackColor = true;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(193, 230);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(75, 23);
            this.btnUpdate.TabIndex = 138;
            this.btnUpdate.Text = "软件更新";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // lbIsAutoUpdate
            // 
            this.lbIsAutoUpdate.AutoSize = true;
            this.lbIsAutoUpdate.Location = new System.Drawing.Point(99, 235);
            this.lbIsAutoUpdate.Name = "lbIsAutoUpdate";
            this.lbIsAutoUpdate.Size = new System.Drawing.Size(77, 12);
            this.lbIsAutoUpdate.TabIndex = 137;
            this.lbIsAutoUpdate.Text = "是否自动更新";
            // 
            // cbIsAutoUpdate
            // 
            this.cbIsAutoUpdate.AutoSize = true;
            this.cbIsAutoUpdate.Location = new System.Drawing.Point(76, 234);
            this.cbIsAutoUpdate.Name = "cbIsAutoUpdate";
            this.cbIsAutoUpdate.Size = new System.Drawing.Size(15, 14);
            this.cbIsAutoUpdate.TabIndex = 136;
            this.cbIsAutoUpdate.UseVisualStyleBackColor = true;
            this.cbIsAutoUpdate.CheckedChanged += new System.EventHandler(this.cbIsAutoUpdate_CheckedChanged);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(459, 145);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(17, 12);
            this.label69.TabIndex = 135;
            this.label69.Text = "月";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(459, 117);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(17, 12);
            this.label42.TabIndex = 135;
            this.label42.Text = "月";
            // 
            // txtBigDataTimeOut
            // 
            this.txtBigDataTimeOut.Location = new System.Drawing.Point(76, 458);
            this.txtBigDataTimeOut.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtBigDataTimeOut.Name = "txtBigDataTimeOut";
            this.txtBigDataTimeOut.Size = new System.Drawing.Size(158, 21);
            this.txtBigDataTimeOut.TabIndex = 133;
            this.txtBigDataTimeOut.Visible = false;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(75, 117);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(125, 12);
            this.label47.TabIndex = 134;
            this.label47.Text = "首营企业近期预警时间";
            // 
            // cbIsPunchCard
            // 
            this.cbIsPunchCard.AutoSize = true;
            this.cbIsPunchCard.Location = new System.Drawing.Point(295, 287);
            this.cbIsPunchCard.Name = "cbIsPunchCard";
            this.cbIsPunchCard.Size = new System.Drawing.Size(15, 14);
            this.cbIsPunchCard.TabIndex = 132;
            this.cbIsPunchCard.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(318, 288);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 12);
            this.label6.TabIndex = 131;
            this.label6.Text = "是否使用指纹打卡";
            // 
            // cbIsQuickSave
            // 
            this.cbIsQuickSave.AutoSize = true;
            this.cbIsQuickSave.Location = new System.Drawing.Point(76, 205);
            this.cbIsQuickSave.Name = "cbIsQuickSave";
            this.cbIsQuickSave.Size = new System.Drawing.Size(15, 14);
            this.cbIsQuickSave.TabIndex = 127;
            this.cbIsQuickSave.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(99, 206);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(125, 12);
            this.label3.TabIndex = 126;
            this.label3.Text = "业务模块主单快速保存";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(318, 176);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 12);
            this.label8.TabIndex = 125;
            this.label8.Text = "允许负库存交易";
            // 
            // cbCanNgtvStk
            // 
            this.cbCanNgtvStk.AutoSize = true;
            this.cbCanNgtvStk.Location = new System.Drawing.Point(295, 175);
            this.cbCanNgtvStk.Name = "cbCanNgtvStk";
            this.cbCanNgtvStk.Size = new System.Drawing.Size(15, 14);
            this.cbCanNgtvStk.TabIndex = 124;
            this.cbCanNgtvStk.UseVisualStyleBackColor = true;
            // 
            // cbIsStkQtyTain
            // 
            this.cbIsStkQtyTain.AutoSize = true;
            this.cbIsStkQtyTain.Location = new System.Drawing.Point(76, 176);
            this.cbIsStkQtyTain.Name = "cbIsStkQtyTain";
            this.cbIsStkQtyTain.Size = new System.Drawing.Size(15, 14);
            this.cbIsStkQtyTain.TabIndex = 111;
            this.cbIsStkQtyTain.UseVisualStyleBackColor = true;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(99, 177);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(137, 12);
            this.label48.TabIndex = 110;
            this.label48.Text = "是否带入库存（养护单）";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(318, 263);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(125, 12);
            this.label49.TabIndex = 107;
            this.label49.Text = "是否静默运行数据上报";
            // 
            // cbIsJmUpload
            // 
            this.cbIsJmUpload.AutoSize = true;
            this.cbIsJmUpload.Location = new System.Drawing.Point(295, 262);
            this.cbIsJmUpload.Name = "cbIsJmUpload";
            this.cbIsJmUpload.Size = new System.Drawing.Size(15, 14);
            this.cbIsJmUpload.TabIndex = 105;
            this.cbIsJmUpload.UseVisualStyleBackColor = true;
            // 
            // gbStockWarnSet
            // 
            this.gbStockWarnSet.Controls.Add(this.cbMinStock);
            this.gbStockWarnSet.Controls.Add(this.cbMaxStock);
            this.gbStockWarnSet.Controls.Add(this.label44);
            this.gbStockWarnSet.Controls.Add(this.label43);
            this.gbStockWarnSet.Controls.Add(this.txtMinStock);
            this.gbStockWarnSet.Controls.Add(this.txtMaxStock);
            this.gbStockWarnSet.Location = new System.Drawing.Point(76, 372);
            this.gbStockWarnSet.Name = "gbStockWarnSet";
            this.gbStockWarnSet.Size = new System.Drawing.Size(192, 75);
            this.gbStockWarnSet.TabIndex = 66;
            this.gbStockWarnSet.TabStop = false;
            this.gbStockWarnSet.Text = "库存预警批量设置";
            // 
            // cbMinStock
            // 
            this.cbMinStock.AutoSize = true;
            this.cbMinStock.Location = new System.Drawing.Point(164, 49);
            this.cbMinStock.Name = "cbMinStock";
            this.cbMinStock.Size = new System.Drawing.Size(15, 14);
            this.cbMinStock.TabIndex = 71;
            this.cbMinStock.UseVisualStyleBackColor = true;
            this.cbMinStock.CheckedChanged += new System.EventHandler(this.cbMinStock_CheckedChanged);
            // 
            // cbMaxStock
            // 
            this.cbMaxStock.AutoSize = true;
            this.cbMaxStock.Location = new System.Drawing.Point(164, 22);
            this.cbMaxStock.Name = "cbMaxStock";
            this.cbMaxStock.Size = new System.Drawing.Size(15, 14);
            this.cbMaxStock.TabIndex = 72;
            this.cbMaxStock.UseVisualStyleBackColor = true;
            this.cbMaxStock.CheckedChanged += new System.EventHandler(this.cbMaxStock_CheckedChanged);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(17, 49);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(53, 12);
            this.label44.TabIndex = 70;
            this.label44.Text = "最小库存";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(17, 23);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(53, 12);
            this.label43.TabIndex = 69;
            this.label43.Text = "最大库存";
            // 
            // txtMinStock
            // 
            this.txtMinStock.Location = new System.Drawing.Point(73, 45);
            this.txtMinStock.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtMinStock.Name = "txtMinStock";
            this.txtMinStock.Size = new System.Drawing.Size(88, 21);
            this.txtMinStock.TabIndex = 67;
            // 
            // txtMaxStock
            // 
            this.txtMaxStock.Location = new System.Drawing.Point(73, 18);
            this.txtMaxStock.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtMaxStock.Name = "txtMaxStock";
            this.txtMaxStock.Size = new System.Drawing.Size(88, 21);
            this.txtMaxStock.TabIndex = 68;
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(459, 88);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(17, 12);
            this.labelBase5.TabIndex = 54;
            this.labelBase5.Text = "月";
            // 
            // txtDrgCloseUsefulTime
            // 
            this.txtDrgCloseUsefulTime.Location = new System.Drawing.Point(293, 84);
            this.txtDrgCloseUsefulTime.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtDrgCloseUsefulTime.Name = "txtDrgCloseUsefulTime";
            this.txtDrgCloseUsefulTime.Size = new System.Drawing.Size(158, 21);
            this.txtDrgCloseUsefulTime.TabIndex = 2;
            this.txtDrgCloseUsefulTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDrgCloseUsefulTime_KeyPress);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(75, 88);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(89, 12);
            this.labelBase4.TabIndex = 52;
            this.labelBase4.Text = "近效期催销时间";
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.ForeColor = System.Drawing.Color.Red;
            this.labelBase2.Location = new System.Drawing.Point(414, 411);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(53, 12);
            this.labelBase2.TabIndex = 50;
            this.labelBase2.Text = "*最大是4";
            // 
            // nUDDigit
            // 
            this.nUDDigit.Location = new System.Drawing.Point(377, 407);
            this.nUDDigit.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nUDDigit.Name = "nUDDigit";
            this.nUDDigit.Size = new System.Drawing.Size(32, 21);
            this.nUDDigit.TabIndex = 12;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(309, 411);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(65, 12);
            this.labelBase1.TabIndex = 48;
            this.labelBase1.Text = "价格小数位";
            // 
            // txtDrgInsptCTime
            // 
            this.txtDrgInsptCTime.Location = new System.Drawing.Point(293, 26);
            this.txtDrgInsptCTime.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtDrgInsptCTime.Name = "txtDrgInsptCTime";
            this.txtDrgInsptCTime.Size = new System.Drawing.Size(158, 21);
            this.txtDrgInsptCTime.TabIndex = 1;
            // 
            // txtDrgKeyCTime
            // 
            this.txtDrgKeyCTime.Location = new System.Drawing.Point(293, 55);
            this.txtDrgKeyCTime.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtDrgKeyCTime.Name = "txtDrgKeyCTime";
            this.txtDrgKeyCTime.Size = new System.Drawing.Size(158, 21);
            this.txtDrgKeyCTime.TabIndex = 0;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(459, 30);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(17, 12);
            this.label38.TabIndex = 46;
            this.label38.Text = "月";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(459, 59);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(17, 12);
            this.label37.TabIndex = 45;
            this.label37.Text = "天";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(75, 59);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 12);
            this.label7.TabIndex = 37;
            this.label7.Text = "药品重点养护时间";
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(318, 205);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(77, 12);
            this.labelBase8.TabIndex = 36;
            this.labelBase8.Text = "使用全部盘点";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(75, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 33;
            this.label2.Text = "药品巡查养护时间";
            // 
            // cbCanChk
            // 
            this.cbCanChk.AutoSize = true;
            this.cbCanChk.Location = new System.Drawing.Point(295, 204);
            this.cbCanChk.Name = "cbCanChk";
            this.cbCanChk.Size = new System.Drawing.Size(15, 14);
            this.cbCanChk.TabIndex = 9;
            this.cbCanChk.UseVisualStyleBackColor = true;
            // 
            // tbBasic2
            // 
            this.tbBasic2.Controls.Add(this.gpBBaseSet2);
            this.tbBasic2.Location = new System.Drawing.Point(4, 22);
            this.tbBasic2.Name = "tbBasic2";
            this.tbBasic2.Padding = new System.Windows.Forms.Padding(3);
            this.tbBasic2.Size = new System.Drawing.Size(590, 490);
            this.tbBasic2.TabIndex = 3;
            this.tbBasic2.Text = "基本参数设置II";
            this.tbBasic2.UseVisualStyleBackColor = true;
            // 
            // gpBBaseSet2
            // 
            this.gpBBaseSet2.Controls.Add(this.lbIsUseDropBox);
            this.gpBBaseSet2.Controls.Add(this.cbIsUseDropBox);
            this.gpBBaseSet2.Controls.Add(this.lbRemember);
            this.gpBBaseSet2.Controls.Add(this.cbIsRemember);
            this.gpBBaseSet2.Controls.Add(this.cbTC);
            this.gpBBaseSet2.Controls.Add(this.gbRoyalty);
            this.gpBBaseSet2.Controls.Add(this.gbMalingAmt);
            this.gpBBaseSet2.Controls.Add(this.gbGoodAbc);
            this.gpBBaseSet2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpBBaseSet2.Location = new System.Drawing.Point(3, 3);
            this.gpBBaseSet2.Name = "gpBBaseSet2";
            this.gpBBaseSet2.Size = new System.Drawing.Size(584, 484);
            this.gpBBaseSet2.TabIndex = 0;
            this.gpBBaseSet2.TabStop = false;
            this.gpBBaseSet2.Text = "基本设置";
            // 
            // lbIsUseDropBox
            // 
            this.lbIsUseDropBox.AutoSize = true;
            this.lbIsUseDropBox.Location = new System.Drawing.Point(341, 139);
            this.lbIsUseDropBox.Name = "lbIsUseDropBox";
            this.lbIsUseDropBox.Size = new System.Drawing.Size(137, 12);
            this.lbIsUseDropBox.TabIndex = 141;
            this.lbIsUseDropBox.Text = "处方明细人员下拉框显示";
            // 
            // cbIsUseDropBox
            // 
            this.cbIsUseDropBox.AutoSize = true;
            this.cbIsUseDropBox.Location = new System.Drawing.Point(318, 138);
            this.cbIsUseDropBox.Name = "cbIsUseDropBox";
            this.cbIsUseDropBox.Size = new System.Drawing.Size(15, 14);
            this.cbIsUseDropBox.TabIndex = 140;
            this.cbIsUseDropBox.UseVisualStyleBackColor = true;
            // 
            // lbRemember
            // 
            this.lbRemember.AutoSize = true;
            this.lbRemember.Location = new System.Drawing.Point(341, 114);
            this.lbRemember.Name = "lbRemember";
            this.lbRemember.Size = new System.Drawing.Size(89, 12);
            this.lbRemember.TabIndex = 141;
            this.lbRemember.Text = "登录时记住密码";
            // 
            // cbIsRemember
            // 
            this.cbIsRemember.AutoSize = true;
            this.cbIsRemember.Location = new System.Drawing.Point(318, 113);
            this.cbIsRemember.Name = "cbIsRemember";
            this.cbIsRemember.Size = new System.Drawing.Size(15, 14);
            this.cbIsRemember.TabIndex = 140;
            this.cbIsRemember.UseVisualStyleBackColor = true;
            // 
            // cbTC
            // 
            this.cbTC.AutoSize = true;
            this.cbTC.Location = new System.Drawing.Point(429, 21);
            this.cbTC.Name = "cbTC";
            this.cbTC.Size = new System.Drawing.Size(15, 14);
            this.cbTC.TabIndex = 139;
            this.cbTC.UseVisualStyleBackColor = true;
            this.cbTC.CheckedChanged += new System.EventHandler(this.cbTC_CheckedChanged);
            // 
            // gbRoyalty
            // 
            this.gbRoyalty.Controls.Add(this.rdFixedAmount);
            this.gbRoyalty.Controls.Add(this.label80);
            this.gbRoyalty.Controls.Add(this.rdCommissionRatio);
            this.gbRoyalty.Controls.Add(this.txtFixedAmount);
            this.gbRoyalty.Controls.Add(this.txtCommissionRatio);
            this.gbRoyalty.Controls.Add(this.rdNull);
            this.gbRoyalty.Location = new System.Drawing.Point(316, 30);
            this.gbRoyalty.Name = "gbRoyalty";
            this.gbRoyalty.Size = new System.Drawing.Size(181, 75);
            this.gbRoyalty.TabIndex = 138;
            this.gbRoyalty.TabStop = false;
            this.gbRoyalty.Text = "提成方式批量设置";
            // 
            // rdFixedAmount
            // 
            this.rdFixedAmount.AutoSize = true;
            this.rdFixedAmount.Location = new System.Drawing.Point(12, 54);
            this.rdFixedAmount.Name = "rdFixedAmount";
            this.rdFixedAmount.Size = new System.Drawing.Size(83, 16);
            this.rdFixedAmount.TabIndex = 83;
            this.rdFixedAmount.Text = "按固定金额";
            this.rdFixedAmount.UseVisualStyleBackColor = true;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(160, 31);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(11, 12);
            this.label80.TabIndex = 79;
            this.label80.Text = "%";
            // 
            // rdCommissionRatio
            // 
            this.rdCommissionRatio.AutoSize = true;
            this.rdCommissionRatio.Location = new System.Drawing.Point(12, 34);
            this.rdCommissionRatio.Name = "rdCommissionRatio";
            this.rdCommissionRatio.Size = new System.Drawing.Size(59, 16);
            this.rdCommissionRatio.TabIndex = 82;
            this.rdCommissionRatio.Text = "按比例";
            this.rdCommissionRatio.UseVisualStyleBackColor = true;
            // 
            // txtFixedAmount
            // 
            this.txtFixedAmount.DecimalPlaces = 2;
            this.txtFixedAmount.Enabled = false;
            this.txtFixedAmount.Location = new System.Drawing.Point(95, 51);
            this.txtFixedAmount.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtFixedAmount.Name = "txtFixedAmount";
            this.txtFixedAmount.Size = new System.Drawing.Size(62, 21);
            this.txtFixedAmount.TabIndex = 74;
            // 
            // txtCommissionRatio
            // 
            this.txtCommissionRatio.DecimalPlaces = 2;
            this.txtCommissionRatio.Enabled = false;
            this.txtCommissionRatio.Location = new System.Drawing.Point(95, 26);
            this.txtCommissionRatio.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtCommissionRatio.Name = "txtCommissionRatio";
            this.txtCommissionRatio.Size = new System.Drawing.Size(62, 21);
            this.txtCommissionRatio.TabIndex = 74;
            // 
            // rdNull
            // 
            this.rdNull.AutoSize = true;
            this.rdNull.Checked = true;
            this.rdNull.Location = new System.Drawing.Point(12, 16);
            this.rdNull.Name = "rdNull";
            this.rdNull.Size = new System.Drawing.Size(35, 16);
            this.rdNull.TabIndex = 81;
            this.rdNull.TabStop = true;
            this.rdNull.Text = "无";
            this.rdNull.UseVisualStyleBackColor = true;
            // 
            // gbMalingAmt
            // 
            this.gbMalingAmt.Controls.Add(this.txtMalingMax);
            this.gbMalingAmt.Controls.Add(this.label97);
            this.gbMalingAmt.Controls.Add(this.cbMalingMethod);
            this.gbMalingAmt.Controls.Add(this.label96);
            this.gbMalingAmt.Controls.Add(this.cbMalingType);
            this.gbMalingAmt.Controls.Add(this.label95);
            this.gbMalingAmt.Location = new System.Drawing.Point(75, 205);
            this.gbMalingAmt.Name = "gbMalingAmt";
            this.gbMalingAmt.Size = new System.Drawing.Size(222, 98);
            this.gbMalingAmt.TabIndex = 0;
            this.gbMalingAmt.TabStop = false;
            this.gbMalingAmt.Text = "抹零设置";
            // 
            // txtMalingMax
            // 
            this.txtMalingMax.DecimalPlaces = 2;
            this.txtMalingMax.Location = new System.Drawing.Point(103, 79);
            this.txtMalingMax.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtMalingMax.Name = "txtMalingMax";
            this.txtMalingMax.Size = new System.Drawing.Size(62, 21);
            this.txtMalingMax.TabIndex = 75;
            this.txtMalingMax.Visible = false;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(22, 81);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(77, 12);
            this.label97.TabIndex = 8;
            this.label97.Text = "抹零最大值：";
            this.label97.Visible = false;
            // 
            // cbMalingMethod
            // 
            this.cbMalingMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMalingMethod.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbMalingMethod.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbMalingMethod.FormattingEnabled = true;
            this.cbMalingMethod.Location = new System.Drawing.Point(77, 56);
            this.cbMalingMethod.Name = "cbMalingMethod";
            this.cbMalingMethod.SelectedValueEX = null;
            this.cbMalingMethod.SelectedValueEX_Int = null;
            this.cbMalingMethod.SelectedValueEX_Str = "";
            this.cbMalingMethod.Size = new System.Drawing.Size(88, 20);
            this.cbMalingMethod.TabIndex = 7;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(20, 63);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(65, 12);
            this.label96.TabIndex = 6;
            this.label96.Text = "抹零方式：";
            // 
            // cbMalingType
            // 
            this.cbMalingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMalingType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbMalingType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbMalingType.FormattingEnabled = true;
            this.cbMalingType.Location = new System.Drawing.Point(77, 23);
            this.cbMalingType.Name = "cbMalingType";
            this.cbMalingType.SelectedValueEX = null;
            this.cbMalingType.SelectedValueEX_Int = null;
            this.cbMalingType.SelectedValueEX_Str = "";
            this.cbMalingType.Size = new System.Drawing.Size(88, 20);
            this.cbMalingType.TabIndex = 5;
            this.cbMalingType.SelectedIndexChanged += new System.EventHandler(this.cbMalingType_SelectedIndexChanged);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(18, 28);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(65, 12);
            this.label95.TabIndex = 0;
            this.label95.Text = "抹零类型：";
            // 
            // gbGoodAbc
            // 
            this.gbGoodAbc.Controls.Add(this.btnUpdateGoodABC);
            this.gbGoodAbc.Controls.Add(this.lbABCTime);
            this.gbGoodAbc.Controls.Add(this.label73);
            this.gbGoodAbc.Controls.Add(this.label79);
            this.gbGoodAbc.Controls.Add(this.label74);
            this.gbGoodAbc.Controls.Add(this.label78);
            this.gbGoodAbc.Controls.Add(this.label72);
            this.gbGoodAbc.Controls.Add(this.label75);
            this.gbGoodAbc.Controls.Add(this.label77);
            this.gbGoodAbc.Controls.Add(this.label71);
            this.gbGoodAbc.Controls.Add(this.label76);
            this.gbGoodAbc.Controls.Add(this.label70);
            this.gbGoodAbc.Controls.Add(this.txtCE);
            this.gbGoodAbc.Controls.Add(this.txtBE);
            this.gbGoodAbc.Controls.Add(this.txtAE);
            this.gbGoodAbc.Controls.Add(this.txtABCTime);
            this.gbGoodAbc.Controls.Add(this.txtCS);
            this.gbGoodAbc.Controls.Add(this.txtBS);
            this.gbGoodAbc.Controls.Add(this.txtAS);
            this.gbGoodAbc.Controls.Add(this.lbC);
            this.gbGoodAbc.Controls.Add(this.lbB);
            this.gbGoodAbc.Controls.Add(this.lbA);
            this.gbGoodAbc.Location = new System.Drawing.Point(75, 30);
            this.gbGoodAbc.Name = "gbGoodAbc";
            this.gbGoodAbc.Size = new System.Drawing.Size(222, 156);
            this.gbGoodAbc.TabIndex = 0;
            this.gbGoodAbc.TabStop = false;
            this.gbGoodAbc.Text = "商品ABC分类设置(按销售利润)";
            // 
            // btnUpdateGoodABC
            // 
            this.btnUpdateGoodABC.Location = new System.Drawing.Point(19, 129);
            this.btnUpdateGoodABC.Name = "btnUpdateGoodABC";
            this.btnUpdateGoodABC.Size = new System.Drawing.Size(186, 23);
            this.btnUpdateGoodABC.TabIndex = 3;
            this.btnUpdateGoodABC.Text = "更新商品ABC类";
            this.btnUpdateGoodABC.UseVisualStyleBackColor = true;
            this.btnUpdateGoodABC.Click += new System.EventHandler(this.btnUpdateGoodABC_Click);
            // 
            // lbABCTime
            // 
            this.lbABCTime.AutoSize = true;
            this.lbABCTime.Location = new System.Drawing.Point(16, 109);
            this.lbABCTime.Name = "lbABCTime";
            this.lbABCTime.Size = new System.Drawing.Size(137, 12);
            this.lbABCTime.TabIndex = 1;
            this.lbABCTime.Text = "设置商品ABC类经营周期:";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(194, 19);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(11, 12);
            this.label73.TabIndex = 2;
            this.label73.Text = "%";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(197, 109);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(17, 12);
            this.label79.TabIndex = 2;
            this.label79.Text = "月";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(194, 79);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(11, 12);
            this.label74.TabIndex = 2;
            this.label74.Text = "%";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(117, 79);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(17, 12);
            this.label78.TabIndex = 2;
            this.label78.Text = "--";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(106, 79);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(11, 12);
            this.label72.TabIndex = 2;
            this.label72.Text = "%";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(194, 49);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(11, 12);
            this.label75.TabIndex = 2;
            this.label75.Text = "%";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(117, 49);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(17, 12);
            this.label77.TabIndex = 2;
            this.label77.Text = "--";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(106, 49);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(11, 12);
            this.label71.TabIndex = 2;
            this.label71.Text = "%";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(117, 19);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(17, 12);
            this.label76.TabIndex = 2;
            this.label76.Text = "--";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(106, 19);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(11, 12);
            this.label70.TabIndex = 2;
            this.label70.Text = "%";
            // 
            // txtCE
            // 
            this.txtCE.DecimalPlaces = 2;
            this.txtCE.Location = new System.Drawing.Point(134, 75);
            this.txtCE.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtCE.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.txtCE.Name = "txtCE";
            this.txtCE.Size = new System.Drawing.Size(60, 21);
            this.txtCE.TabIndex = 1;
            this.txtCE.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.txtCE.ValueChanged += new System.EventHandler(this.txtCE_ValueChanged);
            // 
            // txtBE
            // 
            this.txtBE.DecimalPlaces = 2;
            this.txtBE.Location = new System.Drawing.Point(134, 45);
            this.txtBE.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtBE.Name = "txtBE";
            this.txtBE.Size = new System.Drawing.Size(60, 21);
            this.txtBE.TabIndex = 1;
            this.txtBE.ValueChanged += new System.EventHandler(this.txtBE_ValueChanged);
            // 
            // txtAE
            // 
            this.txtAE.DecimalPlaces = 2;
            this.txtAE.Location = new System.Drawing.Point(134, 15);
            this.txtAE.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtAE.Name = "txtAE";
            this.txtAE.Size = new System.Drawing.Size(60, 21);
            this.txtAE.TabIndex = 1;
            this.txtAE.ValueChanged += new System.EventHandler(this.txtAE_ValueChanged);
            // 
            // txtABCTime
            // 
            this.txtABCTime.Location = new System.Drawing.Point(153, 105);
            this.txtABCTime.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtABCTime.Name = "txtABCTime";
            this.txtABCTime.Size = new System.Drawing.Size(44, 21);
            this.txtABCTime.TabIndex = 1;
            // 
            // txtCS
            // 
            this.txtCS.DecimalPlaces = 2;
            this.txtCS.Enabled = false;
            this.txtCS.Location = new System.Drawing.Point(46, 75);
            this.txtCS.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtCS.Name = "txtCS";
            this.txtCS.Size = new System.Drawing.Size(60, 21);
            this.txtCS.TabIndex = 1;
            // 
            // txtBS
            // 
            this.txtBS.DecimalPlaces = 2;
            this.txtBS.Enabled = false;
            this.txtBS.Location = new System.Drawing.Point(46, 45);
            this.txtBS.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtBS.Name = "txtBS";
            this.txtBS.Size = new System.Drawing.Size(60, 21);
            this.txtBS.TabIndex = 1;
            // 
            // txtAS
            // 
            this.txtAS.DecimalPlaces = 2;
            this.txtAS.Enabled = false;
            this.txtAS.Location = new System.Drawing.Point(46, 15);
            this.txtAS.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtAS.Name = "txtAS";
            this.txtAS.Size = new System.Drawing.Size(60, 21);
            this.txtAS.TabIndex = 1;
            // 
            // lbC
            // 
            this.lbC.AutoSize = true;
            this.lbC.Location = new System.Drawing.Point(17, 79);
            this.lbC.Name = "lbC";
            this.lbC.Size = new System.Drawing.Size(29, 12);
            this.lbC.TabIndex = 0;
            this.lbC.Text = "C类:";
            // 
            // lbB
            // 
            this.lbB.AutoSize = true;
            this.lbB.Location = new System.Drawing.Point(17, 49);
            this.lbB.Name = "lbB";
            this.lbB.Size = new System.Drawing.Size(29, 12);
            this.lbB.TabIndex = 0;
            this.lbB.Text = "B类:";
            // 
            // lbA
            // 
            this.lbA.AutoSize = true;
            this.lbA.Location = new System.Drawing.Point(17, 19);
            this.lbA.Name = "lbA";
            this.lbA.Size = new System.Drawing.Size(29, 12);
            this.lbA.TabIndex = 0;
            this.lbA.Text = "A类:";
            // 
            // tbMonCode
            // 
            this.tbMonCode.Controls.Add(this.gbBMonCode);
            this.tbMonCode.Location = new System.Drawing.Point(4, 22);
            this.tbMonCode.Name = "tbMonCode";
            this.tbMonCode.Padding = new System.Windows.Forms.Padding(3);
            this.tbMonCode.Size = new System.Drawing.Size(417, 194);
            this.tbMonCode.TabIndex = 1;
            this.tbMonCode.Text = "监管码相关设置";
            this.tbMonCode.UseVisualStyleBackColor = true;
            // 
            // gbBMonCode
            // 
            this.gbBMonCode.Controls.Add(this.btnvalidatepwd);
            this.gbBMonCode.Controls.Add(this.cbIsShowpwd);
            this.gbBMonCode.Controls.Add(this.label106);
            this.gbBMonCode.Controls.Add(this.label104);
            this.gbBMonCode.Controls.Add(this.txtBUKeypwd);
            this.gbBMonCode.Controls.Add(this.label105);
            this.gbBMonCode.Controls.Add(this.labReportedOutYZ);
            this.gbBMonCode.Controls.Add(this.cbReportedOutYZ);
            this.gbBMonCode.Controls.Add(this.lbReportedData);
            this.gbBMonCode.Controls.Add(this.cbReportedData);
            this.gbBMonCode.Controls.Add(this.cmbMonBatchType);
            this.gbBMonCode.Controls.Add(this.label5);
            this.gbBMonCode.Controls.Add(this.label56);
            this.gbBMonCode.Controls.Add(this.txtPhone);
            this.gbBMonCode.Controls.Add(this.label54);
            this.gbBMonCode.Controls.Add(this.txtArea);
            this.gbBMonCode.Controls.Add(this.label53);
            this.gbBMonCode.Controls.Add(this.label52);
            this.gbBMonCode.Controls.Add(this.cbMonBatch);
            this.gbBMonCode.Controls.Add(this.label50);
            this.gbBMonCode.Controls.Add(this.label1);
            this.gbBMonCode.Controls.Add(this.cbIsUseMonCode);
            this.gbBMonCode.Controls.Add(this.cbIsPackLevelI);
            this.gbBMonCode.Controls.Add(this.label58);
            this.gbBMonCode.Controls.Add(this.cbIsPackLevelIII);
            this.gbBMonCode.Controls.Add(this.cbIsPackLevelII);
            this.gbBMonCode.Controls.Add(this.label59);
            this.gbBMonCode.Controls.Add(this.label60);
            this.gbBMonCode.Controls.Add(this.txtMcdFilePath);
            this.gbBMonCode.Controls.Add(this.btnMCDPath);
            this.gbBMonCode.Controls.Add(this.label4);
            this.gbBMonCode.Controls.Add(this.lblIDNum);
            this.gbBMonCode.Controls.Add(this.txtIDNum);
            this.gbBMonCode.Controls.Add(this.label57);
            this.gbBMonCode.Controls.Add(this.label46);
            this.gbBMonCode.Controls.Add(this.txtActor);
            this.gbBMonCode.Controls.Add(this.label45);
            this.gbBMonCode.Controls.Add(this.txtMcdPath);
            this.gbBMonCode.Controls.Add(this.btnMCDBuildPath);
            this.gbBMonCode.Controls.Add(this.labelBase3);
            this.gbBMonCode.Controls.Add(this.cbIDType);
            this.gbBMonCode.Controls.Add(this.label55);
            this.gbBMonCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbBMonCode.Location = new System.Drawing.Point(3, 3);
            this.gbBMonCode.Name = "gbBMonCode";
            this.gbBMonCode.Size = new System.Drawing.Size(411, 188);
            this.gbBMonCode.TabIndex = 0;
            this.gbBMonCode.TabStop = false;
            this.gbBMonCode.Text = "监管码相关设置";
            // 
            // btnvalidatepwd
            // 
            this.btnvalidatepwd.Location = new System.Drawing.Point(425, 323);
            this.btnvalidatepwd.Name = "btnvalidatepwd";
            this.btnvalidatepwd.Size = new System.Drawing.Size(102, 23);
            this.btnvalidatepwd.TabIndex = 172;
            this.btnvalidatepwd.Text = "验证密码";
            this.btnvalidatepwd.UseVisualStyleBackColor = true;
            this.btnvalidatepwd.Click += new System.EventHandler(this.btnvalidatepwd_Click);
            // 
            // cbIsShowpwd
            // 
            this.cbIsShowpwd.AutoSize = true;
            this.cbIsShowpwd.Location = new System.Drawing.Point(347, 327);
            this.cbIsShowpwd.Name = "cbIsShowpwd";
            this.cbIsShowpwd.Size = new System.Drawing.Size(15, 14);
            this.cbIsShowpwd.TabIndex = 170;
            this.cbIsShowpwd.UseVisualStyleBackColor = true;
            this.cbIsShowpwd.CheckedChanged += new System.EventHandler(this.cbIsShowpwd_CheckedChanged);
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(366, 327);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(53, 12);
            this.label106.TabIndex = 171;
            this.label106.Text = "显示密码";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.ForeColor = System.Drawing.Color.Red;
            this.label104.Location = new System.Drawing.Point(334, 328);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(11, 12);
            this.label104.TabIndex = 169;
            this.label104.Text = "*";
            // 
            // txtBUKeypwd
            // 
            this.txtBUKeypwd.Location = new System.Drawing.Point(192, 323);
            this.txtBUKeypwd.Name = "txtBUKeypwd";
            this.txtBUKeypwd.Size = new System.Drawing.Size(130, 21);
            this.txtBUKeypwd.TabIndex = 167;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(104, 327);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(77, 12);
            this.label105.TabIndex = 168;
            this.label105.Text = "数字证书密码";
            // 
            // labReportedOutYZ
            // 
            this.labReportedOutYZ.AutoSize = true;
            this.labReportedOutYZ.Location = new System.Drawing.Point(330, 370);
            this.labReportedOutYZ.Name = "labReportedOutYZ";
            this.labReportedOutYZ.Size = new System.Drawing.Size(221, 12);
            this.labReportedOutYZ.TabIndex = 166;
            this.labReportedOutYZ.Text = "上传出库单之前先验证该监管码是否入库";
            // 
            // cbReportedOutYZ
            // 
            this.cbReportedOutYZ.AutoSize = true;
            this.cbReportedOutYZ.Location = new System.Drawing.Point(307, 369);
            this.cbReportedOutYZ.Name = "cbReportedOutYZ";
            this.cbReportedOutYZ.Size = new System.Drawing.Size(15, 14);
            this.cbReportedOutYZ.TabIndex = 165;
            this.cbReportedOutYZ.UseVisualStyleBackColor = true;
            // 
            // lbReportedData
            // 
            this.lbReportedData.AutoSize = true;
            this.lbReportedData.Location = new System.Drawing.Point(75, 371);
            this.lbReportedData.Name = "lbReportedData";
            this.lbReportedData.Size = new System.Drawing.Size(101, 12);
            this.lbReportedData.TabIndex = 164;
            this.lbReportedData.Text = "是否上报当天数据";
            // 
            // cbReportedData
            // 
            this.cbReportedData.AutoSize = true;
            this.cbReportedData.Location = new System.Drawing.Point(52, 370);
            this.cbReportedData.Name = "cbReportedData";
            this.cbReportedData.Size = new System.Drawing.Size(15, 14);
            this.cbReportedData.TabIndex = 163;
            this.cbReportedData.UseVisualStyleBackColor = true;
            // 
            // cmbMonBatchType
            // 
            this.cmbMonBatchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonBatchType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbMonBatchType.FormattingEnabled = true;
            this.cmbMonBatchType.Location = new System.Drawing.Point(425, 96);
            this.cmbMonBatchType.Name = "cmbMonBatchType";
            this.cmbMonBatchType.SelectedValueEX = null;
            this.cmbMonBatchType.SelectedValueEX_Int = null;
            this.cmbMonBatchType.SelectedValueEX_Str = "";
            this.cmbMonBatchType.Size = new System.Drawing.Size(117, 20);
            this.cmbMonBatchType.TabIndex = 162;
            this.cmbMonBatchType.SelectedIndexChanged += new System.EventHandler(this.cmbMonBatchType_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(306, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(113, 12);
            this.label5.TabIndex = 161;
            this.label5.Text = "监管码批次查询方式";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.ForeColor = System.Drawing.Color.Red;
            this.label56.Location = new System.Drawing.Point(399, 142);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(143, 12);
            this.label56.TabIndex = 160;
            this.label56.Text = "*查询监管码批次必须填写";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(284, 139);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(113, 21);
            this.txtPhone.TabIndex = 159;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(249, 142);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(29, 12);
            this.label54.TabIndex = 158;
            this.label54.Text = "区号";
            // 
            // txtArea
            // 
            this.txtArea.Location = new System.Drawing.Point(192, 139);
            this.txtArea.Name = "txtArea";
            this.txtArea.Size = new System.Drawing.Size(51, 21);
            this.txtArea.TabIndex = 156;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(60, 142);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(125, 12);
            this.label53.TabIndex = 157;
            this.label53.Text = "批次查询电话号码登记";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(75, 100);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(137, 12);
            this.label52.TabIndex = 155;
            this.label52.Text = "是否查询监管码批次信息";
            // 
            // cbMonBatch
            // 
            this.cbMonBatch.AutoSize = true;
            this.cbMonBatch.Location = new System.Drawing.Point(52, 99);
            this.cbMonBatch.Name = "cbMonBatch";
            this.cbMonBatch.Size = new System.Drawing.Size(15, 14);
            this.cbMonBatch.TabIndex = 154;
            this.cbMonBatch.UseVisualStyleBackColor = true;
            this.cbMonBatch.CheckedChanged += new System.EventHandler(this.cbMonBatch_CheckedChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ForeColor = System.Drawing.Color.Red;
            this.label50.Location = new System.Drawing.Point(441, 291);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(101, 12);
            this.label50.TabIndex = 153;
            this.label50.Text = "选择.exe启动程序";
            this.label50.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(75, 61);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 152;
            this.label1.Text = "使用监管码";
            // 
            // cbIsUseMonCode
            // 
            this.cbIsUseMonCode.AutoSize = true;
            this.cbIsUseMonCode.Location = new System.Drawing.Point(52, 60);
            this.cbIsUseMonCode.Name = "cbIsUseMonCode";
            this.cbIsUseMonCode.Size = new System.Drawing.Size(15, 14);
            this.cbIsUseMonCode.TabIndex = 151;
            this.cbIsUseMonCode.UseVisualStyleBackColor = true;
            // 
            // cbIsPackLevelI
            // 
            this.cbIsPackLevelI.AutoSize = true;
            this.cbIsPackLevelI.Location = new System.Drawing.Point(308, 60);
            this.cbIsPackLevelI.Name = "cbIsPackLevelI";
            this.cbIsPackLevelI.Size = new System.Drawing.Size(15, 14);
            this.cbIsPackLevelI.TabIndex = 149;
            this.cbIsPackLevelI.UseVisualStyleBackColor = true;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(330, 61);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(113, 12);
            this.label58.TabIndex = 150;
            this.label58.Text = "一级监管码默认批号";
            // 
            // cbIsPackLevelIII
            // 
            this.cbIsPackLevelIII.AutoSize = true;
            this.cbIsPackLevelIII.Location = new System.Drawing.Point(110, 414);
            this.cbIsPackLevelIII.Name = "cbIsPackLevelIII";
            this.cbIsPackLevelIII.Size = new System.Drawing.Size(15, 14);
            this.cbIsPackLevelIII.TabIndex = 147;
            this.cbIsPackLevelIII.UseVisualStyleBackColor = true;
            this.cbIsPackLevelIII.Visible = false;
            // 
            // cbIsPackLevelII
            // 
            this.cbIsPackLevelII.AutoSize = true;
            this.cbIsPackLevelII.Location = new System.Drawing.Point(273, 413);
            this.cbIsPackLevelII.Name = "cbIsPackLevelII";
            this.cbIsPackLevelII.Size = new System.Drawing.Size(15, 14);
            this.cbIsPackLevelII.TabIndex = 145;
            this.cbIsPackLevelII.UseVisualStyleBackColor = true;
            this.cbIsPackLevelII.Visible = false;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(292, 414);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(89, 12);
            this.label59.TabIndex = 146;
            this.label59.Text = "二级监管码默认";
            this.label59.Visible = false;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(133, 415);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(113, 12);
            this.label60.TabIndex = 148;
            this.label60.Text = "三级监管码默认批号";
            this.label60.Visible = false;
            // 
            // txtMcdFilePath
            // 
            this.txtMcdFilePath.Location = new System.Drawing.Point(195, 288);
            this.txtMcdFilePath.Name = "txtMcdFilePath";
            this.txtMcdFilePath.ReadOnly = true;
            this.txtMcdFilePath.Size = new System.Drawing.Size(205, 21);
            this.txtMcdFilePath.TabIndex = 142;
            this.txtMcdFilePath.Visible = false;
            // 
            // btnMCDPath
            // 
            this.btnMCDPath.Location = new System.Drawing.Point(404, 286);
            this.btnMCDPath.Name = "btnMCDPath";
            this.btnMCDPath.Size = new System.Drawing.Size(31, 23);
            this.btnMCDPath.TabIndex = 143;
            this.btnMCDPath.Text = "...";
            this.btnMCDPath.UseVisualStyleBackColor = true;
            this.btnMCDPath.Visible = false;
            this.btnMCDPath.Click += new System.EventHandler(this.btnMCDPath_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(68, 291);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 12);
            this.label4.TabIndex = 144;
            this.label4.Text = "电子监管码安装路径";
            this.label4.Visible = false;
            // 
            // lblIDNum
            // 
            this.lblIDNum.AutoSize = true;
            this.lblIDNum.ForeColor = System.Drawing.Color.Red;
            this.lblIDNum.Location = new System.Drawing.Point(399, 219);
            this.lblIDNum.Name = "lblIDNum";
            this.lblIDNum.Size = new System.Drawing.Size(107, 12);
            this.lblIDNum.TabIndex = 141;
            this.lblIDNum.Text = "*使用证件必须填写";
            // 
            // txtIDNum
            // 
            this.txtIDNum.Location = new System.Drawing.Point(192, 214);
            this.txtIDNum.Name = "txtIDNum";
            this.txtIDNum.Size = new System.Drawing.Size(205, 21);
            this.txtIDNum.TabIndex = 139;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(72, 217);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(113, 12);
            this.label57.TabIndex = 140;
            this.label57.Text = "监管码上报证件号码";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.Color.Red;
            this.label46.Location = new System.Drawing.Point(399, 264);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(119, 12);
            this.label46.TabIndex = 136;
            this.label46.Text = "*使用监管码必须填写";
            // 
            // txtActor
            // 
            this.txtActor.Location = new System.Drawing.Point(192, 261);
            this.txtActor.Name = "txtActor";
            this.txtActor.Size = new System.Drawing.Size(205, 21);
            this.txtActor.TabIndex = 134;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(84, 264);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(101, 12);
            this.label45.TabIndex = 135;
            this.label45.Text = "监管码上报人名称";
            // 
            // txtMcdPath
            // 
            this.txtMcdPath.Location = new System.Drawing.Point(192, 237);
            this.txtMcdPath.Name = "txtMcdPath";
            this.txtMcdPath.ReadOnly = true;
            this.txtMcdPath.Size = new System.Drawing.Size(205, 21);
            this.txtMcdPath.TabIndex = 131;
            this.txtMcdPath.Visible = false;
            // 
            // btnMCDBuildPath
            // 
            this.btnMCDBuildPath.Location = new System.Drawing.Point(401, 235);
            this.btnMCDBuildPath.Name = "btnMCDBuildPath";
            this.btnMCDBuildPath.Size = new System.Drawing.Size(31, 23);
            this.btnMCDBuildPath.TabIndex = 132;
            this.btnMCDBuildPath.Text = "...";
            this.btnMCDBuildPath.UseVisualStyleBackColor = true;
            this.btnMCDBuildPath.Visible = false;
            this.btnMCDBuildPath.Click += new System.EventHandler(this.btnMCDBuildPath_Click);
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(48, 240);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(137, 12);
            this.labelBase3.TabIndex = 133;
            this.labelBase3.Text = "监管码上报文件生成路径";
            this.labelBase3.Visible = false;
            // 
            // cbIDType
            // 
            this.cbIDType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIDType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbIDType.FormattingEnabled = true;
            this.cbIDType.Location = new System.Drawing.Point(192, 177);
            this.cbIDType.Name = "cbIDType";
            this.cbIDType.SelectedValueEX = null;
            this.cbIDType.SelectedValueEX_Int = null;
            this.cbIDType.SelectedValueEX_Str = "";
            this.cbIDType.Size = new System.Drawing.Size(205, 20);
            this.cbIDType.TabIndex = 138;
            this.cbIDType.SelectedIndexChanged += new System.EventHandler(this.cbIDType_SelectedIndexChanged);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(72, 181);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(113, 12);
            this.label55.TabIndex = 137;
            this.label55.Text = "监管码上报证件类型";
            // 
            // tbGSPCheckSet
            // 
            this.tbGSPCheckSet.Controls.Add(this.gbGSPCheckSet);
            this.tbGSPCheckSet.Location = new System.Drawing.Point(4, 22);
            this.tbGSPCheckSet.Name = "tbGSPCheckSet";
            this.tbGSPCheckSet.Padding = new System.Windows.Forms.Padding(3);
            this.tbGSPCheckSet.Size = new System.Drawing.Size(417, 194);
            this.tbGSPCheckSet.TabIndex = 2;
            this.tbGSPCheckSet.Text = "GSP验收规范设置";
            this.tbGSPCheckSet.UseVisualStyleBackColor = true;
            // 
            // gbGSPCheckSet
            // 
            this.gbGSPCheckSet.Controls.Add(this.cbIsRegMessage);
            this.gbGSPCheckSet.Controls.Add(this.label109);
            this.gbGSPCheckSet.Controls.Add(this.cbIsWZStandard);
            this.gbGSPCheckSet.Controls.Add(this.lblIsWZStandard);
            this.gbGSPCheckSet.Controls.Add(this.btEditColumn);
            this.gbGSPCheckSet.Controls.Add(this.ckRcpForSaleEdit);
            this.gbGSPCheckSet.Controls.Add(this.lbRcpForSaleEdit);
            this.gbGSPCheckSet.Controls.Add(this.label92);
            this.gbGSPCheckSet.Controls.Add(this.cbCloseUsefulDate);
            this.gbGSPCheckSet.Controls.Add(this.labelBase9);
            this.gbGSPCheckSet.Controls.Add(this.cbCanRegSaleRcpDrg);
            this.gbGSPCheckSet.Controls.Add(this.cbCanSaleRcpDrg);
            this.gbGSPCheckSet.Controls.Add(this.label91);
            this.gbGSPCheckSet.Controls.Add(this.cbIsContent);
            this.gbGSPCheckSet.Controls.Add(this.lbIsContent);
            this.gbGSPCheckSet.Controls.Add(this.cbSpecialValidation);
            this.gbGSPCheckSet.Controls.Add(this.lbSpecialValidation);
            this.gbGSPCheckSet.Controls.Add(this.cbRegBefore);
            this.gbGSPCheckSet.Controls.Add(this.label90);
            this.gbGSPCheckSet.Controls.Add(this.cbRegAutoGoodName);
            this.gbGSPCheckSet.Controls.Add(this.label89);
            this.gbGSPCheckSet.Controls.Add(this.cbIsEnablePrompt);
            this.gbGSPCheckSet.Controls.Add(this.lbIsEnablePrompt);
            this.gbGSPCheckSet.Controls.Add(this.label88);
            this.gbGSPCheckSet.Controls.Add(this.chkUserIsDoctor);
            this.gbGSPCheckSet.Controls.Add(this.label87);
            this.gbGSPCheckSet.Controls.Add(this.cbIsSltBatchNoSale);
            this.gbGSPCheckSet.Controls.Add(this.cbIsCompatibilityGood);
            this.gbGSPCheckSet.Controls.Add(this.lbIsCompatibilityGood);
            this.gbGSPCheckSet.Controls.Add(this.label84);
            this.gbGSPCheckSet.Controls.Add(this.cbIsRealTimeGenerateFile);
            this.gbGSPCheckSet.Controls.Add(this.cbNoPurNoBuyIn);
            this.gbGSPCheckSet.Controls.Add(this.label64);
            this.gbGSPCheckSet.Controls.Add(this.cbPerAutPwd);
            this.gbGSPCheckSet.Controls.Add(this.label83);
            this.gbGSPCheckSet.Controls.Add(this.cbConApvUseful);
            this.gbGSPCheckSet.Controls.Add(this.label82);
            this.gbGSPCheckSet.Controls.Add(this.lbMonth);
            this.gbGSPCheckSet.Controls.Add(this.txtLongTimeQ);
            this.gbGSPCheckSet.Controls.Add(this.lbLongTimeQ);
            this.gbGSPCheckSet.Controls.Add(this.label81);
            this.gbGSPCheckSet.Controls.Add(this.cbSpecialDrug);
            this.gbGSPCheckSet.Controls.Add(this.cbBatchEditQry);
            this.gbGSPCheckSet.Controls.Add(this.txtBatchEditQry);
            this.gbGSPCheckSet.Controls.Add(this.lbBatchEditQry);
            this.gbGSPCheckSet.Controls.Add(this.label68);
            this.gbGSPCheckSet.Controls.Add(this.cbIsCtrlApv);
            this.gbGSPCheckSet.Controls.Add(this.cbIsAutPwd);
            this.gbGSPCheckSet.Controls.Add(this.label51);
            this.gbGSPCheckSet.Controls.Add(this.cbControlApvMan);
            this.gbGSPCheckSet.Controls.Add(this.label65);
            this.gbGSPCheckSet.Controls.Add(this.cbControlGoodName);
            this.gbGSPCheckSet.Controls.Add(this.label66);
            this.gbGSPCheckSet.Controls.Add(this.cbControlSupplier);
            this.gbGSPCheckSet.Controls.Add(this.label67);
            this.gbGSPCheckSet.Controls.Add(this.lbIsDefaultPer);
            this.gbGSPCheckSet.Controls.Add(this.cbIsDefaultPer);
            this.gbGSPCheckSet.Controls.Add(this.lbIsAllowEditTime);
            this.gbGSPCheckSet.Controls.Add(this.cbIsAllowEditTime);
            this.gbGSPCheckSet.Controls.Add(this.cbIsControlScope);
            this.gbGSPCheckSet.Controls.Add(this.label41);
            this.gbGSPCheckSet.Controls.Add(this.cbIsSaleExpiredDrug);
            this.gbGSPCheckSet.Controls.Add(this.label40);
            this.gbGSPCheckSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbGSPCheckSet.Location = new System.Drawing.Point(3, 3);
            this.gbGSPCheckSet.Name = "gbGSPCheckSet";
            this.gbGSPCheckSet.Size = new System.Drawing.Size(411, 188);
            this.gbGSPCheckSet.TabIndex = 0;
            this.gbGSPCheckSet.TabStop = false;
            this.gbGSPCheckSet.Text = "GSP验收规范设置";
            // 
            // cbIsRegMessage
            // 
            this.cbIsRegMessage.AutoSize = true;
            this.cbIsRegMessage.Location = new System.Drawing.Point(317, 232);
            this.cbIsRegMessage.Name = "cbIsRegMessage";
            this.cbIsRegMessage.Size = new System.Drawing.Size(15, 14);
            this.cbIsRegMessage.TabIndex = 204;
            this.cbIsRegMessage.UseVisualStyleBackColor = true;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(340, 232);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(197, 12);
            this.label109.TabIndex = 205;
            this.label109.Text = "是否必须填写处方单科室及人员信息";
            // 
            // cbIsWZStandard
            // 
            this.cbIsWZStandard.AutoSize = true;
            this.cbIsWZStandard.Enabled = false;
            this.cbIsWZStandard.Location = new System.Drawing.Point(50, 460);
            this.cbIsWZStandard.Name = "cbIsWZStandard";
            this.cbIsWZStandard.Size = new System.Drawing.Size(15, 14);
            this.cbIsWZStandard.TabIndex = 203;
            this.cbIsWZStandard.UseVisualStyleBackColor = true;
            this.cbIsWZStandard.Visible = false;
            this.cbIsWZStandard.CheckedChanged += new System.EventHandler(this.cbIsWZStandard_CheckedChanged);
            // 
            // lblIsWZStandard
            // 
            this.lblIsWZStandard.AutoSize = true;
            this.lblIsWZStandard.Location = new System.Drawing.Point(73, 461);
            this.lblIsWZStandard.Name = "lblIsWZStandard";
            this.lblIsWZStandard.Size = new System.Drawing.Size(101, 12);
            this.lblIsWZStandard.TabIndex = 202;
            this.lblIsWZStandard.Text = "是否使用温州规范";
            this.lblIsWZStandard.Visible = false;
            // 
            // btEditColumn
            // 
            this.btEditColumn.Location = new System.Drawing.Point(317, 429);
            this.btEditColumn.Name = "btEditColumn";
            this.btEditColumn.Size = new System.Drawing.Size(119, 23);
            this.btEditColumn.TabIndex = 201;
            this.btEditColumn.Text = "调整grid列顺序";
            this.btEditColumn.UseVisualStyleBackColor = true;
            this.btEditColumn.Visible = false;
            this.btEditColumn.Click += new System.EventHandler(this.btEditColumn_Click);
            // 
            // ckRcpForSaleEdit
            // 
            this.ckRcpForSaleEdit.AutoSize = true;
            this.ckRcpForSaleEdit.Location = new System.Drawing.Point(317, 381);
            this.ckRcpForSaleEdit.Name = "ckRcpForSaleEdit";
            this.ckRcpForSaleEdit.Size = new System.Drawing.Size(15, 14);
            this.ckRcpForSaleEdit.TabIndex = 200;
            this.ckRcpForSaleEdit.UseVisualStyleBackColor = true;
            // 
            // lbRcpForSaleEdit
            // 
            this.lbRcpForSaleEdit.AutoSize = true;
            this.lbRcpForSaleEdit.Location = new System.Drawing.Point(340, 383);
            this.lbRcpForSaleEdit.Name = "lbRcpForSaleEdit";
            this.lbRcpForSaleEdit.Size = new System.Drawing.Size(113, 12);
            this.lbRcpForSaleEdit.TabIndex = 199;
            this.lbRcpForSaleEdit.Text = "是否允许修改处方单";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(72, 383);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(185, 12);
            this.label92.TabIndex = 198;
            this.label92.Text = "药品近效期提醒(近效期催销时间)";
            // 
            // cbCloseUsefulDate
            // 
            this.cbCloseUsefulDate.AutoSize = true;
            this.cbCloseUsefulDate.Location = new System.Drawing.Point(48, 383);
            this.cbCloseUsefulDate.Name = "cbCloseUsefulDate";
            this.cbCloseUsefulDate.Size = new System.Drawing.Size(15, 14);
            this.cbCloseUsefulDate.TabIndex = 197;
            this.cbCloseUsefulDate.UseVisualStyleBackColor = true;
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.Location = new System.Drawing.Point(71, 324);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(161, 12);
            this.labelBase9.TabIndex = 196;
            this.labelBase9.Text = "收银程序是否必须登记处方药";
            // 
            // cbCanRegSaleRcpDrg
            // 
            this.cbCanRegSaleRcpDrg.AutoSize = true;
            this.cbCanRegSaleRcpDrg.Location = new System.Drawing.Point(48, 323);
            this.cbCanRegSaleRcpDrg.Name = "cbCanRegSaleRcpDrg";
            this.cbCanRegSaleRcpDrg.Size = new System.Drawing.Size(15, 14);
            this.cbCanRegSaleRcpDrg.TabIndex = 195;
            this.cbCanRegSaleRcpDrg.UseVisualStyleBackColor = true;
            this.cbCanRegSaleRcpDrg.CheckedChanged += new System.EventHandler(this.cbCanRegSaleRcpDrg_CheckedChanged);
            // 
            // cbCanSaleRcpDrg
            // 
            this.cbCanSaleRcpDrg.AutoSize = true;
            this.cbCanSaleRcpDrg.Location = new System.Drawing.Point(317, 353);
            this.cbCanSaleRcpDrg.Name = "cbCanSaleRcpDrg";
            this.cbCanSaleRcpDrg.Size = new System.Drawing.Size(15, 14);
            this.cbCanSaleRcpDrg.TabIndex = 194;
            this.cbCanSaleRcpDrg.UseVisualStyleBackColor = true;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(340, 355);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(125, 12);
            this.label91.TabIndex = 193;
            this.label91.Text = "收银程序可销售处方药";
            // 
            // cbIsContent
            // 
            this.cbIsContent.AutoSize = true;
            this.cbIsContent.Location = new System.Drawing.Point(317, 322);
            this.cbIsContent.Name = "cbIsContent";
            this.cbIsContent.Size = new System.Drawing.Size(15, 14);
            this.cbIsContent.TabIndex = 191;
            this.cbIsContent.UseVisualStyleBackColor = true;
            // 
            // lbIsContent
            // 
            this.lbIsContent.AutoSize = true;
            this.lbIsContent.Location = new System.Drawing.Point(340, 323);
            this.lbIsContent.Name = "lbIsContent";
            this.lbIsContent.Size = new System.Drawing.Size(101, 12);
            this.lbIsContent.TabIndex = 192;
            this.lbIsContent.Text = "必须填写处方内容";
            // 
            // cbSpecialValidation
            // 
            this.cbSpecialValidation.AutoSize = true;
            this.cbSpecialValidation.Location = new System.Drawing.Point(317, 292);
            this.cbSpecialValidation.Name = "cbSpecialValidation";
            this.cbSpecialValidation.Size = new System.Drawing.Size(15, 14);
            this.cbSpecialValidation.TabIndex = 189;
            this.cbSpecialValidation.UseVisualStyleBackColor = true;
            // 
            // lbSpecialValidation
            // 
            this.lbSpecialValidation.AutoSize = true;
            this.lbSpecialValidation.Location = new System.Drawing.Point(340, 292);
            this.lbSpecialValidation.Name = "lbSpecialValidation";
            this.lbSpecialValidation.Size = new System.Drawing.Size(173, 12);
            this.lbSpecialValidation.TabIndex = 190;
            this.lbSpecialValidation.Text = "只验证特殊药品时必填身份证号";
            // 
            // cbRegBefore
            // 
            this.cbRegBefore.AutoSize = true;
            this.cbRegBefore.Location = new System.Drawing.Point(48, 232);
            this.cbRegBefore.Name = "cbRegBefore";
            this.cbRegBefore.Size = new System.Drawing.Size(15, 14);
            this.cbRegBefore.TabIndex = 187;
            this.cbRegBefore.UseVisualStyleBackColor = true;
            this.cbRegBefore.CheckedChanged += new System.EventHandler(this.cbRegBefore_CheckedChanged);
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(71, 232);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(161, 12);
            this.label90.TabIndex = 188;
            this.label90.Text = "是否先登记处方单信息后销售";
            // 
            // cbRegAutoGoodName
            // 
            this.cbRegAutoGoodName.AutoSize = true;
            this.cbRegAutoGoodName.Location = new System.Drawing.Point(48, 353);
            this.cbRegAutoGoodName.Name = "cbRegAutoGoodName";
            this.cbRegAutoGoodName.Size = new System.Drawing.Size(15, 14);
            this.cbRegAutoGoodName.TabIndex = 185;
            this.cbRegAutoGoodName.UseVisualStyleBackColor = true;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(72, 355);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(185, 12);
            this.label89.TabIndex = 186;
            this.label89.Text = "是否自动填写登记处方单药品信息";
            // 
            // cbIsEnablePrompt
            // 
            this.cbIsEnablePrompt.AutoSize = true;
            this.cbIsEnablePrompt.Location = new System.Drawing.Point(48, 292);
            this.cbIsEnablePrompt.Name = "cbIsEnablePrompt";
            this.cbIsEnablePrompt.Size = new System.Drawing.Size(15, 14);
            this.cbIsEnablePrompt.TabIndex = 183;
            this.cbIsEnablePrompt.UseVisualStyleBackColor = true;
            // 
            // lbIsEnablePrompt
            // 
            this.lbIsEnablePrompt.AutoSize = true;
            this.lbIsEnablePrompt.Location = new System.Drawing.Point(71, 292);
            this.lbIsEnablePrompt.Name = "lbIsEnablePrompt";
            this.lbIsEnablePrompt.Size = new System.Drawing.Size(185, 12);
            this.lbIsEnablePrompt.TabIndex = 184;
            this.lbIsEnablePrompt.Text = "启用特殊药品或处方药弹出框提示";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(71, 262);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(131, 12);
            this.label88.TabIndex = 182;
            this.label88.Text = "处方验证医生/药师密码";
            // 
            // chkUserIsDoctor
            // 
            this.chkUserIsDoctor.AutoSize = true;
            this.chkUserIsDoctor.Location = new System.Drawing.Point(48, 262);
            this.chkUserIsDoctor.Name = "chkUserIsDoctor";
            this.chkUserIsDoctor.Size = new System.Drawing.Size(15, 14);
            this.chkUserIsDoctor.TabIndex = 181;
            this.chkUserIsDoctor.UseVisualStyleBackColor = true;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(340, 200);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(77, 12);
            this.label87.TabIndex = 180;
            this.label87.Text = "选择批号销售";
            // 
            // cbIsSltBatchNoSale
            // 
            this.cbIsSltBatchNoSale.AutoSize = true;
            this.cbIsSltBatchNoSale.Location = new System.Drawing.Point(317, 200);
            this.cbIsSltBatchNoSale.Name = "cbIsSltBatchNoSale";
            this.cbIsSltBatchNoSale.Size = new System.Drawing.Size(15, 14);
            this.cbIsSltBatchNoSale.TabIndex = 179;
            this.cbIsSltBatchNoSale.UseVisualStyleBackColor = true;
            // 
            // cbIsCompatibilityGood
            // 
            this.cbIsCompatibilityGood.AutoSize = true;
            this.cbIsCompatibilityGood.Location = new System.Drawing.Point(48, 201);
            this.cbIsCompatibilityGood.Name = "cbIsCompatibilityGood";
            this.cbIsCompatibilityGood.Size = new System.Drawing.Size(15, 14);
            this.cbIsCompatibilityGood.TabIndex = 178;
            this.cbIsCompatibilityGood.UseVisualStyleBackColor = true;
            // 
            // lbIsCompatibilityGood
            // 
            this.lbIsCompatibilityGood.AutoSize = true;
            this.lbIsCompatibilityGood.Location = new System.Drawing.Point(71, 202);
            this.lbIsCompatibilityGood.Name = "lbIsCompatibilityGood";
            this.lbIsCompatibilityGood.Size = new System.Drawing.Size(77, 12);
            this.lbIsCompatibilityGood.TabIndex = 177;
            this.lbIsCompatibilityGood.Text = "启用配伍药品";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(340, 171);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(161, 12);
            this.label84.TabIndex = 176;
            this.label84.Text = "是否实时生成监管码上报文件";
            // 
            // cbIsRealTimeGenerateFile
            // 
            this.cbIsRealTimeGenerateFile.AutoSize = true;
            this.cbIsRealTimeGenerateFile.Location = new System.Drawing.Point(317, 169);
            this.cbIsRealTimeGenerateFile.Name = "cbIsRealTimeGenerateFile";
            this.cbIsRealTimeGenerateFile.Size = new System.Drawing.Size(15, 14);
            this.cbIsRealTimeGenerateFile.TabIndex = 175;
            this.cbIsRealTimeGenerateFile.UseVisualStyleBackColor = true;
            // 
            // cbNoPurNoBuyIn
            // 
            this.cbNoPurNoBuyIn.AutoSize = true;
            this.cbNoPurNoBuyIn.Location = new System.Drawing.Point(48, 170);
            this.cbNoPurNoBuyIn.Name = "cbNoPurNoBuyIn";
            this.cbNoPurNoBuyIn.Size = new System.Drawing.Size(15, 14);
            this.cbNoPurNoBuyIn.TabIndex = 174;
            this.cbNoPurNoBuyIn.UseVisualStyleBackColor = true;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(71, 171);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(125, 12);
            this.label64.TabIndex = 173;
            this.label64.Text = "未做采购订单不可收货";
            // 
            // cbPerAutPwd
            // 
            this.cbPerAutPwd.AutoSize = true;
            this.cbPerAutPwd.Location = new System.Drawing.Point(48, 141);
            this.cbPerAutPwd.Name = "cbPerAutPwd";
            this.cbPerAutPwd.Size = new System.Drawing.Size(15, 14);
            this.cbPerAutPwd.TabIndex = 171;
            this.cbPerAutPwd.UseVisualStyleBackColor = true;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(71, 142);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(113, 12);
            this.label83.TabIndex = 172;
            this.label83.Text = "是否验证经手人密码";
            // 
            // cbConApvUseful
            // 
            this.cbConApvUseful.AutoSize = true;
            this.cbConApvUseful.Location = new System.Drawing.Point(317, 140);
            this.cbConApvUseful.Name = "cbConApvUseful";
            this.cbConApvUseful.Size = new System.Drawing.Size(15, 14);
            this.cbConApvUseful.TabIndex = 170;
            this.cbConApvUseful.UseVisualStyleBackColor = true;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(340, 141);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(161, 12);
            this.label82.TabIndex = 169;
            this.label82.Text = "严格控制药品批准文号有效期";
            // 
            // lbMonth
            // 
            this.lbMonth.AutoSize = true;
            this.lbMonth.Location = new System.Drawing.Point(270, 436);
            this.lbMonth.Name = "lbMonth";
            this.lbMonth.Size = new System.Drawing.Size(17, 12);
            this.lbMonth.TabIndex = 168;
            this.lbMonth.Text = "月";
            // 
            // txtLongTimeQ
            // 
            this.txtLongTimeQ.Location = new System.Drawing.Point(142, 432);
            this.txtLongTimeQ.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtLongTimeQ.Name = "txtLongTimeQ";
            this.txtLongTimeQ.Size = new System.Drawing.Size(120, 21);
            this.txtLongTimeQ.TabIndex = 167;
            // 
            // lbLongTimeQ
            // 
            this.lbLongTimeQ.AutoSize = true;
            this.lbLongTimeQ.Location = new System.Drawing.Point(47, 436);
            this.lbLongTimeQ.Name = "lbLongTimeQ";
            this.lbLongTimeQ.Size = new System.Drawing.Size(95, 12);
            this.lbLongTimeQ.TabIndex = 166;
            this.lbLongTimeQ.Text = "长时间摆放时间:";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(290, 408);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(65, 12);
            this.label81.TabIndex = 165;
            this.label81.Text = "的限购数量";
            // 
            // cbSpecialDrug
            // 
            this.cbSpecialDrug.BackColor = System.Drawing.Color.White;
            this.cbSpecialDrug.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSpecialDrug.Enabled = false;
            this.cbSpecialDrug.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbSpecialDrug.FormattingEnabled = true;
            this.cbSpecialDrug.Location = new System.Drawing.Point(186, 403);
            this.cbSpecialDrug.Name = "cbSpecialDrug";
            this.cbSpecialDrug.SelectedValueEX = null;
            this.cbSpecialDrug.SelectedValueEX_Int = null;
            this.cbSpecialDrug.SelectedValueEX_Str = "";
            this.cbSpecialDrug.Size = new System.Drawing.Size(101, 20);
            this.cbSpecialDrug.TabIndex = 164;
            // 
            // cbBatchEditQry
            // 
            this.cbBatchEditQry.AutoSize = true;
            this.cbBatchEditQry.Location = new System.Drawing.Point(427, 408);
            this.cbBatchEditQry.Name = "cbBatchEditQry";
            this.cbBatchEditQry.Size = new System.Drawing.Size(15, 14);
            this.cbBatchEditQry.TabIndex = 163;
            this.cbBatchEditQry.UseVisualStyleBackColor = true;
            this.cbBatchEditQry.CheckedChanged += new System.EventHandler(this.cbBatchEditQry_CheckedChanged);
            // 
            // txtBatchEditQry
            // 
            this.txtBatchEditQry.Enabled = false;
            this.txtBatchEditQry.Location = new System.Drawing.Point(361, 404);
            this.txtBatchEditQry.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtBatchEditQry.Name = "txtBatchEditQry";
            this.txtBatchEditQry.Size = new System.Drawing.Size(60, 21);
            this.txtBatchEditQry.TabIndex = 162;
            // 
            // lbBatchEditQry
            // 
            this.lbBatchEditQry.AutoSize = true;
            this.lbBatchEditQry.Location = new System.Drawing.Point(47, 408);
            this.lbBatchEditQry.Name = "lbBatchEditQry";
            this.lbBatchEditQry.Size = new System.Drawing.Size(137, 12);
            this.lbBatchEditQry.TabIndex = 161;
            this.lbBatchEditQry.Text = "批量修改特殊药品分类为";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(335, 462);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(101, 12);
            this.label68.TabIndex = 160;
            this.label68.Text = "进货严格控制首营";
            this.label68.Visible = false;
            // 
            // cbIsCtrlApv
            // 
            this.cbIsCtrlApv.AutoSize = true;
            this.cbIsCtrlApv.Location = new System.Drawing.Point(312, 461);
            this.cbIsCtrlApv.Name = "cbIsCtrlApv";
            this.cbIsCtrlApv.Size = new System.Drawing.Size(15, 14);
            this.cbIsCtrlApv.TabIndex = 159;
            this.cbIsCtrlApv.UseVisualStyleBackColor = true;
            this.cbIsCtrlApv.Visible = false;
            // 
            // cbIsAutPwd
            // 
            this.cbIsAutPwd.AutoSize = true;
            this.cbIsAutPwd.Location = new System.Drawing.Point(317, 112);
            this.cbIsAutPwd.Name = "cbIsAutPwd";
            this.cbIsAutPwd.Size = new System.Drawing.Size(15, 14);
            this.cbIsAutPwd.TabIndex = 157;
            this.cbIsAutPwd.UseVisualStyleBackColor = true;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(340, 113);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(137, 12);
            this.label51.TabIndex = 158;
            this.label51.Text = "是否验证首营签字人密码";
            // 
            // cbControlApvMan
            // 
            this.cbControlApvMan.AutoSize = true;
            this.cbControlApvMan.Location = new System.Drawing.Point(49, 111);
            this.cbControlApvMan.Name = "cbControlApvMan";
            this.cbControlApvMan.Size = new System.Drawing.Size(15, 14);
            this.cbControlApvMan.TabIndex = 154;
            this.cbControlApvMan.UseVisualStyleBackColor = true;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(72, 112);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(137, 12);
            this.label65.TabIndex = 153;
            this.label65.Text = "首营签字人为系统操作人";
            // 
            // cbControlGoodName
            // 
            this.cbControlGoodName.AutoSize = true;
            this.cbControlGoodName.Location = new System.Drawing.Point(317, 83);
            this.cbControlGoodName.Name = "cbControlGoodName";
            this.cbControlGoodName.Size = new System.Drawing.Size(15, 14);
            this.cbControlGoodName.TabIndex = 152;
            this.cbControlGoodName.UseVisualStyleBackColor = true;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(340, 84);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(101, 12);
            this.label66.TabIndex = 151;
            this.label66.Text = "严格控制商品首营";
            // 
            // cbControlSupplier
            // 
            this.cbControlSupplier.AutoSize = true;
            this.cbControlSupplier.Location = new System.Drawing.Point(49, 83);
            this.cbControlSupplier.Name = "cbControlSupplier";
            this.cbControlSupplier.Size = new System.Drawing.Size(15, 14);
            this.cbControlSupplier.TabIndex = 150;
            this.cbControlSupplier.UseVisualStyleBackColor = true;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(72, 84);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(101, 12);
            this.label67.TabIndex = 149;
            this.label67.Text = "严格控制企业首营";
            // 
            // lbIsDefaultPer
            // 
            this.lbIsDefaultPer.AutoSize = true;
            this.lbIsDefaultPer.Location = new System.Drawing.Point(340, 56);
            this.lbIsDefaultPer.Name = "lbIsDefaultPer";
            this.lbIsDefaultPer.Size = new System.Drawing.Size(89, 12);
            this.lbIsDefaultPer.TabIndex = 148;
            this.lbIsDefaultPer.Text = "默认业务经手人";
            // 
            // cbIsDefaultPer
            // 
            this.cbIsDefaultPer.AutoSize = true;
            this.cbIsDefaultPer.Location = new System.Drawing.Point(317, 55);
            this.cbIsDefaultPer.Name = "cbIsDefaultPer";
            this.cbIsDefaultPer.Size = new System.Drawing.Size(15, 14);
            this.cbIsDefaultPer.TabIndex = 147;
            this.cbIsDefaultPer.UseVisualStyleBackColor = true;
            // 
            // lbIsAllowEditTime
            // 
            this.lbIsAllowEditTime.AutoSize = true;
            this.lbIsAllowEditTime.Location = new System.Drawing.Point(72, 56);
            this.lbIsAllowEditTime.Name = "lbIsAllowEditTime";
            this.lbIsAllowEditTime.Size = new System.Drawing.Size(149, 12);
            this.lbIsAllowEditTime.TabIndex = 146;
            this.lbIsAllowEditTime.Text = "是否允许修改业务相关时间";
            // 
            // cbIsAllowEditTime
            // 
            this.cbIsAllowEditTime.AutoSize = true;
            this.cbIsAllowEditTime.Location = new System.Drawing.Point(49, 55);
            this.cbIsAllowEditTime.Name = "cbIsAllowEditTime";
            this.cbIsAllowEditTime.Size = new System.Drawing.Size(15, 14);
            this.cbIsAllowEditTime.TabIndex = 145;
            this.cbIsAllowEditTime.UseVisualStyleBackColor = true;
            // 
            // cbIsControlScope
            // 
            this.cbIsControlScope.AutoSize = true;
            this.cbIsControlScope.Location = new System.Drawing.Point(317, 27);
            this.cbIsControlScope.Name = "cbIsControlScope";
            this.cbIsControlScope.Size = new System.Drawing.Size(15, 14);
            this.cbIsControlScope.TabIndex = 138;
            this.cbIsControlScope.UseVisualStyleBackColor = true;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(340, 28);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(125, 12);
            this.label41.TabIndex = 137;
            this.label41.Text = "供商严格控制经营范围";
            // 
            // cbIsSaleExpiredDrug
            // 
            this.cbIsSaleExpiredDrug.AutoSize = true;
            this.cbIsSaleExpiredDrug.Location = new System.Drawing.Point(49, 27);
            this.cbIsSaleExpiredDrug.Name = "cbIsSaleExpiredDrug";
            this.cbIsSaleExpiredDrug.Size = new System.Drawing.Size(15, 14);
            this.cbIsSaleExpiredDrug.TabIndex = 136;
            this.cbIsSaleExpiredDrug.UseVisualStyleBackColor = true;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(72, 28);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(77, 12);
            this.label40.TabIndex = 135;
            this.label40.Text = "锁定过期药品";
            // 
            // tbRomoteSet
            // 
            this.tbRomoteSet.Controls.Add(this.cbIsQRCode);
            this.tbRomoteSet.Controls.Add(this.label108);
            this.tbRomoteSet.Controls.Add(this.cbIsGaopaiyi);
            this.tbRomoteSet.Controls.Add(this.label107);
            this.tbRomoteSet.Controls.Add(this.cbIsSaleByRemote);
            this.tbRomoteSet.Controls.Add(this.label102);
            this.tbRomoteSet.Controls.Add(this.txtAuditTime);
            this.tbRomoteSet.Controls.Add(this.cbIsRemote);
            this.tbRomoteSet.Controls.Add(this.txtUrl);
            this.tbRomoteSet.Controls.Add(this.label100);
            this.tbRomoteSet.Controls.Add(this.label101);
            this.tbRomoteSet.Controls.Add(this.label98);
            this.tbRomoteSet.Controls.Add(this.label99);
            this.tbRomoteSet.Location = new System.Drawing.Point(4, 22);
            this.tbRomoteSet.Name = "tbRomoteSet";
            this.tbRomoteSet.Padding = new System.Windows.Forms.Padding(3);
            this.tbRomoteSet.Size = new System.Drawing.Size(417, 194);
            this.tbRomoteSet.TabIndex = 4;
            this.tbRomoteSet.Text = "远程审方设置";
            this.tbRomoteSet.UseVisualStyleBackColor = true;
            // 
            // cbIsQRCode
            // 
            this.cbIsQRCode.AutoSize = true;
            this.cbIsQRCode.Location = new System.Drawing.Point(180, 103);
            this.cbIsQRCode.Name = "cbIsQRCode";
            this.cbIsQRCode.Size = new System.Drawing.Size(15, 14);
            this.cbIsQRCode.TabIndex = 162;
            this.cbIsQRCode.UseVisualStyleBackColor = true;
            this.cbIsQRCode.CheckedChanged += new System.EventHandler(this.cbIsQRCode_CheckedChanged);
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(198, 104);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(149, 12);
            this.label108.TabIndex = 161;
            this.label108.Text = "生成二维码手机上传审方单";
            // 
            // cbIsGaopaiyi
            // 
            this.cbIsGaopaiyi.AutoSize = true;
            this.cbIsGaopaiyi.Location = new System.Drawing.Point(23, 103);
            this.cbIsGaopaiyi.Name = "cbIsGaopaiyi";
            this.cbIsGaopaiyi.Size = new System.Drawing.Size(15, 14);
            this.cbIsGaopaiyi.TabIndex = 160;
            this.cbIsGaopaiyi.UseVisualStyleBackColor = true;
            this.cbIsGaopaiyi.CheckedChanged += new System.EventHandler(this.cbIsGaopaiyi_CheckedChanged);
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(41, 104);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(89, 12);
            this.label107.TabIndex = 159;
            this.label107.Text = "是否启用高拍仪";
            // 
            // cbIsSaleByRemote
            // 
            this.cbIsSaleByRemote.AutoSize = true;
            this.cbIsSaleByRemote.Location = new System.Drawing.Point(23, 66);
            this.cbIsSaleByRemote.Name = "cbIsSaleByRemote";
            this.cbIsSaleByRemote.Size = new System.Drawing.Size(15, 14);
            this.cbIsSaleByRemote.TabIndex = 158;
            this.cbIsSaleByRemote.UseVisualStyleBackColor = true;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(41, 67);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(125, 12);
            this.label102.TabIndex = 157;
            this.label102.Text = "是否审方通过才可销售";
            // 
            // txtAuditTime
            // 
            this.txtAuditTime.Location = new System.Drawing.Point(349, 63);
            this.txtAuditTime.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtAuditTime.Name = "txtAuditTime";
            this.txtAuditTime.Size = new System.Drawing.Size(34, 21);
            this.txtAuditTime.TabIndex = 156;
            // 
            // cbIsRemote
            // 
            this.cbIsRemote.AutoSize = true;
            this.cbIsRemote.Location = new System.Drawing.Point(23, 28);
            this.cbIsRemote.Name = "cbIsRemote";
            this.cbIsRemote.Size = new System.Drawing.Size(15, 14);
            this.cbIsRemote.TabIndex = 155;
            this.cbIsRemote.UseVisualStyleBackColor = true;
            // 
            // txtUrl
            // 
            this.txtUrl.Location = new System.Drawing.Point(247, 25);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(305, 21);
            this.txtUrl.TabIndex = 154;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(385, 67);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(17, 12);
            this.label100.TabIndex = 153;
            this.label100.Text = "秒";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(176, 67);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(173, 12);
            this.label101.TabIndex = 152;
            this.label101.Text = "定时获取远程审方结果间隔时间";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(175, 29);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(77, 12);
            this.label98.TabIndex = 149;
            this.label98.Text = "服务器地址：";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(41, 29);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(101, 12);
            this.label99.TabIndex = 148;
            this.label99.Text = "是否启用远程审方";
            // 
            // tbCCSystem
            // 
            this.tbCCSystem.Controls.Add(this.btnDownSupply);
            this.tbCCSystem.Controls.Add(this.btnDownGoods);
            this.tbCCSystem.Controls.Add(this.btnUploadGoods);
            this.tbCCSystem.Controls.Add(this.btnUploadSupplier);
            this.tbCCSystem.Controls.Add(this.txtCCSystemStock);
            this.tbCCSystem.Controls.Add(this.label1051);
            this.tbCCSystem.Controls.Add(this.label1061);
            this.tbCCSystem.Controls.Add(this.txtCCSystemUrl);
            this.tbCCSystem.Controls.Add(this.label1041);
            this.tbCCSystem.Controls.Add(this.label1031);
            this.tbCCSystem.Controls.Add(this.cbIsCCSystem);
            this.tbCCSystem.Location = new System.Drawing.Point(4, 22);
            this.tbCCSystem.Name = "tbCCSystem";
            this.tbCCSystem.Size = new System.Drawing.Size(417, 194);
            this.tbCCSystem.TabIndex = 5;
            this.tbCCSystem.Text = "药店协同商务系统设置";
            this.tbCCSystem.UseVisualStyleBackColor = true;
            // 
            // btnDownSupply
            // 
            this.btnDownSupply.Location = new System.Drawing.Point(46, 129);
            this.btnDownSupply.Name = "btnDownSupply";
            this.btnDownSupply.Size = new System.Drawing.Size(132, 23);
            this.btnDownSupply.TabIndex = 176;
            this.btnDownSupply.Text = "下载供应商";
            this.btnDownSupply.UseVisualStyleBackColor = true;
            this.btnDownSupply.Visible = false;
            this.btnDownSupply.Click += new System.EventHandler(this.btnDownSupply_Click);
            // 
            // btnDownGoods
            // 
            this.btnDownGoods.Location = new System.Drawing.Point(234, 129);
            this.btnDownGoods.Name = "btnDownGoods";
            this.btnDownGoods.Size = new System.Drawing.Size(134, 23);
            this.btnDownGoods.TabIndex = 175;
            this.btnDownGoods.Text = "下载线上采购目录";
            this.btnDownGoods.UseVisualStyleBackColor = true;
            this.btnDownGoods.Visible = false;
            this.btnDownGoods.Click += new System.EventHandler(this.btnDownGoods_Click);
            // 
            // btnUploadGoods
            // 
            this.btnUploadGoods.Location = new System.Drawing.Point(234, 84);
            this.btnUploadGoods.Name = "btnUploadGoods";
            this.btnUploadGoods.Size = new System.Drawing.Size(134, 23);
            this.btnUploadGoods.TabIndex = 174;
            this.btnUploadGoods.Text = "上传同步商品信息";
            this.btnUploadGoods.UseVisualStyleBackColor = true;
            this.btnUploadGoods.Click += new System.EventHandler(this.btnUploadGoods_Click);
            // 
            // btnUploadSupplier
            // 
            this.btnUploadSupplier.Location = new System.Drawing.Point(46, 84);
            this.btnUploadSupplier.Name = "btnUploadSupplier";
            this.btnUploadSupplier.Size = new System.Drawing.Size(132, 23);
            this.btnUploadSupplier.TabIndex = 173;
            this.btnUploadSupplier.Text = "上传同步供应商";
            this.btnUploadSupplier.UseVisualStyleBackColor = true;
            this.btnUploadSupplier.Click += new System.EventHandler(this.btnUploadSupplier_Click);
            // 
            // txtCCSystemStock
            // 
            this.txtCCSystemStock.Location = new System.Drawing.Point(194, 57);
            this.txtCCSystemStock.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtCCSystemStock.Name = "txtCCSystemStock";
            this.txtCCSystemStock.Size = new System.Drawing.Size(49, 21);
            this.txtCCSystemStock.TabIndex = 172;
            this.txtCCSystemStock.Visible = false;
            // 
            // label1051
            // 
            this.label1051.AutoSize = true;
            this.label1051.Location = new System.Drawing.Point(245, 61);
            this.label1051.Name = "label1051";
            this.label1051.Size = new System.Drawing.Size(269, 12);
            this.label1051.TabIndex = 171;
            this.label1051.Text = "（如果商品没有设置最大库存，将启用此默认值）";
            this.label1051.Visible = false;
            // 
            // label1061
            // 
            this.label1061.AutoSize = true;
            this.label1061.Location = new System.Drawing.Point(44, 61);
            this.label1061.Name = "label1061";
            this.label1061.Size = new System.Drawing.Size(149, 12);
            this.label1061.TabIndex = 170;
            this.label1061.Text = "生成采购单的默认商品数量";
            this.label1061.Visible = false;
            // 
            // txtCCSystemUrl
            // 
            this.txtCCSystemUrl.Location = new System.Drawing.Point(281, 25);
            this.txtCCSystemUrl.Name = "txtCCSystemUrl";
            this.txtCCSystemUrl.Size = new System.Drawing.Size(305, 21);
            this.txtCCSystemUrl.TabIndex = 169;
            // 
            // label1041
            // 
            this.label1041.AutoSize = true;
            this.label1041.Location = new System.Drawing.Point(209, 29);
            this.label1041.Name = "label1041";
            this.label1041.Size = new System.Drawing.Size(77, 12);
            this.label1041.TabIndex = 168;
            this.label1041.Text = "服务器地址：";
            // 
            // label1031
            // 
            this.label1031.AutoSize = true;
            this.label1031.Location = new System.Drawing.Point(44, 29);
            this.label1031.Name = "label1031";
            this.label1031.Size = new System.Drawing.Size(149, 12);
            this.label1031.TabIndex = 167;
            this.label1031.Text = "是否启用药店协同商务系统";
            // 
            // cbIsCCSystem
            // 
            this.cbIsCCSystem.AutoSize = true;
            this.cbIsCCSystem.Location = new System.Drawing.Point(20, 28);
            this.cbIsCCSystem.Name = "cbIsCCSystem";
            this.cbIsCCSystem.Size = new System.Drawing.Size(15, 14);
            this.cbIsCCSystem.TabIndex = 166;
            this.cbIsCCSystem.UseVisualStyleBackColor = true;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(330, 372);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(221, 12);
            this.label103.TabIndex = 166;
            this.label103.Text = "上报出库单之前先验证该监管码是否入库";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(69, 424);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 132;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(92, 425);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 12);
            this.label9.TabIndex = 131;
            this.label9.Text = "是否使用指纹打卡";
            this.label9.Visible = false;
            // 
            // textBoxEx1
            // 
            this.textBoxEx1.Location = new System.Drawing.Point(213, 312);
            this.textBoxEx1.Name = "textBoxEx1";
            this.textBoxEx1.ReadOnly = true;
            this.textBoxEx1.Size = new System.Drawing.Size(205, 21);
            this.textBoxEx1.TabIndex = 128;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(424, 312);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(31, 23);
            this.button1.TabIndex = 129;
            this.button1.Text = "...";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(92, 317);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(113, 12);
            this.label10.TabIndex = 130;
            this.label10.Text = "电子监管码安装路径";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(267, 167);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(15, 14);
            this.checkBox2.TabIndex = 127;
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(290, 168);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(125, 12);
            this.label11.TabIndex = 126;
            this.label11.Text = "业务模块主单快速保存";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(290, 100);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(89, 12);
            this.label12.TabIndex = 125;
            this.label12.Text = "允许负库存交易";
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(268, 99);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(15, 14);
            this.checkBox3.TabIndex = 124;
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(207, 425);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(15, 14);
            this.checkBox4.TabIndex = 121;
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.Visible = false;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(370, 424);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(15, 14);
            this.checkBox5.TabIndex = 119;
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(389, 425);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(125, 12);
            this.label13.TabIndex = 120;
            this.label13.Text = "二级监管码不修改数量";
            this.label13.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(230, 426);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(125, 12);
            this.label14.TabIndex = 122;
            this.label14.Text = "三级监管码不修改数量";
            this.label14.Visible = false;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(58, 189);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(15, 14);
            this.checkBox6.TabIndex = 117;
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(80, 190);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(113, 12);
            this.label15.TabIndex = 118;
            this.label15.Text = "一级监管码默认批号";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(425, 238);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(107, 12);
            this.label16.TabIndex = 116;
            this.label16.Text = "*使用证件必须填写";
            // 
            // textBoxEx2
            // 
            this.textBoxEx2.Location = new System.Drawing.Point(213, 233);
            this.textBoxEx2.Name = "textBoxEx2";
            this.textBoxEx2.Size = new System.Drawing.Size(205, 21);
            this.textBoxEx2.TabIndex = 114;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(93, 238);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(113, 12);
            this.label17.TabIndex = 115;
            this.label17.Text = "监管码上报证件号码";
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.Location = new System.Drawing.Point(213, 208);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.SelectedValueEX = null;
            this.comboBoxEx1.SelectedValueEX_Int = null;
            this.comboBoxEx1.SelectedValueEX_Str = "";
            this.comboBoxEx1.Size = new System.Drawing.Size(205, 20);
            this.comboBoxEx1.TabIndex = 113;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(93, 212);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(113, 12);
            this.label18.TabIndex = 112;
            this.label18.Text = "监管码上报证件类型";
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(57, 168);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(15, 14);
            this.checkBox7.TabIndex = 111;
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(80, 169);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(137, 12);
            this.label19.TabIndex = 110;
            this.label19.Text = "是否带入库存（养护单）";
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(57, 145);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(15, 14);
            this.checkBox8.TabIndex = 104;
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(290, 146);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(125, 12);
            this.label20.TabIndex = 107;
            this.label20.Text = "是否静默运行数据上报";
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(268, 145);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(15, 14);
            this.checkBox9.TabIndex = 105;
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(80, 146);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(137, 12);
            this.label21.TabIndex = 106;
            this.label21.Text = "是否验证企业首营签字人";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(425, 290);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(119, 12);
            this.label22.TabIndex = 83;
            this.label22.Text = "*使用监管码必须填写";
            // 
            // textBoxEx3
            // 
            this.textBoxEx3.Location = new System.Drawing.Point(213, 285);
            this.textBoxEx3.Name = "textBoxEx3";
            this.textBoxEx3.Size = new System.Drawing.Size(205, 21);
            this.textBoxEx3.TabIndex = 81;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(105, 290);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(101, 12);
            this.label23.TabIndex = 82;
            this.label23.Text = "监管码上报人名称";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox10);
            this.groupBox2.Controls.Add(this.checkBox11);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.numUpDownEx1);
            this.groupBox2.Controls.Add(this.numUpDownEx2);
            this.groupBox2.Location = new System.Drawing.Point(57, 343);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(192, 75);
            this.groupBox2.TabIndex = 66;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "库存预警批量设置";
            // 
            // checkBox10
            // 
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(164, 49);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(15, 14);
            this.checkBox10.TabIndex = 71;
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // checkBox11
            // 
            this.checkBox11.AutoSize = true;
            this.checkBox11.Location = new System.Drawing.Point(164, 22);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(15, 14);
            this.checkBox11.TabIndex = 72;
            this.checkBox11.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(17, 49);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(53, 12);
            this.label24.TabIndex = 70;
            this.label24.Text = "最小库存";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(17, 23);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 12);
            this.label25.TabIndex = 69;
            this.label25.Text = "最大库存";
            // 
            // numUpDownEx1
            // 
            this.numUpDownEx1.Location = new System.Drawing.Point(73, 45);
            this.numUpDownEx1.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numUpDownEx1.Name = "numUpDownEx1";
            this.numUpDownEx1.Size = new System.Drawing.Size(88, 21);
            this.numUpDownEx1.TabIndex = 67;
            // 
            // numUpDownEx2
            // 
            this.numUpDownEx2.Location = new System.Drawing.Point(73, 18);
            this.numUpDownEx2.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numUpDownEx2.Name = "numUpDownEx2";
            this.numUpDownEx2.Size = new System.Drawing.Size(88, 21);
            this.numUpDownEx2.TabIndex = 68;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(434, 70);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(17, 12);
            this.label26.TabIndex = 54;
            this.label26.Text = "月";
            // 
            // numUpDownEx3
            // 
            this.numUpDownEx3.Location = new System.Drawing.Point(268, 66);
            this.numUpDownEx3.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numUpDownEx3.Name = "numUpDownEx3";
            this.numUpDownEx3.Size = new System.Drawing.Size(158, 21);
            this.numUpDownEx3.TabIndex = 2;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(57, 70);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(89, 12);
            this.label27.TabIndex = 52;
            this.label27.Text = "近效期催销时间";
            // 
            // textBoxEx4
            // 
            this.textBoxEx4.Location = new System.Drawing.Point(213, 259);
            this.textBoxEx4.Name = "textBoxEx4";
            this.textBoxEx4.ReadOnly = true;
            this.textBoxEx4.Size = new System.Drawing.Size(205, 21);
            this.textBoxEx4.TabIndex = 10;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(424, 259);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(31, 23);
            this.button2.TabIndex = 22;
            this.button2.Text = "...";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Red;
            this.label28.Location = new System.Drawing.Point(395, 361);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.TabIndex = 50;
            this.label28.Text = "*最大是4";
            // 
            // numUpDownEx4
            // 
            this.numUpDownEx4.Location = new System.Drawing.Point(358, 357);
            this.numUpDownEx4.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numUpDownEx4.Name = "numUpDownEx4";
            this.numUpDownEx4.Size = new System.Drawing.Size(32, 21);
            this.numUpDownEx4.TabIndex = 12;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(69, 264);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(137, 12);
            this.label29.TabIndex = 48;
            this.label29.Text = "监管码上报文件生成路径";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(290, 361);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(65, 12);
            this.label30.TabIndex = 48;
            this.label30.Text = "价格小数位";
            // 
            // numUpDownEx5
            // 
            this.numUpDownEx5.Location = new System.Drawing.Point(268, 16);
            this.numUpDownEx5.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numUpDownEx5.Name = "numUpDownEx5";
            this.numUpDownEx5.Size = new System.Drawing.Size(158, 21);
            this.numUpDownEx5.TabIndex = 1;
            // 
            // numUpDownEx6
            // 
            this.numUpDownEx6.Location = new System.Drawing.Point(268, 40);
            this.numUpDownEx6.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numUpDownEx6.Name = "numUpDownEx6";
            this.numUpDownEx6.Size = new System.Drawing.Size(158, 21);
            this.numUpDownEx6.TabIndex = 0;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(434, 20);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(17, 12);
            this.label31.TabIndex = 46;
            this.label31.Text = "月";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(434, 44);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(17, 12);
            this.label32.TabIndex = 45;
            this.label32.Text = "月";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(57, 44);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(101, 12);
            this.label33.TabIndex = 37;
            this.label33.Text = "药品重点养护时间";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(290, 123);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(77, 12);
            this.label34.TabIndex = 36;
            this.label34.Text = "使用全部盘点";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(80, 123);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(101, 12);
            this.label35.TabIndex = 36;
            this.label35.Text = "进货严格控制首营";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(57, 20);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(101, 12);
            this.label36.TabIndex = 33;
            this.label36.Text = "药品巡查养护时间";
            // 
            // checkBox12
            // 
            this.checkBox12.AutoSize = true;
            this.checkBox12.Location = new System.Drawing.Point(268, 122);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(15, 14);
            this.checkBox12.TabIndex = 9;
            this.checkBox12.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(80, 100);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(65, 12);
            this.label39.TabIndex = 32;
            this.label39.Text = "使用监管码";
            // 
            // checkBox13
            // 
            this.checkBox13.AutoSize = true;
            this.checkBox13.Location = new System.Drawing.Point(57, 122);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(15, 14);
            this.checkBox13.TabIndex = 9;
            this.checkBox13.UseVisualStyleBackColor = true;
            // 
            // checkBox14
            // 
            this.checkBox14.AutoSize = true;
            this.checkBox14.Location = new System.Drawing.Point(57, 99);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(15, 14);
            this.checkBox14.TabIndex = 3;
            this.checkBox14.UseVisualStyleBackColor = true;
            // 
            // bgwSync
            // 
            this.bgwSync.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSync_DoWork);
            this.bgwSync.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSync_RunWorkerCompleted);
            // 
            // bgw
            // 
            this.bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_DoWork);
            this.bgw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_RunWorkerCompleted);
            // 
            // bgwUploadGoods
            // 
            this.bgwUploadGoods.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwUploadGoods_DoWork);
            this.bgwUploadGoods.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwUploadGoods_RunWorkerCompleted);
            // 
            // frmDataParamEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBCancel;
            this.ClientSize = new System.Drawing.Size(599, 601);
            this.Name = "frmDataParamEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "参数设置";
            this.Load += new System.EventHandler(this.frmDataParamEdit_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.tabCParamSet.ResumeLayout(false);
            this.tbBasic.ResumeLayout(false);
            this.gpBBaseSet.ResumeLayout(false);
            this.gpBBaseSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHistoryPriceTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSCloseTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBigDataTimeOut)).EndInit();
            this.gbStockWarnSet.ResumeLayout(false);
            this.gbStockWarnSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDrgCloseUsefulTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDDigit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDrgInsptCTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDrgKeyCTime)).EndInit();
            this.tbBasic2.ResumeLayout(false);
            this.gpBBaseSet2.ResumeLayout(false);
            this.gpBBaseSet2.PerformLayout();
            this.gbRoyalty.ResumeLayout(false);
            this.gbRoyalty.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFixedAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommissionRatio)).EndInit();
            this.gbMalingAmt.ResumeLayout(false);
            this.gbMalingAmt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMalingMax)).EndInit();
            this.gbGoodAbc.ResumeLayout(false);
            this.gbGoodAbc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtABCTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAS)).EndInit();
            this.tbMonCode.ResumeLayout(false);
            this.gbBMonCode.ResumeLayout(false);
            this.gbBMonCode.PerformLayout();
            this.tbGSPCheckSet.ResumeLayout(false);
            this.gbGSPCheckSet.ResumeLayout(false);
            this.gbGSPCheckSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLongTimeQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBatchEditQry)).EndInit();
            this.tbRomoteSet.ResumeLayout(false);
            this.tbRomoteSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAuditTime)).EndInit();
            this.tbCCSystem.ResumeLayout(false);
            this.tbCCSystem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCCSystemStock)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEx2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEx3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEx4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEx5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEx6)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
