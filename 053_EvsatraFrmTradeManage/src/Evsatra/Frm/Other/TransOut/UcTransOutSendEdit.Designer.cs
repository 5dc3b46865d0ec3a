namespace Evsatra.Frm.Other.TransOut
{
    partial class UcTransOutSendEdit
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnAudit = new System.Windows.Forms.Button();
            this.lblTrans = new System.Windows.Forms.Label();
            this.txtTransNo = new System.Windows.Forms.TextBox();
            this.lblReceiveCorpCode = new System.Windows.Forms.Label();
            this.cmbReceiveCorpCode = new System.Windows.Forms.ComboBox();
            this.cmbAudit = new System.Windows.Forms.ComboBox();
            this.lblAudit = new System.Windows.Forms.Label();
            this.txtContacts = new System.Windows.Forms.TextBox();
            this.lblContacts = new System.Windows.Forms.Label();
            this.txtContactsTel = new System.Windows.Forms.TextBox();
            this.lblContactsTel = new System.Windows.Forms.Label();
            this.lblRemark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.nudTransPrice = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.btnAddList = new System.Windows.Forms.Button();
            this.nudQuantity = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.dtpUseMonth = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.txtDoesType = new System.Windows.Forms.TextBox();
            this.labelBase40 = new System.Windows.Forms.Label();
            this.dtpMftDate = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.cmbBatchNo = new System.Windows.Forms.ComboBox();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.txtApvNo = new System.Windows.Forms.TextBox();
            this.txtStk = new System.Windows.Forms.TextBox();
            this.txtNewPurPrice = new System.Windows.Forms.TextBox();
            this.labelBase41 = new System.Windows.Forms.Label();
            this.txtFactoryAddr = new System.Windows.Forms.TextBox();
            this.txtRetailQuantity = new System.Windows.Forms.TextBox();
            this.txtSalePrice = new System.Windows.Forms.TextBox();
            this.txtStyle = new System.Windows.Forms.TextBox();
            this.txtFactory = new System.Windows.Forms.TextBox();
            this.txtProductName = new System.Windows.Forms.TextBox();
            this.txtGoodName = new System.Windows.Forms.TextBox();
            this.lblNewPrice = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelBase15 = new System.Windows.Forms.Label();
            this.chkIsRetailUnit = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblNewPurPrice = new System.Windows.Forms.Label();
            this.labelBase32 = new System.Windows.Forms.Label();
            this.labelBase11 = new System.Windows.Forms.Label();
            this.lbApvNo = new System.Windows.Forms.Label();
            this.lbFactoryAddr = new System.Windows.Forms.Label();
            this.lbDoesType = new System.Windows.Forms.Label();
            this.labelBase25 = new System.Windows.Forms.Label();
            this.labelBase26 = new System.Windows.Forms.Label();
            this.labelBase36 = new System.Windows.Forms.Label();
            this.lbProductName = new System.Windows.Forms.Label();
            this.labelBase28 = new System.Windows.Forms.Label();
            this.goodSelectControl1 = new Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.pnlData = new System.Windows.Forms.Panel();
            this.dgvData = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnNew = new System.Windows.Forms.Button();
            this.chkIsUseSale = new System.Windows.Forms.CheckBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQuantity)).BeginInit();
            this.pnlData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAudit
            // 
            this.btnAudit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAudit.Location = new System.Drawing.Point(1117, 9);
            this.btnAudit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(105, 32);
            this.btnAudit.TabIndex = 0;
            this.btnAudit.Text = "审核";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // lblTrans
            // 
            this.lblTrans.AutoSize = true;
            this.lblTrans.Location = new System.Drawing.Point(19, 18);
            this.lblTrans.Name = "lblTrans";
            this.lblTrans.Size = new System.Drawing.Size(82, 15);
            this.lblTrans.TabIndex = 1;
            this.lblTrans.Text = "调拨单号：";
            // 
            // txtTransNo
            // 
            this.txtTransNo.Location = new System.Drawing.Point(100, 12);
            this.txtTransNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTransNo.Name = "txtTransNo";
            this.txtTransNo.ReadOnly = true;
            this.txtTransNo.Size = new System.Drawing.Size(223, 25);
            this.txtTransNo.TabIndex = 2;
            // 
            // lblReceiveCorpCode
            // 
            this.lblReceiveCorpCode.AutoSize = true;
            this.lblReceiveCorpCode.Location = new System.Drawing.Point(349, 18);
            this.lblReceiveCorpCode.Name = "lblReceiveCorpCode";
            this.lblReceiveCorpCode.Size = new System.Drawing.Size(67, 15);
            this.lblReceiveCorpCode.TabIndex = 3;
            this.lblReceiveCorpCode.Text = "接收库：";
            // 
            // cmbReceiveCorpCode
            // 
            this.cmbReceiveCorpCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbReceiveCorpCode.FormattingEnabled = true;
            this.cmbReceiveCorpCode.Location = new System.Drawing.Point(440, 14);
            this.cmbReceiveCorpCode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbReceiveCorpCode.Name = "cmbReceiveCorpCode";
            this.cmbReceiveCorpCode.Size = new System.Drawing.Size(536, 23);
            this.cmbReceiveCorpCode.TabIndex = 4;
            // 
            // cmbAudit
            // 
            this.cmbAudit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAudit.FormattingEnabled = true;
            this.cmbAudit.Location = new System.Drawing.Point(100, 49);
            this.cmbAudit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbAudit.Name = "cmbAudit";
            this.cmbAudit.Size = new System.Drawing.Size(223, 23);
            this.cmbAudit.TabIndex = 6;
            // 
            // lblAudit
            // 
            this.lblAudit.AutoSize = true;
            this.lblAudit.Location = new System.Drawing.Point(35, 52);
            this.lblAudit.Name = "lblAudit";
            this.lblAudit.Size = new System.Drawing.Size(67, 15);
            this.lblAudit.TabIndex = 5;
            this.lblAudit.Text = "审核人：";
            // 
            // txtContacts
            // 
            this.txtContacts.Location = new System.Drawing.Point(440, 48);
            this.txtContacts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtContacts.Name = "txtContacts";
            this.txtContacts.Size = new System.Drawing.Size(224, 25);
            this.txtContacts.TabIndex = 8;
            // 
            // lblContacts
            // 
            this.lblContacts.AutoSize = true;
            this.lblContacts.Location = new System.Drawing.Point(359, 52);
            this.lblContacts.Name = "lblContacts";
            this.lblContacts.Size = new System.Drawing.Size(67, 15);
            this.lblContacts.TabIndex = 7;
            this.lblContacts.Text = "联系人：";
            // 
            // txtContactsTel
            // 
            this.txtContactsTel.Location = new System.Drawing.Point(780, 48);
            this.txtContactsTel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtContactsTel.Name = "txtContactsTel";
            this.txtContactsTel.Size = new System.Drawing.Size(196, 25);
            this.txtContactsTel.TabIndex = 10;
            // 
            // lblContactsTel
            // 
            this.lblContactsTel.AutoSize = true;
            this.lblContactsTel.Location = new System.Drawing.Point(689, 52);
            this.lblContactsTel.Name = "lblContactsTel";
            this.lblContactsTel.Size = new System.Drawing.Size(97, 15);
            this.lblContactsTel.TabIndex = 9;
            this.lblContactsTel.Text = "联系人电话：";
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(49, 88);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(52, 15);
            this.lblRemark.TabIndex = 11;
            this.lblRemark.Text = "备注：";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(100, 82);
            this.txtRemark.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(1232, 25);
            this.txtRemark.TabIndex = 12;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.nudTransPrice);
            this.panel1.Controls.Add(this.btnAddList);
            this.panel1.Controls.Add(this.nudQuantity);
            this.panel1.Controls.Add(this.dtpUseMonth);
            this.panel1.Controls.Add(this.txtDoesType);
            this.panel1.Controls.Add(this.labelBase40);
            this.panel1.Controls.Add(this.dtpMftDate);
            this.panel1.Controls.Add(this.cmbBatchNo);
            this.panel1.Controls.Add(this.cmbUnit);
            this.panel1.Controls.Add(this.txtApvNo);
            this.panel1.Controls.Add(this.txtStk);
            this.panel1.Controls.Add(this.txtNewPurPrice);
            this.panel1.Controls.Add(this.labelBase41);
            this.panel1.Controls.Add(this.txtFactoryAddr);
            this.panel1.Controls.Add(this.txtRetailQuantity);
            this.panel1.Controls.Add(this.txtSalePrice);
            this.panel1.Controls.Add(this.txtStyle);
            this.panel1.Controls.Add(this.txtFactory);
            this.panel1.Controls.Add(this.txtProductName);
            this.panel1.Controls.Add(this.txtGoodName);
            this.panel1.Controls.Add(this.lblNewPrice);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.labelBase15);
            this.panel1.Controls.Add(this.chkIsRetailUnit);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblNewPurPrice);
            this.panel1.Controls.Add(this.labelBase32);
            this.panel1.Controls.Add(this.labelBase11);
            this.panel1.Controls.Add(this.lbApvNo);
            this.panel1.Controls.Add(this.lbFactoryAddr);
            this.panel1.Controls.Add(this.lbDoesType);
            this.panel1.Controls.Add(this.labelBase25);
            this.panel1.Controls.Add(this.labelBase26);
            this.panel1.Controls.Add(this.labelBase36);
            this.panel1.Controls.Add(this.lbProductName);
            this.panel1.Controls.Add(this.labelBase28);
            this.panel1.Controls.Add(this.goodSelectControl1);
            this.panel1.Location = new System.Drawing.Point(0, 118);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1341, 172);
            this.panel1.TabIndex = 13;
            // 
            // nudTransPrice
            // 
            this.nudTransPrice.DecimalPlaces = 2;
            this.nudTransPrice.Location = new System.Drawing.Point(1101, 42);
            this.nudTransPrice.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.nudTransPrice.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudTransPrice.Name = "nudTransPrice";
            this.nudTransPrice.Size = new System.Drawing.Size(232, 25);
            this.nudTransPrice.TabIndex = 3;
            this.nudTransPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SetFocus_KeyDown);
            // 
            // btnAddList
            // 
            this.btnAddList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddList.Location = new System.Drawing.Point(1101, 135);
            this.btnAddList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddList.Name = "btnAddList";
            this.btnAddList.Size = new System.Drawing.Size(105, 32);
            this.btnAddList.TabIndex = 4;
            this.btnAddList.Text = "加入调库单";
            this.btnAddList.UseVisualStyleBackColor = true;
            this.btnAddList.Click += new System.EventHandler(this.btnAddList_Click);
            // 
            // nudQuantity
            // 
            this.nudQuantity.DecimalPlaces = 2;
            this.nudQuantity.Location = new System.Drawing.Point(765, 110);
            this.nudQuantity.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.nudQuantity.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudQuantity.Name = "nudQuantity";
            this.nudQuantity.Size = new System.Drawing.Size(224, 25);
            this.nudQuantity.TabIndex = 2;
            this.nudQuantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SetFocus_KeyDown);
            // 
            // dtpUseMonth
            // 
            this.dtpUseMonth.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpUseMonth.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtpUseMonth.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtpUseMonth.CalendarTitleForeColor = System.Drawing.Color.Black;
            this.dtpUseMonth.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtpUseMonth.CustomFormat = "yyyy-MM-dd";
            this.dtpUseMonth.Enabled = false;
            this.dtpUseMonth.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpUseMonth.Location = new System.Drawing.Point(440, 42);
            this.dtpUseMonth.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtpUseMonth.MaxDate = new System.DateTime(5000, 12, 31, 0, 0, 0, 0);
            this.dtpUseMonth.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpUseMonth.Name = "dtpUseMonth";
            this.dtpUseMonth.Size = new System.Drawing.Size(196, 25);
            this.dtpUseMonth.TabIndex = 83;
            // 
            // txtDoesType
            // 
            this.txtDoesType.Location = new System.Drawing.Point(440, 110);
            this.txtDoesType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDoesType.Name = "txtDoesType";
            this.txtDoesType.ReadOnly = true;
            this.txtDoesType.Size = new System.Drawing.Size(196, 25);
            this.txtDoesType.TabIndex = 81;
            // 
            // labelBase40
            // 
            this.labelBase40.AutoSize = true;
            this.labelBase40.Location = new System.Drawing.Point(349, 48);
            this.labelBase40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase40.Name = "labelBase40";
            this.labelBase40.Size = new System.Drawing.Size(82, 15);
            this.labelBase40.TabIndex = 85;
            this.labelBase40.Text = "有效日期：";
            // 
            // dtpMftDate
            // 
            this.dtpMftDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtpMftDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtpMftDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtpMftDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtpMftDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtpMftDate.CustomFormat = "yyyy-MM-dd";
            this.dtpMftDate.Enabled = false;
            this.dtpMftDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMftDate.Location = new System.Drawing.Point(440, 4);
            this.dtpMftDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dtpMftDate.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            this.dtpMftDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpMftDate.Name = "dtpMftDate";
            this.dtpMftDate.Size = new System.Drawing.Size(196, 25);
            this.dtpMftDate.TabIndex = 82;
            // 
            // cmbBatchNo
            // 
            this.cmbBatchNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBatchNo.FormattingEnabled = true;
            this.cmbBatchNo.Location = new System.Drawing.Point(765, 42);
            this.cmbBatchNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbBatchNo.Name = "cmbBatchNo";
            this.cmbBatchNo.Size = new System.Drawing.Size(224, 23);
            this.cmbBatchNo.TabIndex = 6;
            // 
            // cmbUnit
            // 
            this.cmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit.FormattingEnabled = true;
            this.cmbUnit.Location = new System.Drawing.Point(765, 10);
            this.cmbUnit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(224, 23);
            this.cmbUnit.TabIndex = 5;
            // 
            // txtApvNo
            // 
            this.txtApvNo.Location = new System.Drawing.Point(440, 141);
            this.txtApvNo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtApvNo.Name = "txtApvNo";
            this.txtApvNo.ReadOnly = true;
            this.txtApvNo.Size = new System.Drawing.Size(196, 25);
            this.txtApvNo.TabIndex = 81;
            // 
            // txtStk
            // 
            this.txtStk.Location = new System.Drawing.Point(765, 75);
            this.txtStk.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtStk.Name = "txtStk";
            this.txtStk.ReadOnly = true;
            this.txtStk.Size = new System.Drawing.Size(224, 25);
            this.txtStk.TabIndex = 80;
            // 
            // txtNewPurPrice
            // 
            this.txtNewPurPrice.Location = new System.Drawing.Point(1101, 75);
            this.txtNewPurPrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNewPurPrice.Name = "txtNewPurPrice";
            this.txtNewPurPrice.ReadOnly = true;
            this.txtNewPurPrice.Size = new System.Drawing.Size(231, 25);
            this.txtNewPurPrice.TabIndex = 80;
            // 
            // labelBase41
            // 
            this.labelBase41.AutoSize = true;
            this.labelBase41.Location = new System.Drawing.Point(349, 14);
            this.labelBase41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase41.Name = "labelBase41";
            this.labelBase41.Size = new System.Drawing.Size(82, 15);
            this.labelBase41.TabIndex = 84;
            this.labelBase41.Text = "生产日期：";
            // 
            // txtFactoryAddr
            // 
            this.txtFactoryAddr.Location = new System.Drawing.Point(100, 141);
            this.txtFactoryAddr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtFactoryAddr.Name = "txtFactoryAddr";
            this.txtFactoryAddr.ReadOnly = true;
            this.txtFactoryAddr.Size = new System.Drawing.Size(224, 25);
            this.txtFactoryAddr.TabIndex = 79;
            // 
            // txtRetailQuantity
            // 
            this.txtRetailQuantity.Location = new System.Drawing.Point(765, 141);
            this.txtRetailQuantity.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtRetailQuantity.Name = "txtRetailQuantity";
            this.txtRetailQuantity.ReadOnly = true;
            this.txtRetailQuantity.Size = new System.Drawing.Size(161, 25);
            this.txtRetailQuantity.TabIndex = 79;
            this.txtRetailQuantity.TextChanged += new System.EventHandler(this.txtRetailQuantity_TextChanged);
            // 
            // txtSalePrice
            // 
            this.txtSalePrice.Location = new System.Drawing.Point(1101, 10);
            this.txtSalePrice.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSalePrice.Name = "txtSalePrice";
            this.txtSalePrice.ReadOnly = true;
            this.txtSalePrice.Size = new System.Drawing.Size(231, 25);
            this.txtSalePrice.TabIndex = 79;
            // 
            // txtStyle
            // 
            this.txtStyle.Location = new System.Drawing.Point(440, 75);
            this.txtStyle.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtStyle.Name = "txtStyle";
            this.txtStyle.ReadOnly = true;
            this.txtStyle.Size = new System.Drawing.Size(196, 25);
            this.txtStyle.TabIndex = 78;
            // 
            // txtFactory
            // 
            this.txtFactory.Location = new System.Drawing.Point(100, 110);
            this.txtFactory.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.ReadOnly = true;
            this.txtFactory.Size = new System.Drawing.Size(224, 25);
            this.txtFactory.TabIndex = 77;
            // 
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(100, 75);
            this.txtProductName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.ReadOnly = true;
            this.txtProductName.Size = new System.Drawing.Size(224, 25);
            this.txtProductName.TabIndex = 76;
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(100, 42);
            this.txtGoodName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.ReadOnly = true;
            this.txtGoodName.Size = new System.Drawing.Size(224, 25);
            this.txtGoodName.TabIndex = 14;
            // 
            // lblNewPrice
            // 
            this.lblNewPrice.AutoSize = true;
            this.lblNewPrice.Location = new System.Drawing.Point(1017, 48);
            this.lblNewPrice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNewPrice.Name = "lblNewPrice";
            this.lblNewPrice.Size = new System.Drawing.Size(82, 15);
            this.lblNewPrice.TabIndex = 75;
            this.lblNewPrice.Text = "调拨价格：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(656, 48);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 15);
            this.label2.TabIndex = 74;
            this.label2.Text = "批号：";
            // 
            // labelBase15
            // 
            this.labelBase15.AutoSize = true;
            this.labelBase15.Location = new System.Drawing.Point(656, 146);
            this.labelBase15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(112, 15);
            this.labelBase15.TabIndex = 73;
            this.labelBase15.Text = "当前拆零数量：";
            // 
            // chkIsRetailUnit
            // 
            this.chkIsRetailUnit.AutoSize = true;
            this.chkIsRetailUnit.Enabled = false;
            this.chkIsRetailUnit.Location = new System.Drawing.Point(933, 144);
            this.chkIsRetailUnit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.chkIsRetailUnit.Name = "chkIsRetailUnit";
            this.chkIsRetailUnit.Size = new System.Drawing.Size(59, 19);
            this.chkIsRetailUnit.TabIndex = 71;
            this.chkIsRetailUnit.TabStop = false;
            this.chkIsRetailUnit.Text = "拆零";
            this.chkIsRetailUnit.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1017, 14);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 15);
            this.label1.TabIndex = 70;
            this.label1.Text = "销售价格：";
            // 
            // lblNewPurPrice
            // 
            this.lblNewPurPrice.AutoSize = true;
            this.lblNewPurPrice.Location = new System.Drawing.Point(1017, 80);
            this.lblNewPurPrice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblNewPurPrice.Name = "lblNewPurPrice";
            this.lblNewPurPrice.Size = new System.Drawing.Size(52, 15);
            this.lblNewPurPrice.TabIndex = 69;
            this.lblNewPurPrice.Text = "进价：";
            // 
            // labelBase32
            // 
            this.labelBase32.AutoSize = true;
            this.labelBase32.Location = new System.Drawing.Point(656, 115);
            this.labelBase32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase32.Name = "labelBase32";
            this.labelBase32.Size = new System.Drawing.Size(82, 15);
            this.labelBase32.TabIndex = 68;
            this.labelBase32.Text = "调拨数量：";
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.Location = new System.Drawing.Point(656, 80);
            this.labelBase11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(82, 15);
            this.labelBase11.TabIndex = 67;
            this.labelBase11.Text = "当前数量：";
            // 
            // lbApvNo
            // 
            this.lbApvNo.AutoSize = true;
            this.lbApvNo.Location = new System.Drawing.Point(349, 146);
            this.lbApvNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbApvNo.Name = "lbApvNo";
            this.lbApvNo.Size = new System.Drawing.Size(82, 15);
            this.lbApvNo.TabIndex = 66;
            this.lbApvNo.Text = "批准文号：";
            // 
            // lbFactoryAddr
            // 
            this.lbFactoryAddr.AutoSize = true;
            this.lbFactoryAddr.Location = new System.Drawing.Point(19, 146);
            this.lbFactoryAddr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbFactoryAddr.Name = "lbFactoryAddr";
            this.lbFactoryAddr.Size = new System.Drawing.Size(52, 15);
            this.lbFactoryAddr.TabIndex = 65;
            this.lbFactoryAddr.Text = "产地：";
            // 
            // lbDoesType
            // 
            this.lbDoesType.AutoSize = true;
            this.lbDoesType.Location = new System.Drawing.Point(349, 115);
            this.lbDoesType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbDoesType.Name = "lbDoesType";
            this.lbDoesType.Size = new System.Drawing.Size(52, 15);
            this.lbDoesType.TabIndex = 62;
            this.lbDoesType.Text = "剂型：";
            // 
            // labelBase25
            // 
            this.labelBase25.AutoSize = true;
            this.labelBase25.Location = new System.Drawing.Point(349, 80);
            this.labelBase25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase25.Name = "labelBase25";
            this.labelBase25.Size = new System.Drawing.Size(52, 15);
            this.labelBase25.TabIndex = 63;
            this.labelBase25.Text = "规格：";
            // 
            // labelBase26
            // 
            this.labelBase26.AutoSize = true;
            this.labelBase26.Location = new System.Drawing.Point(656, 14);
            this.labelBase26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase26.Name = "labelBase26";
            this.labelBase26.Size = new System.Drawing.Size(52, 15);
            this.labelBase26.TabIndex = 64;
            this.labelBase26.Text = "单位：";
            // 
            // labelBase36
            // 
            this.labelBase36.AutoSize = true;
            this.labelBase36.Location = new System.Drawing.Point(19, 115);
            this.labelBase36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase36.Name = "labelBase36";
            this.labelBase36.Size = new System.Drawing.Size(82, 15);
            this.labelBase36.TabIndex = 60;
            this.labelBase36.Text = "生产厂商：";
            // 
            // lbProductName
            // 
            this.lbProductName.AutoSize = true;
            this.lbProductName.Location = new System.Drawing.Point(19, 80);
            this.lbProductName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbProductName.Name = "lbProductName";
            this.lbProductName.Size = new System.Drawing.Size(67, 15);
            this.lbProductName.TabIndex = 59;
            this.lbProductName.Text = "通用名：";
            // 
            // labelBase28
            // 
            this.labelBase28.AutoSize = true;
            this.labelBase28.Location = new System.Drawing.Point(19, 48);
            this.labelBase28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBase28.Name = "labelBase28";
            this.labelBase28.Size = new System.Drawing.Size(82, 15);
            this.labelBase28.TabIndex = 28;
            this.labelBase28.Text = "通用名称：";
            // 
            // goodSelectControl1
            // 
            this.goodSelectControl1.BackColor = System.Drawing.Color.Transparent;
            this.goodSelectControl1.IsHaveStock = true;
            this.goodSelectControl1.Location = new System.Drawing.Point(12, 8);
            this.goodSelectControl1.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.goodSelectControl1.Model = null;
            this.goodSelectControl1.ModelRemote = null;
            this.goodSelectControl1.Name = "goodSelectControl1";
            this.goodSelectControl1.Size = new System.Drawing.Size(319, 29);
            this.goodSelectControl1.State = 1;
            this.goodSelectControl1.TabIndex = 0;
            this.goodSelectControl1.Leave += new System.EventHandler(this.goodSelectControl1_Leave);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.Location = new System.Drawing.Point(5, 4);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(105, 32);
            this.btnDelete.TabIndex = 62;
            this.btnDelete.Text = "删除商品";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdate.Location = new System.Drawing.Point(119, 4);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(105, 32);
            this.btnUpdate.TabIndex = 63;
            this.btnUpdate.Text = "更新商品";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.Location = new System.Drawing.Point(232, 4);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(105, 32);
            this.btnClear.TabIndex = 64;
            this.btnClear.Text = "清空列表";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetColumn.Location = new System.Drawing.Point(1228, 9);
            this.btnSetColumn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(105, 32);
            this.btnSetColumn.TabIndex = 65;
            this.btnSetColumn.Text = "设置列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // pnlData
            // 
            this.pnlData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlData.Controls.Add(this.dgvData);
            this.pnlData.Location = new System.Drawing.Point(3, 300);
            this.pnlData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(1339, 116);
            this.pnlData.TabIndex = 66;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToOrderColumns = true;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvData.Location = new System.Drawing.Point(0, 0);
            this.dgvData.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowHeadersWidth = 51;
            this.dgvData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(1339, 116);
            this.dgvData.Sort = new string[] {
        "CreateTime",
        "desc"};
            this.dgvData.TabIndex = 61;
            this.dgvData.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvData_CellFormatting);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnDelete);
            this.panel2.Controls.Add(this.btnClear);
            this.panel2.Controls.Add(this.btnUpdate);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 414);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1344, 40);
            this.panel2.TabIndex = 67;
            // 
            // btnNew
            // 
            this.btnNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNew.Location = new System.Drawing.Point(1016, 9);
            this.btnNew.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(88, 32);
            this.btnNew.TabIndex = 68;
            this.btnNew.Text = "新增";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // chkIsUseSale
            // 
            this.chkIsUseSale.AutoSize = true;
            this.chkIsUseSale.Location = new System.Drawing.Point(1020, 55);
            this.chkIsUseSale.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkIsUseSale.Name = "chkIsUseSale";
            this.chkIsUseSale.Size = new System.Drawing.Size(134, 19);
            this.chkIsUseSale.TabIndex = 69;
            this.chkIsUseSale.Text = "是否有销售记录";
            this.chkIsUseSale.UseVisualStyleBackColor = true;
            this.chkIsUseSale.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(1228, 46);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(104, 31);
            this.btnPrint.TabIndex = 70;
            this.btnPrint.Text = "打印";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // UcTransOutSendEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.chkIsUseSale);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlData);
            this.Controls.Add(this.btnSetColumn);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.txtContactsTel);
            this.Controls.Add(this.lblContactsTel);
            this.Controls.Add(this.txtContacts);
            this.Controls.Add(this.lblContacts);
            this.Controls.Add(this.cmbAudit);
            this.Controls.Add(this.lblAudit);
            this.Controls.Add(this.cmbReceiveCorpCode);
            this.Controls.Add(this.lblReceiveCorpCode);
            this.Controls.Add(this.txtTransNo);
            this.Controls.Add(this.lblTrans);
            this.Controls.Add(this.btnAudit);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "UcTransOutSendEdit";
            this.Size = new System.Drawing.Size(1344, 454);
            this.Load += new System.EventHandler(this.UcTransOutSendEdit_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQuantity)).EndInit();
            this.pnlData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnAudit;
        private System.Windows.Forms.Label lblTrans;
        private System.Windows.Forms.TextBox txtTransNo;
        private System.Windows.Forms.Label lblReceiveCorpCode;
        private System.Windows.Forms.ComboBox cmbReceiveCorpCode;
        private System.Windows.Forms.ComboBox cmbAudit;
        private System.Windows.Forms.Label lblAudit;
        private System.Windows.Forms.TextBox txtContacts;
        private System.Windows.Forms.Label lblContacts;
        private System.Windows.Forms.TextBox txtContactsTel;
        private System.Windows.Forms.Label lblContactsTel;
        private System.Windows.Forms.Label lblRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Panel panel1;
        private Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl goodSelectControl1;
        private System.Windows.Forms.Label labelBase28;
        private System.Windows.Forms.Label lbProductName;
        private System.Windows.Forms.Label labelBase36;
        private System.Windows.Forms.Label lbApvNo;
        private System.Windows.Forms.Label lbFactoryAddr;
        private System.Windows.Forms.Label lbDoesType;
        private System.Windows.Forms.Label labelBase25;
        private System.Windows.Forms.Label labelBase26;
        private System.Windows.Forms.Label labelBase11;
        private System.Windows.Forms.Label labelBase32;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblNewPurPrice;
        private System.Windows.Forms.CheckBox chkIsRetailUnit;
        private System.Windows.Forms.Label lblNewPrice;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelBase15;
        private System.Windows.Forms.TextBox txtDoesType;
        private System.Windows.Forms.TextBox txtApvNo;
        private System.Windows.Forms.TextBox txtNewPurPrice;
        private System.Windows.Forms.TextBox txtFactoryAddr;
        private System.Windows.Forms.TextBox txtSalePrice;
        private System.Windows.Forms.TextBox txtStyle;
        private System.Windows.Forms.TextBox txtFactory;
        private System.Windows.Forms.TextBox txtProductName;
        private System.Windows.Forms.TextBox txtGoodName;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dtpUseMonth;
        private System.Windows.Forms.Label labelBase40;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dtpMftDate;
        private System.Windows.Forms.Label labelBase41;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nudQuantity;
        private System.Windows.Forms.ComboBox cmbBatchNo;
        private System.Windows.Forms.ComboBox cmbUnit;
        private System.Windows.Forms.Button btnAddList;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nudTransPrice;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvData;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnSetColumn;
        private System.Windows.Forms.TextBox txtRetailQuantity;
        private System.Windows.Forms.TextBox txtStk;
        private System.Windows.Forms.Panel pnlData;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.CheckBox chkIsUseSale;
        private System.Windows.Forms.Button btnPrint;
    }
}
