namespace Evsatra.Frm.TradeManage.RtnIn
{
    partial class frmRtnInGood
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
            this.components = new System.ComponentModel.Container();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.cbClient = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.lbChkState = new System.Windows.Forms.Label();
            this.dateAdjSubmitTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.dateRtnTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.dateFirstChkTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.labelBase27 = new System.Windows.Forms.Label();
            this.labelBase10 = new System.Windows.Forms.Label();
            this.labelBase11 = new System.Windows.Forms.Label();
            this.txtRtnNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase36 = new System.Windows.Forms.Label();
            this.labelBase38 = new System.Windows.Forms.Label();
            this.gbDetail = new System.Windows.Forms.GroupBox();
            this.cbSaler = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.lbSaler = new System.Windows.Forms.Label();
            this.txtCommAmt = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.lbCommAmt = new System.Windows.Forms.Label();
            this.lbHideMonCode = new System.Windows.Forms.Label();
            this.lbShowMonCode = new System.Windows.Forms.Label();
            this.ucMonCode1 = new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode();
            this.lbRetailRate = new System.Windows.Forms.Label();
            this.txtRetailStk = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase15 = new System.Windows.Forms.Label();
            this.txtStk = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.cbRtnRsn = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.lbMinUnitCount = new System.Windows.Forms.Label();
            this.lbConvertRate = new System.Windows.Forms.Label();
            this.lbGbCode = new System.Windows.Forms.Label();
            this.lbMinUnit = new System.Windows.Forms.Label();
            this.lbPackRate = new System.Windows.Forms.Label();
            this.lbGoodStdCode = new System.Windows.Forms.Label();
            this.lbGoodType = new System.Windows.Forms.Label();
            this.lbPackLevel = new System.Windows.Forms.Label();
            this.labelBase21 = new System.Windows.Forms.Label();
            this.goodSelectControl1 = new Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.txtTotalAmt_list = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtPrice = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtQuantity = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase23 = new System.Windows.Forms.Label();
            this.labelBase24 = new System.Windows.Forms.Label();
            this.labelBase32 = new System.Windows.Forms.Label();
            this.labelBase44 = new System.Windows.Forms.Label();
            this.labelBase16 = new System.Windows.Forms.Label();
            this.labelBase12 = new System.Windows.Forms.Label();
            this.cbVerifyRst = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbQltyCase = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbResult = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbPretreatment = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cbUnit = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtDoesType = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtStyle = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase34 = new System.Windows.Forms.Label();
            this.txtDrugName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbDoesType = new System.Windows.Forms.Label();
            this.labelBase35 = new System.Windows.Forms.Label();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.labelBase37 = new System.Windows.Forms.Label();
            this.dateUseMonth = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.txtBatchNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase39 = new System.Windows.Forms.Label();
            this.dateMftDate = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.labelBase40 = new System.Windows.Forms.Label();
            this.labelBase41 = new System.Windows.Forms.Label();
            this.labelBase22 = new System.Windows.Forms.Label();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.cbIsRetailUnit = new System.Windows.Forms.CheckBox();
            this.labelBase26 = new System.Windows.Forms.Label();
            this.labelBase28 = new System.Windows.Forms.Label();
            this.btnDelGood = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnSaveGood = new System.Windows.Forms.Button();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.btnClose = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.gbMain.SuspendLayout();
            this.gbDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailStk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmt_list)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.gbDetail);
            this.panelData.Controls.Add(this.gbMain);
            this.panelData.Size = new System.Drawing.Size(714, 341);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnDelGood);
            this.panelBottom_Base.Controls.Add(this.btnReset);
            this.panelBottom_Base.Controls.Add(this.btnClose);
            this.panelBottom_Base.Controls.Add(this.btnSaveGood);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 386);
            this.panelBottom_Base.Size = new System.Drawing.Size(715, 40);
            this.panelBottom_Base.TabIndex = 0;
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSaveGood, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnClose, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnReset, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnDelGood, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(705, 0);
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
            this.panelTopRight_Base.Location = new System.Drawing.Point(684, 0);
            this.panelTopRight_Base.Size = new System.Drawing.Size(31, 45);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(715, 45);
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.Transparent;
            this.gbMain.Controls.Add(this.cbClient);
            this.gbMain.Controls.Add(this.lbChkState);
            this.gbMain.Controls.Add(this.dateAdjSubmitTime);
            this.gbMain.Controls.Add(this.dateRtnTime);
            this.gbMain.Controls.Add(this.dateFirstChkTime);
            this.gbMain.Controls.Add(this.labelBase27);
            this.gbMain.Controls.Add(this.labelBase10);
            this.gbMain.Controls.Add(this.labelBase11);
            this.gbMain.Controls.Add(this.txtRtnNo);
            this.gbMain.Controls.Add(this.labelBase36);
            this.gbMain.Controls.Add(this.labelBase38);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(714, 67);
            this.gbMain.TabIndex = 0;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // cbClient
            // 
            this.cbClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClient.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbClient.FormattingEnabled = true;
            this.cbClient.Location = new System.Drawing.Point(88, 12);
            this.cbClient.Name = "cbClient";
            this.cbClient.SelectedValueEX = null;
            this.cbClient.SelectedValueEX_Int = null;
            this.cbClient.SelectedValueEX_Str = "";
            this.cbClient.Size = new System.Drawing.Size(129, 20);
            this.cbClient.TabIndex = 13;
            this.cbClient.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lbChkState
            // 
            this.lbChkState.AutoSize = true;
            this.lbChkState.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lbChkState.ForeColor = System.Drawing.Color.Red;
            this.lbChkState.Location = new System.Drawing.Point(492, 43);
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
            this.dateAdjSubmitTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateAdjSubmitTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateAdjSubmitTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateAdjSubmitTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateAdjSubmitTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateAdjSubmitTime.Enabled = false;
            this.dateAdjSubmitTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateAdjSubmitTime.Location = new System.Drawing.Point(320, 40);
            this.dateAdjSubmitTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateAdjSubmitTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateAdjSubmitTime.Name = "dateAdjSubmitTime";
            this.dateAdjSubmitTime.Size = new System.Drawing.Size(129, 21);
            this.dateAdjSubmitTime.TabIndex = 4;
            // 
            // dateRtnTime
            // 
            this.dateRtnTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateRtnTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateRtnTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateRtnTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateRtnTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateRtnTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateRtnTime.Enabled = false;
            this.dateRtnTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateRtnTime.Location = new System.Drawing.Point(537, 12);
            this.dateRtnTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateRtnTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateRtnTime.Name = "dateRtnTime";
            this.dateRtnTime.Size = new System.Drawing.Size(154, 21);
            this.dateRtnTime.TabIndex = 2;
            // 
            // dateFirstChkTime
            // 
            this.dateFirstChkTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateFirstChkTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateFirstChkTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateFirstChkTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateFirstChkTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateFirstChkTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dateFirstChkTime.Enabled = false;
            this.dateFirstChkTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateFirstChkTime.Location = new System.Drawing.Point(88, 40);
            this.dateFirstChkTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateFirstChkTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateFirstChkTime.Name = "dateFirstChkTime";
            this.dateFirstChkTime.Size = new System.Drawing.Size(129, 21);
            this.dateFirstChkTime.TabIndex = 3;
            // 
            // labelBase27
            // 
            this.labelBase27.AutoSize = true;
            this.labelBase27.Location = new System.Drawing.Point(477, 17);
            this.labelBase27.Name = "labelBase27";
            this.labelBase27.Size = new System.Drawing.Size(59, 12);
            this.labelBase27.TabIndex = 20;
            this.labelBase27.Text = "退出时间:";
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.Location = new System.Drawing.Point(236, 45);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(83, 12);
            this.labelBase10.TabIndex = 20;
            this.labelBase10.Text = "调整审核时间:";
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.Location = new System.Drawing.Point(4, 45);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(83, 12);
            this.labelBase11.TabIndex = 19;
            this.labelBase11.Text = "首次审核时间:";
            // 
            // txtRtnNo
            // 
            this.txtRtnNo.Location = new System.Drawing.Point(320, 12);
            this.txtRtnNo.Name = "txtRtnNo";
            this.txtRtnNo.ReadOnly = true;
            this.txtRtnNo.Size = new System.Drawing.Size(129, 21);
            this.txtRtnNo.TabIndex = 1;
            // 
            // labelBase36
            // 
            this.labelBase36.AutoSize = true;
            this.labelBase36.Location = new System.Drawing.Point(260, 17);
            this.labelBase36.Name = "labelBase36";
            this.labelBase36.Size = new System.Drawing.Size(59, 12);
            this.labelBase36.TabIndex = 6;
            this.labelBase36.Text = "退出单号:";
            // 
            // labelBase38
            // 
            this.labelBase38.AutoSize = true;
            this.labelBase38.Location = new System.Drawing.Point(52, 17);
            this.labelBase38.Name = "labelBase38";
            this.labelBase38.Size = new System.Drawing.Size(35, 12);
            this.labelBase38.TabIndex = 3;
            this.labelBase38.Text = "客户:";
            // 
            // gbDetail
            // 
            this.gbDetail.BackColor = System.Drawing.Color.Transparent;
            this.gbDetail.Controls.Add(this.cbSaler);
            this.gbDetail.Controls.Add(this.lbSaler);
            this.gbDetail.Controls.Add(this.txtCommAmt);
            this.gbDetail.Controls.Add(this.lbCommAmt);
            this.gbDetail.Controls.Add(this.lbHideMonCode);
            this.gbDetail.Controls.Add(this.lbShowMonCode);
            this.gbDetail.Controls.Add(this.ucMonCode1);
            this.gbDetail.Controls.Add(this.lbRetailRate);
            this.gbDetail.Controls.Add(this.txtRetailStk);
            this.gbDetail.Controls.Add(this.labelBase15);
            this.gbDetail.Controls.Add(this.txtStk);
            this.gbDetail.Controls.Add(this.labelBase1);
            this.gbDetail.Controls.Add(this.cbRtnRsn);
            this.gbDetail.Controls.Add(this.lbMinUnitCount);
            this.gbDetail.Controls.Add(this.lbConvertRate);
            this.gbDetail.Controls.Add(this.lbGbCode);
            this.gbDetail.Controls.Add(this.lbMinUnit);
            this.gbDetail.Controls.Add(this.lbPackRate);
            this.gbDetail.Controls.Add(this.lbGoodStdCode);
            this.gbDetail.Controls.Add(this.lbGoodType);
            this.gbDetail.Controls.Add(this.lbPackLevel);
            this.gbDetail.Controls.Add(this.labelBase21);
            this.gbDetail.Controls.Add(this.goodSelectControl1);
            this.gbDetail.Controls.Add(this.labelBase8);
            this.gbDetail.Controls.Add(this.txtTotalAmt_list);
            this.gbDetail.Controls.Add(this.txtPrice);
            this.gbDetail.Controls.Add(this.txtQuantity);
            this.gbDetail.Controls.Add(this.labelBase23);
            this.gbDetail.Controls.Add(this.labelBase24);
            this.gbDetail.Controls.Add(this.labelBase32);
            this.gbDetail.Controls.Add(this.labelBase44);
            this.gbDetail.Controls.Add(this.labelBase16);
            this.gbDetail.Controls.Add(this.labelBase12);
            this.gbDetail.Controls.Add(this.cbVerifyRst);
            this.gbDetail.Controls.Add(this.cbQltyCase);
            this.gbDetail.Controls.Add(this.cbResult);
            this.gbDetail.Controls.Add(this.cbPretreatment);
            this.gbDetail.Controls.Add(this.cbUnit);
            this.gbDetail.Controls.Add(this.txtDoesType);
            this.gbDetail.Controls.Add(this.txtStyle);
            this.gbDetail.Controls.Add(this.txtFactory);
            this.gbDetail.Controls.Add(this.labelBase34);
            this.gbDetail.Controls.Add(this.txtDrugName);
            this.gbDetail.Controls.Add(this.lbDoesType);
            this.gbDetail.Controls.Add(this.labelBase35);
            this.gbDetail.Controls.Add(this.labelBase3);
            this.gbDetail.Controls.Add(this.labelBase4);
            this.gbDetail.Controls.Add(this.labelBase2);
            this.gbDetail.Controls.Add(this.labelBase37);
            this.gbDetail.Controls.Add(this.dateUseMonth);
            this.gbDetail.Controls.Add(this.txtBatchNo);
            this.gbDetail.Controls.Add(this.labelBase39);
            this.gbDetail.Controls.Add(this.dateMftDate);
            this.gbDetail.Controls.Add(this.labelBase40);
            this.gbDetail.Controls.Add(this.labelBase41);
            this.gbDetail.Controls.Add(this.labelBase22);
            this.gbDetail.Controls.Add(this.txtGoodName);
            this.gbDetail.Controls.Add(this.cbIsRetailUnit);
            this.gbDetail.Controls.Add(this.labelBase26);
            this.gbDetail.Controls.Add(this.labelBase28);
            this.gbDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDetail.Location = new System.Drawing.Point(0, 67);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(714, 274);
            this.gbDetail.TabIndex = 0;
            this.gbDetail.TabStop = false;
            this.gbDetail.Text = "商品信息";
            // 
            // cbSaler
            // 
            this.cbSaler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSaler.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbSaler.FormattingEnabled = true;
            this.cbSaler.Location = new System.Drawing.Point(320, 243);
            this.cbSaler.Name = "cbSaler";
            this.cbSaler.SelectedValueEX = null;
            this.cbSaler.SelectedValueEX_Int = null;
            this.cbSaler.SelectedValueEX_Str = "";
            this.cbSaler.Size = new System.Drawing.Size(129, 20);
            this.cbSaler.TabIndex = 10;
            // 
            // lbSaler
            // 
            this.lbSaler.AutoSize = true;
            this.lbSaler.Location = new System.Drawing.Point(272, 247);
            this.lbSaler.Name = "lbSaler";
            this.lbSaler.Size = new System.Drawing.Size(47, 12);
            this.lbSaler.TabIndex = 85;
            this.lbSaler.Text = "销售员:";
            // 
            // txtCommAmt
            // 
            this.txtCommAmt.Location = new System.Drawing.Point(320, 216);
            this.txtCommAmt.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtCommAmt.Name = "txtCommAmt";
            this.txtCommAmt.Size = new System.Drawing.Size(129, 21);
            this.txtCommAmt.TabIndex = 9;
            this.txtCommAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lbCommAmt
            // 
            this.lbCommAmt.AutoSize = true;
            this.lbCommAmt.Location = new System.Drawing.Point(260, 220);
            this.lbCommAmt.Name = "lbCommAmt";
            this.lbCommAmt.Size = new System.Drawing.Size(59, 12);
            this.lbCommAmt.TabIndex = 84;
            this.lbCommAmt.Text = "提成金额:";
            // 
            // lbHideMonCode
            // 
            this.lbHideMonCode.AutoSize = true;
            this.lbHideMonCode.ForeColor = System.Drawing.Color.Red;
            this.lbHideMonCode.Location = new System.Drawing.Point(151, 33);
            this.lbHideMonCode.Name = "lbHideMonCode";
            this.lbHideMonCode.Size = new System.Drawing.Size(65, 12);
            this.lbHideMonCode.TabIndex = 83;
            this.lbHideMonCode.Text = "隐藏监管码";
            this.lbHideMonCode.Click += new System.EventHandler(this.lbHideMonCode_Click);
            // 
            // lbShowMonCode
            // 
            this.lbShowMonCode.AutoSize = true;
            this.lbShowMonCode.ForeColor = System.Drawing.Color.Red;
            this.lbShowMonCode.Location = new System.Drawing.Point(27, 33);
            this.lbShowMonCode.Name = "lbShowMonCode";
            this.lbShowMonCode.Size = new System.Drawing.Size(65, 12);
            this.lbShowMonCode.TabIndex = 82;
            this.lbShowMonCode.Text = "显示监管码";
            this.lbShowMonCode.Click += new System.EventHandler(this.lbShowMonCode_Click);
            // 
            // ucMonCode1
            // 
            this.ucMonCode1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ucMonCode1.Location = new System.Drawing.Point(550, 20);
            this.ucMonCode1.Model = null;
            this.ucMonCode1.Name = "ucMonCode1";
            this.ucMonCode1.OldHeigth = 0;
            this.ucMonCode1.OldWidth = 0;
            this.ucMonCode1.Size = new System.Drawing.Size(161, 195);
            this.ucMonCode1.strTrdID = null;
            this.ucMonCode1.strTrdNo = null;
            this.ucMonCode1.TabIndex = 81;
            this.ucMonCode1.Visible = false;
            // 
            // lbRetailRate
            // 
            this.lbRetailRate.Location = new System.Drawing.Point(535, 188);
            this.lbRetailRate.Name = "lbRetailRate";
            this.lbRetailRate.Size = new System.Drawing.Size(21, 16);
            this.lbRetailRate.TabIndex = 79;
            this.lbRetailRate.Text = "0";
            this.lbRetailRate.Visible = false;
            // 
            // txtRetailStk
            // 
            this.txtRetailStk.AutoSize = true;
            this.txtRetailStk.Enabled = false;
            this.txtRetailStk.Location = new System.Drawing.Point(537, 243);
            this.txtRetailStk.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtRetailStk.Name = "txtRetailStk";
            this.txtRetailStk.Size = new System.Drawing.Size(154, 21);
            this.txtRetailStk.TabIndex = 75;
            this.txtRetailStk.TabStop = false;
            // 
            // labelBase15
            // 
            this.labelBase15.AutoSize = true;
            this.labelBase15.Location = new System.Drawing.Point(453, 247);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(83, 12);
            this.labelBase15.TabIndex = 77;
            this.labelBase15.Text = "当前拆零数量:";
            // 
            // txtStk
            // 
            this.txtStk.Enabled = false;
            this.txtStk.Location = new System.Drawing.Point(537, 216);
            this.txtStk.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtStk.Minimum = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.txtStk.Name = "txtStk";
            this.txtStk.Size = new System.Drawing.Size(154, 21);
            this.txtStk.TabIndex = 74;
            this.txtStk.TabStop = false;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(477, 220);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(59, 12);
            this.labelBase1.TabIndex = 76;
            this.labelBase1.Text = "当前数量:";
            // 
            // cbRtnRsn
            // 
            this.cbRtnRsn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRtnRsn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbRtnRsn.FormattingEnabled = true;
            this.cbRtnRsn.Location = new System.Drawing.Point(537, 29);
            this.cbRtnRsn.Name = "cbRtnRsn";
            this.cbRtnRsn.SelectedValueEX = null;
            this.cbRtnRsn.SelectedValueEX_Int = null;
            this.cbRtnRsn.SelectedValueEX_Str = "";
            this.cbRtnRsn.Size = new System.Drawing.Size(154, 20);
            this.cbRtnRsn.TabIndex = 11;
            this.cbRtnRsn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // lbMinUnitCount
            // 
            this.lbMinUnitCount.AutoSize = true;
            this.lbMinUnitCount.Location = new System.Drawing.Point(581, 188);
            this.lbMinUnitCount.Name = "lbMinUnitCount";
            this.lbMinUnitCount.Size = new System.Drawing.Size(0, 12);
            this.lbMinUnitCount.TabIndex = 72;
            this.lbMinUnitCount.Visible = false;
            // 
            // lbConvertRate
            // 
            this.lbConvertRate.AutoSize = true;
            this.lbConvertRate.Location = new System.Drawing.Point(581, 188);
            this.lbConvertRate.Name = "lbConvertRate";
            this.lbConvertRate.Size = new System.Drawing.Size(0, 12);
            this.lbConvertRate.TabIndex = 73;
            this.lbConvertRate.Visible = false;
            // 
            // lbGbCode
            // 
            this.lbGbCode.AutoSize = true;
            this.lbGbCode.Location = new System.Drawing.Point(581, 186);
            this.lbGbCode.Name = "lbGbCode";
            this.lbGbCode.Size = new System.Drawing.Size(0, 12);
            this.lbGbCode.TabIndex = 70;
            this.lbGbCode.Visible = false;
            // 
            // lbMinUnit
            // 
            this.lbMinUnit.AutoSize = true;
            this.lbMinUnit.Location = new System.Drawing.Point(581, 186);
            this.lbMinUnit.Name = "lbMinUnit";
            this.lbMinUnit.Size = new System.Drawing.Size(0, 12);
            this.lbMinUnit.TabIndex = 71;
            this.lbMinUnit.Visible = false;
            // 
            // lbPackRate
            // 
            this.lbPackRate.Location = new System.Drawing.Point(592, 187);
            this.lbPackRate.Name = "lbPackRate";
            this.lbPackRate.Size = new System.Drawing.Size(10, 16);
            this.lbPackRate.TabIndex = 68;
            this.lbPackRate.Visible = false;
            // 
            // lbGoodStdCode
            // 
            this.lbGoodStdCode.AutoSize = true;
            this.lbGoodStdCode.Location = new System.Drawing.Point(581, 187);
            this.lbGoodStdCode.Name = "lbGoodStdCode";
            this.lbGoodStdCode.Size = new System.Drawing.Size(0, 12);
            this.lbGoodStdCode.TabIndex = 66;
            this.lbGoodStdCode.Visible = false;
            // 
            // lbGoodType
            // 
            this.lbGoodType.Location = new System.Drawing.Point(613, 179);
            this.lbGoodType.Name = "lbGoodType";
            this.lbGoodType.Size = new System.Drawing.Size(10, 16);
            this.lbGoodType.TabIndex = 69;
            this.lbGoodType.Visible = false;
            // 
            // lbPackLevel
            // 
            this.lbPackLevel.AutoSize = true;
            this.lbPackLevel.Location = new System.Drawing.Point(581, 187);
            this.lbPackLevel.Name = "lbPackLevel";
            this.lbPackLevel.Size = new System.Drawing.Size(0, 12);
            this.lbPackLevel.TabIndex = 67;
            this.lbPackLevel.Visible = false;
            // 
            // labelBase21
            // 
            this.labelBase21.AutoSize = true;
            this.labelBase21.Location = new System.Drawing.Point(477, 33);
            this.labelBase21.Name = "labelBase21";
            this.labelBase21.Size = new System.Drawing.Size(59, 12);
            this.labelBase21.TabIndex = 48;
            this.labelBase21.Text = "退货原因:";
            // 
            // goodSelectControl1
            // 
            this.goodSelectControl1.BackColor = System.Drawing.Color.Transparent;
            this.goodSelectControl1.Location = new System.Drawing.Point(29, 61);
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
            this.labelBase8.Location = new System.Drawing.Point(449, 99);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(11, 12);
            this.labelBase8.TabIndex = 38;
            this.labelBase8.Text = "*";
            // 
            // txtTotalAmt_list
            // 
            this.txtTotalAmt_list.DecimalPlaces = 2;
            this.txtTotalAmt_list.Enabled = false;
            this.txtTotalAmt_list.Location = new System.Drawing.Point(320, 191);
            this.txtTotalAmt_list.Maximum = new decimal(new int[] {
            -469762049,
            -590869294,
            5421010,
            0});
            this.txtTotalAmt_list.Minimum = new decimal(new int[] {
            -469762049,
            -590869294,
            5421010,
            -2147483648});
            this.txtTotalAmt_list.Name = "txtTotalAmt_list";
            this.txtTotalAmt_list.Size = new System.Drawing.Size(129, 21);
            this.txtTotalAmt_list.TabIndex = 8;
            this.txtTotalAmt_list.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtPrice
            // 
            this.txtPrice.DecimalPlaces = 2;
            this.txtPrice.Location = new System.Drawing.Point(320, 158);
            this.txtPrice.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(129, 21);
            this.txtPrice.TabIndex = 7;
            this.txtPrice.ValueChanged += new System.EventHandler(this.txtPrice_ValueChanged);
            this.txtPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(320, 95);
            this.txtQuantity.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(129, 21);
            this.txtQuantity.TabIndex = 5;
            this.txtQuantity.ValueChanged += new System.EventHandler(this.txtQuantity_ValueChanged);
            this.txtQuantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase23
            // 
            this.labelBase23.AutoSize = true;
            this.labelBase23.Location = new System.Drawing.Point(260, 195);
            this.labelBase23.Name = "labelBase23";
            this.labelBase23.Size = new System.Drawing.Size(59, 12);
            this.labelBase23.TabIndex = 40;
            this.labelBase23.Text = "合计金额:";
            // 
            // labelBase24
            // 
            this.labelBase24.AutoSize = true;
            this.labelBase24.Location = new System.Drawing.Point(272, 162);
            this.labelBase24.Name = "labelBase24";
            this.labelBase24.Size = new System.Drawing.Size(47, 12);
            this.labelBase24.TabIndex = 39;
            this.labelBase24.Text = "退入价:";
            // 
            // labelBase32
            // 
            this.labelBase32.AutoSize = true;
            this.labelBase32.Location = new System.Drawing.Point(284, 99);
            this.labelBase32.Name = "labelBase32";
            this.labelBase32.Size = new System.Drawing.Size(35, 12);
            this.labelBase32.TabIndex = 33;
            this.labelBase32.Text = "数量:";
            // 
            // labelBase44
            // 
            this.labelBase44.AutoSize = true;
            this.labelBase44.ForeColor = System.Drawing.Color.Red;
            this.labelBase44.Location = new System.Drawing.Point(449, 67);
            this.labelBase44.Name = "labelBase44";
            this.labelBase44.Size = new System.Drawing.Size(11, 12);
            this.labelBase44.TabIndex = 43;
            this.labelBase44.Text = "*";
            // 
            // labelBase16
            // 
            this.labelBase16.AutoSize = true;
            this.labelBase16.ForeColor = System.Drawing.Color.Red;
            this.labelBase16.Location = new System.Drawing.Point(449, 35);
            this.labelBase16.Name = "labelBase16";
            this.labelBase16.Size = new System.Drawing.Size(11, 12);
            this.labelBase16.TabIndex = 44;
            this.labelBase16.Text = "*";
            // 
            // labelBase12
            // 
            this.labelBase12.AutoSize = true;
            this.labelBase12.ForeColor = System.Drawing.Color.Red;
            this.labelBase12.Location = new System.Drawing.Point(217, 247);
            this.labelBase12.Name = "labelBase12";
            this.labelBase12.Size = new System.Drawing.Size(11, 12);
            this.labelBase12.TabIndex = 45;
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
            this.cbVerifyRst.Location = new System.Drawing.Point(537, 95);
            this.cbVerifyRst.Name = "cbVerifyRst";
            this.cbVerifyRst.SelectedValueEX = null;
            this.cbVerifyRst.SelectedValueEX_Int = null;
            this.cbVerifyRst.SelectedValueEX_Str = "";
            this.cbVerifyRst.Size = new System.Drawing.Size(154, 20);
            this.cbVerifyRst.TabIndex = 13;
            this.cbVerifyRst.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbQltyCase
            // 
            this.cbQltyCase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbQltyCase.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbQltyCase.FormattingEnabled = true;
            this.cbQltyCase.Location = new System.Drawing.Point(537, 61);
            this.cbQltyCase.Name = "cbQltyCase";
            this.cbQltyCase.SelectedValueEX = null;
            this.cbQltyCase.SelectedValueEX_Int = null;
            this.cbQltyCase.SelectedValueEX_Str = "";
            this.cbQltyCase.Size = new System.Drawing.Size(154, 20);
            this.cbQltyCase.TabIndex = 12;
            this.cbQltyCase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbResult
            // 
            this.cbResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbResult.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbResult.FormattingEnabled = true;
            this.cbResult.Location = new System.Drawing.Point(537, 158);
            this.cbResult.Name = "cbResult";
            this.cbResult.SelectedValueEX = null;
            this.cbResult.SelectedValueEX_Int = null;
            this.cbResult.SelectedValueEX_Str = "";
            this.cbResult.Size = new System.Drawing.Size(154, 20);
            this.cbResult.TabIndex = 15;
            this.cbResult.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbResult_KeyDown);
            // 
            // cbPretreatment
            // 
            this.cbPretreatment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPretreatment.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPretreatment.FormattingEnabled = true;
            this.cbPretreatment.Location = new System.Drawing.Point(537, 126);
            this.cbPretreatment.Name = "cbPretreatment";
            this.cbPretreatment.SelectedValueEX = null;
            this.cbPretreatment.SelectedValueEX_Int = null;
            this.cbPretreatment.SelectedValueEX_Str = "";
            this.cbPretreatment.Size = new System.Drawing.Size(154, 20);
            this.cbPretreatment.TabIndex = 14;
            this.cbPretreatment.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // cbUnit
            // 
            this.cbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbUnit.FormattingEnabled = true;
            this.cbUnit.Location = new System.Drawing.Point(320, 126);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.SelectedValueEX = null;
            this.cbUnit.SelectedValueEX_Int = null;
            this.cbUnit.SelectedValueEX_Str = "";
            this.cbUnit.Size = new System.Drawing.Size(75, 20);
            this.cbUnit.TabIndex = 6;
            this.cbUnit.SelectedIndexChanged += new System.EventHandler(this.cbUnit_SelectedIndexChanged);
            this.cbUnit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtDoesType
            // 
            this.txtDoesType.Location = new System.Drawing.Point(88, 216);
            this.txtDoesType.Name = "txtDoesType";
            this.txtDoesType.ReadOnly = true;
            this.txtDoesType.Size = new System.Drawing.Size(129, 21);
            this.txtDoesType.TabIndex = 24;
            // 
            // txtStyle
            // 
            this.txtStyle.Location = new System.Drawing.Point(88, 189);
            this.txtStyle.Name = "txtStyle";
            this.txtStyle.ReadOnly = true;
            this.txtStyle.Size = new System.Drawing.Size(129, 21);
            this.txtStyle.TabIndex = 24;
            // 
            // txtFactory
            // 
            this.txtFactory.Location = new System.Drawing.Point(88, 158);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.ReadOnly = true;
            this.txtFactory.Size = new System.Drawing.Size(129, 21);
            this.txtFactory.TabIndex = 24;
            // 
            // labelBase34
            // 
            this.labelBase34.AutoSize = true;
            this.labelBase34.Location = new System.Drawing.Point(477, 65);
            this.labelBase34.Name = "labelBase34";
            this.labelBase34.Size = new System.Drawing.Size(59, 12);
            this.labelBase34.TabIndex = 47;
            this.labelBase34.Text = "质量情况:";
            // 
            // txtDrugName
            // 
            this.txtDrugName.Location = new System.Drawing.Point(88, 126);
            this.txtDrugName.Name = "txtDrugName";
            this.txtDrugName.ReadOnly = true;
            this.txtDrugName.Size = new System.Drawing.Size(129, 21);
            this.txtDrugName.TabIndex = 23;
            // 
            // lbDoesType
            // 
            this.lbDoesType.AutoSize = true;
            this.lbDoesType.Location = new System.Drawing.Point(52, 220);
            this.lbDoesType.Name = "lbDoesType";
            this.lbDoesType.Size = new System.Drawing.Size(35, 12);
            this.lbDoesType.TabIndex = 29;
            this.lbDoesType.Text = "剂型:";
            // 
            // labelBase35
            // 
            this.labelBase35.AutoSize = true;
            this.labelBase35.Location = new System.Drawing.Point(28, 130);
            this.labelBase35.Name = "labelBase35";
            this.labelBase35.Size = new System.Drawing.Size(59, 12);
            this.labelBase35.TabIndex = 28;
            this.labelBase35.Text = "通用名称:";
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(52, 193);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(35, 12);
            this.labelBase3.TabIndex = 29;
            this.labelBase3.Text = "规格:";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(477, 162);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(59, 12);
            this.labelBase4.TabIndex = 46;
            this.labelBase4.Text = "处理结果:";
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(28, 162);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(59, 12);
            this.labelBase2.TabIndex = 29;
            this.labelBase2.Text = "生产厂家:";
            // 
            // labelBase37
            // 
            this.labelBase37.AutoSize = true;
            this.labelBase37.Location = new System.Drawing.Point(489, 130);
            this.labelBase37.Name = "labelBase37";
            this.labelBase37.Size = new System.Drawing.Size(47, 12);
            this.labelBase37.TabIndex = 46;
            this.labelBase37.Text = "预处理:";
            // 
            // dateUseMonth
            // 
            this.dateUseMonth.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateUseMonth.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateUseMonth.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateUseMonth.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateUseMonth.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateUseMonth.CustomFormat = "yyyy-MM-dd";
            this.dateUseMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateUseMonth.Location = new System.Drawing.Point(320, 61);
            this.dateUseMonth.MaxDate = new System.DateTime(5000, 12, 31, 0, 0, 0, 0);
            this.dateUseMonth.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateUseMonth.Name = "dateUseMonth";
            this.dateUseMonth.Size = new System.Drawing.Size(129, 21);
            this.dateUseMonth.TabIndex = 4;
            this.dateUseMonth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Location = new System.Drawing.Point(88, 243);
            this.txtBatchNo.MaxLength = 32;
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(129, 21);
            this.txtBatchNo.TabIndex = 2;
            this.txtBatchNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtBatchNo.Leave += new System.EventHandler(this.txtBatchNo_Leave);
            // 
            // labelBase39
            // 
            this.labelBase39.AutoSize = true;
            this.labelBase39.Location = new System.Drawing.Point(52, 247);
            this.labelBase39.Name = "labelBase39";
            this.labelBase39.Size = new System.Drawing.Size(35, 12);
            this.labelBase39.TabIndex = 30;
            this.labelBase39.Text = "批号:";
            // 
            // dateMftDate
            // 
            this.dateMftDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateMftDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dateMftDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dateMftDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dateMftDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dateMftDate.CustomFormat = "yyyy-MM-dd";
            this.dateMftDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateMftDate.Location = new System.Drawing.Point(320, 29);
            this.dateMftDate.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.dateMftDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateMftDate.Name = "dateMftDate";
            this.dateMftDate.Size = new System.Drawing.Size(129, 21);
            this.dateMftDate.TabIndex = 3;
            this.dateMftDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase40
            // 
            this.labelBase40.AutoSize = true;
            this.labelBase40.Location = new System.Drawing.Point(260, 65);
            this.labelBase40.Name = "labelBase40";
            this.labelBase40.Size = new System.Drawing.Size(59, 12);
            this.labelBase40.TabIndex = 32;
            this.labelBase40.Text = "有效日期:";
            // 
            // labelBase41
            // 
            this.labelBase41.AutoSize = true;
            this.labelBase41.Location = new System.Drawing.Point(260, 33);
            this.labelBase41.Name = "labelBase41";
            this.labelBase41.Size = new System.Drawing.Size(59, 12);
            this.labelBase41.TabIndex = 31;
            this.labelBase41.Text = "生产日期:";
            // 
            // labelBase22
            // 
            this.labelBase22.AutoSize = true;
            this.labelBase22.Location = new System.Drawing.Point(477, 99);
            this.labelBase22.Name = "labelBase22";
            this.labelBase22.Size = new System.Drawing.Size(59, 12);
            this.labelBase22.TabIndex = 49;
            this.labelBase22.Text = "验收结论:";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(88, 95);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.ReadOnly = true;
            this.txtGoodName.Size = new System.Drawing.Size(129, 21);
            this.txtGoodName.TabIndex = 22;
            // 
            // cbIsRetailUnit
            // 
            this.cbIsRetailUnit.AutoSize = true;
            this.cbIsRetailUnit.Enabled = false;
            this.cbIsRetailUnit.Location = new System.Drawing.Point(401, 128);
            this.cbIsRetailUnit.Name = "cbIsRetailUnit";
            this.cbIsRetailUnit.Size = new System.Drawing.Size(48, 16);
            this.cbIsRetailUnit.TabIndex = 0;
            this.cbIsRetailUnit.TabStop = false;
            this.cbIsRetailUnit.Text = "拆零";
            this.cbIsRetailUnit.UseVisualStyleBackColor = true;
            this.cbIsRetailUnit.CheckedChanged += new System.EventHandler(this.cbIsRetailUnit_CheckedChanged);
            // 
            // labelBase26
            // 
            this.labelBase26.AutoSize = true;
            this.labelBase26.Location = new System.Drawing.Point(284, 130);
            this.labelBase26.Name = "labelBase26";
            this.labelBase26.Size = new System.Drawing.Size(35, 12);
            this.labelBase26.TabIndex = 36;
            this.labelBase26.Text = "单位:";
            // 
            // labelBase28
            // 
            this.labelBase28.AutoSize = true;
            this.labelBase28.Location = new System.Drawing.Point(28, 99);
            this.labelBase28.Name = "labelBase28";
            this.labelBase28.Size = new System.Drawing.Size(59, 12);
            this.labelBase28.TabIndex = 27;
            this.labelBase28.Text = "商品名称:";
            // 
            // btnDelGood
            // 
            this.btnDelGood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelGood.Location = new System.Drawing.Point(543, 8);
            this.btnDelGood.Name = "btnDelGood";
            this.btnDelGood.Size = new System.Drawing.Size(75, 23);
            this.btnDelGood.TabIndex = 16;
            this.btnDelGood.Text = "删 除";
            this.btnDelGood.UseVisualStyleBackColor = true;
            this.btnDelGood.Click += new System.EventHandler(this.btnDelGood_Click);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.Location = new System.Drawing.Point(462, 8);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 15;
            this.btnReset.Text = "重 置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSaveGood
            // 
            this.btnSaveGood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveGood.Location = new System.Drawing.Point(382, 8);
            this.btnSaveGood.Name = "btnSaveGood";
            this.btnSaveGood.Size = new System.Drawing.Size(75, 23);
            this.btnSaveGood.TabIndex = 0;
            this.btnSaveGood.Text = "保 存";
            this.btnSaveGood.UseVisualStyleBackColor = true;
            this.btnSaveGood.Click += new System.EventHandler(this.btnSaveGood_Click);
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(623, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 166;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmRtnInGood
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(715, 426);
            this.Name = "frmRtnInGood";
            this.Text = "退货商品";
            this.Load += new System.EventHandler(this.frmRtnInGood_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailStk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalAmt_list)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox gbMain;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateAdjSubmitTime;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateRtnTime;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateFirstChkTime;
        private System.Windows.Forms.Label labelBase27;
        private System.Windows.Forms.Label labelBase10;
        private System.Windows.Forms.Label labelBase11;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRtnNo;
        private System.Windows.Forms.Label labelBase36;
        private System.Windows.Forms.Label labelBase38;
        private System.Windows.Forms.GroupBox gbDetail;
        private System.Windows.Forms.Label labelBase8;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtTotalAmt_list;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtPrice;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtQuantity;
        private System.Windows.Forms.Label labelBase23;
        private System.Windows.Forms.Label labelBase24;
        private System.Windows.Forms.Label labelBase32;
        private System.Windows.Forms.Label labelBase44;
        private System.Windows.Forms.Label labelBase16;
        private System.Windows.Forms.Label labelBase12;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbVerifyRst;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbQltyCase;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPretreatment;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbRtnRsn;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbUnit;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFactory;
        private System.Windows.Forms.Label labelBase34;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDrugName;
        private System.Windows.Forms.Label labelBase35;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label labelBase37;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateUseMonth;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBatchNo;
        private System.Windows.Forms.Label labelBase39;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateMftDate;
        private System.Windows.Forms.Label labelBase40;
        private System.Windows.Forms.Label labelBase41;
        private System.Windows.Forms.Label labelBase21;
        private System.Windows.Forms.Label labelBase22;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDoesType;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtStyle;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.CheckBox cbIsRetailUnit;
        private System.Windows.Forms.Label labelBase26;
        private System.Windows.Forms.Label labelBase28;
        private System.Windows.Forms.Label lbChkState;
        private System.Windows.Forms.Button btnSaveGood;
        private System.Windows.Forms.Button btnDelGood;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.ErrorProvider error;
        private System.Windows.Forms.Label lbMinUnitCount;
        private System.Windows.Forms.Label lbConvertRate;
        private System.Windows.Forms.Label lbGbCode;
        private System.Windows.Forms.Label lbMinUnit;
        private System.Windows.Forms.Label lbPackRate;
        private System.Windows.Forms.Label lbGoodStdCode;
        private System.Windows.Forms.Label lbGoodType;
        private System.Windows.Forms.Label lbPackLevel;
        private Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl goodSelectControl1;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbResult;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbClient;
        private System.Windows.Forms.Button btnClose;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtRetailStk;
        private System.Windows.Forms.Label labelBase15;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtStk;
        private System.Windows.Forms.Label lbRetailRate;
        private System.Windows.Forms.Label lbHideMonCode;
        private System.Windows.Forms.Label lbShowMonCode;
        private Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode ucMonCode1;
        private System.Windows.Forms.Label lbDoesType;
        private System.Windows.Forms.Label lbCommAmt;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtCommAmt;
        private System.Windows.Forms.Label lbSaler;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbSaler;
    }
}
