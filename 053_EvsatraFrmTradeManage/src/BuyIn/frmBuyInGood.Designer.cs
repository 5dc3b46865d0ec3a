namespace Evsatra.Frm.TradeManage.BuyIn
{
    partial class frmBuyInGood
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.lbChkState = new System.Windows.Forms.Label();
            this.dateAdjSubmitTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.dateGoodArrTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.dateFirstChkTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.labelBase27 = new System.Windows.Forms.Label();
            this.labelBase10 = new System.Windows.Forms.Label();
            this.labelBase11 = new System.Windows.Forms.Label();
            this.txtInStkNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtSupplier = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase36 = new System.Windows.Forms.Label();
            this.labelBase38 = new System.Windows.Forms.Label();
            this.gbDetail = new System.Windows.Forms.GroupBox();
            this.txtFactoryAddr = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtApvNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbFactoryAddr = new System.Windows.Forms.Label();
            this.lbApvNo = new System.Windows.Forms.Label();
            this.ucMonCode1 = new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode();
            this.lbHideMonCode = new System.Windows.Forms.Label();
            this.lbRetailRate = new System.Windows.Forms.Label();
            this.txtRetailStk = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase15 = new System.Windows.Forms.Label();
            this.txtStk = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.btnSaveGood = new System.Windows.Forms.Button();
            this.lbMinUnitCount = new System.Windows.Forms.Label();
            this.lbConvertRate = new System.Windows.Forms.Label();
            this.lbGbCode = new System.Windows.Forms.Label();
            this.lbMinUnit = new System.Windows.Forms.Label();
            this.lbPackRate = new System.Windows.Forms.Label();
            this.lbGoodStdCode = new System.Windows.Forms.Label();
            this.lbGoodType = new System.Windows.Forms.Label();
            this.lbPackLevel = new System.Windows.Forms.Label();
            this.goodSelectControl1 = new Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.btnDelGood = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.txtTotalAmt_list = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtUnqlfQty = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtQlfQty = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtPrice = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtQuantity = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase23 = new System.Windows.Forms.Label();
            this.labelBase24 = new System.Windows.Forms.Label();
            this.labelBase31 = new System.Windows.Forms.Label();
            this.labelBase32 = new System.Windows.Forms.Label();
            this.labelBase33 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.labelBase44 = new System.Windows.Forms.Label();
            this.labelBase16 = new System.Windows.Forms.Label();
            this.labelBase12 = new System.Windows.Forms.Label();
            this.cbVerifyRst = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbQltyCase = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbFaceQlty = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbUnqlfRsn = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbPackCase = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbUnit = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtDoesType = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtStyle = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase34 = new System.Windows.Forms.Label();
            this.lbDoesType = new System.Windows.Forms.Label();
            this.txtDrugName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase5 = new System.Windows.Forms.Label();
            this.labelBase35 = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.labelBase37 = new System.Windows.Forms.Label();
            this.dateUseMonth = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.txtBatchNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase39 = new System.Windows.Forms.Label();
            this.dateMftDate = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.labelBase40 = new System.Windows.Forms.Label();
            this.labelBase41 = new System.Windows.Forms.Label();
            this.lbShowMonCode = new System.Windows.Forms.Label();
            this.labelBase21 = new System.Windows.Forms.Label();
            this.labelBase22 = new System.Windows.Forms.Label();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.cbIsRetailUnit = new System.Windows.Forms.CheckBox();
            this.labelBase26 = new System.Windows.Forms.Label();
            this.labelBase28 = new System.Windows.Forms.Label();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.ucGoodHstPrc1 = new Evsatra.Common.UserDataCrl.UcGoodHst.UcGoodHstPrc();
            this.btnClose = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.gbMain.SuspendLayout();
            this.gbDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailStk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmt_list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnqlfQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQlfQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.ucGoodHstPrc1);
            this.panelData.Controls.Add(this.gbDetail);
            this.panelData.Controls.Add(this.gbMain);
            this.panelData.Size = new System.Drawing.Size(869, 402);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnClose);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 447);
            this.panelBottom_Base.Size = new System.Drawing.Size(870, 34);
            this.panelBottom_Base.TabIndex = 0;
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnClose, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(860, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 34);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(46, 34);
            // 
            // panelTopLeft_Base
            // 
            this.panelTopLeft_Base.Size = new System.Drawing.Size(45, 45);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(839, 0);
            this.panelTopRight_Base.Size = new System.Drawing.Size(31, 45);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(870, 45);
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.Transparent;
            this.gbMain.Controls.Add(this.lbChkState);
            this.gbMain.Controls.Add(this.dateAdjSubmitTime);
            this.gbMain.Controls.Add(this.dateGoodArrTime);
            this.gbMain.Controls.Add(this.dateFirstChkTime);
            this.gbMain.Controls.Add(this.labelBase27);
            this.gbMain.Controls.Add(this.labelBase10);
            this.gbMain.Controls.Add(this.labelBase11);
            this.gbMain.Controls.Add(this.txtInStkNo);
            this.gbMain.Controls.Add(this.txtSupplier);
            this.gbMain.Controls.Add(this.labelBase36);
            this.gbMain.Controls.Add(this.labelBase38);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(869, 67);
            this.gbMain.TabIndex = 0;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // lbChkState
            // 
            this.lbChkState.AutoSize = true;
            this.lbChkState.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lbChkState.ForeColor = System.Drawing.Color.Red;
            this.lbChkState.Location = new System.Drawing.Point(625, 38);
            this.lbChkState.Name = "lbChkState";
            this.lbChkState.Size = new System.Drawing.Size(79, 22);
            this.lbChkState.TabIndex = 5;
            this.lbChkState.Tag = "0";
            this.lbChkState.Text = "未审核";
            this.lbChkState.Visible = false;
            // 
            // dateAdjSubmitTime
            // 
            this.dateAdjSubmitTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateAdjSubmitTime.CalendarForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.dateAdjSubmitTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(150, 200, 240);
            this.dateAdjSubmitTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateAdjSubmitTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(213, 232, 246);
            this.dateAdjSubmitTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateAdjSubmitTime.Enabled = false;
            this.dateAdjSubmitTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateAdjSubmitTime.Location = new System.Drawing.Point(421, 40);
            this.dateAdjSubmitTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateAdjSubmitTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateAdjSubmitTime.Name = "dateAdjSubmitTime";
            this.dateAdjSubmitTime.Size = new System.Drawing.Size(129, 21);
            this.dateAdjSubmitTime.TabIndex = 4;
            // 
            // dateGoodArrTime
            // 
            this.dateGoodArrTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateGoodArrTime.CalendarForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.dateGoodArrTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(150, 200, 240);
            this.dateGoodArrTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateGoodArrTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(213, 232, 246);
            this.dateGoodArrTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateGoodArrTime.Enabled = false;
            this.dateGoodArrTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateGoodArrTime.Location = new System.Drawing.Point(679, 12);
            this.dateGoodArrTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateGoodArrTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateGoodArrTime.Name = "dateGoodArrTime";
            this.dateGoodArrTime.Size = new System.Drawing.Size(129, 21);
            this.dateGoodArrTime.TabIndex = 2;
            // 
            // dateFirstChkTime
            // 
            this.dateFirstChkTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateFirstChkTime.CalendarForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.dateFirstChkTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(150, 200, 240);
            this.dateFirstChkTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateFirstChkTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(213, 232, 246);
            this.dateFirstChkTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateFirstChkTime.Enabled = false;
            this.dateFirstChkTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateFirstChkTime.Location = new System.Drawing.Point(128, 40);
            this.dateFirstChkTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateFirstChkTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateFirstChkTime.Name = "dateFirstChkTime";
            this.dateFirstChkTime.Size = new System.Drawing.Size(129, 21);
            this.dateFirstChkTime.TabIndex = 3;
            // 
            // labelBase27
            // 
            this.labelBase27.AutoSize = true;
            this.labelBase27.Location = new System.Drawing.Point(618, 17);
            this.labelBase27.Name = "labelBase27";
            this.labelBase27.Size = new System.Drawing.Size(59, 12);
            this.labelBase27.TabIndex = 20;
            this.labelBase27.Text = "到货时间:";
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.Location = new System.Drawing.Point(335, 45);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(83, 12);
            this.labelBase10.TabIndex = 20;
            this.labelBase10.Text = "调整审核时间:";
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.Location = new System.Drawing.Point(44, 45);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(83, 12);
            this.labelBase11.TabIndex = 19;
            this.labelBase11.Text = "首次审核时间:";
            // 
            // txtInStkNo
            // 
            this.txtInStkNo.Location = new System.Drawing.Point(421, 12);
            this.txtInStkNo.Name = "txtInStkNo";
            this.txtInStkNo.ReadOnly = true;
            this.txtInStkNo.Size = new System.Drawing.Size(129, 21);
            this.txtInStkNo.TabIndex = 1;
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(128, 12);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.ReadOnly = true;
            this.txtSupplier.Size = new System.Drawing.Size(129, 21);
            this.txtSupplier.TabIndex = 0;
            // 
            // labelBase36
            // 
            this.labelBase36.AutoSize = true;
            this.labelBase36.Location = new System.Drawing.Point(359, 17);
            this.labelBase36.Name = "labelBase36";
            this.labelBase36.Size = new System.Drawing.Size(59, 12);
            this.labelBase36.TabIndex = 6;
            this.labelBase36.Text = "收货单号:";
            // 
            // labelBase38
            // 
            this.labelBase38.AutoSize = true;
            this.labelBase38.Location = new System.Drawing.Point(80, 17);
            this.labelBase38.Name = "labelBase38";
            this.labelBase38.Size = new System.Drawing.Size(47, 12);
            this.labelBase38.TabIndex = 3;
            this.labelBase38.Text = "供应商:";
            // 
            // gbDetail
            // 
            this.gbDetail.BackColor = System.Drawing.Color.Transparent;
            this.gbDetail.Controls.Add(this.txtFactoryAddr);
            this.gbDetail.Controls.Add(this.txtApvNo);
            this.gbDetail.Controls.Add(this.lbFactoryAddr);
            this.gbDetail.Controls.Add(this.lbApvNo);
            this.gbDetail.Controls.Add(this.ucMonCode1);
            this.gbDetail.Controls.Add(this.lbHideMonCode);
            this.gbDetail.Controls.Add(this.lbRetailRate);
            this.gbDetail.Controls.Add(this.txtRetailStk);
            this.gbDetail.Controls.Add(this.labelBase15);
            this.gbDetail.Controls.Add(this.txtStk);
            this.gbDetail.Controls.Add(this.labelBase4);
            this.gbDetail.Controls.Add(this.btnSaveGood);
            this.gbDetail.Controls.Add(this.lbMinUnitCount);
            this.gbDetail.Controls.Add(this.lbConvertRate);
            this.gbDetail.Controls.Add(this.lbGbCode);
            this.gbDetail.Controls.Add(this.lbMinUnit);
            this.gbDetail.Controls.Add(this.lbPackRate);
            this.gbDetail.Controls.Add(this.lbGoodStdCode);
            this.gbDetail.Controls.Add(this.lbGoodType);
            this.gbDetail.Controls.Add(this.lbPackLevel);
            this.gbDetail.Controls.Add(this.goodSelectControl1);
            this.gbDetail.Controls.Add(this.labelBase8);
            this.gbDetail.Controls.Add(this.btnDelGood);
            this.gbDetail.Controls.Add(this.btnReset);
            this.gbDetail.Controls.Add(this.txtTotalAmt_list);
            this.gbDetail.Controls.Add(this.txtUnqlfQty);
            this.gbDetail.Controls.Add(this.txtQlfQty);
            this.gbDetail.Controls.Add(this.txtPrice);
            this.gbDetail.Controls.Add(this.txtQuantity);
            this.gbDetail.Controls.Add(this.labelBase23);
            this.gbDetail.Controls.Add(this.labelBase24);
            this.gbDetail.Controls.Add(this.labelBase31);
            this.gbDetail.Controls.Add(this.labelBase32);
            this.gbDetail.Controls.Add(this.labelBase33);
            this.gbDetail.Controls.Add(this.labelBase1);
            this.gbDetail.Controls.Add(this.labelBase44);
            this.gbDetail.Controls.Add(this.labelBase16);
            this.gbDetail.Controls.Add(this.labelBase12);
            this.gbDetail.Controls.Add(this.cbVerifyRst);
            this.gbDetail.Controls.Add(this.cbQltyCase);
            this.gbDetail.Controls.Add(this.cbFaceQlty);
            this.gbDetail.Controls.Add(this.cbUnqlfRsn);
            this.gbDetail.Controls.Add(this.cbPackCase);
            this.gbDetail.Controls.Add(this.cbUnit);
            this.gbDetail.Controls.Add(this.txtDoesType);
            this.gbDetail.Controls.Add(this.txtStyle);
            this.gbDetail.Controls.Add(this.txtFactory);
            this.gbDetail.Controls.Add(this.labelBase34);
            this.gbDetail.Controls.Add(this.lbDoesType);
            this.gbDetail.Controls.Add(this.txtDrugName);
            this.gbDetail.Controls.Add(this.labelBase5);
            this.gbDetail.Controls.Add(this.labelBase35);
            this.gbDetail.Controls.Add(this.labelBase2);
            this.gbDetail.Controls.Add(this.labelBase37);
            this.gbDetail.Controls.Add(this.dateUseMonth);
            this.gbDetail.Controls.Add(this.txtBatchNo);
            this.gbDetail.Controls.Add(this.labelBase3);
            this.gbDetail.Controls.Add(this.labelBase39);
            this.gbDetail.Controls.Add(this.dateMftDate);
            this.gbDetail.Controls.Add(this.labelBase40);
            this.gbDetail.Controls.Add(this.labelBase41);
            this.gbDetail.Controls.Add(this.lbShowMonCode);
            this.gbDetail.Controls.Add(this.labelBase21);
            this.gbDetail.Controls.Add(this.labelBase22);
            this.gbDetail.Controls.Add(this.txtGoodName);
            this.gbDetail.Controls.Add(this.cbIsRetailUnit);
            this.gbDetail.Controls.Add(this.labelBase26);
            this.gbDetail.Controls.Add(this.labelBase28);
            this.gbDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDetail.Location = new System.Drawing.Point(0, 67);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(869, 335);
            this.gbDetail.TabIndex = 2;
            this.gbDetail.TabStop = false;
            this.gbDetail.Text = "商品信息";
            // 
            // txtFactoryAddr
            // 
            this.txtFactoryAddr.Location = new System.Drawing.Point(483, 204);
            this.txtFactoryAddr.Name = "txtFactoryAddr";
            this.txtFactoryAddr.ReadOnly = true;
            this.txtFactoryAddr.Size = new System.Drawing.Size(116, 21);
            this.txtFactoryAddr.TabIndex = 84;
            // 
            // txtApvNo
            // 
            this.txtApvNo.Location = new System.Drawing.Point(284, 204);
            this.txtApvNo.Name = "txtApvNo";
            this.txtApvNo.ReadOnly = true;
            this.txtApvNo.Size = new System.Drawing.Size(104, 21);
            this.txtApvNo.TabIndex = 83;
            // 
            // lbFactoryAddr
            // 
            this.lbFactoryAddr.AutoSize = true;
            this.lbFactoryAddr.Location = new System.Drawing.Point(423, 208);
            this.lbFactoryAddr.Name = "lbFactoryAddr";
            this.lbFactoryAddr.Size = new System.Drawing.Size(59, 12);
            this.lbFactoryAddr.TabIndex = 82;
            this.lbFactoryAddr.Text = "生成地址:";
            // 
            // lbApvNo
            // 
            this.lbApvNo.AutoSize = true;
            this.lbApvNo.Location = new System.Drawing.Point(224, 208);
            this.lbApvNo.Name = "lbApvNo";
            this.lbApvNo.Size = new System.Drawing.Size(59, 12);
            this.lbApvNo.TabIndex = 81;
            this.lbApvNo.Text = "批准文号:";
            // 
            // ucMonCode1
            // 
            this.ucMonCode1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ucMonCode1.Location = new System.Drawing.Point(702, 0);
            this.ucMonCode1.Model = null;
            this.ucMonCode1.Name = "ucMonCode1";
            this.ucMonCode1.OldHeigth = 0;
            this.ucMonCode1.OldWidth = 0;
            this.ucMonCode1.Size = new System.Drawing.Size(161, 195);
            this.ucMonCode1.strTrdID = null;
            this.ucMonCode1.strTrdNo = null;
            this.ucMonCode1.TabIndex = 80;
            this.ucMonCode1.Visible = false;
            // 
            // lbHideMonCode
            // 
            this.lbHideMonCode.AutoSize = true;
            this.lbHideMonCode.ForeColor = System.Drawing.Color.Red;
            this.lbHideMonCode.Location = new System.Drawing.Point(140, 31);
            this.lbHideMonCode.Name = "lbHideMonCode";
            this.lbHideMonCode.Size = new System.Drawing.Size(65, 12);
            this.lbHideMonCode.TabIndex = 79;
            this.lbHideMonCode.Text = "隐藏监管码";
            this.lbHideMonCode.Click += new System.EventHandler(this.lbHideMonCode_Click);
            // 
            // lbRetailRate
            // 
            this.lbRetailRate.Location = new System.Drawing.Point(706, 148);
            this.lbRetailRate.Name = "lbRetailRate";
            this.lbRetailRate.Size = new System.Drawing.Size(21, 16);
            this.lbRetailRate.TabIndex = 78;
            this.lbRetailRate.Text = "0";
            this.lbRetailRate.Visible = false;
            // 
            // txtRetailStk
            // 
            this.txtRetailStk.AutoSize = true;
            this.txtRetailStk.Enabled = false;
            this.txtRetailStk.Location = new System.Drawing.Point(483, 177);
            this.txtRetailStk.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.txtRetailStk.Name = "txtRetailStk";
            this.txtRetailStk.Size = new System.Drawing.Size(116, 21);
            this.txtRetailStk.TabIndex = 75;
            this.txtRetailStk.TabStop = false;
            // 
            // labelBase15
            // 
            this.labelBase15.AutoSize = true;
            this.labelBase15.Location = new System.Drawing.Point(399, 180);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(83, 12);
            this.labelBase15.TabIndex = 77;
            this.labelBase15.Text = "当前拆零数量:";
            // 
            // txtStk
            // 
            this.txtStk.Enabled = false;
            this.txtStk.Location = new System.Drawing.Point(284, 177);
            this.txtStk.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.txtStk.Name = "txtStk";
            this.txtStk.Size = new System.Drawing.Size(104, 21);
            this.txtStk.TabIndex = 74;
            this.txtStk.TabStop = false;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(224, 180);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(59, 12);
            this.labelBase4.TabIndex = 76;
            this.labelBase4.Text = "当前数量:";
            // 
            // btnSaveGood
            // 
            this.btnSaveGood.Location = new System.Drawing.Point(629, 203);
            this.btnSaveGood.Name = "btnSaveGood";
            this.btnSaveGood.Size = new System.Drawing.Size(75, 23);
            this.btnSaveGood.TabIndex = 16;
            this.btnSaveGood.Text = "保 存";
            this.btnSaveGood.UseVisualStyleBackColor = true;
            this.btnSaveGood.Click += new System.EventHandler(this.btnSaveGood_Click);
            // 
            // lbMinUnitCount
            // 
            this.lbMinUnitCount.AutoSize = true;
            this.lbMinUnitCount.Location = new System.Drawing.Point(622, 152);
            this.lbMinUnitCount.Name = "lbMinUnitCount";
            this.lbMinUnitCount.Size = new System.Drawing.Size(0, 12);
            this.lbMinUnitCount.TabIndex = 43;
            this.lbMinUnitCount.Visible = false;
            // 
            // lbConvertRate
            // 
            this.lbConvertRate.AutoSize = true;
            this.lbConvertRate.Location = new System.Drawing.Point(622, 152);
            this.lbConvertRate.Name = "lbConvertRate";
            this.lbConvertRate.Size = new System.Drawing.Size(0, 12);
            this.lbConvertRate.TabIndex = 73;
            this.lbConvertRate.Visible = false;
            // 
            // lbGbCode
            // 
            this.lbGbCode.AutoSize = true;
            this.lbGbCode.Location = new System.Drawing.Point(622, 150);
            this.lbGbCode.Name = "lbGbCode";
            this.lbGbCode.Size = new System.Drawing.Size(0, 12);
            this.lbGbCode.TabIndex = 70;
            this.lbGbCode.Visible = false;
            // 
            // lbMinUnit
            // 
            this.lbMinUnit.AutoSize = true;
            this.lbMinUnit.Location = new System.Drawing.Point(622, 150);
            this.lbMinUnit.Name = "lbMinUnit";
            this.lbMinUnit.Size = new System.Drawing.Size(0, 12);
            this.lbMinUnit.TabIndex = 71;
            this.lbMinUnit.Visible = false;
            // 
            // lbPackRate
            // 
            this.lbPackRate.Location = new System.Drawing.Point(623, 184);
            this.lbPackRate.Name = "lbPackRate";
            this.lbPackRate.Size = new System.Drawing.Size(21, 16);
            this.lbPackRate.TabIndex = 68;
            this.lbPackRate.Visible = false;
            // 
            // lbGoodStdCode
            // 
            this.lbGoodStdCode.AutoSize = true;
            this.lbGoodStdCode.Location = new System.Drawing.Point(622, 151);
            this.lbGoodStdCode.Name = "lbGoodStdCode";
            this.lbGoodStdCode.Size = new System.Drawing.Size(0, 12);
            this.lbGoodStdCode.TabIndex = 66;
            this.lbGoodStdCode.Visible = false;
            // 
            // lbGoodType
            // 
            this.lbGoodType.Location = new System.Drawing.Point(644, 184);
            this.lbGoodType.Name = "lbGoodType";
            this.lbGoodType.Size = new System.Drawing.Size(21, 16);
            this.lbGoodType.TabIndex = 44;
            this.lbGoodType.Visible = false;
            // 
            // lbPackLevel
            // 
            this.lbPackLevel.AutoSize = true;
            this.lbPackLevel.Location = new System.Drawing.Point(622, 151);
            this.lbPackLevel.Name = "lbPackLevel";
            this.lbPackLevel.Size = new System.Drawing.Size(0, 12);
            this.lbPackLevel.TabIndex = 67;
            this.lbPackLevel.Visible = false;
            // 
            // goodSelectControl1
            // 
            this.goodSelectControl1.BackColor = System.Drawing.Color.Transparent;
            this.goodSelectControl1.Location = new System.Drawing.Point(17, 57);
            this.goodSelectControl1.Model = null;
            this.goodSelectControl1.Name = "goodSelectControl1";
            this.goodSelectControl1.Size = new System.Drawing.Size(191, 23);
            this.goodSelectControl1.State = 1;
            this.goodSelectControl1.TabIndex = 1;
            this.goodSelectControl1.Leave += new System.EventHandler(this.goodSelectControl1_Leave);
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.ForeColor = System.Drawing.Color.Red;
            this.labelBase8.Location = new System.Drawing.Point(390, 123);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(11, 12);
            this.labelBase8.TabIndex = 30;
            this.labelBase8.Text = "*";
            // 
            // btnDelGood
            // 
            this.btnDelGood.Location = new System.Drawing.Point(787, 203);
            this.btnDelGood.Name = "btnDelGood";
            this.btnDelGood.Size = new System.Drawing.Size(75, 23);
            this.btnDelGood.TabIndex = 18;
            this.btnDelGood.Text = "删 除";
            this.btnDelGood.UseVisualStyleBackColor = true;
            this.btnDelGood.Click += new System.EventHandler(this.btnDelGood_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(708, 203);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 17;
            this.btnReset.Text = "重 置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // txtTotalAmt_list
            // 
            this.txtTotalAmt_list.DecimalPlaces = 2;
            this.txtTotalAmt_list.Enabled = false;
            this.txtTotalAmt_list.Location = new System.Drawing.Point(483, 119);
            this.txtTotalAmt_list.Maximum = new decimal(new int[] { -469762049, -590869294, 5421010, 0 });
            this.txtTotalAmt_list.Minimum = new decimal(new int[] { -469762049, -590869294, 5421010, -2147483648 });
            this.txtTotalAmt_list.Name = "txtTotalAmt_list";
            this.txtTotalAmt_list.Size = new System.Drawing.Size(116, 21);
            this.txtTotalAmt_list.TabIndex = 10;
            this.txtTotalAmt_list.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtUnqlfQty
            // 
            this.txtUnqlfQty.Enabled = false;
            this.txtUnqlfQty.Location = new System.Drawing.Point(483, 27);
            this.txtUnqlfQty.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.txtUnqlfQty.Name = "txtUnqlfQty";
            this.txtUnqlfQty.Size = new System.Drawing.Size(116, 21);
            this.txtUnqlfQty.TabIndex = 7;
            this.txtUnqlfQty.TabStop = false;
            // 
            // txtQlfQty
            // 
            this.txtQlfQty.Location = new System.Drawing.Point(284, 148);
            this.txtQlfQty.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.txtQlfQty.Name = "txtQlfQty";
            this.txtQlfQty.Size = new System.Drawing.Size(104, 21);
            this.txtQlfQty.TabIndex = 6;
            this.txtQlfQty.ValueChanged += new System.EventHandler(this.txtQlfQty_ValueChanged);
            this.txtQlfQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtPrice
            // 
            this.txtPrice.DecimalPlaces = 2;
            this.txtPrice.Location = new System.Drawing.Point(483, 89);
            this.txtPrice.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(116, 21);
            this.txtPrice.TabIndex = 9;
            this.txtPrice.ValueChanged += new System.EventHandler(this.txtPrice_ValueChanged);
            this.txtPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(284, 119);
            this.txtQuantity.Maximum = new decimal(new int[] { 99999999, 0, 0, 0 });
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(104, 21);
            this.txtQuantity.TabIndex = 5;
            this.txtQuantity.ValueChanged += new System.EventHandler(this.txtQuantity_ValueChanged);
            this.txtQuantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase23
            // 
            this.labelBase23.AutoSize = true;
            this.labelBase23.Location = new System.Drawing.Point(423, 123);
            this.labelBase23.Name = "labelBase23";
            this.labelBase23.Size = new System.Drawing.Size(59, 12);
            this.labelBase23.TabIndex = 36;
            this.labelBase23.Text = "合计金额:";
            // 
            // labelBase24
            // 
            this.labelBase24.AutoSize = true;
            this.labelBase24.Location = new System.Drawing.Point(447, 93);
            this.labelBase24.Name = "labelBase24";
            this.labelBase24.Size = new System.Drawing.Size(35, 12);
            this.labelBase24.TabIndex = 35;
            this.labelBase24.Text = "进价:";
            // 
            // labelBase31
            // 
            this.labelBase31.AutoSize = true;
            this.labelBase31.Location = new System.Drawing.Point(224, 152);
            this.labelBase31.Name = "labelBase31";
            this.labelBase31.Size = new System.Drawing.Size(59, 12);
            this.labelBase31.TabIndex = 27;
            this.labelBase31.Text = "合格数量:";
            // 
            // labelBase32
            // 
            this.labelBase32.AutoSize = true;
            this.labelBase32.Location = new System.Drawing.Point(224, 123);
            this.labelBase32.Name = "labelBase32";
            this.labelBase32.Size = new System.Drawing.Size(53, 12);
            this.labelBase32.TabIndex = 26;
            this.labelBase32.Text = "到货数量";
            // 
            // labelBase33
            // 
            this.labelBase33.AutoSize = true;
            this.labelBase33.Location = new System.Drawing.Point(411, 31);
            this.labelBase33.Name = "labelBase33";
            this.labelBase33.Size = new System.Drawing.Size(71, 12);
            this.labelBase33.TabIndex = 34;
            this.labelBase33.Text = "不合格数量:";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.ForeColor = System.Drawing.Color.Red;
            this.labelBase1.Location = new System.Drawing.Point(207, 62);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(11, 12);
            this.labelBase1.TabIndex = 31;
            this.labelBase1.Text = "*";
            // 
            // labelBase44
            // 
            this.labelBase44.AutoSize = true;
            this.labelBase44.ForeColor = System.Drawing.Color.Red;
            this.labelBase44.Location = new System.Drawing.Point(390, 93);
            this.labelBase44.Name = "labelBase44";
            this.labelBase44.Size = new System.Drawing.Size(11, 12);
            this.labelBase44.TabIndex = 31;
            this.labelBase44.Text = "*";
            // 
            // labelBase16
            // 
            this.labelBase16.AutoSize = true;
            this.labelBase16.ForeColor = System.Drawing.Color.Red;
            this.labelBase16.Location = new System.Drawing.Point(390, 63);
            this.labelBase16.Name = "labelBase16";
            this.labelBase16.Size = new System.Drawing.Size(11, 12);
            this.labelBase16.TabIndex = 29;
            this.labelBase16.Text = "*";
            // 
            // labelBase12
            // 
            this.labelBase12.AutoSize = true;
            this.labelBase12.ForeColor = System.Drawing.Color.Red;
            this.labelBase12.Location = new System.Drawing.Point(390, 31);
            this.labelBase12.Name = "labelBase12";
            this.labelBase12.Size = new System.Drawing.Size(11, 12);
            this.labelBase12.TabIndex = 28;
            this.labelBase12.Text = "*";
            // 
            // cbVerifyRst
            // 
            this.cbVerifyRst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVerifyRst.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbVerifyRst.FormattingEnabled = true;
            this.cbVerifyRst.Items.AddRange(new object[] {
            "包装污染",
            "包装破损",
            "滞销",
            "厂方要求退货",
            "近效期      "});
            this.cbVerifyRst.Location = new System.Drawing.Point(694, 119);
            this.cbVerifyRst.Name = "cbVerifyRst";
            this.cbVerifyRst.SelectedValueEX = null;
            this.cbVerifyRst.SelectedValueEX_Int = null;
            this.cbVerifyRst.SelectedValueEX_Str = "";
            this.cbVerifyRst.Size = new System.Drawing.Size(163, 20);
            this.cbVerifyRst.TabIndex = 15;
            this.cbVerifyRst.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbVerifyRst_KeyDown);
            // 
            // cbQltyCase
            // 
            this.cbQltyCase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQltyCase.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbQltyCase.FormattingEnabled = true;
            this.cbQltyCase.Location = new System.Drawing.Point(694, 59);
            this.cbQltyCase.Name = "cbQltyCase";
            this.cbQltyCase.SelectedValueEX = null;
            this.cbQltyCase.SelectedValueEX_Int = null;
            this.cbQltyCase.SelectedValueEX_Str = "";
            this.cbQltyCase.Size = new System.Drawing.Size(163, 20);
            this.cbQltyCase.TabIndex = 13;
            this.cbQltyCase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbFaceQlty
            // 
            this.cbFaceQlty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFaceQlty.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbFaceQlty.FormattingEnabled = true;
            this.cbFaceQlty.Location = new System.Drawing.Point(694, 27);
            this.cbFaceQlty.Name = "cbFaceQlty";
            this.cbFaceQlty.SelectedValueEX = null;
            this.cbFaceQlty.SelectedValueEX_Int = null;
            this.cbFaceQlty.SelectedValueEX_Str = "";
            this.cbFaceQlty.Size = new System.Drawing.Size(163, 20);
            this.cbFaceQlty.TabIndex = 12;
            this.cbFaceQlty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbUnqlfRsn
            // 
            this.cbUnqlfRsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnqlfRsn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbUnqlfRsn.FormattingEnabled = true;
            this.cbUnqlfRsn.Location = new System.Drawing.Point(694, 89);
            this.cbUnqlfRsn.Name = "cbUnqlfRsn";
            this.cbUnqlfRsn.SelectedValueEX = null;
            this.cbUnqlfRsn.SelectedValueEX_Int = null;
            this.cbUnqlfRsn.SelectedValueEX_Str = "";
            this.cbUnqlfRsn.Size = new System.Drawing.Size(163, 20);
            this.cbUnqlfRsn.TabIndex = 14;
            this.cbUnqlfRsn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbPackCase
            // 
            this.cbPackCase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPackCase.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPackCase.FormattingEnabled = true;
            this.cbPackCase.Location = new System.Drawing.Point(483, 148);
            this.cbPackCase.Name = "cbPackCase";
            this.cbPackCase.SelectedValueEX = null;
            this.cbPackCase.SelectedValueEX_Int = null;
            this.cbPackCase.SelectedValueEX_Str = "";
            this.cbPackCase.Size = new System.Drawing.Size(116, 20);
            this.cbPackCase.TabIndex = 11;
            this.cbPackCase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbUnit
            // 
            this.cbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbUnit.FormattingEnabled = true;
            this.cbUnit.Location = new System.Drawing.Point(483, 59);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.SelectedValueEX = null;
            this.cbUnit.SelectedValueEX_Int = null;
            this.cbUnit.SelectedValueEX_Str = "";
            this.cbUnit.Size = new System.Drawing.Size(68, 20);
            this.cbUnit.TabIndex = 8;
            this.cbUnit.SelectedIndexChanged += new System.EventHandler(this.cbUnit_SelectedIndexChanged);
            this.cbUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtDoesType
            // 
            this.txtDoesType.Location = new System.Drawing.Point(76, 204);
            this.txtDoesType.Name = "txtDoesType";
            this.txtDoesType.ReadOnly = true;
            this.txtDoesType.Size = new System.Drawing.Size(129, 21);
            this.txtDoesType.TabIndex = 47;
            // 
            // txtStyle
            // 
            this.txtStyle.Location = new System.Drawing.Point(76, 177);
            this.txtStyle.Name = "txtStyle";
            this.txtStyle.ReadOnly = true;
            this.txtStyle.Size = new System.Drawing.Size(129, 21);
            this.txtStyle.TabIndex = 47;
            // 
            // txtFactory
            // 
            this.txtFactory.Location = new System.Drawing.Point(76, 148);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.ReadOnly = true;
            this.txtFactory.Size = new System.Drawing.Size(129, 21);
            this.txtFactory.TabIndex = 47;
            // 
            // labelBase34
            // 
            this.labelBase34.AutoSize = true;
            this.labelBase34.Location = new System.Drawing.Point(634, 63);
            this.labelBase34.Name = "labelBase34";
            this.labelBase34.Size = new System.Drawing.Size(59, 12);
            this.labelBase34.TabIndex = 40;
            this.labelBase34.Text = "质量情况:";
            // 
            // lbDoesType
            // 
            this.lbDoesType.AutoSize = true;
            this.lbDoesType.Location = new System.Drawing.Point(40, 208);
            this.lbDoesType.Name = "lbDoesType";
            this.lbDoesType.Size = new System.Drawing.Size(35, 12);
            this.lbDoesType.TabIndex = 22;
            this.lbDoesType.Text = "剂型:";
            // 
            // txtDrugName
            // 
            this.txtDrugName.Location = new System.Drawing.Point(76, 118);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.ReadOnly = true;
            this.txtDrugName.Size = new System.Drawing.Size(129, 21);
            this.txtDrugName.TabIndex = 46;
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(40, 181);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(35, 12);
            this.labelBase5.TabIndex = 22;
            this.labelBase5.Text = "规格:";
            // 
            // labelBase35
            // 
            this.labelBase35.AutoSize = true;
            this.labelBase35.Location = new System.Drawing.Point(16, 122);
            this.labelBase35.Name = "labelBase35";
            this.labelBase35.Size = new System.Drawing.Size(59, 12);
            this.labelBase35.TabIndex = 21;
            this.labelBase35.Text = "通用名称:";
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(16, 152);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(59, 12);
            this.labelBase2.TabIndex = 22;
            this.labelBase2.Text = "生产厂家:";
            // 
            // labelBase37
            // 
            this.labelBase37.AutoSize = true;
            this.labelBase37.Location = new System.Drawing.Point(634, 31);
            this.labelBase37.Name = "labelBase37";
            this.labelBase37.Size = new System.Drawing.Size(59, 12);
            this.labelBase37.TabIndex = 39;
            this.labelBase37.Text = "外观质量:";
            // 
            // dateUseMonth
            // 
            this.dateUseMonth.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateUseMonth.CalendarForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.dateUseMonth.CalendarTitleBackColor = System.Drawing.Color.FromArgb(150, 200, 240);
            this.dateUseMonth.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateUseMonth.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(213, 232, 246);
            this.dateUseMonth.CustomFormat = "yyyy-MM-dd";
            this.dateUseMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateUseMonth.Location = new System.Drawing.Point(284, 89);
            this.dateUseMonth.MaxDate = new System.DateTime(5000, 12, 31, 0, 0, 0, 0);
            this.dateUseMonth.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateUseMonth.Name = "dateUseMonth";
            this.dateUseMonth.Size = new System.Drawing.Size(104, 21);
            this.dateUseMonth.TabIndex = 4;
            this.dateUseMonth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Location = new System.Drawing.Point(284, 27);
            this.txtBatchNo.MaxLength = 32;
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(104, 21);
            this.txtBatchNo.TabIndex = 2;
            this.txtBatchNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtBatchNo.Leave += new System.EventHandler(this.txtBatchNo_Leave);
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(423, 152);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(59, 12);
            this.labelBase3.TabIndex = 37;
            this.labelBase3.Text = "包装情况:";
            // 
            // labelBase39
            // 
            this.labelBase39.AutoSize = true;
            this.labelBase39.Location = new System.Drawing.Point(248, 31);
            this.labelBase39.Name = "labelBase39";
            this.labelBase39.Size = new System.Drawing.Size(35, 12);
            this.labelBase39.TabIndex = 23;
            this.labelBase39.Text = "批号:";
            // 
            // dateMftDate
            // 
            this.dateMftDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateMftDate.CalendarForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.dateMftDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(150, 200, 240);
            this.dateMftDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateMftDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(213, 232, 246);
            this.dateMftDate.CustomFormat = "yyyy-MM-dd";
            this.dateMftDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateMftDate.Location = new System.Drawing.Point(284, 59);
            this.dateMftDate.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.dateMftDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateMftDate.Name = "dateMftDate";
            this.dateMftDate.Size = new System.Drawing.Size(104, 21);
            this.dateMftDate.TabIndex = 3;
            this.dateMftDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase40
            // 
            this.labelBase40.AutoSize = true;
            this.labelBase40.Location = new System.Drawing.Point(224, 93);
            this.labelBase40.Name = "labelBase40";
            this.labelBase40.Size = new System.Drawing.Size(59, 12);
            this.labelBase40.TabIndex = 25;
            this.labelBase40.Text = "有效日期:";
            // 
            // labelBase41
            // 
            this.labelBase41.AutoSize = true;
            this.labelBase41.Location = new System.Drawing.Point(224, 63);
            this.labelBase41.Name = "labelBase41";
            this.labelBase41.Size = new System.Drawing.Size(59, 12);
            this.labelBase41.TabIndex = 24;
            this.labelBase41.Text = "生产日期:";
            // 
            // lbShowMonCode
            // 
            this.lbShowMonCode.AutoSize = true;
            this.lbShowMonCode.ForeColor = System.Drawing.Color.Red;
            this.lbShowMonCode.Location = new System.Drawing.Point(16, 31);
            this.lbShowMonCode.Name = "lbShowMonCode";
            this.lbShowMonCode.Size = new System.Drawing.Size(65, 12);
            this.lbShowMonCode.TabIndex = 19;
            this.lbShowMonCode.Text = "显示监管码";
            this.lbShowMonCode.Click += new System.EventHandler(this.lbShowMonCode_Click);
            // 
            // labelBase21
            // 
            this.labelBase21.AutoSize = true;
            this.labelBase21.Location = new System.Drawing.Point(622, 93);
            this.labelBase21.Name = "labelBase21";
            this.labelBase21.Size = new System.Drawing.Size(71, 12);
            this.labelBase21.TabIndex = 41;
            this.labelBase21.Text = "不合格原因:";
            // 
            // labelBase22
            // 
            this.labelBase22.AutoSize = true;
            this.labelBase22.Location = new System.Drawing.Point(634, 123);
            this.labelBase22.Name = "labelBase22";
            this.labelBase22.Size = new System.Drawing.Size(59, 12);
            this.labelBase22.TabIndex = 42;
            this.labelBase22.Text = "验收结论:";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(76, 89);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.ReadOnly = true;
            this.txtGoodName.Size = new System.Drawing.Size(129, 21);
            this.txtGoodName.TabIndex = 45;
            // 
            // cbIsRetailUnit
            // 
            this.cbIsRetailUnit.AutoSize = true;
            this.cbIsRetailUnit.Enabled = false;
            this.cbIsRetailUnit.Location = new System.Drawing.Point(561, 61);
            this.cbIsRetailUnit.Name = "cbIsRetailUnit";
            this.cbIsRetailUnit.Size = new System.Drawing.Size(48, 16);
            this.cbIsRetailUnit.TabIndex = 38;
            this.cbIsRetailUnit.TabStop = false;
            this.cbIsRetailUnit.Text = "拆零";
            this.cbIsRetailUnit.UseVisualStyleBackColor = true;
            this.cbIsRetailUnit.CheckedChanged += new System.EventHandler(this.cbIsRetailUnit_CheckedChanged);
            // 
            // labelBase26
            // 
            this.labelBase26.AutoSize = true;
            this.labelBase26.Location = new System.Drawing.Point(447, 63);
            this.labelBase26.Name = "labelBase26";
            this.labelBase26.Size = new System.Drawing.Size(35, 12);
            this.labelBase26.TabIndex = 33;
            this.labelBase26.Text = "单位:";
            // 
            // labelBase28
            // 
            this.labelBase28.AutoSize = true;
            this.labelBase28.Location = new System.Drawing.Point(16, 93);
            this.labelBase28.Name = "labelBase28";
            this.labelBase28.Size = new System.Drawing.Size(59, 12);
            this.labelBase28.TabIndex = 20;
            this.labelBase28.Text = "商品名称:";
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // ucGoodHstPrc1
            // 
            this.ucGoodHstPrc1.BackColor = System.Drawing.Color.Transparent;
            this.ucGoodHstPrc1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucGoodHstPrc1.GoodCode = null;
            this.ucGoodHstPrc1.Location = new System.Drawing.Point(0, 297);
            this.ucGoodHstPrc1.Name = "ucGoodHstPrc1";
            this.ucGoodHstPrc1.Size = new System.Drawing.Size(869, 105);
            this.ucGoodHstPrc1.SupplierID = "";
            this.ucGoodHstPrc1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(777, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 18;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmBuyInGood
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(870, 481);
            this.Name = "frmBuyInGood";
            this.Text = "收货商品";
            this.Load += new System.EventHandler(this.frmBuyInGood_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailStk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmt_list)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnqlfQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQlfQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbMain;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateAdjSubmitTime;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateGoodArrTime;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateFirstChkTime;
        private System.Windows.Forms.Label labelBase27;
        private System.Windows.Forms.Label labelBase10;
        private System.Windows.Forms.Label lbChkState;
        private System.Windows.Forms.Label labelBase11;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtInStkNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSupplier;
        private System.Windows.Forms.Label labelBase36;
        private System.Windows.Forms.Label labelBase38;
        private System.Windows.Forms.GroupBox gbDetail;
        private System.Windows.Forms.Label labelBase8;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtTotalAmt_list;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtUnqlfQty;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtQlfQty;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtPrice;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtQuantity;
        private System.Windows.Forms.Label labelBase23;
        private System.Windows.Forms.Label labelBase24;
        private System.Windows.Forms.Label labelBase31;
        private System.Windows.Forms.Label labelBase32;
        private System.Windows.Forms.Label labelBase33;
        private System.Windows.Forms.Label labelBase44;
        private System.Windows.Forms.Label labelBase16;
        private System.Windows.Forms.Label labelBase12;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbVerifyRst;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbQltyCase;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbFaceQlty;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbUnqlfRsn;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPackCase;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbUnit;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFactory;
        private System.Windows.Forms.Label labelBase34;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDrugName;
        private System.Windows.Forms.Label labelBase35;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label labelBase37;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateUseMonth;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBatchNo;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase39;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateMftDate;
        private System.Windows.Forms.Label labelBase40;
        private System.Windows.Forms.Label labelBase41;
        private System.Windows.Forms.Label lbShowMonCode;
        private System.Windows.Forms.Label labelBase21;
        private System.Windows.Forms.Label labelBase22;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.CheckBox cbIsRetailUnit;
        private System.Windows.Forms.Label labelBase26;
        private System.Windows.Forms.Label labelBase28;
        private System.Windows.Forms.Button btnSaveGood;
        private System.Windows.Forms.Button btnDelGood;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.ErrorProvider error;
        private Evsatra.Common.UserDataCrl.UcGoodHst.UcGoodHstPrc ucGoodHstPrc1;
        private Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl goodSelectControl1;
        private System.Windows.Forms.Label lbMinUnitCount;
        private System.Windows.Forms.Label lbConvertRate;
        private System.Windows.Forms.Label lbGbCode;
        private System.Windows.Forms.Label lbMinUnit;
        private System.Windows.Forms.Label lbPackRate;
        private System.Windows.Forms.Label lbGoodStdCode;
        private System.Windows.Forms.Label lbGoodType;
        private System.Windows.Forms.Label lbPackLevel;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtRetailStk;
        private System.Windows.Forms.Label labelBase15;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtStk;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtStyle;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Label lbRetailRate;
        private System.Windows.Forms.Label lbHideMonCode;
        private Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode ucMonCode1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDoesType;
        private System.Windows.Forms.Label lbDoesType;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFactoryAddr;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtApvNo;
        private System.Windows.Forms.Label lbFactoryAddr;
        private System.Windows.Forms.Label lbApvNo;
    }
}
