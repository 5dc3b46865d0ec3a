namespace Evsatra.Frm.TradeManage.GoodStore
{
    partial class FrmGoodStoreList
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDoCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbChkState = new System.Windows.Forms.Label();
            this.dateAdjSubmitTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.dateFirstChkTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.labelBase11 = new System.Windows.Forms.Label();
            this.txtGStoreName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbMark = new System.Windows.Forms.Label();
            this.txtGStoreCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelBase19 = new System.Windows.Forms.Label();
            this.gbDetail = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.btnSaveGood = new System.Windows.Forms.Button();
            this.btnDelGood = new System.Windows.Forms.Button();
            this.txtUnit = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtRemarkList = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.txtProductName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtApvNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbApvNo = new System.Windows.Forms.Label();
            this.txtFactoryAddr = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbFactoryAddr = new System.Windows.Forms.Label();
            this.goodSelectControl1 = new Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl();
            this.lbProductName = new System.Windows.Forms.Label();
            this.lbGoodType = new System.Windows.Forms.Label();
            this.lbGoodStdCode = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.txtQuantity = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase32 = new System.Windows.Forms.Label();
            this.txtDoesType = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtStyle = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbDoesType = new System.Windows.Forms.Label();
            this.txtFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase25 = new System.Windows.Forms.Label();
            this.labelBase36 = new System.Windows.Forms.Label();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.cbIsRetailUnit = new System.Windows.Forms.CheckBox();
            this.labelBase26 = new System.Windows.Forms.Label();
            this.labelBase28 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.gbMain.SuspendLayout();
            this.gbDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.gbDetail);
            this.panelData.Controls.Add(this.gbMain);
            this.panelData.Size = new System.Drawing.Size(592, 352);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnClose);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 399);
            this.panelBottom_Base.Size = new System.Drawing.Size(593, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnClose, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(583, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(562, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(593, 47);
            // 
            // gbMain
            // 
            this.gbMain.Controls.Add(this.label4);
            this.gbMain.Controls.Add(this.txtDoCode);
            this.gbMain.Controls.Add(this.lbChkState);
            this.gbMain.Controls.Add(this.dateAdjSubmitTime);
            this.gbMain.Controls.Add(this.dateFirstChkTime);
            this.gbMain.Controls.Add(this.label1);
            this.gbMain.Controls.Add(this.labelBase11);
            this.gbMain.Controls.Add(this.txtGStoreName);
            this.gbMain.Controls.Add(this.txtRemark);
            this.gbMain.Controls.Add(this.lbMark);
            this.gbMain.Controls.Add(this.txtGStoreCode);
            this.gbMain.Controls.Add(this.labelBase6);
            this.gbMain.Controls.Add(this.labelBase4);
            this.gbMain.Controls.Add(this.label3);
            this.gbMain.Controls.Add(this.labelBase19);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(592, 123);
            this.gbMain.TabIndex = 3;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(463, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 50;
            this.label4.Text = "*";
            // 
            // txtDoCode
            // 
            this.txtDoCode.Location = new System.Drawing.Point(88, 55);
            this.txtDoCode.MaxLength = 1000;
            this.txtDoCode.Name = "txtDoCode";
            this.txtDoCode.ReadOnly = true;
            this.txtDoCode.Size = new System.Drawing.Size(131, 21);
            this.txtDoCode.TabIndex = 49;
            // 
            // lbChkState
            // 
            this.lbChkState.AutoSize = true;
            this.lbChkState.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lbChkState.ForeColor = System.Drawing.Color.Red;
            this.lbChkState.Location = new System.Drawing.Point(501, 87);
            this.lbChkState.Name = "lbChkState";
            this.lbChkState.Size = new System.Drawing.Size(79, 22);
            this.lbChkState.TabIndex = 47;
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
            this.dateAdjSubmitTime.Location = new System.Drawing.Point(333, 87);
            this.dateAdjSubmitTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateAdjSubmitTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateAdjSubmitTime.Name = "dateAdjSubmitTime";
            this.dateAdjSubmitTime.Size = new System.Drawing.Size(129, 21);
            this.dateAdjSubmitTime.TabIndex = 44;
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
            this.dateFirstChkTime.Location = new System.Drawing.Point(90, 87);
            this.dateFirstChkTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dateFirstChkTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dateFirstChkTime.Name = "dateFirstChkTime";
            this.dateFirstChkTime.Size = new System.Drawing.Size(129, 21);
            this.dateFirstChkTime.TabIndex = 43;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(244, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 12);
            this.label1.TabIndex = 46;
            this.label1.Text = "调整审核时间:";
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.Location = new System.Drawing.Point(6, 92);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(83, 12);
            this.labelBase11.TabIndex = 45;
            this.labelBase11.Text = "首次审核时间:";
            // 
            // txtGStoreName
            // 
            this.txtGStoreName.Location = new System.Drawing.Point(302, 24);
            this.txtGStoreName.MaxLength = 1000;
            this.txtGStoreName.Name = "txtGStoreName";
            this.txtGStoreName.ReadOnly = true;
            this.txtGStoreName.Size = new System.Drawing.Size(158, 21);
            this.txtGStoreName.TabIndex = 42;
            // 
            // txtRemark
            // 
            this.txtRemark.HideSelection = false;
            this.txtRemark.Location = new System.Drawing.Point(302, 54);
            this.txtRemark.MaxLength = 1000;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.Size = new System.Drawing.Size(160, 21);
            this.txtRemark.TabIndex = 39;
            // 
            // lbMark
            // 
            this.lbMark.AutoSize = true;
            this.lbMark.ForeColor = System.Drawing.Color.Red;
            this.lbMark.Location = new System.Drawing.Point(224, 28);
            this.lbMark.Name = "lbMark";
            this.lbMark.Size = new System.Drawing.Size(11, 12);
            this.lbMark.TabIndex = 18;
            this.lbMark.Text = "*";
            // 
            // txtGStoreCode
            // 
            this.txtGStoreCode.Location = new System.Drawing.Point(90, 24);
            this.txtGStoreCode.Name = "txtGStoreCode";
            this.txtGStoreCode.ReadOnly = true;
            this.txtGStoreCode.Size = new System.Drawing.Size(129, 21);
            this.txtGStoreCode.TabIndex = 17;
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(30, 28);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(59, 12);
            this.labelBase6.TabIndex = 15;
            this.labelBase6.Text = "药单编号:";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(244, 28);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(59, 12);
            this.labelBase4.TabIndex = 38;
            this.labelBase4.Text = "药单名称:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(42, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 48;
            this.label3.Text = "助记码:";
            // 
            // labelBase19
            // 
            this.labelBase19.AutoSize = true;
            this.labelBase19.Location = new System.Drawing.Point(260, 58);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(41, 12);
            this.labelBase19.TabIndex = 40;
            this.labelBase19.Text = "备 注:";
            // 
            // gbDetail
            // 
            this.gbDetail.BackColor = System.Drawing.Color.Transparent;
            this.gbDetail.Controls.Add(this.button1);
            this.gbDetail.Controls.Add(this.btnSaveGood);
            this.gbDetail.Controls.Add(this.btnDelGood);
            this.gbDetail.Controls.Add(this.txtUnit);
            this.gbDetail.Controls.Add(this.txtRemarkList);
            this.gbDetail.Controls.Add(this.label2);
            this.gbDetail.Controls.Add(this.txtProductName);
            this.gbDetail.Controls.Add(this.txtApvNo);
            this.gbDetail.Controls.Add(this.lbApvNo);
            this.gbDetail.Controls.Add(this.txtFactoryAddr);
            this.gbDetail.Controls.Add(this.lbFactoryAddr);
            this.gbDetail.Controls.Add(this.goodSelectControl1);
            this.gbDetail.Controls.Add(this.lbProductName);
            this.gbDetail.Controls.Add(this.lbGoodType);
            this.gbDetail.Controls.Add(this.lbGoodStdCode);
            this.gbDetail.Controls.Add(this.labelBase7);
            this.gbDetail.Controls.Add(this.txtQuantity);
            this.gbDetail.Controls.Add(this.labelBase32);
            this.gbDetail.Controls.Add(this.txtDoesType);
            this.gbDetail.Controls.Add(this.txtStyle);
            this.gbDetail.Controls.Add(this.lbDoesType);
            this.gbDetail.Controls.Add(this.txtFactory);
            this.gbDetail.Controls.Add(this.labelBase25);
            this.gbDetail.Controls.Add(this.labelBase36);
            this.gbDetail.Controls.Add(this.txtGoodName);
            this.gbDetail.Controls.Add(this.cbIsRetailUnit);
            this.gbDetail.Controls.Add(this.labelBase26);
            this.gbDetail.Controls.Add(this.labelBase28);
            this.gbDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDetail.Location = new System.Drawing.Point(0, 123);
            this.gbDetail.Name = "gbDetail";
            this.gbDetail.Size = new System.Drawing.Size(592, 229);
            this.gbDetail.TabIndex = 4;
            this.gbDetail.TabStop = false;
            this.gbDetail.Text = "商品信息";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(286, 184);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 606;
            this.button1.Text = "重 置";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnSaveGood
            // 
            this.btnSaveGood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveGood.Location = new System.Drawing.Point(368, 185);
            this.btnSaveGood.Name = "btnSaveGood";
            this.btnSaveGood.Size = new System.Drawing.Size(75, 23);
            this.btnSaveGood.TabIndex = 604;
            this.btnSaveGood.Text = "保 存";
            this.btnSaveGood.UseVisualStyleBackColor = true;
            this.btnSaveGood.Click += new System.EventHandler(this.btnSaveGood_Click);
            // 
            // btnDelGood
            // 
            this.btnDelGood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelGood.Location = new System.Drawing.Point(448, 185);
            this.btnDelGood.Name = "btnDelGood";
            this.btnDelGood.Size = new System.Drawing.Size(75, 23);
            this.btnDelGood.TabIndex = 605;
            this.btnDelGood.Text = "删 除";
            this.btnDelGood.UseVisualStyleBackColor = true;
            this.btnDelGood.Click += new System.EventHandler(this.btnDelGood_Click);
            // 
            // txtUnit
            // 
            this.txtUnit.Location = new System.Drawing.Point(317, 154);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.ReadOnly = true;
            this.txtUnit.Size = new System.Drawing.Size(75, 21);
            this.txtUnit.TabIndex = 603;
            this.txtUnit.TabStop = false;
            // 
            // txtRemarkList
            // 
            this.txtRemarkList.Location = new System.Drawing.Point(94, 188);
            this.txtRemarkList.MaxLength = 1000;
            this.txtRemarkList.Name = "txtRemarkList";
            this.txtRemarkList.Size = new System.Drawing.Size(152, 21);
            this.txtRemarkList.TabIndex = 602;
            this.txtRemarkList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(56, 192);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 12);
            this.label2.TabIndex = 601;
            this.label2.Text = "备注:";
            // 
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(94, 90);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.ReadOnly = true;
            this.txtProductName.Size = new System.Drawing.Size(129, 21);
            this.txtProductName.TabIndex = 500;
            this.txtProductName.TabStop = false;
            // 
            // txtApvNo
            // 
            this.txtApvNo.Location = new System.Drawing.Point(317, 90);
            this.txtApvNo.Name = "txtApvNo";
            this.txtApvNo.ReadOnly = true;
            this.txtApvNo.Size = new System.Drawing.Size(129, 21);
            this.txtApvNo.TabIndex = 500;
            this.txtApvNo.TabStop = false;
            // 
            // lbApvNo
            // 
            this.lbApvNo.AutoSize = true;
            this.lbApvNo.Location = new System.Drawing.Point(260, 94);
            this.lbApvNo.Name = "lbApvNo";
            this.lbApvNo.Size = new System.Drawing.Size(59, 12);
            this.lbApvNo.TabIndex = 600;
            this.lbApvNo.Text = "批准文号:";
            // 
            // txtFactoryAddr
            // 
            this.txtFactoryAddr.Location = new System.Drawing.Point(317, 122);
            this.txtFactoryAddr.Name = "txtFactoryAddr";
            this.txtFactoryAddr.ReadOnly = true;
            this.txtFactoryAddr.Size = new System.Drawing.Size(129, 21);
            this.txtFactoryAddr.TabIndex = 500;
            this.txtFactoryAddr.TabStop = false;
            // 
            // lbFactoryAddr
            // 
            this.lbFactoryAddr.AutoSize = true;
            this.lbFactoryAddr.Location = new System.Drawing.Point(284, 126);
            this.lbFactoryAddr.Name = "lbFactoryAddr";
            this.lbFactoryAddr.Size = new System.Drawing.Size(35, 12);
            this.lbFactoryAddr.TabIndex = 600;
            this.lbFactoryAddr.Text = "产地:";
            // 
            // goodSelectControl1
            // 
            this.goodSelectControl1.BackColor = System.Drawing.Color.Transparent;
            this.goodSelectControl1.IsHaveStock = false;
            this.goodSelectControl1.Location = new System.Drawing.Point(29, 22);
            this.goodSelectControl1.Margin = new System.Windows.Forms.Padding(4);
            this.goodSelectControl1.Model = null;
            this.goodSelectControl1.ModelRemote = null;
            this.goodSelectControl1.Name = "goodSelectControl1";
            this.goodSelectControl1.Size = new System.Drawing.Size(192, 23);
            this.goodSelectControl1.State = 1;
            this.goodSelectControl1.TabIndex = 10;
            this.goodSelectControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.goodSelectControl1.Leave += new System.EventHandler(this.goodSelectControl1_Leave);
            // 
            // lbProductName
            // 
            this.lbProductName.AutoSize = true;
            this.lbProductName.Location = new System.Drawing.Point(44, 94);
            this.lbProductName.Name = "lbProductName";
            this.lbProductName.Size = new System.Drawing.Size(47, 12);
            this.lbProductName.TabIndex = 600;
            this.lbProductName.Text = "通用名:";
            // 
            // lbGoodType
            // 
            this.lbGoodType.AutoSize = true;
            this.lbGoodType.Location = new System.Drawing.Point(474, 22);
            this.lbGoodType.Name = "lbGoodType";
            this.lbGoodType.Size = new System.Drawing.Size(11, 12);
            this.lbGoodType.TabIndex = 600;
            this.lbGoodType.Text = "0";
            this.lbGoodType.Visible = false;
            // 
            // lbGoodStdCode
            // 
            this.lbGoodStdCode.AutoSize = true;
            this.lbGoodStdCode.Location = new System.Drawing.Point(463, 22);
            this.lbGoodStdCode.Name = "lbGoodStdCode";
            this.lbGoodStdCode.Size = new System.Drawing.Size(11, 12);
            this.lbGoodStdCode.TabIndex = 600;
            this.lbGoodStdCode.Text = "0";
            this.lbGoodStdCode.Visible = false;
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.ForeColor = System.Drawing.Color.Red;
            this.labelBase7.Location = new System.Drawing.Point(223, 27);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(11, 12);
            this.labelBase7.TabIndex = 600;
            this.labelBase7.Text = "*";
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(94, 159);
            this.txtQuantity.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(116, 21);
            this.txtQuantity.TabIndex = 30;
            this.txtQuantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase32
            // 
            this.labelBase32.AutoSize = true;
            this.labelBase32.Location = new System.Drawing.Point(32, 163);
            this.labelBase32.Name = "labelBase32";
            this.labelBase32.Size = new System.Drawing.Size(59, 12);
            this.labelBase32.TabIndex = 600;
            this.labelBase32.Text = "药品数量:";
            // 
            // txtDoesType
            // 
            this.txtDoesType.Location = new System.Drawing.Point(317, 56);
            this.txtDoesType.Name = "txtDoesType";
            this.txtDoesType.ReadOnly = true;
            this.txtDoesType.Size = new System.Drawing.Size(129, 21);
            this.txtDoesType.TabIndex = 500;
            this.txtDoesType.TabStop = false;
            // 
            // txtStyle
            // 
            this.txtStyle.Location = new System.Drawing.Point(317, 23);
            this.txtStyle.Name = "txtStyle";
            this.txtStyle.ReadOnly = true;
            this.txtStyle.Size = new System.Drawing.Size(129, 21);
            this.txtStyle.TabIndex = 500;
            this.txtStyle.TabStop = false;
            // 
            // lbDoesType
            // 
            this.lbDoesType.AutoSize = true;
            this.lbDoesType.Location = new System.Drawing.Point(284, 60);
            this.lbDoesType.Name = "lbDoesType";
            this.lbDoesType.Size = new System.Drawing.Size(35, 12);
            this.lbDoesType.TabIndex = 600;
            this.lbDoesType.Text = "剂型:";
            // 
            // txtFactory
            // 
            this.txtFactory.Location = new System.Drawing.Point(94, 122);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.ReadOnly = true;
            this.txtFactory.Size = new System.Drawing.Size(129, 21);
            this.txtFactory.TabIndex = 500;
            this.txtFactory.TabStop = false;
            // 
            // labelBase25
            // 
            this.labelBase25.AutoSize = true;
            this.labelBase25.Location = new System.Drawing.Point(283, 27);
            this.labelBase25.Name = "labelBase25";
            this.labelBase25.Size = new System.Drawing.Size(35, 12);
            this.labelBase25.TabIndex = 600;
            this.labelBase25.Text = "规格:";
            // 
            // labelBase36
            // 
            this.labelBase36.AutoSize = true;
            this.labelBase36.Location = new System.Drawing.Point(32, 126);
            this.labelBase36.Name = "labelBase36";
            this.labelBase36.Size = new System.Drawing.Size(59, 12);
            this.labelBase36.TabIndex = 600;
            this.labelBase36.Text = "生产厂商:";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(94, 56);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.ReadOnly = true;
            this.txtGoodName.Size = new System.Drawing.Size(129, 21);
            this.txtGoodName.TabIndex = 500;
            this.txtGoodName.TabStop = false;
            // 
            // cbIsRetailUnit
            // 
            this.cbIsRetailUnit.AutoSize = true;
            this.cbIsRetailUnit.Location = new System.Drawing.Point(398, 157);
            this.cbIsRetailUnit.Name = "cbIsRetailUnit";
            this.cbIsRetailUnit.Size = new System.Drawing.Size(72, 16);
            this.cbIsRetailUnit.TabIndex = 500;
            this.cbIsRetailUnit.TabStop = false;
            this.cbIsRetailUnit.Text = "拆零交易";
            this.cbIsRetailUnit.UseVisualStyleBackColor = true;
            this.cbIsRetailUnit.CheckedChanged += new System.EventHandler(this.cbIsRetailUnit_CheckedChanged);
            // 
            // labelBase26
            // 
            this.labelBase26.AutoSize = true;
            this.labelBase26.Location = new System.Drawing.Point(283, 159);
            this.labelBase26.Name = "labelBase26";
            this.labelBase26.Size = new System.Drawing.Size(35, 12);
            this.labelBase26.TabIndex = 600;
            this.labelBase26.Text = "单位:";
            // 
            // labelBase28
            // 
            this.labelBase28.AutoSize = true;
            this.labelBase28.Location = new System.Drawing.Point(32, 60);
            this.labelBase28.Name = "labelBase28";
            this.labelBase28.Size = new System.Drawing.Size(59, 12);
            this.labelBase28.TabIndex = 600;
            this.labelBase28.Text = "通用名称:";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(498, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 20;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // FrmGoodStoreList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 437);
            this.Name = "FrmGoodStoreList";
            this.Text = "常用药单明细/修改";
            this.Load += new System.EventHandler(this.FrmGoodStoreList_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            this.gbDetail.ResumeLayout(false);
            this.gbDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbMain;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGStoreName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRemark;
        private System.Windows.Forms.Label labelBase19;
        private System.Windows.Forms.Label lbMark;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGStoreCode;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateAdjSubmitTime;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dateFirstChkTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelBase11;
        private System.Windows.Forms.Label lbChkState;
        private System.Windows.Forms.GroupBox gbDetail;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtUnit;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRemarkList;
        private System.Windows.Forms.Label label2;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtProductName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtApvNo;
        private System.Windows.Forms.Label lbApvNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFactoryAddr;
        private System.Windows.Forms.Label lbFactoryAddr;
        private Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl goodSelectControl1;
        private System.Windows.Forms.Label lbProductName;
        private System.Windows.Forms.Label lbGoodType;
        private System.Windows.Forms.Label lbGoodStdCode;
        private System.Windows.Forms.Label labelBase7;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtQuantity;
        private System.Windows.Forms.Label labelBase32;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDoesType;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtStyle;
        private System.Windows.Forms.Label lbDoesType;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFactory;
        private System.Windows.Forms.Label labelBase25;
        private System.Windows.Forms.Label labelBase36;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.CheckBox cbIsRetailUnit;
        private System.Windows.Forms.Label labelBase26;
        private System.Windows.Forms.Label labelBase28;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnSaveGood;
        private System.Windows.Forms.Button btnDelGood;
        private System.Windows.Forms.Button btnClose;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDoCode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ErrorProvider error;
    }
}
