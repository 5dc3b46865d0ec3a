namespace Evsatra.Frm.AppSale.DataParam
{
    partial class frmDataParam
    {
        
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CCWin.SkinControl.Animation animation1 = new CCWin.SkinControl.Animation();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDataParam));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new CCWin.SkinControl.SkinPanel();
            this.tabCParamSet = new CCWin.SkinControl.SkinTabControl();
            this.tabSaleParam = new CCWin.SkinControl.SkinTabPage();
            this.gbSocialSecurity = new CCWin.SkinControl.SkinGroupBox();
            this.btCZ = new CCWin.SkinControl.SkinButton();
            this.txtNumber = new CCWin.SkinControl.SkinTextBox();
            this.btDZDetail = new CCWin.SkinControl.SkinButton();
            this.btDZ = new CCWin.SkinControl.SkinButton();
            this.btDownInformation = new CCWin.SkinControl.SkinButton();
            this.cbIsMultiPrint = new System.Windows.Forms.CheckBox();
            this.cbSpecialDrugType = new System.Windows.Forms.CheckBox();
            this.cbIsRatioSale = new System.Windows.Forms.CheckBox();
            this.cbIsAutomaticOut = new System.Windows.Forms.CheckBox();
            this.cbIsEditSettlementWay = new System.Windows.Forms.CheckBox();
            this.cbIsVerifyPrice = new System.Windows.Forms.CheckBox();
            this.lbMultiPrint = new CCWin.SkinControl.SkinLabel();
            this.lbSpecialDrugType = new CCWin.SkinControl.SkinLabel();
            this.lbRatioSale = new CCWin.SkinControl.SkinLabel();
            this.lbIsAutomaticOut = new CCWin.SkinControl.SkinLabel();
            this.lbIsEditSettlementWay = new CCWin.SkinControl.SkinLabel();
            this.lbIsVerifyPrice = new CCWin.SkinControl.SkinLabel();
            this.cbSaleBatchPackI = new System.Windows.Forms.CheckBox();
            this.label44 = new CCWin.SkinControl.SkinLabel();
            this.cbHaveStock = new System.Windows.Forms.CheckBox();
            this.label5 = new CCWin.SkinControl.SkinLabel();
            this.label1 = new CCWin.SkinControl.SkinLabel();
            this.cbSaleFavorableBuyIn = new System.Windows.Forms.CheckBox();
            this.label61 = new CCWin.SkinControl.SkinLabel();
            this.chkIsSaleInOut = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new CCWin.SkinControl.SkinGroupBox();
            this.rdYuan = new CCWin.SkinControl.SkinRadioButton();
            this.rdGoodGrad = new CCWin.SkinControl.SkinRadioButton();
            this.labelBase82 = new CCWin.SkinControl.SkinLabel();
            this.ntxtGradeRate = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.lblBGradeRate = new CCWin.SkinControl.SkinLabel();
            this.cbGradeRate = new System.Windows.Forms.CheckBox();
            this.ntxtYuan = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.label53 = new CCWin.SkinControl.SkinLabel();
            this.label54 = new CCWin.SkinControl.SkinLabel();
            this.ntxtFen = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.label52 = new CCWin.SkinControl.SkinLabel();
            this.txtMaxPayMode = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.label11 = new CCWin.SkinControl.SkinLabel();
            this.cbCashBox = new System.Windows.Forms.CheckBox();
            this.label39 = new CCWin.SkinControl.SkinLabel();
            this.label41 = new CCWin.SkinControl.SkinLabel();
            this.cbBringAmtInCash = new System.Windows.Forms.CheckBox();
            this.label42 = new CCWin.SkinControl.SkinLabel();
            this.cbIsPrtBill = new System.Windows.Forms.CheckBox();
            this.labelBase16 = new CCWin.SkinControl.SkinLabel();
            this.cbSellor = new System.Windows.Forms.CheckBox();
            this.label8 = new CCWin.SkinControl.SkinLabel();
            this.cbCanNgtvStk = new System.Windows.Forms.CheckBox();
            this.label10 = new CCWin.SkinControl.SkinLabel();
            this.label9 = new CCWin.SkinControl.SkinLabel();
            this.cbCanRcpSale = new System.Windows.Forms.CheckBox();
            this.cbIsPtpIntegral = new System.Windows.Forms.CheckBox();
            this.cbIsDisAmount = new System.Windows.Forms.CheckBox();
            this.label50 = new CCWin.SkinControl.SkinLabel();
            this.tpgPrintSet = new CCWin.SkinControl.SkinTabPage();
            this.groupBox4 = new CCWin.SkinControl.SkinGroupBox();
            this.label20 = new CCWin.SkinControl.SkinLabel();
            this.label24 = new CCWin.SkinControl.SkinLabel();
            this.nudSubjectFontSize = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.cmbSubjectFontStyle = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.groupBox3 = new CCWin.SkinControl.SkinGroupBox();
            this.txtAdMsg = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label18 = new CCWin.SkinControl.SkinLabel();
            this.label17 = new CCWin.SkinControl.SkinLabel();
            this.cmbAdMsgFontStyle = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label22 = new CCWin.SkinControl.SkinLabel();
            this.nudAdMsgFontSize = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.groupBox2 = new CCWin.SkinControl.SkinGroupBox();
            this.txtChnTailTag = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label16 = new CCWin.SkinControl.SkinLabel();
            this.cmbTailTagFontStyle = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label15 = new CCWin.SkinControl.SkinLabel();
            this.label14 = new CCWin.SkinControl.SkinLabel();
            this.txtEngTailTag = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label19 = new CCWin.SkinControl.SkinLabel();
            this.nudTailTagFontSize = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.groupBox1 = new CCWin.SkinControl.SkinGroupBox();
            this.txtChnTitle = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label6 = new CCWin.SkinControl.SkinLabel();
            this.label12 = new CCWin.SkinControl.SkinLabel();
            this.cmbTitleFontStyle = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtEngTitle = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label13 = new CCWin.SkinControl.SkinLabel();
            this.label21 = new CCWin.SkinControl.SkinLabel();
            this.nudTitleFontSize = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.tpgPinrtSet2 = new CCWin.SkinControl.SkinTabPage();
            this.groupBox6 = new CCWin.SkinControl.SkinGroupBox();
            this.but_Design = new System.Windows.Forms.Button();
            this.lbMemberPrice = new CCWin.SkinControl.SkinLabel();
            this.CbISMemberPrice = new System.Windows.Forms.CheckBox();
            this.lbIsPrtRx = new CCWin.SkinControl.SkinLabel();
            this.cbIsPrtRX = new System.Windows.Forms.CheckBox();
            this.lbIsPrtSpeDrgType = new CCWin.SkinControl.SkinLabel();
            this.cbIsPrtSpeDrgType = new System.Windows.Forms.CheckBox();
            this.lbMemberCardNo = new CCWin.SkinControl.SkinLabel();
            this.lbMemberName = new CCWin.SkinControl.SkinLabel();
            this.cbMemberCardNo = new System.Windows.Forms.CheckBox();
            this.cbMemberName = new System.Windows.Forms.CheckBox();
            this.labelBase17 = new CCWin.SkinControl.SkinLabel();
            this.cbIsPrtTempGrade = new System.Windows.Forms.CheckBox();
            this.labelBase14 = new CCWin.SkinControl.SkinLabel();
            this.numUpSpan = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase15 = new CCWin.SkinControl.SkinLabel();
            this.labelBase13 = new CCWin.SkinControl.SkinLabel();
            this.numSplit = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase12 = new CCWin.SkinControl.SkinLabel();
            this.numPrint = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase7 = new CCWin.SkinControl.SkinLabel();
            this.labelBase6 = new CCWin.SkinControl.SkinLabel();
            this.label36 = new CCWin.SkinControl.SkinLabel();
            this.cbIsPrtBillNo = new System.Windows.Forms.CheckBox();
            this.label34 = new CCWin.SkinControl.SkinLabel();
            this.label35 = new CCWin.SkinControl.SkinLabel();
            this.cbIsPrtEntp = new System.Windows.Forms.CheckBox();
            this.cbIsPrtApvNo = new System.Windows.Forms.CheckBox();
            this.label23 = new CCWin.SkinControl.SkinLabel();
            this.label25 = new CCWin.SkinControl.SkinLabel();
            this.label26 = new CCWin.SkinControl.SkinLabel();
            this.label27 = new CCWin.SkinControl.SkinLabel();
            this.label28 = new CCWin.SkinControl.SkinLabel();
            this.label29 = new CCWin.SkinControl.SkinLabel();
            this.label30 = new CCWin.SkinControl.SkinLabel();
            this.label31 = new CCWin.SkinControl.SkinLabel();
            this.label32 = new CCWin.SkinControl.SkinLabel();
            this.label33 = new CCWin.SkinControl.SkinLabel();
            this.cbIsPrtBtchNoValidPeriod = new System.Windows.Forms.CheckBox();
            this.cbIsPrtStyleOrigin = new System.Windows.Forms.CheckBox();
            this.cbHerbIsPrtPrince = new System.Windows.Forms.CheckBox();
            this.cbHerbIsPrtStk = new System.Windows.Forms.CheckBox();
            this.cbIsPrtSellerCode = new System.Windows.Forms.CheckBox();
            this.cbIsPrtMemGrate = new System.Windows.Forms.CheckBox();
            this.cbIsPrtGoodCode = new System.Windows.Forms.CheckBox();
            this.cbIsPrtSeller = new System.Windows.Forms.CheckBox();
            this.cbIsPrtOPrice = new System.Windows.Forms.CheckBox();
            this.cbIsAutoPrtList = new System.Windows.Forms.CheckBox();
            this.tpgPrintSet3 = new CCWin.SkinControl.SkinTabPage();
            this.numBRows = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.label38 = new CCWin.SkinControl.SkinLabel();
            this.cmbCom = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label40 = new CCWin.SkinControl.SkinLabel();
            this.cmbPrintStyle = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase11 = new CCWin.SkinControl.SkinLabel();
            this.gbTemplate = new CCWin.SkinControl.SkinGroupBox();
            this.panelBottom = new CCWin.SkinControl.SkinPanel();
            this.btnDetail = new CCWin.SkinControl.SkinButton();
            this.btnDel = new CCWin.SkinControl.SkinButton();
            this.btnEdit = new CCWin.SkinControl.SkinButton();
            this.btnAdd = new CCWin.SkinControl.SkinButton();
            this.panelTop = new CCWin.SkinControl.SkinPanel();
            this.dgvTemplateList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Width = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LeftRight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsInitial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnBCancel = new CCWin.SkinControl.SkinButton();
            this.btnSave = new CCWin.SkinControl.SkinButton();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabCParamSet.SuspendLayout();
            this.tabSaleParam.SuspendLayout();
            this.gbSocialSecurity.SuspendLayout();
            this.txtNumber.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtGradeRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtYuan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtFen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxPayMode)).BeginInit();
            this.tpgPrintSet.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSubjectFontSize)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAdMsgFontSize)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTailTagFontSize)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTitleFontSize)).BeginInit();
            this.tpgPinrtSet2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpSpan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrint)).BeginInit();
            this.tpgPrintSet3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBRows)).BeginInit();
            this.gbTemplate.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplateList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.panel1);
            this.panelData.Size = new System.Drawing.Size(512, 495);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnBCancel);
            this.panelBottom_Base.Controls.Add(this.btnSave);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 542);
            this.panelBottom_Base.Size = new System.Drawing.Size(513, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSave, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBCancel, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(147, 14);
            this.lbTitle.Text = "销售参数详细信息设置";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(503, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(482, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(513, 47);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.tabCParamSet);
            this.panel1.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.DownBack = null;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.MouseBack = null;
            this.panel1.Name = "panel1";
            this.panel1.NormlBack = null;
            this.panel1.Size = new System.Drawing.Size(512, 495);
            this.panel1.TabIndex = 0;
            // 
            // tabCParamSet
            // 
            animation1.AnimateOnlyDifferences = false;
            animation1.BlindCoeff = ((System.Drawing.PointF)(resources.GetObject("animation1.BlindCoeff")));
            animation1.LeafCoeff = 0F;
            animation1.MaxTime = 1F;
            animation1.MinTime = 0F;
            animation1.MosaicCoeff = ((System.Drawing.PointF)(resources.GetObject("animation1.MosaicCoeff")));
            animation1.MosaicShift = ((System.Drawing.PointF)(resources.GetObject("animation1.MosaicShift")));
            animation1.MosaicSize = 0;
            animation1.Padding = new System.Windows.Forms.Padding(0);
            animation1.RotateCoeff = 0F;
            animation1.RotateLimit = 0F;
            animation1.ScaleCoeff = ((System.Drawing.PointF)(resources.GetObject("animation1.ScaleCoeff")));
            animation1.SlideCoeff = ((System.Drawing.PointF)(resources.GetObject("animation1.SlideCoeff")));
            animation1.TimeCoeff = 2F;
            animation1.TransparencyCoeff = 0F;
            this.tabCParamSet.Animation = animation1;
            this.tabCParamSet.AnimatorType = CCWin.SkinControl.AnimationType.HorizSlide;
            this.tabCParamSet.CloseRect = new System.Drawing.Rectangle(2, 2, 12, 12);
            this.tabCParamSet.Controls.Add(this.tabSaleParam);
            this.tabCParamSet.Controls.Add(this.tpgPrintSet);
            this.tabCParamSet.Controls.Add(this.tpgPinrtSet2);
            this.tabCParamSet.Controls.Add(this.tpgPrintSet3);
            this.tabCParamSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCParamSet.ItemSize = new System.Drawing.Size(70, 36);
            this.tabCParamSet.Location = new System.Drawing.Point(0, 0);
            this.tabCParamSet.Name = "tabCParamSet";
            this.tabCParamSet.PageArrowDown = ((System.Drawing.Image)(resources.GetObject("tabCParamSet.PageArrowDown")));
            this.tabCParamSet.PageArrowHover = ((System.Drawing.Image)(resources.GetObject("tabCParamSet.PageArrowHover")));
            this.tabCParamSet.PageCloseHover = ((System.Drawing.Image)(resources.GetObject("tabCParamSet.PageCloseHover")));
            this.tabCParamSet.PageCloseNormal = ((System.Drawing.Image)(resources.GetObject("tabCParamSet.PageCloseNormal")));
            this.tabCParamSet.PageDown = ((System.Drawing.Image)(resources.GetObject("tabCParamSet.PageDown")));
            this.tabCParamSet.PageHover = ((System.Drawing.Image)(resources.GetObject("tabCParamSet.PageHover")));
            this.tabCParamSet.PageImagePosition = CCWin.SkinControl.SkinTabControl.ePageImagePosition.Left;
            this.tabCParamSet.PageNorml = null;
            this.tabCParamSet.SelectedIndex = 0;
            this.tabCParamSet.Size = new System.Drawing.Size(512, 495);
            this.tabCParamSet.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabCParamSet.TabIndex = 0;
            // 
            // tabSaleParam
            // 
            this.tabSaleParam.BackColor = System.Drawing.Color.White;
            this.tabSaleParam.Controls.Add(this.gbSocialSecurity);
            this.tabSaleParam.Controls.Add(this.btDownInformation);
            this.tabSaleParam.Controls.Add(this.cbIsMultiPrint);
            this.tabSaleParam.Controls.Add(this.cbSpecialDrugType);
            this.tabSaleParam.Controls.Add(this.cbIsRatioSale);
            this.tabSaleParam.Controls.Add(this.cbIsAutomaticOut);
            this.tabSaleParam.Controls.Add(this.cbIsEditSettlementWay);
            this.tabSaleParam.Controls.Add(this.cbIsVerifyPrice);
            this.tabSaleParam.Controls.Add(this.lbMultiPrint);
            this.tabSaleParam.Controls.Add(this.lbSpecialDrugType);
            this.tabSaleParam.Controls.Add(this.lbRatioSale);
            this.tabSaleParam.Controls.Add(this.lbIsAutomaticOut);
            this.tabSaleParam.Controls.Add(this.lbIsEditSettlementWay);
            this.tabSaleParam.Controls.Add(this.lbIsVerifyPrice);
            this.tabSaleParam.Controls.Add(this.cbSaleBatchPackI);
            this.tabSaleParam.Controls.Add(this.label44);
            this.tabSaleParam.Controls.Add(this.cbHaveStock);
            this.tabSaleParam.Controls.Add(this.label5);
            this.tabSaleParam.Controls.Add(this.label1);
            this.tabSaleParam.Controls.Add(this.cbSaleFavorableBuyIn);
            this.tabSaleParam.Controls.Add(this.label61);
            this.tabSaleParam.Controls.Add(this.chkIsSaleInOut);
            this.tabSaleParam.Controls.Add(this.groupBox7);
            this.tabSaleParam.Controls.Add(this.txtMaxPayMode);
            this.tabSaleParam.Controls.Add(this.label11);
            this.tabSaleParam.Controls.Add(this.cbCashBox);
            this.tabSaleParam.Controls.Add(this.label39);
            this.tabSaleParam.Controls.Add(this.label41);
            this.tabSaleParam.Controls.Add(this.cbBringAmtInCash);
            this.tabSaleParam.Controls.Add(this.label42);
            this.tabSaleParam.Controls.Add(this.cbIsPrtBill);
            this.tabSaleParam.Controls.Add(this.labelBase16);
            this.tabSaleParam.Controls.Add(this.cbSellor);
            this.tabSaleParam.Controls.Add(this.label8);
            this.tabSaleParam.Controls.Add(this.cbCanNgtvStk);
            this.tabSaleParam.Controls.Add(this.label10);
            this.tabSaleParam.Controls.Add(this.label9);
            this.tabSaleParam.Controls.Add(this.cbCanRcpSale);
            this.tabSaleParam.Controls.Add(this.cbIsPtpIntegral);
            this.tabSaleParam.Controls.Add(this.cbIsDisAmount);
            this.tabSaleParam.Controls.Add(this.label50);
            this.tabSaleParam.Location = new System.Drawing.Point(0, 36);
            this.tabSaleParam.Name = "tabSaleParam";
            this.tabSaleParam.Padding = new System.Windows.Forms.Padding(3);
            this.tabSaleParam.Size = new System.Drawing.Size(512, 459);
            this.tabSaleParam.TabIndex = 0;
            this.tabSaleParam.Text = "销售设置";
            this.tabSaleParam.UseVisualStyleBackColor = true;
            // 
            // gbSocialSecurity
            // 
            this.gbSocialSecurity.BackColor = System.Drawing.Color.Transparent;
            this.gbSocialSecurity.BorderColor = System.Drawing.Color.Red;
            this.gbSocialSecurity.Controls.Add(this.btCZ);
            this.gbSocialSecurity.Controls.Add(this.txtNumber);
            this.gbSocialSecurity.Controls.Add(this.btDZDetail);
            this.gbSocialSecurity.Controls.Add(this.btDZ);
            this.gbSocialSecurity.ForeColor = System.Drawing.Color.Blue;
            this.gbSocialSecurity.Location = new System.Drawing.Point(255, 281);
            this.gbSocialSecurity.Name = "gbSocialSecurity";
            this.gbSocialSecurity.RectBackColor = System.Drawing.Color.White;
            this.gbSocialSecurity.Size = new System.Drawing.Size(251, 81);
            this.gbSocialSecurity.TabIndex = 160;
            this.gbSocialSecurity.TabStop = false;
            this.gbSocialSecurity.Text = "社保对账单";
            this.gbSocialSecurity.TitleBorderColor = System.Drawing.Color.Red;
            this.gbSocialSecurity.TitleRectBackColor = System.Drawing.Color.White;
            // 
            // btCZ
            // 
            this.btCZ.BackColor = System.Drawing.Color.Transparent;
            this.btCZ.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btCZ.DownBack = null;
            this.btCZ.Location = new System.Drawing.Point(190, 37);
            this.btCZ.MouseBack = null;
            this.btCZ.Name = "btCZ";
            this.btCZ.NormlBack = null;
            this.btCZ.Size = new System.Drawing.Size(60, 23);
            this.btCZ.TabIndex = 162;
            this.btCZ.Text = "冲正";
            this.btCZ.UseVisualStyleBackColor = true;
            this.btCZ.Click += new System.EventHandler(this.btCZ_Click);
            // 
            // txtNumber
            // 
            this.txtNumber.BackColor = System.Drawing.Color.Transparent;
            this.txtNumber.Icon = null;
            this.txtNumber.IconIsButton = false;
            this.txtNumber.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtNumber.Location = new System.Drawing.Point(13, 39);
            this.txtNumber.Margin = new System.Windows.Forms.Padding(0);
            this.txtNumber.MinimumSize = new System.Drawing.Size(28, 28);
            this.txtNumber.MouseBack = null;
            this.txtNumber.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.NormlBack = null;
            this.txtNumber.Padding = new System.Windows.Forms.Padding(5);
            this.txtNumber.Size = new System.Drawing.Size(172, 28);
            // 
            // 
            // 
            this.txtNumber.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txtNumber.SkinTxt.Name = "BaseText";
            this.txtNumber.SkinTxt.Size = new System.Drawing.Size(166, 21);
            this.txtNumber.SkinTxt.TabIndex = 0;
            this.txtNumber.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtNumber.SkinTxt.WaterText = "";
            this.txtNumber.TabIndex = 161;
            // 
            // btDZDetail
            // 
            this.btDZDetail.BackColor = System.Drawing.Color.Transparent;
            this.btDZDetail.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btDZDetail.DownBack = null;
            this.btDZDetail.Location = new System.Drawing.Point(173, 10);
            this.btDZDetail.MouseBack = null;
            this.btDZDetail.Name = "btDZDetail";
            this.btDZDetail.NormlBack = null;
            this.btDZDetail.Size = new System.Drawing.Size(77, 23);
            this.btDZDetail.TabIndex = 160;
            this.btDZDetail.Text = "明细对账";
            this.btDZDetail.UseVisualStyleBackColor = true;
            this.btDZDetail.Click += new System.EventHandler(this.btDZDetail_Click);
            // 
            // btDZ
            // 
            this.btDZ.BackColor = System.Drawing.Color.Transparent;
            this.btDZ.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btDZ.DownBack = null;
            this.btDZ.Location = new System.Drawing.Point(90, 10);
            this.btDZ.MouseBack = null;
            this.btDZ.Name = "btDZ";
            this.btDZ.NormlBack = null;
            this.btDZ.Size = new System.Drawing.Size(77, 23);
            this.btDZ.TabIndex = 159;
            this.btDZ.Text = "主单对账";
            this.btDZ.UseVisualStyleBackColor = true;
            this.btDZ.Click += new System.EventHandler(this.btDZ_Click);
            // 
            // btDownInformation
            // 
            this.btDownInformation.BackColor = System.Drawing.Color.Transparent;
            this.btDownInformation.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btDownInformation.DownBack = null;
            this.btDownInformation.Location = new System.Drawing.Point(375, 230);
            this.btDownInformation.MouseBack = null;
            this.btDownInformation.Name = "btDownInformation";
            this.btDownInformation.NormlBack = null;
            this.btDownInformation.Size = new System.Drawing.Size(121, 23);
            this.btDownInformation.TabIndex = 159;
            this.btDownInformation.Text = "批量下载医保信息";
            this.btDownInformation.UseVisualStyleBackColor = true;
            this.btDownInformation.Visible = false;
            // 
            // cbIsMultiPrint
            // 
            this.cbIsMultiPrint.AutoSize = true;
            this.cbIsMultiPrint.BackColor = System.Drawing.Color.Transparent;
            this.cbIsMultiPrint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsMultiPrint.Location = new System.Drawing.Point(283, 233);
            this.cbIsMultiPrint.Name = "cbIsMultiPrint";
            this.cbIsMultiPrint.Size = new System.Drawing.Size(15, 14);
            this.cbIsMultiPrint.TabIndex = 157;
            this.cbIsMultiPrint.UseVisualStyleBackColor = true;
            // 
            // cbSpecialDrugType
            // 
            this.cbSpecialDrugType.AutoSize = true;
            this.cbSpecialDrugType.BackColor = System.Drawing.Color.Transparent;
            this.cbSpecialDrugType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbSpecialDrugType.Location = new System.Drawing.Point(39, 290);
            this.cbSpecialDrugType.Name = "cbSpecialDrugType";
            this.cbSpecialDrugType.Size = new System.Drawing.Size(15, 14);
            this.cbSpecialDrugType.TabIndex = 157;
            this.cbSpecialDrugType.UseVisualStyleBackColor = true;
            // 
            // cbIsRatioSale
            // 
            this.cbIsRatioSale.AutoSize = true;
            this.cbIsRatioSale.BackColor = System.Drawing.Color.Transparent;
            this.cbIsRatioSale.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsRatioSale.Location = new System.Drawing.Point(39, 232);
            this.cbIsRatioSale.Name = "cbIsRatioSale";
            this.cbIsRatioSale.Size = new System.Drawing.Size(15, 14);
            this.cbIsRatioSale.TabIndex = 157;
            this.cbIsRatioSale.UseVisualStyleBackColor = true;
            // 
            // cbIsAutomaticOut
            // 
            this.cbIsAutomaticOut.AutoSize = true;
            this.cbIsAutomaticOut.BackColor = System.Drawing.Color.Transparent;
            this.cbIsAutomaticOut.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsAutomaticOut.Location = new System.Drawing.Point(39, 261);
            this.cbIsAutomaticOut.Name = "cbIsAutomaticOut";
            this.cbIsAutomaticOut.Size = new System.Drawing.Size(15, 14);
            this.cbIsAutomaticOut.TabIndex = 157;
            this.cbIsAutomaticOut.UseVisualStyleBackColor = true;
            // 
            // cbIsEditSettlementWay
            // 
            this.cbIsEditSettlementWay.AutoSize = true;
            this.cbIsEditSettlementWay.BackColor = System.Drawing.Color.Transparent;
            this.cbIsEditSettlementWay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsEditSettlementWay.Location = new System.Drawing.Point(39, 205);
            this.cbIsEditSettlementWay.Name = "cbIsEditSettlementWay";
            this.cbIsEditSettlementWay.Size = new System.Drawing.Size(15, 14);
            this.cbIsEditSettlementWay.TabIndex = 157;
            this.cbIsEditSettlementWay.UseVisualStyleBackColor = true;
            // 
            // cbIsVerifyPrice
            // 
            this.cbIsVerifyPrice.AutoSize = true;
            this.cbIsVerifyPrice.BackColor = System.Drawing.Color.Transparent;
            this.cbIsVerifyPrice.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsVerifyPrice.Location = new System.Drawing.Point(281, 202);
            this.cbIsVerifyPrice.Name = "cbIsVerifyPrice";
            this.cbIsVerifyPrice.Size = new System.Drawing.Size(15, 14);
            this.cbIsVerifyPrice.TabIndex = 157;
            this.cbIsVerifyPrice.UseVisualStyleBackColor = true;
            // 
            // lbMultiPrint
            // 
            this.lbMultiPrint.AutoSize = true;
            this.lbMultiPrint.BackColor = System.Drawing.Color.Transparent;
            this.lbMultiPrint.BorderColor = System.Drawing.Color.White;
            this.lbMultiPrint.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMultiPrint.Location = new System.Drawing.Point(304, 232);
            this.lbMultiPrint.Name = "lbMultiPrint";
            this.lbMultiPrint.Size = new System.Drawing.Size(68, 17);
            this.lbMultiPrint.TabIndex = 158;
            this.lbMultiPrint.Text = "多标签打印";
            // 
            // lbSpecialDrugType
            // 
            this.lbSpecialDrugType.AutoSize = true;
            this.lbSpecialDrugType.BackColor = System.Drawing.Color.Transparent;
            this.lbSpecialDrugType.BorderColor = System.Drawing.Color.White;
            this.lbSpecialDrugType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbSpecialDrugType.Location = new System.Drawing.Point(60, 289);
            this.lbSpecialDrugType.Name = "lbSpecialDrugType";
            this.lbSpecialDrugType.Size = new System.Drawing.Size(128, 17);
            this.lbSpecialDrugType.TabIndex = 158;
            this.lbSpecialDrugType.Text = "按照特殊药品类型限购";
            // 
            // lbRatioSale
            // 
            this.lbRatioSale.AutoSize = true;
            this.lbRatioSale.BackColor = System.Drawing.Color.Transparent;
            this.lbRatioSale.BorderColor = System.Drawing.Color.White;
            this.lbRatioSale.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRatioSale.Location = new System.Drawing.Point(60, 231);
            this.lbRatioSale.Name = "lbRatioSale";
            this.lbRatioSale.Size = new System.Drawing.Size(92, 17);
            this.lbRatioSale.TabIndex = 158;
            this.lbRatioSale.Text = "是否按倍数销售";
            // 
            // lbIsAutomaticOut
            // 
            this.lbIsAutomaticOut.AutoSize = true;
            this.lbIsAutomaticOut.BackColor = System.Drawing.Color.Transparent;
            this.lbIsAutomaticOut.BorderColor = System.Drawing.Color.White;
            this.lbIsAutomaticOut.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbIsAutomaticOut.Location = new System.Drawing.Point(60, 260);
            this.lbIsAutomaticOut.Name = "lbIsAutomaticOut";
            this.lbIsAutomaticOut.Size = new System.Drawing.Size(272, 17);
            this.lbIsAutomaticOut.TabIndex = 158;
            this.lbIsAutomaticOut.Text = "自动带出上一次所选科室、医生、调配员、审方员";
            // 
            // lbIsEditSettlementWay
            // 
            this.lbIsEditSettlementWay.AutoSize = true;
            this.lbIsEditSettlementWay.BackColor = System.Drawing.Color.Transparent;
            this.lbIsEditSettlementWay.BorderColor = System.Drawing.Color.White;
            this.lbIsEditSettlementWay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbIsEditSettlementWay.Location = new System.Drawing.Point(60, 204);
            this.lbIsEditSettlementWay.Name = "lbIsEditSettlementWay";
            this.lbIsEditSettlementWay.Size = new System.Drawing.Size(164, 17);
            this.lbIsEditSettlementWay.TabIndex = 158;
            this.lbIsEditSettlementWay.Text = "可修改打折比例和实收总金额";
            // 
            // lbIsVerifyPrice
            // 
            this.lbIsVerifyPrice.AutoSize = true;
            this.lbIsVerifyPrice.BackColor = System.Drawing.Color.Transparent;
            this.lbIsVerifyPrice.BorderColor = System.Drawing.Color.White;
            this.lbIsVerifyPrice.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbIsVerifyPrice.Location = new System.Drawing.Point(304, 201);
            this.lbIsVerifyPrice.Name = "lbIsVerifyPrice";
            this.lbIsVerifyPrice.Size = new System.Drawing.Size(147, 17);
            this.lbIsVerifyPrice.TabIndex = 158;
            this.lbIsVerifyPrice.Text = "验证添加商品价格是否为0";
            // 
            // cbSaleBatchPackI
            // 
            this.cbSaleBatchPackI.AutoSize = true;
            this.cbSaleBatchPackI.BackColor = System.Drawing.Color.Transparent;
            this.cbSaleBatchPackI.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbSaleBatchPackI.Location = new System.Drawing.Point(40, 171);
            this.cbSaleBatchPackI.Name = "cbSaleBatchPackI";
            this.cbSaleBatchPackI.Size = new System.Drawing.Size(15, 14);
            this.cbSaleBatchPackI.TabIndex = 153;
            this.cbSaleBatchPackI.UseVisualStyleBackColor = true;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.BorderColor = System.Drawing.Color.White;
            this.label44.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label44.Location = new System.Drawing.Point(60, 172);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(164, 17);
            this.label44.TabIndex = 154;
            this.label44.Text = "一级监管码是否默认先进先出";
            // 
            // cbHaveStock
            // 
            this.cbHaveStock.AutoSize = true;
            this.cbHaveStock.BackColor = System.Drawing.Color.Transparent;
            this.cbHaveStock.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbHaveStock.Location = new System.Drawing.Point(40, 140);
            this.cbHaveStock.Name = "cbHaveStock";
            this.cbHaveStock.Size = new System.Drawing.Size(15, 14);
            this.cbHaveStock.TabIndex = 145;
            this.cbHaveStock.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.BorderColor = System.Drawing.Color.White;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(60, 141);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(188, 17);
            this.label5.TabIndex = 146;
            this.label5.Text = "是否只显示有库存的基础商品信息";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(304, 140);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 17);
            this.label1.TabIndex = 142;
            this.label1.Text = "优惠价不低于成本价";
            // 
            // cbSaleFavorableBuyIn
            // 
            this.cbSaleFavorableBuyIn.AutoSize = true;
            this.cbSaleFavorableBuyIn.BackColor = System.Drawing.Color.Transparent;
            this.cbSaleFavorableBuyIn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbSaleFavorableBuyIn.Location = new System.Drawing.Point(281, 139);
            this.cbSaleFavorableBuyIn.Name = "cbSaleFavorableBuyIn";
            this.cbSaleFavorableBuyIn.Size = new System.Drawing.Size(15, 14);
            this.cbSaleFavorableBuyIn.TabIndex = 141;
            this.cbSaleFavorableBuyIn.UseVisualStyleBackColor = true;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.BackColor = System.Drawing.Color.Transparent;
            this.label61.BorderColor = System.Drawing.Color.White;
            this.label61.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label61.Location = new System.Drawing.Point(304, 109);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(92, 17);
            this.label61.TabIndex = 140;
            this.label61.Text = "销售端先进先出";
            // 
            // chkIsSaleInOut
            // 
            this.chkIsSaleInOut.AutoSize = true;
            this.chkIsSaleInOut.BackColor = System.Drawing.Color.Transparent;
            this.chkIsSaleInOut.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkIsSaleInOut.Location = new System.Drawing.Point(281, 108);
            this.chkIsSaleInOut.Name = "chkIsSaleInOut";
            this.chkIsSaleInOut.Size = new System.Drawing.Size(15, 14);
            this.chkIsSaleInOut.TabIndex = 139;
            this.chkIsSaleInOut.UseVisualStyleBackColor = true;
            this.chkIsSaleInOut.CheckedChanged += new System.EventHandler(this.chkIsSaleInOut_CheckedChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.Transparent;
            this.groupBox7.BorderColor = System.Drawing.Color.Red;
            this.groupBox7.Controls.Add(this.rdYuan);
            this.groupBox7.Controls.Add(this.rdGoodGrad);
            this.groupBox7.Controls.Add(this.labelBase82);
            this.groupBox7.Controls.Add(this.ntxtGradeRate);
            this.groupBox7.Controls.Add(this.lblBGradeRate);
            this.groupBox7.Controls.Add(this.cbGradeRate);
            this.groupBox7.Controls.Add(this.ntxtYuan);
            this.groupBox7.Controls.Add(this.label53);
            this.groupBox7.Controls.Add(this.label54);
            this.groupBox7.Controls.Add(this.ntxtFen);
            this.groupBox7.Controls.Add(this.label52);
            this.groupBox7.ForeColor = System.Drawing.Color.Blue;
            this.groupBox7.Location = new System.Drawing.Point(39, 360);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.RectBackColor = System.Drawing.Color.White;
            this.groupBox7.Size = new System.Drawing.Size(401, 95);
            this.groupBox7.TabIndex = 138;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "积分设置";
            this.groupBox7.TitleBorderColor = System.Drawing.Color.Red;
            this.groupBox7.TitleRectBackColor = System.Drawing.Color.White;
            // 
            // rdYuan
            // 
            this.rdYuan.AutoSize = true;
            this.rdYuan.BackColor = System.Drawing.Color.Transparent;
            this.rdYuan.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdYuan.DownBack = null;
            this.rdYuan.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdYuan.Location = new System.Drawing.Point(12, 56);
            this.rdYuan.MouseBack = null;
            this.rdYuan.Name = "rdYuan";
            this.rdYuan.NormlBack = null;
            this.rdYuan.SelectedDownBack = null;
            this.rdYuan.SelectedMouseBack = null;
            this.rdYuan.SelectedNormlBack = null;
            this.rdYuan.Size = new System.Drawing.Size(98, 21);
            this.rdYuan.TabIndex = 105;
            this.rdYuan.Text = "按销售单积分";
            this.rdYuan.UseVisualStyleBackColor = true;
            this.rdYuan.CheckedChanged += new System.EventHandler(this.rdYuan_CheckedChanged);
            // 
            // rdGoodGrad
            // 
            this.rdGoodGrad.AutoSize = true;
            this.rdGoodGrad.BackColor = System.Drawing.Color.Transparent;
            this.rdGoodGrad.Checked = true;
            this.rdGoodGrad.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.rdGoodGrad.DownBack = null;
            this.rdGoodGrad.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdGoodGrad.Location = new System.Drawing.Point(12, 23);
            this.rdGoodGrad.MouseBack = null;
            this.rdGoodGrad.Name = "rdGoodGrad";
            this.rdGoodGrad.NormlBack = null;
            this.rdGoodGrad.SelectedDownBack = null;
            this.rdGoodGrad.SelectedMouseBack = null;
            this.rdGoodGrad.SelectedNormlBack = null;
            this.rdGoodGrad.Size = new System.Drawing.Size(86, 21);
            this.rdGoodGrad.TabIndex = 104;
            this.rdGoodGrad.TabStop = true;
            this.rdGoodGrad.Text = "按商品积分";
            this.rdGoodGrad.UseVisualStyleBackColor = true;
            this.rdGoodGrad.CheckedChanged += new System.EventHandler(this.rdGoodGrad_CheckedChanged);
            // 
            // labelBase82
            // 
            this.labelBase82.AutoSize = true;
            this.labelBase82.BackColor = System.Drawing.Color.Transparent;
            this.labelBase82.BorderColor = System.Drawing.Color.White;
            this.labelBase82.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase82.Location = new System.Drawing.Point(269, 25);
            this.labelBase82.Name = "labelBase82";
            this.labelBase82.Size = new System.Drawing.Size(88, 17);
            this.labelBase82.TabIndex = 69;
            this.labelBase82.Text = "分(每元积分数)";
            // 
            // ntxtGradeRate
            // 
            this.ntxtGradeRate.DecimalPlaces = 2;
            this.ntxtGradeRate.Location = new System.Drawing.Point(190, 20);
            this.ntxtGradeRate.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.ntxtGradeRate.Name = "ntxtGradeRate";
            this.ntxtGradeRate.Size = new System.Drawing.Size(74, 21);
            this.ntxtGradeRate.TabIndex = 68;
            // 
            // lblBGradeRate
            // 
            this.lblBGradeRate.AutoSize = true;
            this.lblBGradeRate.BackColor = System.Drawing.Color.Transparent;
            this.lblBGradeRate.BorderColor = System.Drawing.Color.White;
            this.lblBGradeRate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBGradeRate.Location = new System.Drawing.Point(112, 25);
            this.lblBGradeRate.Name = "lblBGradeRate";
            this.lblBGradeRate.Size = new System.Drawing.Size(80, 17);
            this.lblBGradeRate.TabIndex = 67;
            this.lblBGradeRate.Text = "默认积分系数";
            // 
            // cbGradeRate
            // 
            this.cbGradeRate.AutoSize = true;
            this.cbGradeRate.BackColor = System.Drawing.Color.Transparent;
            this.cbGradeRate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbGradeRate.Location = new System.Drawing.Point(363, 25);
            this.cbGradeRate.Name = "cbGradeRate";
            this.cbGradeRate.Size = new System.Drawing.Size(15, 14);
            this.cbGradeRate.TabIndex = 72;
            this.cbGradeRate.UseVisualStyleBackColor = true;
            this.cbGradeRate.CheckedChanged += new System.EventHandler(this.cbGradeRate_CheckedChanged);
            // 
            // ntxtYuan
            // 
            this.ntxtYuan.DecimalPlaces = 2;
            this.ntxtYuan.Location = new System.Drawing.Point(187, 55);
            this.ntxtYuan.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.ntxtYuan.Name = "ntxtYuan";
            this.ntxtYuan.Size = new System.Drawing.Size(74, 21);
            this.ntxtYuan.TabIndex = 98;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.BackColor = System.Drawing.Color.Transparent;
            this.label53.BorderColor = System.Drawing.Color.White;
            this.label53.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label53.Location = new System.Drawing.Point(111, 58);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(80, 17);
            this.label53.TabIndex = 97;
            this.label53.Text = "整张销售单满";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.Color.Transparent;
            this.label54.BorderColor = System.Drawing.Color.White;
            this.label54.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label54.Location = new System.Drawing.Point(360, 60);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(20, 17);
            this.label54.TabIndex = 102;
            this.label54.Text = "分";
            // 
            // ntxtFen
            // 
            this.ntxtFen.DecimalPlaces = 2;
            this.ntxtFen.Location = new System.Drawing.Point(299, 55);
            this.ntxtFen.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.ntxtFen.Name = "ntxtFen";
            this.ntxtFen.Size = new System.Drawing.Size(54, 21);
            this.ntxtFen.TabIndex = 101;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.BackColor = System.Drawing.Color.Transparent;
            this.label52.BorderColor = System.Drawing.Color.White;
            this.label52.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label52.Location = new System.Drawing.Point(266, 60);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(32, 17);
            this.label52.TabIndex = 99;
            this.label52.Text = "元积";
            // 
            // txtMaxPayMode
            // 
            this.txtMaxPayMode.Location = new System.Drawing.Point(200, 308);
            this.txtMaxPayMode.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtMaxPayMode.Name = "txtMaxPayMode";
            this.txtMaxPayMode.Size = new System.Drawing.Size(34, 21);
            this.txtMaxPayMode.TabIndex = 134;
            this.txtMaxPayMode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMaxPayMode_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.BorderColor = System.Drawing.Color.White;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(38, 312);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(164, 17);
            this.label11.TabIndex = 135;
            this.label11.Text = "一笔销售最多允许支付方式数";
            // 
            // cbCashBox
            // 
            this.cbCashBox.AutoSize = true;
            this.cbCashBox.BackColor = System.Drawing.Color.Transparent;
            this.cbCashBox.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCashBox.Location = new System.Drawing.Point(40, 79);
            this.cbCashBox.Name = "cbCashBox";
            this.cbCashBox.Size = new System.Drawing.Size(15, 14);
            this.cbCashBox.TabIndex = 133;
            this.cbCashBox.UseVisualStyleBackColor = true;
            this.cbCashBox.CheckedChanged += new System.EventHandler(this.cbCashBox_CheckedChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.BorderColor = System.Drawing.Color.White;
            this.label39.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label39.Location = new System.Drawing.Point(60, 80);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(128, 17);
            this.label39.TabIndex = 132;
            this.label39.Text = "结账完毕直接弹出钱箱";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.BackColor = System.Drawing.Color.Transparent;
            this.label41.BorderColor = System.Drawing.Color.White;
            this.label41.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label41.Location = new System.Drawing.Point(304, 171);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(140, 17);
            this.label41.TabIndex = 131;
            this.label41.Text = "销售金额带入到收银金额";
            // 
            // cbBringAmtInCash
            // 
            this.cbBringAmtInCash.AutoSize = true;
            this.cbBringAmtInCash.BackColor = System.Drawing.Color.Transparent;
            this.cbBringAmtInCash.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbBringAmtInCash.Location = new System.Drawing.Point(281, 170);
            this.cbBringAmtInCash.Name = "cbBringAmtInCash";
            this.cbBringAmtInCash.Size = new System.Drawing.Size(15, 14);
            this.cbBringAmtInCash.TabIndex = 128;
            this.cbBringAmtInCash.UseVisualStyleBackColor = true;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.BackColor = System.Drawing.Color.Transparent;
            this.label42.BorderColor = System.Drawing.Color.White;
            this.label42.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label42.Location = new System.Drawing.Point(304, 78);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(140, 17);
            this.label42.TabIndex = 130;
            this.label42.Text = "销售端默认选择打印小票";
            this.label42.Click += new System.EventHandler(this.label42_Click);
            // 
            // cbIsPrtBill
            // 
            this.cbIsPrtBill.AutoSize = true;
            this.cbIsPrtBill.BackColor = System.Drawing.Color.Transparent;
            this.cbIsPrtBill.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsPrtBill.Location = new System.Drawing.Point(281, 77);
            this.cbIsPrtBill.Name = "cbIsPrtBill";
            this.cbIsPrtBill.Size = new System.Drawing.Size(15, 14);
            this.cbIsPrtBill.TabIndex = 127;
            this.cbIsPrtBill.UseVisualStyleBackColor = true;
            this.cbIsPrtBill.CheckedChanged += new System.EventHandler(this.cbIsPrtBill_CheckedChanged);
            // 
            // labelBase16
            // 
            this.labelBase16.AutoSize = true;
            this.labelBase16.BackColor = System.Drawing.Color.Transparent;
            this.labelBase16.BorderColor = System.Drawing.Color.White;
            this.labelBase16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase16.Location = new System.Drawing.Point(60, 46);
            this.labelBase16.Name = "labelBase16";
            this.labelBase16.Size = new System.Drawing.Size(104, 17);
            this.labelBase16.TabIndex = 129;
            this.labelBase16.Text = "收银员默认销售员";
            this.labelBase16.Click += new System.EventHandler(this.labelBase16_Click);
            // 
            // cbSellor
            // 
            this.cbSellor.AutoSize = true;
            this.cbSellor.BackColor = System.Drawing.Color.Transparent;
            this.cbSellor.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbSellor.Location = new System.Drawing.Point(40, 45);
            this.cbSellor.Name = "cbSellor";
            this.cbSellor.Size = new System.Drawing.Size(15, 14);
            this.cbSellor.TabIndex = 126;
            this.cbSellor.UseVisualStyleBackColor = true;
            this.cbSellor.CheckedChanged += new System.EventHandler(this.cbSellor_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.BorderColor = System.Drawing.Color.White;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(60, 14);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(92, 17);
            this.label8.TabIndex = 123;
            this.label8.Text = "允许负库存销售";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // cbCanNgtvStk
            // 
            this.cbCanNgtvStk.AutoSize = true;
            this.cbCanNgtvStk.BackColor = System.Drawing.Color.Transparent;
            this.cbCanNgtvStk.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCanNgtvStk.Location = new System.Drawing.Point(40, 13);
            this.cbCanNgtvStk.Name = "cbCanNgtvStk";
            this.cbCanNgtvStk.Size = new System.Drawing.Size(15, 14);
            this.cbCanNgtvStk.TabIndex = 122;
            this.cbCanNgtvStk.UseVisualStyleBackColor = true;
            this.cbCanNgtvStk.CheckedChanged += new System.EventHandler(this.cbCanNgtvStk_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.BorderColor = System.Drawing.Color.White;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(304, 47);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(92, 17);
            this.label10.TabIndex = 120;
            this.label10.Text = "处方销售走特价";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.BorderColor = System.Drawing.Color.White;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(304, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(104, 17);
            this.label9.TabIndex = 119;
            this.label9.Text = "特价商品参与积分";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // cbCanRcpSale
            // 
            this.cbCanRcpSale.AutoSize = true;
            this.cbCanRcpSale.BackColor = System.Drawing.Color.Transparent;
            this.cbCanRcpSale.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCanRcpSale.Location = new System.Drawing.Point(281, 45);
            this.cbCanRcpSale.Name = "cbCanRcpSale";
            this.cbCanRcpSale.Size = new System.Drawing.Size(15, 14);
            this.cbCanRcpSale.TabIndex = 116;
            this.cbCanRcpSale.UseVisualStyleBackColor = true;
            this.cbCanRcpSale.CheckedChanged += new System.EventHandler(this.cbCanRcpSale_CheckedChanged);
            // 
            // cbIsPtpIntegral
            // 
            this.cbIsPtpIntegral.AutoSize = true;
            this.cbIsPtpIntegral.BackColor = System.Drawing.Color.Transparent;
            this.cbIsPtpIntegral.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsPtpIntegral.Location = new System.Drawing.Point(281, 13);
            this.cbIsPtpIntegral.Name = "cbIsPtpIntegral";
            this.cbIsPtpIntegral.Size = new System.Drawing.Size(15, 14);
            this.cbIsPtpIntegral.TabIndex = 115;
            this.cbIsPtpIntegral.UseVisualStyleBackColor = true;
            this.cbIsPtpIntegral.CheckedChanged += new System.EventHandler(this.cbIsPtpIntegral_CheckedChanged);
            // 
            // cbIsDisAmount
            // 
            this.cbIsDisAmount.AutoSize = true;
            this.cbIsDisAmount.BackColor = System.Drawing.Color.Transparent;
            this.cbIsDisAmount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsDisAmount.Location = new System.Drawing.Point(40, 110);
            this.cbIsDisAmount.Name = "cbIsDisAmount";
            this.cbIsDisAmount.Size = new System.Drawing.Size(15, 14);
            this.cbIsDisAmount.TabIndex = 112;
            this.cbIsDisAmount.UseVisualStyleBackColor = true;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.BackColor = System.Drawing.Color.Transparent;
            this.label50.BorderColor = System.Drawing.Color.White;
            this.label50.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label50.Location = new System.Drawing.Point(60, 111);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(140, 17);
            this.label50.TabIndex = 113;
            this.label50.Text = "是否显示销售端提成金额";
            // 
            // tpgPrintSet
            // 
            this.tpgPrintSet.BackColor = System.Drawing.Color.White;
            this.tpgPrintSet.Controls.Add(this.groupBox4);
            this.tpgPrintSet.Controls.Add(this.groupBox3);
            this.tpgPrintSet.Controls.Add(this.groupBox2);
            this.tpgPrintSet.Controls.Add(this.groupBox1);
            this.tpgPrintSet.Location = new System.Drawing.Point(0, 36);
            this.tpgPrintSet.Name = "tpgPrintSet";
            this.tpgPrintSet.Padding = new System.Windows.Forms.Padding(3);
            this.tpgPrintSet.Size = new System.Drawing.Size(512, 459);
            this.tpgPrintSet.TabIndex = 1;
            this.tpgPrintSet.Text = "打印设置一页";
            this.tpgPrintSet.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.BorderColor = System.Drawing.Color.Red;
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.nudSubjectFontSize);
            this.groupBox4.Controls.Add(this.cmbSubjectFontStyle);
            this.groupBox4.ForeColor = System.Drawing.Color.Blue;
            this.groupBox4.Location = new System.Drawing.Point(9, 330);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.RectBackColor = System.Drawing.Color.White;
            this.groupBox4.Size = new System.Drawing.Size(492, 57);
            this.groupBox4.TabIndex = 50;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "主题信息";
            this.groupBox4.TitleBorderColor = System.Drawing.Color.Red;
            this.groupBox4.TitleRectBackColor = System.Drawing.Color.White;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.BorderColor = System.Drawing.Color.White;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(12, 29);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(80, 17);
            this.label20.TabIndex = 29;
            this.label20.Text = "主体信息字形";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.BorderColor = System.Drawing.Color.White;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(250, 29);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(104, 17);
            this.label24.TabIndex = 31;
            this.label24.Text = "主体信息字体大小";
            // 
            // nudSubjectFontSize
            // 
            this.nudSubjectFontSize.Location = new System.Drawing.Point(357, 25);
            this.nudSubjectFontSize.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudSubjectFontSize.Name = "nudSubjectFontSize";
            this.nudSubjectFontSize.Size = new System.Drawing.Size(66, 21);
            this.nudSubjectFontSize.TabIndex = 37;
            // 
            // cmbSubjectFontStyle
            // 
            this.cmbSubjectFontStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSubjectFontStyle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbSubjectFontStyle.FormattingEnabled = true;
            this.cmbSubjectFontStyle.Location = new System.Drawing.Point(92, 26);
            this.cmbSubjectFontStyle.Name = "cmbSubjectFontStyle";
            this.cmbSubjectFontStyle.SelectedValueEX = null;
            this.cmbSubjectFontStyle.SelectedValueEX_Int = null;
            this.cmbSubjectFontStyle.SelectedValueEX_Str = "";
            this.cmbSubjectFontStyle.Size = new System.Drawing.Size(121, 20);
            this.cmbSubjectFontStyle.TabIndex = 39;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.BorderColor = System.Drawing.Color.Red;
            this.groupBox3.Controls.Add(this.txtAdMsg);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.cmbAdMsgFontStyle);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.nudAdMsgFontSize);
            this.groupBox3.ForeColor = System.Drawing.Color.Blue;
            this.groupBox3.Location = new System.Drawing.Point(9, 226);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.RectBackColor = System.Drawing.Color.White;
            this.groupBox3.Size = new System.Drawing.Size(492, 100);
            this.groupBox3.TabIndex = 49;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "广告";
            this.groupBox3.TitleBorderColor = System.Drawing.Color.Red;
            this.groupBox3.TitleRectBackColor = System.Drawing.Color.White;
            // 
            // txtAdMsg
            // 
            this.txtAdMsg.Location = new System.Drawing.Point(91, 20);
            this.txtAdMsg.Name = "txtAdMsg";
            this.txtAdMsg.Size = new System.Drawing.Size(395, 21);
            this.txtAdMsg.TabIndex = 24;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.BorderColor = System.Drawing.Color.White;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(274, 63);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(80, 17);
            this.label18.TabIndex = 21;
            this.label18.Text = "标题字体大小";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.BorderColor = System.Drawing.Color.White;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(48, 23);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(44, 17);
            this.label17.TabIndex = 23;
            this.label17.Text = "广告语";
            // 
            // cmbAdMsgFontStyle
            // 
            this.cmbAdMsgFontStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAdMsgFontStyle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbAdMsgFontStyle.FormattingEnabled = true;
            this.cmbAdMsgFontStyle.Location = new System.Drawing.Point(92, 60);
            this.cmbAdMsgFontStyle.Name = "cmbAdMsgFontStyle";
            this.cmbAdMsgFontStyle.SelectedValueEX = null;
            this.cmbAdMsgFontStyle.SelectedValueEX_Int = null;
            this.cmbAdMsgFontStyle.SelectedValueEX_Str = "";
            this.cmbAdMsgFontStyle.Size = new System.Drawing.Size(121, 20);
            this.cmbAdMsgFontStyle.TabIndex = 41;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.BorderColor = System.Drawing.Color.White;
            this.label22.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(24, 63);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(68, 17);
            this.label22.TabIndex = 25;
            this.label22.Text = "广告语字形";
            // 
            // nudAdMsgFontSize
            // 
            this.nudAdMsgFontSize.Location = new System.Drawing.Point(357, 59);
            this.nudAdMsgFontSize.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudAdMsgFontSize.Name = "nudAdMsgFontSize";
            this.nudAdMsgFontSize.Size = new System.Drawing.Size(66, 21);
            this.nudAdMsgFontSize.TabIndex = 38;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.BorderColor = System.Drawing.Color.Red;
            this.groupBox2.Controls.Add(this.txtChnTailTag);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.cmbTailTagFontStyle);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.txtEngTailTag);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.nudTailTagFontSize);
            this.groupBox2.ForeColor = System.Drawing.Color.Blue;
            this.groupBox2.Location = new System.Drawing.Point(9, 131);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RectBackColor = System.Drawing.Color.White;
            this.groupBox2.Size = new System.Drawing.Size(492, 91);
            this.groupBox2.TabIndex = 48;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "尾标";
            this.groupBox2.TitleBorderColor = System.Drawing.Color.Red;
            this.groupBox2.TitleRectBackColor = System.Drawing.Color.White;
            // 
            // txtChnTailTag
            // 
            this.txtChnTailTag.Location = new System.Drawing.Point(91, 20);
            this.txtChnTailTag.Name = "txtChnTailTag";
            this.txtChnTailTag.Size = new System.Drawing.Size(122, 21);
            this.txtChnTailTag.TabIndex = 16;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.BorderColor = System.Drawing.Color.White;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(274, 59);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 17);
            this.label16.TabIndex = 13;
            this.label16.Text = "标题字体大小";
            // 
            // cmbTailTagFontStyle
            // 
            this.cmbTailTagFontStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTailTagFontStyle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbTailTagFontStyle.FormattingEnabled = true;
            this.cmbTailTagFontStyle.Location = new System.Drawing.Point(91, 56);
            this.cmbTailTagFontStyle.Name = "cmbTailTagFontStyle";
            this.cmbTailTagFontStyle.SelectedValueEX = null;
            this.cmbTailTagFontStyle.SelectedValueEX_Int = null;
            this.cmbTailTagFontStyle.SelectedValueEX_Str = "";
            this.cmbTailTagFontStyle.Size = new System.Drawing.Size(119, 20);
            this.cmbTailTagFontStyle.TabIndex = 42;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.BorderColor = System.Drawing.Color.White;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(32, 23);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(56, 17);
            this.label15.TabIndex = 15;
            this.label15.Text = "中文尾标";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.BorderColor = System.Drawing.Color.White;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(298, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(56, 17);
            this.label14.TabIndex = 17;
            this.label14.Text = "英文尾标";
            // 
            // txtEngTailTag
            // 
            this.txtEngTailTag.Location = new System.Drawing.Point(357, 20);
            this.txtEngTailTag.Name = "txtEngTailTag";
            this.txtEngTailTag.Size = new System.Drawing.Size(129, 21);
            this.txtEngTailTag.TabIndex = 18;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.BorderColor = System.Drawing.Color.White;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(32, 59);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 17);
            this.label19.TabIndex = 19;
            this.label19.Text = "尾标字形";
            // 
            // nudTailTagFontSize
            // 
            this.nudTailTagFontSize.Location = new System.Drawing.Point(357, 55);
            this.nudTailTagFontSize.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudTailTagFontSize.Name = "nudTailTagFontSize";
            this.nudTailTagFontSize.Size = new System.Drawing.Size(66, 21);
            this.nudTailTagFontSize.TabIndex = 35;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.BorderColor = System.Drawing.Color.Red;
            this.groupBox1.Controls.Add(this.txtChnTitle);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.cmbTitleFontStyle);
            this.groupBox1.Controls.Add(this.txtEngTitle);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.nudTitleFontSize);
            this.groupBox1.ForeColor = System.Drawing.Color.Blue;
            this.groupBox1.Location = new System.Drawing.Point(9, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RectBackColor = System.Drawing.Color.White;
            this.groupBox1.Size = new System.Drawing.Size(492, 124);
            this.groupBox1.TabIndex = 47;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "清单";
            this.groupBox1.TitleBorderColor = System.Drawing.Color.Red;
            this.groupBox1.TitleRectBackColor = System.Drawing.Color.White;
            // 
            // txtChnTitle
            // 
            this.txtChnTitle.Location = new System.Drawing.Point(91, 20);
            this.txtChnTitle.Name = "txtChnTitle";
            this.txtChnTitle.Size = new System.Drawing.Size(395, 21);
            this.txtChnTitle.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.BorderColor = System.Drawing.Color.White;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(12, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(80, 17);
            this.label6.TabIndex = 0;
            this.label6.Text = "清单中文标题";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.BorderColor = System.Drawing.Color.White;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(12, 59);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(80, 17);
            this.label12.TabIndex = 9;
            this.label12.Text = "清单英文标题";
            // 
            // cmbTitleFontStyle
            // 
            this.cmbTitleFontStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTitleFontStyle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbTitleFontStyle.FormattingEnabled = true;
            this.cmbTitleFontStyle.Location = new System.Drawing.Point(91, 92);
            this.cmbTitleFontStyle.Name = "cmbTitleFontStyle";
            this.cmbTitleFontStyle.SelectedValueEX = null;
            this.cmbTitleFontStyle.SelectedValueEX_Int = null;
            this.cmbTitleFontStyle.SelectedValueEX_Str = "";
            this.cmbTitleFontStyle.Size = new System.Drawing.Size(121, 20);
            this.cmbTitleFontStyle.TabIndex = 40;
            // 
            // txtEngTitle
            // 
            this.txtEngTitle.Location = new System.Drawing.Point(91, 56);
            this.txtEngTitle.Name = "txtEngTitle";
            this.txtEngTitle.Size = new System.Drawing.Size(395, 21);
            this.txtEngTitle.TabIndex = 10;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.BorderColor = System.Drawing.Color.White;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(36, 95);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 17);
            this.label13.TabIndex = 11;
            this.label13.Text = "标题字形";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.BorderColor = System.Drawing.Color.White;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.Location = new System.Drawing.Point(274, 95);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(80, 17);
            this.label21.TabIndex = 27;
            this.label21.Text = "标题字体大小";
            // 
            // nudTitleFontSize
            // 
            this.nudTitleFontSize.Location = new System.Drawing.Point(357, 91);
            this.nudTitleFontSize.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudTitleFontSize.Name = "nudTitleFontSize";
            this.nudTitleFontSize.Size = new System.Drawing.Size(66, 21);
            this.nudTitleFontSize.TabIndex = 34;
            // 
            // tpgPinrtSet2
            // 
            this.tpgPinrtSet2.BackColor = System.Drawing.Color.White;
            this.tpgPinrtSet2.Controls.Add(this.groupBox6);
            this.tpgPinrtSet2.Location = new System.Drawing.Point(0, 36);
            this.tpgPinrtSet2.Name = "tpgPinrtSet2";
            this.tpgPinrtSet2.Padding = new System.Windows.Forms.Padding(3);
            this.tpgPinrtSet2.Size = new System.Drawing.Size(512, 459);
            this.tpgPinrtSet2.TabIndex = 2;
            this.tpgPinrtSet2.Text = "小票打印设置";
            this.tpgPinrtSet2.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.Transparent;
            this.groupBox6.BorderColor = System.Drawing.Color.Red;
            this.groupBox6.Controls.Add(this.but_Design);
            this.groupBox6.Controls.Add(this.lbMemberPrice);
            this.groupBox6.Controls.Add(this.CbISMemberPrice);
            this.groupBox6.Controls.Add(this.lbIsPrtRx);
            this.groupBox6.Controls.Add(this.cbIsPrtRX);
            this.groupBox6.Controls.Add(this.lbIsPrtSpeDrgType);
            this.groupBox6.Controls.Add(this.cbIsPrtSpeDrgType);
            this.groupBox6.Controls.Add(this.lbMemberCardNo);
            this.groupBox6.Controls.Add(this.lbMemberName);
            this.groupBox6.Controls.Add(this.cbMemberCardNo);
            this.groupBox6.Controls.Add(this.cbMemberName);
            this.groupBox6.Controls.Add(this.labelBase17);
            this.groupBox6.Controls.Add(this.cbIsPrtTempGrade);
            this.groupBox6.Controls.Add(this.labelBase14);
            this.groupBox6.Controls.Add(this.numUpSpan);
            this.groupBox6.Controls.Add(this.labelBase15);
            this.groupBox6.Controls.Add(this.labelBase13);
            this.groupBox6.Controls.Add(this.numSplit);
            this.groupBox6.Controls.Add(this.labelBase12);
            this.groupBox6.Controls.Add(this.numPrint);
            this.groupBox6.Controls.Add(this.labelBase7);
            this.groupBox6.Controls.Add(this.labelBase6);
            this.groupBox6.Controls.Add(this.label36);
            this.groupBox6.Controls.Add(this.cbIsPrtBillNo);
            this.groupBox6.Controls.Add(this.label34);
            this.groupBox6.Controls.Add(this.label35);
            this.groupBox6.Controls.Add(this.cbIsPrtEntp);
            this.groupBox6.Controls.Add(this.cbIsPrtApvNo);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Controls.Add(this.label25);
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Controls.Add(this.label27);
            this.groupBox6.Controls.Add(this.label28);
            this.groupBox6.Controls.Add(this.label29);
            this.groupBox6.Controls.Add(this.label30);
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Controls.Add(this.label32);
            this.groupBox6.Controls.Add(this.label33);
            this.groupBox6.Controls.Add(this.cbIsPrtBtchNoValidPeriod);
            this.groupBox6.Controls.Add(this.cbIsPrtStyleOrigin);
            this.groupBox6.Controls.Add(this.cbHerbIsPrtPrince);
            this.groupBox6.Controls.Add(this.cbHerbIsPrtStk);
            this.groupBox6.Controls.Add(this.cbIsPrtSellerCode);
            this.groupBox6.Controls.Add(this.cbIsPrtMemGrate);
            this.groupBox6.Controls.Add(this.cbIsPrtGoodCode);
            this.groupBox6.Controls.Add(this.cbIsPrtSeller);
            this.groupBox6.Controls.Add(this.cbIsPrtOPrice);
            this.groupBox6.Controls.Add(this.cbIsAutoPrtList);
            this.groupBox6.ForeColor = System.Drawing.Color.Blue;
            this.groupBox6.Location = new System.Drawing.Point(7, 4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.RectBackColor = System.Drawing.Color.White;
            this.groupBox6.Size = new System.Drawing.Size(494, 408);
            this.groupBox6.TabIndex = 49;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "打印设置二页";
            this.groupBox6.TitleBorderColor = System.Drawing.Color.Red;
            this.groupBox6.TitleRectBackColor = System.Drawing.Color.White;
            // 
            // but_Design
            // 
            this.but_Design.Location = new System.Drawing.Point(265, 331);
            this.but_Design.Name = "but_Design";
            this.but_Design.Size = new System.Drawing.Size(96, 23);
            this.but_Design.TabIndex = 162;
            this.but_Design.Text = "单据打印设计";
            this.but_Design.UseVisualStyleBackColor = true;
            this.but_Design.Click += new System.EventHandler(this.but_Design_Click);
            // 
            // lbMemberPrice
            // 
            this.lbMemberPrice.AutoSize = true;
            this.lbMemberPrice.BackColor = System.Drawing.Color.Transparent;
            this.lbMemberPrice.BorderColor = System.Drawing.Color.White;
            this.lbMemberPrice.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMemberPrice.Location = new System.Drawing.Point(94, 341);
            this.lbMemberPrice.Name = "lbMemberPrice";
            this.lbMemberPrice.Size = new System.Drawing.Size(68, 17);
            this.lbMemberPrice.TabIndex = 161;
            this.lbMemberPrice.Text = "打印会员价";
            this.lbMemberPrice.Visible = false;
            // 
            // CbISMemberPrice
            // 
            this.CbISMemberPrice.AutoSize = true;
            this.CbISMemberPrice.BackColor = System.Drawing.Color.Transparent;
            this.CbISMemberPrice.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CbISMemberPrice.Location = new System.Drawing.Point(66, 340);
            this.CbISMemberPrice.Name = "CbISMemberPrice";
            this.CbISMemberPrice.Size = new System.Drawing.Size(15, 14);
            this.CbISMemberPrice.TabIndex = 160;
            this.CbISMemberPrice.UseVisualStyleBackColor = true;
            this.CbISMemberPrice.Visible = false;
            // 
            // lbIsPrtRx
            // 
            this.lbIsPrtRx.AutoSize = true;
            this.lbIsPrtRx.BackColor = System.Drawing.Color.Transparent;
            this.lbIsPrtRx.BorderColor = System.Drawing.Color.White;
            this.lbIsPrtRx.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbIsPrtRx.Location = new System.Drawing.Point(293, 306);
            this.lbIsPrtRx.Name = "lbIsPrtRx";
            this.lbIsPrtRx.Size = new System.Drawing.Size(56, 17);
            this.lbIsPrtRx.TabIndex = 159;
            this.lbIsPrtRx.Text = "打印处方";
            // 
            // cbIsPrtRX
            // 
            this.cbIsPrtRX.AutoSize = true;
            this.cbIsPrtRX.BackColor = System.Drawing.Color.Transparent;
            this.cbIsPrtRX.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsPrtRX.Location = new System.Drawing.Point(265, 305);
            this.cbIsPrtRX.Name = "cbIsPrtRX";
            this.cbIsPrtRX.Size = new System.Drawing.Size(15, 14);
            this.cbIsPrtRX.TabIndex = 158;
            this.cbIsPrtRX.UseVisualStyleBackColor = true;
            // 
            // lbIsPrtSpeDrgType
            // 
            this.lbIsPrtSpeDrgType.AutoSize = true;
            this.lbIsPrtSpeDrgType.BackColor = System.Drawing.Color.Transparent;
            this.lbIsPrtSpeDrgType.BorderColor = System.Drawing.Color.White;
            this.lbIsPrtSpeDrgType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbIsPrtSpeDrgType.Location = new System.Drawing.Point(94, 307);
            this.lbIsPrtSpeDrgType.Name = "lbIsPrtSpeDrgType";
            this.lbIsPrtSpeDrgType.Size = new System.Drawing.Size(104, 17);
            this.lbIsPrtSpeDrgType.TabIndex = 157;
            this.lbIsPrtSpeDrgType.Text = "打印特殊药品分类";
            // 
            // cbIsPrtSpeDrgType
            // 
            this.cbIsPrtSpeDrgType.AutoSize = true;
            this.cbIsPrtSpeDrgType.BackColor = System.Drawing.Color.Transparent;
            this.cbIsPrtSpeDrgType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsPrtSpeDrgType.Location = new System.Drawing.Point(66, 306);
            this.cbIsPrtSpeDrgType.Name = "cbIsPrtSpeDrgType";
            this.cbIsPrtSpeDrgType.Size = new System.Drawing.Size(15, 14);
            this.cbIsPrtSpeDrgType.TabIndex = 156;
            this.cbIsPrtSpeDrgType.UseVisualStyleBackColor = true;
            // 
            // lbMemberCardNo
            // 
            this.lbMemberCardNo.AutoSize = true;
            this.lbMemberCardNo.BackColor = System.Drawing.Color.Transparent;
            this.lbMemberCardNo.BorderColor = System.Drawing.Color.White;
            this.lbMemberCardNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMemberCardNo.Location = new System.Drawing.Point(293, 274);
            this.lbMemberCardNo.Name = "lbMemberCardNo";
            this.lbMemberCardNo.Size = new System.Drawing.Size(80, 17);
            this.lbMemberCardNo.TabIndex = 88;
            this.lbMemberCardNo.Text = "打印会员卡号";
            // 
            // lbMemberName
            // 
            this.lbMemberName.AutoSize = true;
            this.lbMemberName.BackColor = System.Drawing.Color.Transparent;
            this.lbMemberName.BorderColor = System.Drawing.Color.White;
            this.lbMemberName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbMemberName.Location = new System.Drawing.Point(94, 274);
            this.lbMemberName.Name = "lbMemberName";
            this.lbMemberName.Size = new System.Drawing.Size(80, 17);
            this.lbMemberName.TabIndex = 87;
            this.lbMemberName.Text = "打印会员姓名";
            // 
            // cbMemberCardNo
            // 
            this.cbMemberCardNo.AutoSize = true;
            this.cbMemberCardNo.BackColor = System.Drawing.Color.Transparent;
            this.cbMemberCardNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbMemberCardNo.Location = new System.Drawing.Point(265, 273);
            this.cbMemberCardNo.Name = "cbMemberCardNo";
            this.cbMemberCardNo.Size = new System.Drawing.Size(15, 14);
            this.cbMemberCardNo.TabIndex = 86;
            this.cbMemberCardNo.UseVisualStyleBackColor = true;
            // 
            // cbMemberName
            // 
            this.cbMemberName.AutoSize = true;
            this.cbMemberName.BackColor = System.Drawing.Color.Transparent;
            this.cbMemberName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbMemberName.Location = new System.Drawing.Point(66, 273);
            this.cbMemberName.Name = "cbMemberName";
            this.cbMemberName.Size = new System.Drawing.Size(15, 14);
            this.cbMemberName.TabIndex = 85;
            this.cbMemberName.UseVisualStyleBackColor = true;
            // 
            // labelBase17
            // 
            this.labelBase17.AutoSize = true;
            this.labelBase17.BackColor = System.Drawing.Color.Transparent;
            this.labelBase17.BorderColor = System.Drawing.Color.White;
            this.labelBase17.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase17.Location = new System.Drawing.Point(293, 240);
            this.labelBase17.Name = "labelBase17";
            this.labelBase17.Size = new System.Drawing.Size(92, 17);
            this.labelBase17.TabIndex = 84;
            this.labelBase17.Text = "打印销售单积分";
            // 
            // cbIsPrtTempGrade
            // 
            this.cbIsPrtTempGrade.AutoSize = true;
            this.cbIsPrtTempGrade.BackColor = System.Drawing.Color.Transparent;
            this.cbIsPrtTempGrade.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsPrtTempGrade.Location = new System.Drawing.Point(265, 239);
            this.cbIsPrtTempGrade.Name = "cbIsPrtTempGrade";
            this.cbIsPrtTempGrade.Size = new System.Drawing.Size(15, 14);
            this.cbIsPrtTempGrade.TabIndex = 83;
            this.cbIsPrtTempGrade.UseVisualStyleBackColor = true;
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.BackColor = System.Drawing.Color.Transparent;
            this.labelBase14.BorderColor = System.Drawing.Color.White;
            this.labelBase14.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase14.Location = new System.Drawing.Point(177, 375);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(20, 17);
            this.labelBase14.TabIndex = 82;
            this.labelBase14.Text = "行";
            // 
            // numUpSpan
            // 
            this.numUpSpan.Location = new System.Drawing.Point(134, 371);
            this.numUpSpan.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numUpSpan.Name = "numUpSpan";
            this.numUpSpan.Size = new System.Drawing.Size(37, 21);
            this.numUpSpan.TabIndex = 81;
            // 
            // labelBase15
            // 
            this.labelBase15.AutoSize = true;
            this.labelBase15.BackColor = System.Drawing.Color.Transparent;
            this.labelBase15.BorderColor = System.Drawing.Color.White;
            this.labelBase15.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase15.Location = new System.Drawing.Point(64, 375);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(68, 17);
            this.labelBase15.TabIndex = 80;
            this.labelBase15.Text = "小票上间距";
            // 
            // labelBase13
            // 
            this.labelBase13.AutoSize = true;
            this.labelBase13.BackColor = System.Drawing.Color.Transparent;
            this.labelBase13.BorderColor = System.Drawing.Color.White;
            this.labelBase13.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase13.Location = new System.Drawing.Point(456, 375);
            this.labelBase13.Name = "labelBase13";
            this.labelBase13.Size = new System.Drawing.Size(20, 17);
            this.labelBase13.TabIndex = 79;
            this.labelBase13.Text = "行";
            // 
            // numSplit
            // 
            this.numSplit.Location = new System.Drawing.Point(413, 371);
            this.numSplit.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numSplit.Name = "numSplit";
            this.numSplit.Size = new System.Drawing.Size(37, 21);
            this.numSplit.TabIndex = 78;
            // 
            // labelBase12
            // 
            this.labelBase12.AutoSize = true;
            this.labelBase12.BackColor = System.Drawing.Color.Transparent;
            this.labelBase12.BorderColor = System.Drawing.Color.White;
            this.labelBase12.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase12.Location = new System.Drawing.Point(378, 375);
            this.labelBase12.Name = "labelBase12";
            this.labelBase12.Size = new System.Drawing.Size(32, 17);
            this.labelBase12.TabIndex = 77;
            this.labelBase12.Text = "间隔";
            // 
            // numPrint
            // 
            this.numPrint.Location = new System.Drawing.Point(298, 371);
            this.numPrint.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numPrint.Name = "numPrint";
            this.numPrint.Size = new System.Drawing.Size(37, 21);
            this.numPrint.TabIndex = 76;
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.BackColor = System.Drawing.Color.Transparent;
            this.labelBase7.BorderColor = System.Drawing.Color.White;
            this.labelBase7.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase7.Location = new System.Drawing.Point(341, 375);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(20, 17);
            this.labelBase7.TabIndex = 75;
            this.labelBase7.Text = "联";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.BackColor = System.Drawing.Color.Transparent;
            this.labelBase6.BorderColor = System.Drawing.Color.White;
            this.labelBase6.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase6.Location = new System.Drawing.Point(263, 375);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(32, 17);
            this.labelBase6.TabIndex = 74;
            this.labelBase6.Text = "一式";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.BorderColor = System.Drawing.Color.White;
            this.label36.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label36.Location = new System.Drawing.Point(94, 240);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(56, 17);
            this.label36.TabIndex = 73;
            this.label36.Text = "打印单号";
            // 
            // cbIsPrtBillNo
            // 
            this.cbIsPrtBillNo.AutoSize = true;
            this.cbIsPrtBillNo.BackColor = System.Drawing.Color.Transparent;
            this.cbIsPrtBillNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsPrtBillNo.Location = new System.Drawing.Point(66, 239);
            this.cbIsPrtBillNo.Name = "cbIsPrtBillNo";
            this.cbIsPrtBillNo.Size = new System.Drawing.Size(15, 14);
            this.cbIsPrtBillNo.TabIndex = 72;
            this.cbIsPrtBillNo.UseVisualStyleBackColor = true;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.BorderColor = System.Drawing.Color.White;
            this.label34.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label34.Location = new System.Drawing.Point(293, 206);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(80, 17);
            this.label34.TabIndex = 71;
            this.label34.Text = "打印生产企业";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.BorderColor = System.Drawing.Color.White;
            this.label35.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label35.Location = new System.Drawing.Point(94, 206);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(80, 17);
            this.label35.TabIndex = 70;
            this.label35.Text = "打印批准文号";
            // 
            // cbIsPrtEntp
            // 
            this.cbIsPrtEntp.AutoSize = true;
            this.cbIsPrtEntp.BackColor = System.Drawing.Color.Transparent;
            this.cbIsPrtEntp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsPrtEntp.Location = new System.Drawing.Point(265, 205);
            this.cbIsPrtEntp.Name = "cbIsPrtEntp";
            this.cbIsPrtEntp.Size = new System.Drawing.Size(15, 14);
            this.cbIsPrtEntp.TabIndex = 69;
            this.cbIsPrtEntp.UseVisualStyleBackColor = true;
            // 
            // cbIsPrtApvNo
            // 
            this.cbIsPrtApvNo.AutoSize = true;
            this.cbIsPrtApvNo.BackColor = System.Drawing.Color.Transparent;
            this.cbIsPrtApvNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsPrtApvNo.Location = new System.Drawing.Point(66, 205);
            this.cbIsPrtApvNo.Name = "cbIsPrtApvNo";
            this.cbIsPrtApvNo.Size = new System.Drawing.Size(15, 14);
            this.cbIsPrtApvNo.TabIndex = 68;
            this.cbIsPrtApvNo.UseVisualStyleBackColor = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.BorderColor = System.Drawing.Color.White;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(296, 172);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(104, 17);
            this.label23.TabIndex = 67;
            this.label23.Text = "打印批号、有效期";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.BorderColor = System.Drawing.Color.White;
            this.label25.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(293, 138);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(80, 17);
            this.label25.TabIndex = 66;
            this.label25.Text = "中药打印仓位";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.BorderColor = System.Drawing.Color.White;
            this.label26.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(293, 104);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(116, 17);
            this.label26.TabIndex = 65;
            this.label26.Text = "小票打印收银员代码";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.BorderColor = System.Drawing.Color.White;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(293, 70);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(80, 17);
            this.label27.TabIndex = 64;
            this.label27.Text = "打印会员积分";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.BorderColor = System.Drawing.Color.White;
            this.label28.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.Location = new System.Drawing.Point(293, 36);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(104, 17);
            this.label28.TabIndex = 63;
            this.label28.Text = "清单打印货品编码";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.BorderColor = System.Drawing.Color.White;
            this.label29.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new System.Drawing.Point(94, 172);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(92, 17);
            this.label29.TabIndex = 62;
            this.label29.Text = "打印规格、产地";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.BorderColor = System.Drawing.Color.White;
            this.label30.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new System.Drawing.Point(94, 138);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(92, 17);
            this.label30.TabIndex = 61;
            this.label30.Text = "中药不打印价格";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.BorderColor = System.Drawing.Color.White;
            this.label31.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.Location = new System.Drawing.Point(94, 104);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(116, 17);
            this.label31.TabIndex = 60;
            this.label31.Text = "小票打印收银员姓名";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.BorderColor = System.Drawing.Color.White;
            this.label32.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label32.Location = new System.Drawing.Point(94, 70);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(116, 17);
            this.label32.TabIndex = 59;
            this.label32.Text = "打折优惠时打印原价";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.BorderColor = System.Drawing.Color.White;
            this.label33.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label33.Location = new System.Drawing.Point(91, 36);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(104, 17);
            this.label33.TabIndex = 58;
            this.label33.Text = "收银自动打印清单";
            // 
            // cbIsPrtBtchNoValidPeriod
            // 
            this.cbIsPrtBtchNoValidPeriod.AutoSize = true;
            this.cbIsPrtBtchNoValidPeriod.BackColor = System.Drawing.Color.Transparent;
            this.cbIsPrtBtchNoValidPeriod.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsPrtBtchNoValidPeriod.Location = new System.Drawing.Point(265, 171);
            this.cbIsPrtBtchNoValidPeriod.Name = "cbIsPrtBtchNoValidPeriod";
            this.cbIsPrtBtchNoValidPeriod.Size = new System.Drawing.Size(15, 14);
            this.cbIsPrtBtchNoValidPeriod.TabIndex = 57;
            this.cbIsPrtBtchNoValidPeriod.UseVisualStyleBackColor = true;
            // 
            // cbIsPrtStyleOrigin
            // 
            this.cbIsPrtStyleOrigin.AutoSize = true;
            this.cbIsPrtStyleOrigin.BackColor = System.Drawing.Color.Transparent;
            this.cbIsPrtStyleOrigin.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsPrtStyleOrigin.Location = new System.Drawing.Point(66, 171);
            this.cbIsPrtStyleOrigin.Name = "cbIsPrtStyleOrigin";
            this.cbIsPrtStyleOrigin.Size = new System.Drawing.Size(15, 14);
            this.cbIsPrtStyleOrigin.TabIndex = 56;
            this.cbIsPrtStyleOrigin.UseVisualStyleBackColor = true;
            // 
            // cbHerbIsPrtPrince
            // 
            this.cbHerbIsPrtPrince.AutoSize = true;
            this.cbHerbIsPrtPrince.BackColor = System.Drawing.Color.Transparent;
            this.cbHerbIsPrtPrince.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbHerbIsPrtPrince.Location = new System.Drawing.Point(66, 137);
            this.cbHerbIsPrtPrince.Name = "cbHerbIsPrtPrince";
            this.cbHerbIsPrtPrince.Size = new System.Drawing.Size(15, 14);
            this.cbHerbIsPrtPrince.TabIndex = 55;
            this.cbHerbIsPrtPrince.UseVisualStyleBackColor = true;
            // 
            // cbHerbIsPrtStk
            // 
            this.cbHerbIsPrtStk.AutoSize = true;
            this.cbHerbIsPrtStk.BackColor = System.Drawing.Color.Transparent;
            this.cbHerbIsPrtStk.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbHerbIsPrtStk.Location = new System.Drawing.Point(265, 137);
            this.cbHerbIsPrtStk.Name = "cbHerbIsPrtStk";
            this.cbHerbIsPrtStk.Size = new System.Drawing.Size(15, 14);
            this.cbHerbIsPrtStk.TabIndex = 54;
            this.cbHerbIsPrtStk.UseVisualStyleBackColor = true;
            // 
            // cbIsPrtSellerCode
            // 
            this.cbIsPrtSellerCode.AutoSize = true;
            this.cbIsPrtSellerCode.BackColor = System.Drawing.Color.Transparent;
            this.cbIsPrtSellerCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsPrtSellerCode.Location = new System.Drawing.Point(265, 103);
            this.cbIsPrtSellerCode.Name = "cbIsPrtSellerCode";
            this.cbIsPrtSellerCode.Size = new System.Drawing.Size(15, 14);
            this.cbIsPrtSellerCode.TabIndex = 53;
            this.cbIsPrtSellerCode.UseVisualStyleBackColor = true;
            // 
            // cbIsPrtMemGrate
            // 
            this.cbIsPrtMemGrate.AutoSize = true;
            this.cbIsPrtMemGrate.BackColor = System.Drawing.Color.Transparent;
            this.cbIsPrtMemGrate.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsPrtMemGrate.Location = new System.Drawing.Point(265, 69);
            this.cbIsPrtMemGrate.Name = "cbIsPrtMemGrate";
            this.cbIsPrtMemGrate.Size = new System.Drawing.Size(15, 14);
            this.cbIsPrtMemGrate.TabIndex = 52;
            this.cbIsPrtMemGrate.UseVisualStyleBackColor = true;
            // 
            // cbIsPrtGoodCode
            // 
            this.cbIsPrtGoodCode.AutoSize = true;
            this.cbIsPrtGoodCode.BackColor = System.Drawing.Color.Transparent;
            this.cbIsPrtGoodCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsPrtGoodCode.Location = new System.Drawing.Point(265, 35);
            this.cbIsPrtGoodCode.Name = "cbIsPrtGoodCode";
            this.cbIsPrtGoodCode.Size = new System.Drawing.Size(15, 14);
            this.cbIsPrtGoodCode.TabIndex = 51;
            this.cbIsPrtGoodCode.UseVisualStyleBackColor = true;
            // 
            // cbIsPrtSeller
            // 
            this.cbIsPrtSeller.AutoSize = true;
            this.cbIsPrtSeller.BackColor = System.Drawing.Color.Transparent;
            this.cbIsPrtSeller.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsPrtSeller.Location = new System.Drawing.Point(66, 103);
            this.cbIsPrtSeller.Name = "cbIsPrtSeller";
            this.cbIsPrtSeller.Size = new System.Drawing.Size(15, 14);
            this.cbIsPrtSeller.TabIndex = 50;
            this.cbIsPrtSeller.UseVisualStyleBackColor = true;
            // 
            // cbIsPrtOPrice
            // 
            this.cbIsPrtOPrice.AutoSize = true;
            this.cbIsPrtOPrice.BackColor = System.Drawing.Color.Transparent;
            this.cbIsPrtOPrice.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsPrtOPrice.Location = new System.Drawing.Point(66, 69);
            this.cbIsPrtOPrice.Name = "cbIsPrtOPrice";
            this.cbIsPrtOPrice.Size = new System.Drawing.Size(15, 14);
            this.cbIsPrtOPrice.TabIndex = 49;
            this.cbIsPrtOPrice.UseVisualStyleBackColor = true;
            // 
            // cbIsAutoPrtList
            // 
            this.cbIsAutoPrtList.AutoSize = true;
            this.cbIsAutoPrtList.BackColor = System.Drawing.Color.Transparent;
            this.cbIsAutoPrtList.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbIsAutoPrtList.Location = new System.Drawing.Point(66, 35);
            this.cbIsAutoPrtList.Name = "cbIsAutoPrtList";
            this.cbIsAutoPrtList.Size = new System.Drawing.Size(15, 14);
            this.cbIsAutoPrtList.TabIndex = 48;
            this.cbIsAutoPrtList.UseVisualStyleBackColor = true;
            // 
            // tpgPrintSet3
            // 
            this.tpgPrintSet3.BackColor = System.Drawing.Color.White;
            this.tpgPrintSet3.Controls.Add(this.numBRows);
            this.tpgPrintSet3.Controls.Add(this.label38);
            this.tpgPrintSet3.Controls.Add(this.cmbCom);
            this.tpgPrintSet3.Controls.Add(this.label40);
            this.tpgPrintSet3.Controls.Add(this.cmbPrintStyle);
            this.tpgPrintSet3.Controls.Add(this.labelBase11);
            this.tpgPrintSet3.Controls.Add(this.gbTemplate);
            this.tpgPrintSet3.Location = new System.Drawing.Point(0, 36);
            this.tpgPrintSet3.Name = "tpgPrintSet3";
            this.tpgPrintSet3.Padding = new System.Windows.Forms.Padding(3);
            this.tpgPrintSet3.Size = new System.Drawing.Size(512, 459);
            this.tpgPrintSet3.TabIndex = 3;
            this.tpgPrintSet3.Text = "打印模板设置";
            this.tpgPrintSet3.UseVisualStyleBackColor = true;
            // 
            // numBRows
            // 
            this.numBRows.Enabled = false;
            this.numBRows.Location = new System.Drawing.Point(133, 405);
            this.numBRows.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.numBRows.Name = "numBRows";
            this.numBRows.Size = new System.Drawing.Size(86, 21);
            this.numBRows.TabIndex = 82;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.BorderColor = System.Drawing.Color.White;
            this.label38.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label38.Location = new System.Drawing.Point(14, 409);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(112, 17);
            this.label38.TabIndex = 59;
            this.label38.Text = "切纸行数(并口打印)";
            // 
            // cmbCom
            // 
            this.cmbCom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCom.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbCom.FormattingEnabled = true;
            this.cmbCom.Location = new System.Drawing.Point(328, 376);
            this.cmbCom.Name = "cmbCom";
            this.cmbCom.SelectedValueEX = null;
            this.cmbCom.SelectedValueEX_Int = null;
            this.cmbCom.SelectedValueEX_Str = "";
            this.cmbCom.Size = new System.Drawing.Size(108, 20);
            this.cmbCom.TabIndex = 58;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.BorderColor = System.Drawing.Color.White;
            this.label40.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label40.Location = new System.Drawing.Point(269, 379);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(56, 17);
            this.label40.TabIndex = 57;
            this.label40.Text = "串口选择";
            // 
            // cmbPrintStyle
            // 
            this.cmbPrintStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintStyle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbPrintStyle.FormattingEnabled = true;
            this.cmbPrintStyle.Location = new System.Drawing.Point(98, 376);
            this.cmbPrintStyle.Name = "cmbPrintStyle";
            this.cmbPrintStyle.SelectedValueEX = null;
            this.cmbPrintStyle.SelectedValueEX_Int = null;
            this.cmbPrintStyle.SelectedValueEX_Str = "";
            this.cmbPrintStyle.Size = new System.Drawing.Size(121, 20);
            this.cmbPrintStyle.TabIndex = 56;
            this.cmbPrintStyle.SelectedIndexChanged += new System.EventHandler(this.cmbPrintStyle_SelectedIndexChanged);
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.BackColor = System.Drawing.Color.Transparent;
            this.labelBase11.BorderColor = System.Drawing.Color.White;
            this.labelBase11.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase11.Location = new System.Drawing.Point(14, 379);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(80, 17);
            this.labelBase11.TabIndex = 55;
            this.labelBase11.Text = "打印方式选择";
            // 
            // gbTemplate
            // 
            this.gbTemplate.BackColor = System.Drawing.Color.Transparent;
            this.gbTemplate.BorderColor = System.Drawing.Color.Red;
            this.gbTemplate.Controls.Add(this.panelBottom);
            this.gbTemplate.Controls.Add(this.panelTop);
            this.gbTemplate.ForeColor = System.Drawing.Color.Blue;
            this.gbTemplate.Location = new System.Drawing.Point(7, 8);
            this.gbTemplate.Name = "gbTemplate";
            this.gbTemplate.RectBackColor = System.Drawing.Color.White;
            this.gbTemplate.Size = new System.Drawing.Size(501, 347);
            this.gbTemplate.TabIndex = 54;
            this.gbTemplate.TabStop = false;
            this.gbTemplate.Text = "小票模板信息";
            this.gbTemplate.TitleBorderColor = System.Drawing.Color.Red;
            this.gbTemplate.TitleRectBackColor = System.Drawing.Color.White;
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.Transparent;
            this.panelBottom.Controls.Add(this.btnDetail);
            this.panelBottom.Controls.Add(this.btnDel);
            this.panelBottom.Controls.Add(this.btnEdit);
            this.panelBottom.Controls.Add(this.btnAdd);
            this.panelBottom.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBottom.DownBack = null;
            this.panelBottom.Location = new System.Drawing.Point(3, 291);
            this.panelBottom.MouseBack = null;
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.NormlBack = null;
            this.panelBottom.Size = new System.Drawing.Size(495, 53);
            this.panelBottom.TabIndex = 1;
            // 
            // btnDetail
            // 
            this.btnDetail.BackColor = System.Drawing.Color.Transparent;
            this.btnDetail.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnDetail.DownBack = null;
            this.btnDetail.Location = new System.Drawing.Point(252, 16);
            this.btnDetail.MouseBack = null;
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.NormlBack = null;
            this.btnDetail.Size = new System.Drawing.Size(75, 23);
            this.btnDetail.TabIndex = 62;
            this.btnDetail.Text = "详细信息";
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // btnDel
            // 
            this.btnDel.BackColor = System.Drawing.Color.Transparent;
            this.btnDel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnDel.DownBack = null;
            this.btnDel.Location = new System.Drawing.Point(170, 16);
            this.btnDel.MouseBack = null;
            this.btnDel.Name = "btnDel";
            this.btnDel.NormlBack = null;
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 61;
            this.btnDel.Text = "删   除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnEdit.DownBack = null;
            this.btnEdit.Location = new System.Drawing.Point(88, 16);
            this.btnEdit.MouseBack = null;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.NormlBack = null;
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 60;
            this.btnEdit.Text = "修  改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnAdd.DownBack = null;
            this.btnAdd.Location = new System.Drawing.Point(6, 16);
            this.btnAdd.MouseBack = null;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.NormlBack = null;
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 59;
            this.btnAdd.Text = "新  增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.Transparent;
            this.panelTop.Controls.Add(this.dgvTemplateList);
            this.panelTop.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.DownBack = null;
            this.panelTop.Location = new System.Drawing.Point(3, 17);
            this.panelTop.MouseBack = null;
            this.panelTop.Name = "panelTop";
            this.panelTop.NormlBack = null;
            this.panelTop.Size = new System.Drawing.Size(495, 274);
            this.panelTop.TabIndex = 0;
            // 
            // dgvTemplateList
            // 
            this.dgvTemplateList.AllowUserToAddRows = false;
            this.dgvTemplateList.AllowUserToDeleteRows = false;
            this.dgvTemplateList.AllowUserToOrderColumns = true;
            this.dgvTemplateList.AllowUserToResizeRows = false;
            this.dgvTemplateList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvTemplateList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvTemplateList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTemplateList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTemplateList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTemplateList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.TName,
            this.TWidth,
            this.Width,
            this.LeftRight,
            this.IsInitial});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTemplateList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTemplateList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTemplateList.EnableHeadersVisualStyles = false;
            this.dgvTemplateList.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvTemplateList.Location = new System.Drawing.Point(0, 0);
            this.dgvTemplateList.MultiSelect = false;
            this.dgvTemplateList.Name = "dgvTemplateList";
            this.dgvTemplateList.ReadOnly = true;
            this.dgvTemplateList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTemplateList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTemplateList.RowHeadersVisible = false;
            this.dgvTemplateList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvTemplateList.RowTemplate.Height = 23;
            this.dgvTemplateList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTemplateList.Size = new System.Drawing.Size(495, 274);
            this.dgvTemplateList.Sort = new string[] {
        "ID",
        ""};
            this.dgvTemplateList.TabIndex = 0;
            this.dgvTemplateList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvTemplateList_BindingDataSourceChanged);
            this.dgvTemplateList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTemplateList_CellDoubleClick);
            this.dgvTemplateList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvTemplateList_CellFormatting);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            // 
            // TName
            // 
            this.TName.DataPropertyName = "TName";
            this.TName.HeaderText = "模板名称";
            this.TName.Name = "TName";
            this.TName.ReadOnly = true;
            // 
            // TWidth
            // 
            this.TWidth.DataPropertyName = "TWidth";
            this.TWidth.HeaderText = "实际宽度";
            this.TWidth.Name = "TWidth";
            this.TWidth.ReadOnly = true;
            // 
            // Width
            // 
            this.Width.DataPropertyName = "Width";
            this.Width.HeaderText = "标准宽度";
            this.Width.Name = "Width";
            this.Width.ReadOnly = true;
            // 
            // LeftRight
            // 
            this.LeftRight.DataPropertyName = "LeftRight";
            this.LeftRight.HeaderText = "左右边距";
            this.LeftRight.Name = "LeftRight";
            this.LeftRight.ReadOnly = true;
            // 
            // IsInitial
            // 
            this.IsInitial.DataPropertyName = "IsInitial";
            this.IsInitial.HeaderText = "是否默认";
            this.IsInitial.Name = "IsInitial";
            this.IsInitial.ReadOnly = true;
            // 
            // btnBCancel
            // 
            this.btnBCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnBCancel.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBCancel.DownBack = null;
            this.btnBCancel.Location = new System.Drawing.Point(411, 8);
            this.btnBCancel.MouseBack = null;
            this.btnBCancel.Name = "btnBCancel";
            this.btnBCancel.NormlBack = null;
            this.btnBCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBCancel.TabIndex = 3;
            this.btnBCancel.Text = "关  闭";
            this.btnBCancel.UseVisualStyleBackColor = true;
            this.btnBCancel.Click += new System.EventHandler(this.btnBCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.btnSave.DownBack = null;
            this.btnSave.Location = new System.Drawing.Point(325, 8);
            this.btnSave.MouseBack = null;
            this.btnSave.Name = "btnSave";
            this.btnSave.NormlBack = null;
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "保  存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // frmDataParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBCancel;
            this.ClientSize = new System.Drawing.Size(513, 580);
            this.Name = "frmDataParam";
            this.Text = "销售参数设置";
            this.Load += new System.EventHandler(this.frmDataParam_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tabCParamSet.ResumeLayout(false);
            this.tabSaleParam.ResumeLayout(false);
            this.tabSaleParam.PerformLayout();
            this.gbSocialSecurity.ResumeLayout(false);
            this.txtNumber.ResumeLayout(false);
            this.txtNumber.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtGradeRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtYuan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtFen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxPayMode)).EndInit();
            this.tpgPrintSet.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSubjectFontSize)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAdMsgFontSize)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTailTagFontSize)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTitleFontSize)).EndInit();
            this.tpgPinrtSet2.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpSpan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSplit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrint)).EndInit();
            this.tpgPrintSet3.ResumeLayout(false);
            this.tpgPrintSet3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBRows)).EndInit();
            this.gbTemplate.ResumeLayout(false);
            this.panelBottom.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTemplateList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CCWin.SkinControl.SkinPanel panel1;
        private CCWin.SkinControl.SkinTabControl tabCParamSet;
        private CCWin.SkinControl.SkinTabPage tabSaleParam;
        private CCWin.SkinControl.SkinTabPage tpgPrintSet;
        private CCWin.SkinControl.SkinLabel label5;
        private CCWin.SkinControl.SkinLabel label1;
        private System.Windows.Forms.CheckBox cbSaleFavorableBuyIn;
        private CCWin.SkinControl.SkinLabel label61;
        private System.Windows.Forms.CheckBox chkIsSaleInOut;
        private CCWin.SkinControl.SkinGroupBox groupBox7;
        private CCWin.SkinControl.SkinRadioButton rdYuan;
        private CCWin.SkinControl.SkinRadioButton rdGoodGrad;
        private CCWin.SkinControl.SkinLabel labelBase82;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx ntxtGradeRate;
        private CCWin.SkinControl.SkinLabel lblBGradeRate;
        private System.Windows.Forms.CheckBox cbGradeRate;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx ntxtYuan;
        private CCWin.SkinControl.SkinLabel label53;
        private CCWin.SkinControl.SkinLabel label54;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx ntxtFen;
        private CCWin.SkinControl.SkinLabel label52;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtMaxPayMode;
        private CCWin.SkinControl.SkinLabel label11;
        private System.Windows.Forms.CheckBox cbCashBox;
        private CCWin.SkinControl.SkinLabel label39;
        private CCWin.SkinControl.SkinLabel label41;
        private System.Windows.Forms.CheckBox cbBringAmtInCash;
        private CCWin.SkinControl.SkinLabel label42;
        private System.Windows.Forms.CheckBox cbIsPrtBill;
        private CCWin.SkinControl.SkinLabel labelBase16;
        private System.Windows.Forms.CheckBox cbSellor;
        private CCWin.SkinControl.SkinLabel label8;
        private System.Windows.Forms.CheckBox cbCanNgtvStk;
        private CCWin.SkinControl.SkinLabel label10;
        private CCWin.SkinControl.SkinLabel label9;
        private System.Windows.Forms.CheckBox cbCanRcpSale;
        private System.Windows.Forms.CheckBox cbIsPtpIntegral;
        private System.Windows.Forms.CheckBox cbIsDisAmount;
        private CCWin.SkinControl.SkinLabel label50;
        private System.Windows.Forms.CheckBox cbHaveStock;
        private CCWin.SkinControl.SkinLabel label44;
        private System.Windows.Forms.CheckBox cbSaleBatchPackI;
        private CCWin.SkinControl.SkinButton btnBCancel;
        private CCWin.SkinControl.SkinButton btnSave;
        private CCWin.SkinControl.SkinTabPage tpgPinrtSet2;
        private CCWin.SkinControl.SkinGroupBox groupBox6;
        private CCWin.SkinControl.SkinLabel lbIsPrtRx;
        private System.Windows.Forms.CheckBox cbIsPrtRX;
        private CCWin.SkinControl.SkinLabel lbIsPrtSpeDrgType;
        private System.Windows.Forms.CheckBox cbIsPrtSpeDrgType;
        private CCWin.SkinControl.SkinLabel lbMemberCardNo;
        private CCWin.SkinControl.SkinLabel lbMemberName;
        private System.Windows.Forms.CheckBox cbMemberCardNo;
        private System.Windows.Forms.CheckBox cbMemberName;
        private CCWin.SkinControl.SkinLabel labelBase17;
        private System.Windows.Forms.CheckBox cbIsPrtTempGrade;
        private CCWin.SkinControl.SkinLabel labelBase14;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx numUpSpan;
        private CCWin.SkinControl.SkinLabel labelBase15;
        private CCWin.SkinControl.SkinLabel labelBase13;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx numSplit;
        private CCWin.SkinControl.SkinLabel labelBase12;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx numPrint;
        private CCWin.SkinControl.SkinLabel labelBase7;
        private CCWin.SkinControl.SkinLabel labelBase6;
        private CCWin.SkinControl.SkinLabel label36;
        private System.Windows.Forms.CheckBox cbIsPrtBillNo;
        private CCWin.SkinControl.SkinLabel label34;
        private CCWin.SkinControl.SkinLabel label35;
        private System.Windows.Forms.CheckBox cbIsPrtEntp;
        private System.Windows.Forms.CheckBox cbIsPrtApvNo;
        private CCWin.SkinControl.SkinLabel label23;
        private CCWin.SkinControl.SkinLabel label25;
        private CCWin.SkinControl.SkinLabel label26;
        private CCWin.SkinControl.SkinLabel label27;
        private CCWin.SkinControl.SkinLabel label28;
        private CCWin.SkinControl.SkinLabel label29;
        private CCWin.SkinControl.SkinLabel label30;
        private CCWin.SkinControl.SkinLabel label31;
        private CCWin.SkinControl.SkinLabel label32;
        private CCWin.SkinControl.SkinLabel label33;
        private System.Windows.Forms.CheckBox cbIsPrtBtchNoValidPeriod;
        private System.Windows.Forms.CheckBox cbIsPrtStyleOrigin;
        private System.Windows.Forms.CheckBox cbHerbIsPrtPrince;
        private System.Windows.Forms.CheckBox cbHerbIsPrtStk;
        private System.Windows.Forms.CheckBox cbIsPrtSellerCode;
        private System.Windows.Forms.CheckBox cbIsPrtMemGrate;
        private System.Windows.Forms.CheckBox cbIsPrtGoodCode;
        private System.Windows.Forms.CheckBox cbIsPrtSeller;
        private System.Windows.Forms.CheckBox cbIsPrtOPrice;
        private System.Windows.Forms.CheckBox cbIsAutoPrtList;
        private CCWin.SkinControl.SkinTabPage tpgPrintSet3;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx numBRows;
        private CCWin.SkinControl.SkinLabel label38;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbCom;
        private CCWin.SkinControl.SkinLabel label40;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbPrintStyle;
        private CCWin.SkinControl.SkinLabel labelBase11;
        private CCWin.SkinControl.SkinGroupBox gbTemplate;
        private CCWin.SkinControl.SkinPanel panelBottom;
        private CCWin.SkinControl.SkinButton btnDetail;
        private CCWin.SkinControl.SkinButton btnDel;
        private CCWin.SkinControl.SkinButton btnEdit;
        private CCWin.SkinControl.SkinButton btnAdd;
        private CCWin.SkinControl.SkinButton btDZDetail;
        private CCWin.SkinControl.SkinButton btDZ;
        private CCWin.SkinControl.SkinButton btDownInformation;
        private CCWin.SkinControl.SkinPanel panelTop;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvTemplateList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TWidth;
        private System.Windows.Forms.DataGridViewTextBoxColumn Width;
        private System.Windows.Forms.DataGridViewTextBoxColumn LeftRight;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsInitial;
        private System.Windows.Forms.ErrorProvider error;
        private CCWin.SkinControl.SkinGroupBox gbSocialSecurity;
        private CCWin.SkinControl.SkinButton btCZ;
        private CCWin.SkinControl.SkinTextBox txtNumber;
        private System.Windows.Forms.CheckBox cbIsMultiPrint;
        private CCWin.SkinControl.SkinLabel lbMultiPrint;
        private System.Windows.Forms.CheckBox cbIsRatioSale;
        private System.Windows.Forms.CheckBox cbIsAutomaticOut;
        private System.Windows.Forms.CheckBox cbIsEditSettlementWay;
        private System.Windows.Forms.CheckBox cbIsVerifyPrice;
        private CCWin.SkinControl.SkinLabel lbRatioSale;
        private CCWin.SkinControl.SkinLabel lbIsAutomaticOut;
        private CCWin.SkinControl.SkinLabel lbIsEditSettlementWay;
        private CCWin.SkinControl.SkinLabel lbIsVerifyPrice;
        private System.Windows.Forms.CheckBox cbSpecialDrugType;
        private CCWin.SkinControl.SkinLabel lbSpecialDrugType;
        private CCWin.SkinControl.SkinGroupBox groupBox4;
        private CCWin.SkinControl.SkinLabel label20;
        private CCWin.SkinControl.SkinLabel label24;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nudSubjectFontSize;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbSubjectFontStyle;
        private CCWin.SkinControl.SkinGroupBox groupBox3;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtAdMsg;
        private CCWin.SkinControl.SkinLabel label18;
        private CCWin.SkinControl.SkinLabel label17;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbAdMsgFontStyle;
        private CCWin.SkinControl.SkinLabel label22;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nudAdMsgFontSize;
        private CCWin.SkinControl.SkinGroupBox groupBox2;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtChnTailTag;
        private CCWin.SkinControl.SkinLabel label16;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbTailTagFontStyle;
        private CCWin.SkinControl.SkinLabel label15;
        private CCWin.SkinControl.SkinLabel label14;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtEngTailTag;
        private CCWin.SkinControl.SkinLabel label19;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nudTailTagFontSize;
        private CCWin.SkinControl.SkinGroupBox groupBox1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtChnTitle;
        private CCWin.SkinControl.SkinLabel label6;
        private CCWin.SkinControl.SkinLabel label12;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbTitleFontStyle;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtEngTitle;
        private CCWin.SkinControl.SkinLabel label13;
        private CCWin.SkinControl.SkinLabel label21;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nudTitleFontSize;
        private CCWin.SkinControl.SkinLabel lbMemberPrice;
        private System.Windows.Forms.CheckBox CbISMemberPrice;
        private System.Windows.Forms.Button but_Design;
    }
}
