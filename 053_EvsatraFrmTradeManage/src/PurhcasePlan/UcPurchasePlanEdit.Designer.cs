namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    partial class UcPurchasePlanEdit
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
            this.pnlDetail = new System.Windows.Forms.GroupBox();
            this.lblImgUrl = new System.Windows.Forms.Label();
            this.txtUnit = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.lblRemarkList = new System.Windows.Forms.Label();
            this.txtContactsTel = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.txtContacts = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.txtUsefulDate = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.nudQuantityOneDaySale = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.nudPriceSale = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.nudPriceZb = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nudQuantityZb = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.nudPriceLast = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.ucGoodCode = new Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl();
            this.nudQuantityCurrent = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtApvNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase11 = new System.Windows.Forms.Label();
            this.lbApvNo = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.txtFactoryAddr = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnSavePurList = new System.Windows.Forms.Button();
            this.nudTotalAmt = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.lbFactoryAddr = new System.Windows.Forms.Label();
            this.nudQuantity = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase23 = new System.Windows.Forms.Label();
            this.labelBase24 = new System.Windows.Forms.Label();
            this.txtFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase32 = new System.Windows.Forms.Label();
            this.labelBase36 = new System.Windows.Forms.Label();
            this.txtDoesType = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtStyle = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbDoesType = new System.Windows.Forms.Label();
            this.labelBase25 = new System.Windows.Forms.Label();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase26 = new System.Windows.Forms.Label();
            this.labelBase28 = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnEditGood = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnGoodManage = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnAudit = new System.Windows.Forms.Button();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSupplier = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnSupplier = new System.Windows.Forms.Button();
            this.labelBase9 = new System.Windows.Forms.Label();
            this.txtContactsTelYd = new System.Windows.Forms.TextBox();
            this.lblContactsTelYd = new System.Windows.Forms.Label();
            this.txtContactsYd = new System.Windows.Forms.TextBox();
            this.lblContactsYd = new System.Windows.Forms.Label();
            this.cmbAudit = new System.Windows.Forms.ComboBox();
            this.lblAudit = new System.Windows.Forms.Label();
            this.cmbMaker = new System.Windows.Forms.ComboBox();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.dtpPurPlanTime = new System.Windows.Forms.DateTimePicker();
            this.txtPurPlanNum = new System.Windows.Forms.TextBox();
            this.btnSaveMain = new System.Windows.Forms.Button();
            this.lblMaker = new System.Windows.Forms.Label();
            this.labelBase19 = new System.Windows.Forms.Label();
            this.labelBase14 = new System.Windows.Forms.Label();
            this.lblPurPlanNum = new System.Windows.Forms.Label();
            this.cmbSupplier = new System.Windows.Forms.ComboBox();
            this.btnActivity = new System.Windows.Forms.Button();
            this.btnSuggestion = new System.Windows.Forms.Button();
            this.pnlData = new System.Windows.Forms.Panel();
            this.dgvData = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.pnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudQuantityOneDaySale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPriceSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPriceZb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQuantityZb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPriceLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQuantityCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQuantity)).BeginInit();
            this.gbMain.SuspendLayout();
            this.pnlData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlDetail
            // 
            this.pnlDetail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDetail.BackColor = System.Drawing.Color.Transparent;
            this.pnlDetail.Controls.Add(this.lblImgUrl);
            this.pnlDetail.Controls.Add(this.txtUnit);
            this.pnlDetail.Controls.Add(this.label8);
            this.pnlDetail.Controls.Add(this.lblRemarkList);
            this.pnlDetail.Controls.Add(this.txtContactsTel);
            this.pnlDetail.Controls.Add(this.label6);
            this.pnlDetail.Controls.Add(this.txtContacts);
            this.pnlDetail.Controls.Add(this.label7);
            this.pnlDetail.Controls.Add(this.txtUsefulDate);
            this.pnlDetail.Controls.Add(this.nudQuantityOneDaySale);
            this.pnlDetail.Controls.Add(this.label5);
            this.pnlDetail.Controls.Add(this.nudPriceSale);
            this.pnlDetail.Controls.Add(this.label4);
            this.pnlDetail.Controls.Add(this.nudPriceZb);
            this.pnlDetail.Controls.Add(this.label3);
            this.pnlDetail.Controls.Add(this.label2);
            this.pnlDetail.Controls.Add(this.nudQuantityZb);
            this.pnlDetail.Controls.Add(this.label1);
            this.pnlDetail.Controls.Add(this.nudPriceLast);
            this.pnlDetail.Controls.Add(this.ucGoodCode);
            this.pnlDetail.Controls.Add(this.nudQuantityCurrent);
            this.pnlDetail.Controls.Add(this.txtApvNo);
            this.pnlDetail.Controls.Add(this.labelBase11);
            this.pnlDetail.Controls.Add(this.lbApvNo);
            this.pnlDetail.Controls.Add(this.labelBase7);
            this.pnlDetail.Controls.Add(this.btnReset);
            this.pnlDetail.Controls.Add(this.txtFactoryAddr);
            this.pnlDetail.Controls.Add(this.btnSavePurList);
            this.pnlDetail.Controls.Add(this.nudTotalAmt);
            this.pnlDetail.Controls.Add(this.lbFactoryAddr);
            this.pnlDetail.Controls.Add(this.nudQuantity);
            this.pnlDetail.Controls.Add(this.labelBase23);
            this.pnlDetail.Controls.Add(this.labelBase24);
            this.pnlDetail.Controls.Add(this.txtFactory);
            this.pnlDetail.Controls.Add(this.labelBase32);
            this.pnlDetail.Controls.Add(this.labelBase36);
            this.pnlDetail.Controls.Add(this.txtDoesType);
            this.pnlDetail.Controls.Add(this.txtStyle);
            this.pnlDetail.Controls.Add(this.lbDoesType);
            this.pnlDetail.Controls.Add(this.labelBase25);
            this.pnlDetail.Controls.Add(this.txtGoodName);
            this.pnlDetail.Controls.Add(this.labelBase26);
            this.pnlDetail.Controls.Add(this.labelBase28);
            this.pnlDetail.Location = new System.Drawing.Point(3, 122);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(925, 152);
            this.pnlDetail.TabIndex = 170;
            this.pnlDetail.TabStop = false;
            this.pnlDetail.Text = "商品信息";
            // 
            // lblImgUrl
            // 
            this.lblImgUrl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblImgUrl.AutoSize = true;
            this.lblImgUrl.Location = new System.Drawing.Point(691, 121);
            this.lblImgUrl.Name = "lblImgUrl";
            this.lblImgUrl.Size = new System.Drawing.Size(23, 12);
            this.lblImgUrl.TabIndex = 121;
            this.lblImgUrl.Text = "url";
            this.lblImgUrl.Visible = false;
            // 
            // txtUnit
            // 
            this.txtUnit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtUnit.Location = new System.Drawing.Point(536, 121);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.ReadOnly = true;
            this.txtUnit.Size = new System.Drawing.Size(129, 21);
            this.txtUnit.TabIndex = 120;
            this.txtUnit.TabStop = false;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(440, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(11, 12);
            this.label8.TabIndex = 117;
            this.label8.Text = "*";
            // 
            // lblRemarkList
            // 
            this.lblRemarkList.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblRemarkList.AutoSize = true;
            this.lblRemarkList.Location = new System.Drawing.Point(711, 129);
            this.lblRemarkList.Name = "lblRemarkList";
            this.lblRemarkList.Size = new System.Drawing.Size(0, 12);
            this.lblRemarkList.TabIndex = 116;
            // 
            // txtContactsTel
            // 
            this.txtContactsTel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtContactsTel.Location = new System.Drawing.Point(785, 94);
            this.txtContactsTel.Name = "txtContactsTel";
            this.txtContactsTel.ReadOnly = true;
            this.txtContactsTel.Size = new System.Drawing.Size(129, 21);
            this.txtContactsTel.TabIndex = 114;
            this.txtContactsTel.TabStop = false;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(747, 98);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 12);
            this.label6.TabIndex = 113;
            this.label6.Text = "电话:";
            // 
            // txtContacts
            // 
            this.txtContacts.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtContacts.Location = new System.Drawing.Point(785, 67);
            this.txtContacts.Name = "txtContacts";
            this.txtContacts.ReadOnly = true;
            this.txtContacts.Size = new System.Drawing.Size(129, 21);
            this.txtContacts.TabIndex = 115;
            this.txtContacts.TabStop = false;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(736, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 12);
            this.label7.TabIndex = 112;
            this.label7.Text = "联系人:";
            // 
            // txtUsefulDate
            // 
            this.txtUsefulDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtUsefulDate.Location = new System.Drawing.Point(306, 40);
            this.txtUsefulDate.Name = "txtUsefulDate";
            this.txtUsefulDate.ReadOnly = true;
            this.txtUsefulDate.Size = new System.Drawing.Size(128, 21);
            this.txtUsefulDate.TabIndex = 111;
            this.txtUsefulDate.TabStop = false;
            // 
            // nudQuantityOneDaySale
            // 
            this.nudQuantityOneDaySale.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.nudQuantityOneDaySale.Enabled = false;
            this.nudQuantityOneDaySale.Location = new System.Drawing.Point(306, 122);
            this.nudQuantityOneDaySale.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudQuantityOneDaySale.Minimum = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.nudQuantityOneDaySale.Name = "nudQuantityOneDaySale";
            this.nudQuantityOneDaySale.ReadOnly = true;
            this.nudQuantityOneDaySale.Size = new System.Drawing.Size(128, 21);
            this.nudQuantityOneDaySale.TabIndex = 100;
            this.nudQuantityOneDaySale.TabStop = false;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(244, 126);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 110;
            this.label5.Text = "日均销量:";
            // 
            // nudPriceSale
            // 
            this.nudPriceSale.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.nudPriceSale.DecimalPlaces = 2;
            this.nudPriceSale.Enabled = false;
            this.nudPriceSale.Location = new System.Drawing.Point(537, 94);
            this.nudPriceSale.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudPriceSale.Name = "nudPriceSale";
            this.nudPriceSale.ReadOnly = true;
            this.nudPriceSale.Size = new System.Drawing.Size(128, 21);
            this.nudPriceSale.TabIndex = 100;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(482, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 108;
            this.label4.Text = "零售价：";
            // 
            // nudPriceZb
            // 
            this.nudPriceZb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.nudPriceZb.DecimalPlaces = 2;
            this.nudPriceZb.Location = new System.Drawing.Point(537, 40);
            this.nudPriceZb.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudPriceZb.Name = "nudPriceZb";
            this.nudPriceZb.ReadOnly = true;
            this.nudPriceZb.Size = new System.Drawing.Size(128, 21);
            this.nudPriceZb.TabIndex = 3;
            this.nudPriceZb.ValueChanged += new System.EventHandler(this.nudQuantity_ValueChanged);
            this.nudPriceZb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudQuantity_KeyDown);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(482, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 106;
            this.label3.Text = "总部价：";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(256, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 104;
            this.label2.Text = "短效期:";
            // 
            // nudQuantityZb
            // 
            this.nudQuantityZb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.nudQuantityZb.Enabled = false;
            this.nudQuantityZb.Location = new System.Drawing.Point(306, 13);
            this.nudQuantityZb.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudQuantityZb.Minimum = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.nudQuantityZb.Name = "nudQuantityZb";
            this.nudQuantityZb.ReadOnly = true;
            this.nudQuantityZb.Size = new System.Drawing.Size(128, 21);
            this.nudQuantityZb.TabIndex = 100;
            this.nudQuantityZb.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(230, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 102;
            this.label1.Text = "供应商库存:";
            // 
            // nudPriceLast
            // 
            this.nudPriceLast.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.nudPriceLast.DecimalPlaces = 2;
            this.nudPriceLast.Enabled = false;
            this.nudPriceLast.Location = new System.Drawing.Point(537, 13);
            this.nudPriceLast.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudPriceLast.Name = "nudPriceLast";
            this.nudPriceLast.ReadOnly = true;
            this.nudPriceLast.Size = new System.Drawing.Size(128, 21);
            this.nudPriceLast.TabIndex = 100;
            // 
            // ucGoodCode
            // 
            this.ucGoodCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ucGoodCode.BackColor = System.Drawing.Color.Transparent;
            this.ucGoodCode.IsHaveStock = false;
            this.ucGoodCode.Location = new System.Drawing.Point(11, 11);
            this.ucGoodCode.Margin = new System.Windows.Forms.Padding(4);
            this.ucGoodCode.Model = null;
            this.ucGoodCode.ModelRemote = null;
            this.ucGoodCode.Name = "ucGoodCode";
            this.ucGoodCode.Size = new System.Drawing.Size(190, 23);
            this.ucGoodCode.State = 1;
            this.ucGoodCode.TabIndex = 1;
            this.ucGoodCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudQuantity_KeyDown);
            this.ucGoodCode.Leave += new System.EventHandler(this.ucGoodCode_Leave);
            // 
            // nudQuantityCurrent
            // 
            this.nudQuantityCurrent.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.nudQuantityCurrent.Enabled = false;
            this.nudQuantityCurrent.Location = new System.Drawing.Point(306, 94);
            this.nudQuantityCurrent.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudQuantityCurrent.Minimum = new decimal(new int[] {
            999999,
            0,
            0,
            -2147483648});
            this.nudQuantityCurrent.Name = "nudQuantityCurrent";
            this.nudQuantityCurrent.ReadOnly = true;
            this.nudQuantityCurrent.Size = new System.Drawing.Size(128, 21);
            this.nudQuantityCurrent.TabIndex = 100;
            this.nudQuantityCurrent.TabStop = false;
            // 
            // txtApvNo
            // 
            this.txtApvNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtApvNo.Location = new System.Drawing.Point(785, 40);
            this.txtApvNo.Name = "txtApvNo";
            this.txtApvNo.ReadOnly = true;
            this.txtApvNo.Size = new System.Drawing.Size(129, 21);
            this.txtApvNo.TabIndex = 100;
            this.txtApvNo.TabStop = false;
            // 
            // labelBase11
            // 
            this.labelBase11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelBase11.AutoSize = true;
            this.labelBase11.Location = new System.Drawing.Point(244, 98);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(59, 12);
            this.labelBase11.TabIndex = 55;
            this.labelBase11.Text = "当前数量:";
            // 
            // lbApvNo
            // 
            this.lbApvNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbApvNo.AutoSize = true;
            this.lbApvNo.Location = new System.Drawing.Point(724, 44);
            this.lbApvNo.Name = "lbApvNo";
            this.lbApvNo.Size = new System.Drawing.Size(59, 12);
            this.lbApvNo.TabIndex = 61;
            this.lbApvNo.Text = "批准文号:";
            // 
            // labelBase7
            // 
            this.labelBase7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelBase7.AutoSize = true;
            this.labelBase7.ForeColor = System.Drawing.Color.Red;
            this.labelBase7.Location = new System.Drawing.Point(203, 17);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(11, 12);
            this.labelBase7.TabIndex = 28;
            this.labelBase7.Text = "*";
            // 
            // btnReset
            // 
            this.btnReset.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnReset.Location = new System.Drawing.Point(758, 126);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 5;
            this.btnReset.Text = "重 置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // txtFactoryAddr
            // 
            this.txtFactoryAddr.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtFactoryAddr.Location = new System.Drawing.Point(785, 13);
            this.txtFactoryAddr.Name = "txtFactoryAddr";
            this.txtFactoryAddr.ReadOnly = true;
            this.txtFactoryAddr.Size = new System.Drawing.Size(129, 21);
            this.txtFactoryAddr.TabIndex = 100;
            this.txtFactoryAddr.TabStop = false;
            // 
            // btnSavePurList
            // 
            this.btnSavePurList.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSavePurList.Location = new System.Drawing.Point(838, 126);
            this.btnSavePurList.Name = "btnSavePurList";
            this.btnSavePurList.Size = new System.Drawing.Size(75, 23);
            this.btnSavePurList.TabIndex = 4;
            this.btnSavePurList.Text = "加入计划单";
            this.btnSavePurList.UseVisualStyleBackColor = true;
            this.btnSavePurList.Click += new System.EventHandler(this.btnSavePurList_Click);
            // 
            // nudTotalAmt
            // 
            this.nudTotalAmt.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.nudTotalAmt.DecimalPlaces = 2;
            this.nudTotalAmt.Enabled = false;
            this.nudTotalAmt.Location = new System.Drawing.Point(537, 67);
            this.nudTotalAmt.Maximum = new decimal(new int[] {
            -469762049,
            -590869294,
            5421010,
            0});
            this.nudTotalAmt.Minimum = new decimal(new int[] {
            -469762049,
            -590869294,
            5421010,
            -2147483648});
            this.nudTotalAmt.Name = "nudTotalAmt";
            this.nudTotalAmt.ReadOnly = true;
            this.nudTotalAmt.Size = new System.Drawing.Size(128, 21);
            this.nudTotalAmt.TabIndex = 100;
            this.nudTotalAmt.TabStop = false;
            // 
            // lbFactoryAddr
            // 
            this.lbFactoryAddr.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbFactoryAddr.AutoSize = true;
            this.lbFactoryAddr.Location = new System.Drawing.Point(747, 17);
            this.lbFactoryAddr.Name = "lbFactoryAddr";
            this.lbFactoryAddr.Size = new System.Drawing.Size(35, 12);
            this.lbFactoryAddr.TabIndex = 59;
            this.lbFactoryAddr.Text = "产地:";
            // 
            // nudQuantity
            // 
            this.nudQuantity.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.nudQuantity.Location = new System.Drawing.Point(306, 67);
            this.nudQuantity.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.nudQuantity.Name = "nudQuantity";
            this.nudQuantity.Size = new System.Drawing.Size(128, 21);
            this.nudQuantity.TabIndex = 2;
            this.nudQuantity.ValueChanged += new System.EventHandler(this.nudQuantity_ValueChanged);
            this.nudQuantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.nudQuantity_KeyDown);
            // 
            // labelBase23
            // 
            this.labelBase23.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelBase23.AutoSize = true;
            this.labelBase23.Location = new System.Drawing.Point(470, 71);
            this.labelBase23.Name = "labelBase23";
            this.labelBase23.Size = new System.Drawing.Size(65, 12);
            this.labelBase23.TabIndex = 43;
            this.labelBase23.Text = "合计金额：";
            // 
            // labelBase24
            // 
            this.labelBase24.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelBase24.AutoSize = true;
            this.labelBase24.Location = new System.Drawing.Point(459, 17);
            this.labelBase24.Name = "labelBase24";
            this.labelBase24.Size = new System.Drawing.Size(77, 12);
            this.labelBase24.TabIndex = 42;
            this.labelBase24.Text = "上次采购价：";
            // 
            // txtFactory
            // 
            this.txtFactory.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtFactory.Location = new System.Drawing.Point(75, 122);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.ReadOnly = true;
            this.txtFactory.Size = new System.Drawing.Size(128, 21);
            this.txtFactory.TabIndex = 100;
            this.txtFactory.TabStop = false;
            // 
            // labelBase32
            // 
            this.labelBase32.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelBase32.AutoSize = true;
            this.labelBase32.Location = new System.Drawing.Point(244, 71);
            this.labelBase32.Name = "labelBase32";
            this.labelBase32.Size = new System.Drawing.Size(59, 12);
            this.labelBase32.TabIndex = 36;
            this.labelBase32.Text = "采购数量:";
            // 
            // labelBase36
            // 
            this.labelBase36.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelBase36.AutoSize = true;
            this.labelBase36.Location = new System.Drawing.Point(14, 126);
            this.labelBase36.Name = "labelBase36";
            this.labelBase36.Size = new System.Drawing.Size(59, 12);
            this.labelBase36.TabIndex = 29;
            this.labelBase36.Text = "生产厂商:";
            // 
            // txtDoesType
            // 
            this.txtDoesType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtDoesType.Location = new System.Drawing.Point(75, 94);
            this.txtDoesType.Name = "txtDoesType";
            this.txtDoesType.ReadOnly = true;
            this.txtDoesType.Size = new System.Drawing.Size(128, 21);
            this.txtDoesType.TabIndex = 100;
            this.txtDoesType.TabStop = false;
            // 
            // txtStyle
            // 
            this.txtStyle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtStyle.Location = new System.Drawing.Point(75, 67);
            this.txtStyle.Name = "txtStyle";
            this.txtStyle.ReadOnly = true;
            this.txtStyle.Size = new System.Drawing.Size(128, 21);
            this.txtStyle.TabIndex = 100;
            this.txtStyle.TabStop = false;
            // 
            // lbDoesType
            // 
            this.lbDoesType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbDoesType.AutoSize = true;
            this.lbDoesType.Location = new System.Drawing.Point(37, 98);
            this.lbDoesType.Name = "lbDoesType";
            this.lbDoesType.Size = new System.Drawing.Size(35, 12);
            this.lbDoesType.TabIndex = 29;
            this.lbDoesType.Text = "剂型:";
            // 
            // labelBase25
            // 
            this.labelBase25.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelBase25.AutoSize = true;
            this.labelBase25.Location = new System.Drawing.Point(37, 71);
            this.labelBase25.Name = "labelBase25";
            this.labelBase25.Size = new System.Drawing.Size(35, 12);
            this.labelBase25.TabIndex = 29;
            this.labelBase25.Text = "规格:";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtGoodName.Location = new System.Drawing.Point(75, 40);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.ReadOnly = true;
            this.txtGoodName.Size = new System.Drawing.Size(128, 21);
            this.txtGoodName.TabIndex = 100;
            this.txtGoodName.TabStop = false;
            // 
            // labelBase26
            // 
            this.labelBase26.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelBase26.AutoSize = true;
            this.labelBase26.Location = new System.Drawing.Point(498, 126);
            this.labelBase26.Name = "labelBase26";
            this.labelBase26.Size = new System.Drawing.Size(35, 12);
            this.labelBase26.TabIndex = 40;
            this.labelBase26.Text = "单位:";
            // 
            // labelBase28
            // 
            this.labelBase28.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelBase28.AutoSize = true;
            this.labelBase28.Location = new System.Drawing.Point(14, 44);
            this.labelBase28.Name = "labelBase28";
            this.labelBase28.Size = new System.Drawing.Size(59, 12);
            this.labelBase28.TabIndex = 27;
            this.labelBase28.Text = "通用名称:";
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClear.Location = new System.Drawing.Point(167, 404);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 175;
            this.btnClear.Text = "清空记录";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnEditGood
            // 
            this.btnEditGood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditGood.Location = new System.Drawing.Point(248, 404);
            this.btnEditGood.Name = "btnEditGood";
            this.btnEditGood.Size = new System.Drawing.Size(96, 23);
            this.btnEditGood.TabIndex = 171;
            this.btnEditGood.Text = "修改商品资料";
            this.btnEditGood.UseVisualStyleBackColor = true;
            this.btnEditGood.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEdit.Location = new System.Drawing.Point(7, 404);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 172;
            this.btnEdit.Text = "修 改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnGoodManage
            // 
            this.btnGoodManage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGoodManage.Location = new System.Drawing.Point(349, 404);
            this.btnGoodManage.Name = "btnGoodManage";
            this.btnGoodManage.Size = new System.Drawing.Size(75, 23);
            this.btnGoodManage.TabIndex = 173;
            this.btnGoodManage.Text = "商品管理";
            this.btnGoodManage.UseVisualStyleBackColor = true;
            this.btnGoodManage.Visible = false;
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDel.Location = new System.Drawing.Point(87, 404);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 174;
            this.btnDel.Text = "删 除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Enabled = false;
            this.btnAudit.Location = new System.Drawing.Point(750, 3);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 168;
            this.btnAudit.Text = "审 核";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetColumn.Location = new System.Drawing.Point(831, 3);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 167;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // gbMain
            // 
            this.gbMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbMain.BackColor = System.Drawing.Color.Transparent;
            this.gbMain.Controls.Add(this.label11);
            this.gbMain.Controls.Add(this.label10);
            this.gbMain.Controls.Add(this.txtSupplier);
            this.gbMain.Controls.Add(this.btnSupplier);
            this.gbMain.Controls.Add(this.labelBase9);
            this.gbMain.Controls.Add(this.txtContactsTelYd);
            this.gbMain.Controls.Add(this.lblContactsTelYd);
            this.gbMain.Controls.Add(this.txtContactsYd);
            this.gbMain.Controls.Add(this.lblContactsYd);
            this.gbMain.Controls.Add(this.cmbAudit);
            this.gbMain.Controls.Add(this.lblAudit);
            this.gbMain.Controls.Add(this.cmbMaker);
            this.gbMain.Controls.Add(this.lblSupplier);
            this.gbMain.Controls.Add(this.txtRemark);
            this.gbMain.Controls.Add(this.dtpPurPlanTime);
            this.gbMain.Controls.Add(this.txtPurPlanNum);
            this.gbMain.Controls.Add(this.btnSaveMain);
            this.gbMain.Controls.Add(this.lblMaker);
            this.gbMain.Controls.Add(this.labelBase19);
            this.gbMain.Controls.Add(this.labelBase14);
            this.gbMain.Controls.Add(this.lblPurPlanNum);
            this.gbMain.Location = new System.Drawing.Point(3, 31);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(925, 85);
            this.gbMain.TabIndex = 179;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(396, 54);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(11, 12);
            this.label11.TabIndex = 62;
            this.label11.Text = "*";
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(206, 54);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(11, 12);
            this.label10.TabIndex = 61;
            this.label10.Text = "*";
            // 
            // txtSupplier
            // 
            this.txtSupplier.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSupplier.Location = new System.Drawing.Point(268, 18);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.ReadOnly = true;
            this.txtSupplier.Size = new System.Drawing.Size(129, 21);
            this.txtSupplier.TabIndex = 56;
            // 
            // btnSupplier
            // 
            this.btnSupplier.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSupplier.Location = new System.Drawing.Point(406, 17);
            this.btnSupplier.Name = "btnSupplier";
            this.btnSupplier.Size = new System.Drawing.Size(27, 23);
            this.btnSupplier.TabIndex = 57;
            this.btnSupplier.Text = "...";
            this.btnSupplier.UseVisualStyleBackColor = true;
            this.btnSupplier.Click += new System.EventHandler(this.btnSupplier_Click);
            // 
            // labelBase9
            // 
            this.labelBase9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelBase9.AutoSize = true;
            this.labelBase9.ForeColor = System.Drawing.Color.Red;
            this.labelBase9.Location = new System.Drawing.Point(397, 22);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(11, 12);
            this.labelBase9.TabIndex = 58;
            this.labelBase9.Text = "*";
            // 
            // txtContactsTelYd
            // 
            this.txtContactsTelYd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtContactsTelYd.Location = new System.Drawing.Point(680, 48);
            this.txtContactsTelYd.Margin = new System.Windows.Forms.Padding(2);
            this.txtContactsTelYd.Name = "txtContactsTelYd";
            this.txtContactsTelYd.Size = new System.Drawing.Size(126, 21);
            this.txtContactsTelYd.TabIndex = 55;
            // 
            // lblContactsTelYd
            // 
            this.lblContactsTelYd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblContactsTelYd.AutoSize = true;
            this.lblContactsTelYd.Location = new System.Drawing.Point(640, 52);
            this.lblContactsTelYd.Name = "lblContactsTelYd";
            this.lblContactsTelYd.Size = new System.Drawing.Size(35, 12);
            this.lblContactsTelYd.TabIndex = 54;
            this.lblContactsTelYd.Text = "电话:";
            // 
            // txtContactsYd
            // 
            this.txtContactsYd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtContactsYd.Location = new System.Drawing.Point(502, 49);
            this.txtContactsYd.Margin = new System.Windows.Forms.Padding(2);
            this.txtContactsYd.Name = "txtContactsYd";
            this.txtContactsYd.Size = new System.Drawing.Size(126, 21);
            this.txtContactsYd.TabIndex = 53;
            // 
            // lblContactsYd
            // 
            this.lblContactsYd.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblContactsYd.AutoSize = true;
            this.lblContactsYd.Location = new System.Drawing.Point(450, 53);
            this.lblContactsYd.Name = "lblContactsYd";
            this.lblContactsYd.Size = new System.Drawing.Size(47, 12);
            this.lblContactsYd.TabIndex = 52;
            this.lblContactsYd.Text = "联系人:";
            // 
            // cmbAudit
            // 
            this.cmbAudit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbAudit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAudit.FormattingEnabled = true;
            this.cmbAudit.Location = new System.Drawing.Point(268, 49);
            this.cmbAudit.Margin = new System.Windows.Forms.Padding(2);
            this.cmbAudit.Name = "cmbAudit";
            this.cmbAudit.Size = new System.Drawing.Size(127, 20);
            this.cmbAudit.TabIndex = 50;
            // 
            // lblAudit
            // 
            this.lblAudit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblAudit.AutoSize = true;
            this.lblAudit.Location = new System.Drawing.Point(222, 52);
            this.lblAudit.Name = "lblAudit";
            this.lblAudit.Size = new System.Drawing.Size(47, 12);
            this.lblAudit.TabIndex = 49;
            this.lblAudit.Text = "审核人:";
            // 
            // cmbMaker
            // 
            this.cmbMaker.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbMaker.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaker.FormattingEnabled = true;
            this.cmbMaker.Location = new System.Drawing.Point(78, 49);
            this.cmbMaker.Margin = new System.Windows.Forms.Padding(2);
            this.cmbMaker.Name = "cmbMaker";
            this.cmbMaker.Size = new System.Drawing.Size(126, 20);
            this.cmbMaker.TabIndex = 48;
            // 
            // lblSupplier
            // 
            this.lblSupplier.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.Location = new System.Drawing.Point(222, 21);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(47, 12);
            this.lblSupplier.TabIndex = 45;
            this.lblSupplier.Text = "供应商:";
            // 
            // txtRemark
            // 
            this.txtRemark.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtRemark.Location = new System.Drawing.Point(680, 17);
            this.txtRemark.Margin = new System.Windows.Forms.Padding(2);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(126, 21);
            this.txtRemark.TabIndex = 41;
            // 
            // dtpPurPlanTime
            // 
            this.dtpPurPlanTime.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dtpPurPlanTime.Location = new System.Drawing.Point(502, 18);
            this.dtpPurPlanTime.Margin = new System.Windows.Forms.Padding(2);
            this.dtpPurPlanTime.Name = "dtpPurPlanTime";
            this.dtpPurPlanTime.Size = new System.Drawing.Size(126, 21);
            this.dtpPurPlanTime.TabIndex = 40;
            // 
            // txtPurPlanNum
            // 
            this.txtPurPlanNum.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtPurPlanNum.Location = new System.Drawing.Point(78, 17);
            this.txtPurPlanNum.Margin = new System.Windows.Forms.Padding(2);
            this.txtPurPlanNum.Name = "txtPurPlanNum";
            this.txtPurPlanNum.ReadOnly = true;
            this.txtPurPlanNum.Size = new System.Drawing.Size(126, 21);
            this.txtPurPlanNum.TabIndex = 38;
            // 
            // btnSaveMain
            // 
            this.btnSaveMain.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSaveMain.Location = new System.Drawing.Point(828, 18);
            this.btnSaveMain.Name = "btnSaveMain";
            this.btnSaveMain.Size = new System.Drawing.Size(75, 23);
            this.btnSaveMain.TabIndex = 37;
            this.btnSaveMain.Text = "保存主信息";
            this.btnSaveMain.UseVisualStyleBackColor = true;
            this.btnSaveMain.Click += new System.EventHandler(this.btnSaveMain_Click);
            // 
            // lblMaker
            // 
            this.lblMaker.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblMaker.AutoSize = true;
            this.lblMaker.Location = new System.Drawing.Point(28, 52);
            this.lblMaker.Name = "lblMaker";
            this.lblMaker.Size = new System.Drawing.Size(47, 12);
            this.lblMaker.TabIndex = 36;
            this.lblMaker.Text = "制订人:";
            // 
            // labelBase19
            // 
            this.labelBase19.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelBase19.AutoSize = true;
            this.labelBase19.Location = new System.Drawing.Point(640, 21);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(35, 12);
            this.labelBase19.TabIndex = 30;
            this.labelBase19.Text = "备注:";
            // 
            // labelBase14
            // 
            this.labelBase14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(444, 22);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(59, 12);
            this.labelBase14.TabIndex = 32;
            this.labelBase14.Text = "采购时间:";
            // 
            // lblPurPlanNum
            // 
            this.lblPurPlanNum.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblPurPlanNum.AutoSize = true;
            this.lblPurPlanNum.Location = new System.Drawing.Point(16, 21);
            this.lblPurPlanNum.Name = "lblPurPlanNum";
            this.lblPurPlanNum.Size = new System.Drawing.Size(59, 12);
            this.lblPurPlanNum.TabIndex = 14;
            this.lblPurPlanNum.Text = "计划编号:";
            // 
            // cmbSupplier
            // 
            this.cmbSupplier.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSupplier.FormattingEnabled = true;
            this.cmbSupplier.Location = new System.Drawing.Point(599, 5);
            this.cmbSupplier.Margin = new System.Windows.Forms.Padding(2);
            this.cmbSupplier.Name = "cmbSupplier";
            this.cmbSupplier.Size = new System.Drawing.Size(126, 20);
            this.cmbSupplier.TabIndex = 184;
            this.cmbSupplier.Visible = false;
            // 
            // btnActivity
            // 
            this.btnActivity.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnActivity.Enabled = false;
            this.btnActivity.Location = new System.Drawing.Point(503, 3);
            this.btnActivity.Name = "btnActivity";
            this.btnActivity.Size = new System.Drawing.Size(75, 23);
            this.btnActivity.TabIndex = 183;
            this.btnActivity.Text = "商家活动";
            this.btnActivity.UseVisualStyleBackColor = true;
            this.btnActivity.Visible = false;
            // 
            // btnSuggestion
            // 
            this.btnSuggestion.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSuggestion.Enabled = false;
            this.btnSuggestion.Location = new System.Drawing.Point(411, 2);
            this.btnSuggestion.Name = "btnSuggestion";
            this.btnSuggestion.Size = new System.Drawing.Size(75, 23);
            this.btnSuggestion.TabIndex = 182;
            this.btnSuggestion.Text = "待采购";
            this.btnSuggestion.UseVisualStyleBackColor = true;
            this.btnSuggestion.Visible = false;
            // 
            // pnlData
            // 
            this.pnlData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlData.Controls.Add(this.dgvData);
            this.pnlData.Location = new System.Drawing.Point(3, 279);
            this.pnlData.Margin = new System.Windows.Forms.Padding(2);
            this.pnlData.Name = "pnlData";
            this.pnlData.Size = new System.Drawing.Size(920, 120);
            this.pnlData.TabIndex = 187;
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
            this.dgvData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(920, 120);
            this.dgvData.Sort = new string[] {
        "CreateTime",
        "desc"};
            this.dgvData.TabIndex = 176;
            this.dgvData.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_CellMouseDoubleClick);
            // 
            // UcPurchasePlanEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlData);
            this.Controls.Add(this.cmbSupplier);
            this.Controls.Add(this.btnActivity);
            this.Controls.Add(this.btnSuggestion);
            this.Controls.Add(this.gbMain);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnEditGood);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnGoodManage);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.pnlDetail);
            this.Controls.Add(this.btnAudit);
            this.Controls.Add(this.btnSetColumn);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.Name = "UcPurchasePlanEdit";
            this.Size = new System.Drawing.Size(928, 430);
            this.Load += new System.EventHandler(this.UcPurchasePlanEdit_Load);
            this.pnlDetail.ResumeLayout(false);
            this.pnlDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudQuantityOneDaySale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPriceSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPriceZb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQuantityZb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPriceLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQuantityCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudQuantity)).EndInit();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            this.pnlData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox pnlDetail;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtApvNo;
        private System.Windows.Forms.Label lbApvNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFactoryAddr;
        private System.Windows.Forms.Label lbFactoryAddr;
        private Evsatra.Common.UserDataCrl.QueryGood.GoodSelectControl ucGoodCode;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nudQuantityCurrent;
        private System.Windows.Forms.Label labelBase11;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnSavePurList;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nudQuantity;
        private System.Windows.Forms.Label labelBase32;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtStyle;
        private System.Windows.Forms.Label lbDoesType;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFactory;
        private System.Windows.Forms.Label labelBase25;
        private System.Windows.Forms.Label labelBase36;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.Label labelBase26;
        private System.Windows.Forms.Label labelBase28;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnEditGood;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnGoodManage;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnAudit;
        private System.Windows.Forms.Button btnSetColumn;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nudQuantityOneDaySale;
        private System.Windows.Forms.Label label5;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nudPriceSale;
        private System.Windows.Forms.Label label4;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nudPriceZb;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nudQuantityZb;
        private System.Windows.Forms.Label label1;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nudPriceLast;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nudTotalAmt;
        private System.Windows.Forms.Label labelBase23;
        private System.Windows.Forms.Label labelBase24;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtDoesType;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtUsefulDate;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtContactsTel;
        private System.Windows.Forms.Label label6;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtContacts;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblRemarkList;
        private System.Windows.Forms.Label label8;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtUnit;
        private System.Windows.Forms.Label lblImgUrl;
        private System.Windows.Forms.GroupBox gbMain;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSupplier;
        private System.Windows.Forms.Button btnSupplier;
        private System.Windows.Forms.Label labelBase9;
        private System.Windows.Forms.TextBox txtContactsTelYd;
        private System.Windows.Forms.Label lblContactsTelYd;
        private System.Windows.Forms.TextBox txtContactsYd;
        private System.Windows.Forms.Label lblContactsYd;
        private System.Windows.Forms.ComboBox cmbAudit;
        private System.Windows.Forms.Label lblAudit;
        private System.Windows.Forms.ComboBox cmbMaker;
        private System.Windows.Forms.Label lblSupplier;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.DateTimePicker dtpPurPlanTime;
        private System.Windows.Forms.TextBox txtPurPlanNum;
        private System.Windows.Forms.Button btnSaveMain;
        private System.Windows.Forms.Label lblMaker;
        private System.Windows.Forms.Label labelBase19;
        private System.Windows.Forms.Label labelBase14;
        private System.Windows.Forms.Label lblPurPlanNum;
        private System.Windows.Forms.ComboBox cmbSupplier;
        private System.Windows.Forms.Button btnActivity;
        private System.Windows.Forms.Button btnSuggestion;
        private System.Windows.Forms.Panel pnlData;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvData;
    }
}
