namespace Evsatra.Frm.SysManage.DrgBatchInitial
{
    partial class frmDrgInitialEdit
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.lblBDoesType = new System.Windows.Forms.Label();
            this.labelBase9 = new System.Windows.Forms.Label();
            this.lblBStyle = new System.Windows.Forms.Label();
            this.labelBase15 = new System.Windows.Forms.Label();
            this.labelBase14 = new System.Windows.Forms.Label();
            this.labelBase20 = new System.Windows.Forms.Label();
            this.labelBase19 = new System.Windows.Forms.Label();
            this.labelBase18 = new System.Windows.Forms.Label();
            this.txtBGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.txtBGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.txtBFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.txtBCurrQty = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.txtBDoCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.labelBase26 = new System.Windows.Forms.Label();
            this.labelBase33 = new System.Windows.Forms.Label();
            this.txtBStyle = new System.Windows.Forms.TextBox();
            this.labelBase35 = new System.Windows.Forms.Label();
            this.labelBase77 = new System.Windows.Forms.Label();
            this.txtBDrgName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.txtBBarCode = new System.Windows.Forms.TextBox();
            this.lblBDrgType = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.labelBase81 = new System.Windows.Forms.Label();
            this.labelBase76 = new System.Windows.Forms.Label();
            this.labelBase73 = new System.Windows.Forms.Label();
            this.labelBase65 = new System.Windows.Forms.Label();
            this.ntxtBSinglePrc = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox();
            this.ntxtRetailPrc = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox();
            this.chkBRetailSale = new System.Windows.Forms.CheckBox();
            this.lblBMainUnit = new System.Windows.Forms.Label();
            this.lblBRetailUnit = new System.Windows.Forms.Label();
            this.lblBSubUnit = new System.Windows.Forms.Label();
            this.labelBase28 = new System.Windows.Forms.Label();
            this.labelBase27 = new System.Windows.Forms.Label();
            this.cmbBMdfAccuracy = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.cmbBPeriodAccuracy = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.pnlBTop = new System.Windows.Forms.Panel();
            this.cmbBDoesType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.lblBTypeTip = new System.Windows.Forms.Label();
            this.labelBase10 = new System.Windows.Forms.Label();
            this.lblBGoodName = new System.Windows.Forms.Label();
            this.lblBRetailUnitFlag = new System.Windows.Forms.Label();
            this.lblBRetailO = new System.Windows.Forms.Label();
            this.nUDRetailRate = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.txtBPackQty = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.nUDPeriod = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx();
            this.cmbBRetailUnit = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.cmbBMainUnit = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.chkBFirstApvTable = new System.Windows.Forms.CheckBox();
            this.chkBChnReadme = new System.Windows.Forms.CheckBox();
            this.cmbBCuringWay = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.cmbBStorageCdtion = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.labelBase59 = new System.Windows.Forms.Label();
            this.labelBase21 = new System.Windows.Forms.Label();
            this.cmbBStmMode = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.cmbBDrugType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.cmbBGoodType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.txtBApvNo = new System.Windows.Forms.TextBox();
            this.lblBApvNo = new System.Windows.Forms.Label();
            this.txtBRetailQty = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.chkBImport = new System.Windows.Forms.CheckBox();
            this.dgvExMatchList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx();
            this.SelfSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodStdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoesType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.PackQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinUnit = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.GbCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBBottom = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblBLastFlag = new System.Windows.Forms.Label();
            this.btnBNextRecord = new System.Windows.Forms.Button();
            this.btnBMatch = new System.Windows.Forms.Button();
            this.btnBClose = new System.Windows.Forms.Button();
            this.btnBAgainGet = new System.Windows.Forms.Button();
            this.txtBNApvNo = new System.Windows.Forms.TextBox();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.txtBNBarCode = new System.Windows.Forms.TextBox();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.lblTips = new System.Windows.Forms.Label();
            this.pcB = new System.Windows.Forms.PictureBox();
            this.pnlBBaseInfo = new System.Windows.Forms.Panel();
            this.pnlBTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUDRetailRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExMatchList)).BeginInit();
            this.pnlBBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcB)).BeginInit();
            this.pnlBBaseInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(5, 11);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(53, 12);
            this.labelBase4.TabIndex = 107;
            this.labelBase4.Text = "商品编码";
            // 
            // lblBDoesType
            // 
            this.lblBDoesType.AutoSize = true;
            this.lblBDoesType.Location = new System.Drawing.Point(511, 36);
            this.lblBDoesType.Name = "lblBDoesType";
            this.lblBDoesType.Size = new System.Drawing.Size(29, 12);
            this.lblBDoesType.TabIndex = 114;
            this.lblBDoesType.Text = "剂型";
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.Location = new System.Drawing.Point(242, 36);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(41, 12);
            this.labelBase9.TabIndex = 120;
            this.labelBase9.Text = "快捷码";
            // 
            // lblBStyle
            // 
            this.lblBStyle.AutoSize = true;
            this.lblBStyle.Location = new System.Drawing.Point(491, 91);
            this.lblBStyle.Name = "lblBStyle";
            this.lblBStyle.Size = new System.Drawing.Size(53, 12);
            this.lblBStyle.TabIndex = 122;
            this.lblBStyle.Text = "包装规格";
            // 
            // labelBase15
            // 
            this.labelBase15.AutoSize = true;
            this.labelBase15.Location = new System.Drawing.Point(736, 91);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(41, 12);
            this.labelBase15.TabIndex = 123;
            this.labelBase15.Text = "有效期";
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(5, 36);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(53, 12);
            this.labelBase14.TabIndex = 126;
            this.labelBase14.Text = "商品名称";
            // 
            // labelBase20
            // 
            this.labelBase20.AutoSize = true;
            this.labelBase20.Location = new System.Drawing.Point(487, 11);
            this.labelBase20.Name = "labelBase20";
            this.labelBase20.Size = new System.Drawing.Size(53, 12);
            this.labelBase20.TabIndex = 127;
            this.labelBase20.Text = "商品类型";
            // 
            // labelBase19
            // 
            this.labelBase19.AutoSize = true;
            this.labelBase19.Location = new System.Drawing.Point(3, 143);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(53, 12);
            this.labelBase19.TabIndex = 128;
            this.labelBase19.Text = "当前数量";
            // 
            // labelBase18
            // 
            this.labelBase18.AutoSize = true;
            this.labelBase18.Location = new System.Drawing.Point(487, 62);
            this.labelBase18.Name = "labelBase18";
            this.labelBase18.Size = new System.Drawing.Size(53, 12);
            this.labelBase18.TabIndex = 130;
            this.labelBase18.Text = "生产厂家";
            // 
            // txtBGoodCode
            // 
            this.txtBGoodCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtBGoodCode.Location = new System.Drawing.Point(62, 7);
            this.txtBGoodCode.Name = "txtBGoodCode";
            this.txtBGoodCode.ReadOnly = true;
            this.txtBGoodCode.Size = new System.Drawing.Size(142, 21);
            this.txtBGoodCode.TabIndex = 0;
            // 
            // txtBGoodName
            // 
            this.txtBGoodName.BackColor = System.Drawing.Color.White;
            this.txtBGoodName.Location = new System.Drawing.Point(62, 32);
            this.txtBGoodName.MaxLength = 128;
            this.txtBGoodName.Name = "txtBGoodName";
            this.txtBGoodName.Size = new System.Drawing.Size(142, 21);
            this.txtBGoodName.TabIndex = 4;
            // 
            // txtBFactory
            // 
            this.txtBFactory.BackColor = System.Drawing.Color.White;
            this.txtBFactory.Location = new System.Drawing.Point(548, 58);
            this.txtBFactory.MaxLength = 64;
            this.txtBFactory.Name = "txtBFactory";
            this.txtBFactory.ReadOnly = true;
            this.txtBFactory.Size = new System.Drawing.Size(383, 21);
            this.txtBFactory.TabIndex = 119;
            // 
            // txtBCurrQty
            // 
            this.txtBCurrQty.BackColor = System.Drawing.Color.White;
            this.txtBCurrQty.Location = new System.Drawing.Point(62, 140);
            this.txtBCurrQty.Name = "txtBCurrQty";
            this.txtBCurrQty.ReadOnly = true;
            this.txtBCurrQty.Size = new System.Drawing.Size(140, 21);
            this.txtBCurrQty.TabIndex = 13;
            // 
            // txtBDoCode
            // 
            this.txtBDoCode.BackColor = System.Drawing.Color.White;
            this.txtBDoCode.Location = new System.Drawing.Point(289, 32);
            this.txtBDoCode.MaxLength = 64;
            this.txtBDoCode.Name = "txtBDoCode";
            this.txtBDoCode.Size = new System.Drawing.Size(89, 21);
            this.txtBDoCode.TabIndex = 5;
            this.txtBDoCode.DoubleClick += new System.EventHandler(this.txtBDoCode_DoubleClick);
            // 
            // labelBase26
            // 
            this.labelBase26.AutoSize = true;
            this.labelBase26.BackColor = System.Drawing.Color.Transparent;
            this.labelBase26.Location = new System.Drawing.Point(254, 11);
            this.labelBase26.Name = "labelBase26";
            this.labelBase26.Size = new System.Drawing.Size(29, 12);
            this.labelBase26.TabIndex = 131;
            this.labelBase26.Text = "条码";
            // 
            // labelBase33
            // 
            this.labelBase33.AutoSize = true;
            this.labelBase33.BackColor = System.Drawing.Color.Transparent;
            this.labelBase33.Location = new System.Drawing.Point(17, 62);
            this.labelBase33.Name = "labelBase33";
            this.labelBase33.Size = new System.Drawing.Size(41, 12);
            this.labelBase33.TabIndex = 132;
            this.labelBase33.Text = "通用名";
            // 
            // txtBStyle
            // 
            this.txtBStyle.BackColor = System.Drawing.Color.White;
            this.txtBStyle.Location = new System.Drawing.Point(548, 87);
            this.txtBStyle.Name = "txtBStyle";
            this.txtBStyle.Size = new System.Drawing.Size(142, 21);
            this.txtBStyle.TabIndex = 6;
            // 
            // labelBase35
            // 
            this.labelBase35.AutoSize = true;
            this.labelBase35.Location = new System.Drawing.Point(910, 91);
            this.labelBase35.Name = "labelBase35";
            this.labelBase35.Size = new System.Drawing.Size(17, 12);
            this.labelBase35.TabIndex = 134;
            this.labelBase35.Text = "月";
            // 
            // labelBase77
            // 
            this.labelBase77.AutoSize = true;
            this.labelBase77.BackColor = System.Drawing.Color.Transparent;
            this.labelBase77.Location = new System.Drawing.Point(230, 91);
            this.labelBase77.Name = "labelBase77";
            this.labelBase77.Size = new System.Drawing.Size(53, 12);
            this.labelBase77.TabIndex = 129;
            this.labelBase77.Text = "包装单位";
            // 
            // txtBDrgName
            // 
            this.txtBDrgName.BackColor = System.Drawing.Color.White;
            this.txtBDrgName.Location = new System.Drawing.Point(62, 58);
            this.txtBDrgName.MaxLength = 128;
            this.txtBDrgName.Name = "txtBDrgName";
            this.txtBDrgName.ReadOnly = true;
            this.txtBDrgName.Size = new System.Drawing.Size(396, 21);
            this.txtBDrgName.TabIndex = 24;
            // 
            // txtBBarCode
            // 
            this.txtBBarCode.BackColor = System.Drawing.Color.White;
            this.txtBBarCode.Location = new System.Drawing.Point(289, 7);
            this.txtBBarCode.MaxLength = 50;
            this.txtBBarCode.Name = "txtBBarCode";
            this.txtBBarCode.Size = new System.Drawing.Size(169, 21);
            this.txtBBarCode.TabIndex = 1;
            // 
            // lblBDrgType
            // 
            this.lblBDrgType.AutoSize = true;
            this.lblBDrgType.BackColor = System.Drawing.Color.Transparent;
            this.lblBDrgType.Location = new System.Drawing.Point(718, 11);
            this.lblBDrgType.Name = "lblBDrgType";
            this.lblBDrgType.Size = new System.Drawing.Size(53, 12);
            this.lblBDrgType.TabIndex = 136;
            this.lblBDrgType.Text = "药品分类";
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(5, 91);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(53, 12);
            this.labelBase7.TabIndex = 138;
            this.labelBase7.Text = "包装数量";
            // 
            // labelBase81
            // 
            this.labelBase81.AutoSize = true;
            this.labelBase81.Location = new System.Drawing.Point(17, 119);
            this.labelBase81.Name = "labelBase81";
            this.labelBase81.Size = new System.Drawing.Size(41, 12);
            this.labelBase81.TabIndex = 151;
            this.labelBase81.Text = "零售价";
            // 
            // labelBase76
            // 
            this.labelBase76.AutoSize = true;
            this.labelBase76.Location = new System.Drawing.Point(730, 119);
            this.labelBase76.Name = "labelBase76";
            this.labelBase76.Size = new System.Drawing.Size(41, 12);
            this.labelBase76.TabIndex = 152;
            this.labelBase76.Text = "拆零价";
            // 
            // labelBase73
            // 
            this.labelBase73.AutoSize = true;
            this.labelBase73.Location = new System.Drawing.Point(297, 119);
            this.labelBase73.Name = "labelBase73";
            this.labelBase73.Size = new System.Drawing.Size(53, 12);
            this.labelBase73.TabIndex = 153;
            this.labelBase73.Text = "拆零单位";
            // 
            // labelBase65
            // 
            this.labelBase65.AutoSize = true;
            this.labelBase65.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase65.ForeColor = System.Drawing.Color.YellowGreen;
            this.labelBase65.Location = new System.Drawing.Point(502, 116);
            this.labelBase65.Name = "labelBase65";
            this.labelBase65.Size = new System.Drawing.Size(15, 14);
            this.labelBase65.TabIndex = 154;
            this.labelBase65.Text = "1";
            // 
            // ntxtBSinglePrc
            // 
            this.ntxtBSinglePrc.BackColor = System.Drawing.Color.White;
            this.ntxtBSinglePrc.CustomMaxDecimalLength = 4;
            this.ntxtBSinglePrc.CustomMaxIntegerLength = 7;
            this.ntxtBSinglePrc.CustomMinDecimalLength = 0;
            this.ntxtBSinglePrc.CustomMinIntegerLength = 0;
            this.ntxtBSinglePrc.Location = new System.Drawing.Point(62, 115);
            this.ntxtBSinglePrc.MaxLength = 12;
            this.ntxtBSinglePrc.Name = "ntxtBSinglePrc";
            this.ntxtBSinglePrc.Size = new System.Drawing.Size(142, 21);
            this.ntxtBSinglePrc.TabIndex = 8;
            this.ntxtBSinglePrc.Text = "0.0000";
            this.ntxtBSinglePrc.Value = new decimal(new int[] { 0, 0, 0, 262144 });
            // 
            // ntxtRetailPrc
            // 
            this.ntxtRetailPrc.BackColor = System.Drawing.Color.White;
            this.ntxtRetailPrc.CustomMaxDecimalLength = 4;
            this.ntxtRetailPrc.CustomMaxIntegerLength = 7;
            this.ntxtRetailPrc.CustomMinDecimalLength = 0;
            this.ntxtRetailPrc.CustomMinIntegerLength = 0;
            this.ntxtRetailPrc.Location = new System.Drawing.Point(783, 115);
            this.ntxtRetailPrc.MaxLength = 12;
            this.ntxtRetailPrc.Name = "ntxtRetailPrc";
            this.ntxtRetailPrc.ReadOnly = true;
            this.ntxtRetailPrc.Size = new System.Drawing.Size(87, 21);
            this.ntxtRetailPrc.TabIndex = 12;
            this.ntxtRetailPrc.Text = "0.0000";
            this.ntxtRetailPrc.Value = new decimal(new int[] { 0, 0, 0, 262144 });
            // 
            // chkBRetailSale
            // 
            this.chkBRetailSale.AutoSize = true;
            this.chkBRetailSale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.chkBRetailSale.Checked = true;
            this.chkBRetailSale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBRetailSale.Location = new System.Drawing.Point(243, 117);
            this.chkBRetailSale.Name = "chkBRetailSale";
            this.chkBRetailSale.Size = new System.Drawing.Size(48, 16);
            this.chkBRetailSale.TabIndex = 9;
            this.chkBRetailSale.Text = "拆零";
            this.chkBRetailSale.UseVisualStyleBackColor = false;
            this.chkBRetailSale.CheckedChanged += new System.EventHandler(this.chkBRetailSale_CheckedChanged);
            // 
            // lblBMainUnit
            // 
            this.lblBMainUnit.AutoSize = true;
            this.lblBMainUnit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBMainUnit.ForeColor = System.Drawing.Color.YellowGreen;
            this.lblBMainUnit.Location = new System.Drawing.Point(522, 117);
            this.lblBMainUnit.Name = "lblBMainUnit";
            this.lblBMainUnit.Size = new System.Drawing.Size(0, 12);
            this.lblBMainUnit.TabIndex = 148;
            // 
            // lblBRetailUnit
            // 
            this.lblBRetailUnit.AutoSize = true;
            this.lblBRetailUnit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBRetailUnit.ForeColor = System.Drawing.Color.YellowGreen;
            this.lblBRetailUnit.Location = new System.Drawing.Point(876, 119);
            this.lblBRetailUnit.Name = "lblBRetailUnit";
            this.lblBRetailUnit.Size = new System.Drawing.Size(12, 12);
            this.lblBRetailUnit.TabIndex = 156;
            this.lblBRetailUnit.Text = "/";
            // 
            // lblBSubUnit
            // 
            this.lblBSubUnit.AutoSize = true;
            this.lblBSubUnit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBSubUnit.ForeColor = System.Drawing.Color.YellowGreen;
            this.lblBSubUnit.Location = new System.Drawing.Point(697, 119);
            this.lblBSubUnit.Name = "lblBSubUnit";
            this.lblBSubUnit.Size = new System.Drawing.Size(0, 12);
            this.lblBSubUnit.TabIndex = 155;
            // 
            // labelBase28
            // 
            this.labelBase28.AutoSize = true;
            this.labelBase28.Location = new System.Drawing.Point(481, 145);
            this.labelBase28.Name = "labelBase28";
            this.labelBase28.Size = new System.Drawing.Size(89, 12);
            this.labelBase28.TabIndex = 161;
            this.labelBase28.Text = "生产日期精确度";
            // 
            // labelBase27
            // 
            this.labelBase27.AutoSize = true;
            this.labelBase27.Location = new System.Drawing.Point(724, 145);
            this.labelBase27.Name = "labelBase27";
            this.labelBase27.Size = new System.Drawing.Size(77, 12);
            this.labelBase27.TabIndex = 162;
            this.labelBase27.Text = "有效期精确度";
            // 
            // cmbBMdfAccuracy
            // 
            this.cmbBMdfAccuracy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBMdfAccuracy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBMdfAccuracy.FormattingEnabled = true;
            this.cmbBMdfAccuracy.Location = new System.Drawing.Point(578, 141);
            this.cmbBMdfAccuracy.Name = "cmbBMdfAccuracy";
            this.cmbBMdfAccuracy.SelectedValueEX = null;
            this.cmbBMdfAccuracy.SelectedValueEX_Int = null;
            this.cmbBMdfAccuracy.SelectedValueEX_Str = "";
            this.cmbBMdfAccuracy.Size = new System.Drawing.Size(110, 20);
            this.cmbBMdfAccuracy.TabIndex = 15;
            // 
            // cmbBPeriodAccuracy
            // 
            this.cmbBPeriodAccuracy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBPeriodAccuracy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBPeriodAccuracy.FormattingEnabled = true;
            this.cmbBPeriodAccuracy.Location = new System.Drawing.Point(813, 141);
            this.cmbBPeriodAccuracy.Name = "cmbBPeriodAccuracy";
            this.cmbBPeriodAccuracy.SelectedValueEX = null;
            this.cmbBPeriodAccuracy.SelectedValueEX_Int = null;
            this.cmbBPeriodAccuracy.SelectedValueEX_Str = "";
            this.cmbBPeriodAccuracy.Size = new System.Drawing.Size(118, 20);
            this.cmbBPeriodAccuracy.TabIndex = 16;
            // 
            // pnlBTop
            // 
            this.pnlBTop.Controls.Add(this.cmbBDoesType);
            this.pnlBTop.Controls.Add(this.lblBTypeTip);
            this.pnlBTop.Controls.Add(this.labelBase10);
            this.pnlBTop.Controls.Add(this.lblBGoodName);
            this.pnlBTop.Controls.Add(this.lblBRetailUnitFlag);
            this.pnlBTop.Controls.Add(this.lblBRetailO);
            this.pnlBTop.Controls.Add(this.nUDRetailRate);
            this.pnlBTop.Controls.Add(this.labelBase8);
            this.pnlBTop.Controls.Add(this.txtBPackQty);
            this.pnlBTop.Controls.Add(this.nUDPeriod);
            this.pnlBTop.Controls.Add(this.cmbBRetailUnit);
            this.pnlBTop.Controls.Add(this.cmbBMainUnit);
            this.pnlBTop.Controls.Add(this.chkBFirstApvTable);
            this.pnlBTop.Controls.Add(this.chkBChnReadme);
            this.pnlBTop.Controls.Add(this.cmbBCuringWay);
            this.pnlBTop.Controls.Add(this.cmbBStorageCdtion);
            this.pnlBTop.Controls.Add(this.labelBase59);
            this.pnlBTop.Controls.Add(this.labelBase21);
            this.pnlBTop.Controls.Add(this.cmbBStmMode);
            this.pnlBTop.Controls.Add(this.labelBase6);
            this.pnlBTop.Controls.Add(this.cmbBDrugType);
            this.pnlBTop.Controls.Add(this.cmbBGoodType);
            this.pnlBTop.Controls.Add(this.txtBApvNo);
            this.pnlBTop.Controls.Add(this.lblBApvNo);
            this.pnlBTop.Controls.Add(this.txtBRetailQty);
            this.pnlBTop.Controls.Add(this.labelBase1);
            this.pnlBTop.Controls.Add(this.cmbBPeriodAccuracy);
            this.pnlBTop.Controls.Add(this.cmbBMdfAccuracy);
            this.pnlBTop.Controls.Add(this.ntxtBSinglePrc);
            this.pnlBTop.Controls.Add(this.labelBase76);
            this.pnlBTop.Controls.Add(this.labelBase81);
            this.pnlBTop.Controls.Add(this.lblBRetailUnit);
            this.pnlBTop.Controls.Add(this.lblBSubUnit);
            this.pnlBTop.Controls.Add(this.ntxtRetailPrc);
            this.pnlBTop.Controls.Add(this.labelBase65);
            this.pnlBTop.Controls.Add(this.labelBase27);
            this.pnlBTop.Controls.Add(this.labelBase73);
            this.pnlBTop.Controls.Add(this.lblBMainUnit);
            this.pnlBTop.Controls.Add(this.labelBase28);
            this.pnlBTop.Controls.Add(this.labelBase7);
            this.pnlBTop.Controls.Add(this.lblBDrgType);
            this.pnlBTop.Controls.Add(this.txtBBarCode);
            this.pnlBTop.Controls.Add(this.chkBRetailSale);
            this.pnlBTop.Controls.Add(this.txtBDrgName);
            this.pnlBTop.Controls.Add(this.labelBase77);
            this.pnlBTop.Controls.Add(this.labelBase35);
            this.pnlBTop.Controls.Add(this.txtBStyle);
            this.pnlBTop.Controls.Add(this.labelBase33);
            this.pnlBTop.Controls.Add(this.labelBase26);
            this.pnlBTop.Controls.Add(this.txtBDoCode);
            this.pnlBTop.Controls.Add(this.txtBCurrQty);
            this.pnlBTop.Controls.Add(this.txtBFactory);
            this.pnlBTop.Controls.Add(this.txtBGoodName);
            this.pnlBTop.Controls.Add(this.txtBGoodCode);
            this.pnlBTop.Controls.Add(this.chkBImport);
            this.pnlBTop.Controls.Add(this.labelBase18);
            this.pnlBTop.Controls.Add(this.labelBase19);
            this.pnlBTop.Controls.Add(this.labelBase20);
            this.pnlBTop.Controls.Add(this.labelBase14);
            this.pnlBTop.Controls.Add(this.labelBase15);
            this.pnlBTop.Controls.Add(this.lblBStyle);
            this.pnlBTop.Controls.Add(this.labelBase9);
            this.pnlBTop.Controls.Add(this.lblBDoesType);
            this.pnlBTop.Controls.Add(this.labelBase4);
            this.pnlBTop.Location = new System.Drawing.Point(0, 0);
            this.pnlBTop.Name = "pnlBTop";
            this.pnlBTop.Size = new System.Drawing.Size(1030, 187);
            this.pnlBTop.TabIndex = 0;
            // 
            // cmbBDoesType
            // 
            this.cmbBDoesType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBDoesType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBDoesType.FormattingEnabled = true;
            this.cmbBDoesType.Location = new System.Drawing.Point(548, 34);
            this.cmbBDoesType.Name = "cmbBDoesType";
            this.cmbBDoesType.SelectedValueEX = null;
            this.cmbBDoesType.SelectedValueEX_Int = null;
            this.cmbBDoesType.SelectedValueEX_Str = "";
            this.cmbBDoesType.Size = new System.Drawing.Size(140, 20);
            this.cmbBDoesType.TabIndex = 204;
            // 
            // lblBTypeTip
            // 
            this.lblBTypeTip.AutoSize = true;
            this.lblBTypeTip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lblBTypeTip.ForeColor = System.Drawing.Color.Red;
            this.lblBTypeTip.Location = new System.Drawing.Point(851, 11);
            this.lblBTypeTip.Name = "lblBTypeTip";
            this.lblBTypeTip.Size = new System.Drawing.Size(148, 12);
            this.lblBTypeTip.TabIndex = 203;
            this.lblBTypeTip.Text = "非药品，可直接确定匹配";
            this.lblBTypeTip.Visible = false;
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.ForeColor = System.Drawing.Color.Red;
            this.labelBase10.Location = new System.Drawing.Point(210, 174);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(11, 12);
            this.labelBase10.TabIndex = 202;
            this.labelBase10.Text = "*";
            this.labelBase10.Visible = false;
            // 
            // lblBGoodName
            // 
            this.lblBGoodName.AutoSize = true;
            this.lblBGoodName.ForeColor = System.Drawing.Color.Red;
            this.lblBGoodName.Location = new System.Drawing.Point(210, 37);
            this.lblBGoodName.Name = "lblBGoodName";
            this.lblBGoodName.Size = new System.Drawing.Size(11, 12);
            this.lblBGoodName.TabIndex = 201;
            this.lblBGoodName.Text = "*";
            this.lblBGoodName.Visible = false;
            // 
            // lblBRetailUnitFlag
            // 
            this.lblBRetailUnitFlag.AutoSize = true;
            this.lblBRetailUnitFlag.ForeColor = System.Drawing.Color.Red;
            this.lblBRetailUnitFlag.Location = new System.Drawing.Point(460, 119);
            this.lblBRetailUnitFlag.Name = "lblBRetailUnitFlag";
            this.lblBRetailUnitFlag.Size = new System.Drawing.Size(11, 12);
            this.lblBRetailUnitFlag.TabIndex = 200;
            this.lblBRetailUnitFlag.Text = "*";
            this.lblBRetailUnitFlag.Visible = false;
            // 
            // lblBRetailO
            // 
            this.lblBRetailO.AutoSize = true;
            this.lblBRetailO.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBRetailO.ForeColor = System.Drawing.Color.Green;
            this.lblBRetailO.Location = new System.Drawing.Point(904, 118);
            this.lblBRetailO.Name = "lblBRetailO";
            this.lblBRetailO.Size = new System.Drawing.Size(0, 14);
            this.lblBRetailO.TabIndex = 199;
            // 
            // nUDRetailRate
            // 
            this.nUDRetailRate.Location = new System.Drawing.Point(548, 115);
            this.nUDRetailRate.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nUDRetailRate.Name = "nUDRetailRate";
            this.nUDRetailRate.Size = new System.Drawing.Size(140, 21);
            this.nUDRetailRate.TabIndex = 11;
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.labelBase8.ForeColor = System.Drawing.Color.Red;
            this.labelBase8.Location = new System.Drawing.Point(384, 36);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(57, 12);
            this.labelBase8.TabIndex = 197;
            this.labelBase8.Text = "双击生成";
            // 
            // txtBPackQty
            // 
            this.txtBPackQty.BackColor = System.Drawing.Color.White;
            this.txtBPackQty.Location = new System.Drawing.Point(62, 87);
            this.txtBPackQty.Name = "txtBPackQty";
            this.txtBPackQty.ReadOnly = true;
            this.txtBPackQty.Size = new System.Drawing.Size(142, 21);
            this.txtBPackQty.TabIndex = 196;
            // 
            // nUDPeriod
            // 
            this.nUDPeriod.Location = new System.Drawing.Point(783, 87);
            this.nUDPeriod.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.nUDPeriod.Name = "nUDPeriod";
            this.nUDPeriod.Size = new System.Drawing.Size(102, 21);
            this.nUDPeriod.TabIndex = 7;
            // 
            // cmbBRetailUnit
            // 
            this.cmbBRetailUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBRetailUnit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBRetailUnit.FormattingEnabled = true;
            this.cmbBRetailUnit.Location = new System.Drawing.Point(356, 115);
            this.cmbBRetailUnit.Name = "cmbBRetailUnit";
            this.cmbBRetailUnit.SelectedValueEX = null;
            this.cmbBRetailUnit.SelectedValueEX_Int = null;
            this.cmbBRetailUnit.SelectedValueEX_Str = "";
            this.cmbBRetailUnit.Size = new System.Drawing.Size(102, 20);
            this.cmbBRetailUnit.TabIndex = 10;
            // 
            // cmbBMainUnit
            // 
            this.cmbBMainUnit.BackColor = System.Drawing.Color.White;
            this.cmbBMainUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBMainUnit.Enabled = false;
            this.cmbBMainUnit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBMainUnit.FormattingEnabled = true;
            this.cmbBMainUnit.Location = new System.Drawing.Point(289, 87);
            this.cmbBMainUnit.Name = "cmbBMainUnit";
            this.cmbBMainUnit.SelectedValueEX = null;
            this.cmbBMainUnit.SelectedValueEX_Int = null;
            this.cmbBMainUnit.SelectedValueEX_Str = "";
            this.cmbBMainUnit.Size = new System.Drawing.Size(169, 20);
            this.cmbBMainUnit.TabIndex = 193;
            // 
            // chkBFirstApvTable
            // 
            this.chkBFirstApvTable.AutoSize = true;
            this.chkBFirstApvTable.Location = new System.Drawing.Point(856, 170);
            this.chkBFirstApvTable.Name = "chkBFirstApvTable";
            this.chkBFirstApvTable.Size = new System.Drawing.Size(84, 16);
            this.chkBFirstApvTable.TabIndex = 22;
            this.chkBFirstApvTable.Text = "首营审批表";
            this.chkBFirstApvTable.UseVisualStyleBackColor = true;
            // 
            // chkBChnReadme
            // 
            this.chkBChnReadme.AutoSize = true;
            this.chkBChnReadme.Location = new System.Drawing.Point(770, 170);
            this.chkBChnReadme.Name = "chkBChnReadme";
            this.chkBChnReadme.Size = new System.Drawing.Size(84, 16);
            this.chkBChnReadme.TabIndex = 21;
            this.chkBChnReadme.Text = "中文说明书";
            this.chkBChnReadme.UseVisualStyleBackColor = true;
            // 
            // cmbBCuringWay
            // 
            this.cmbBCuringWay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBCuringWay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBCuringWay.FormattingEnabled = true;
            this.cmbBCuringWay.Location = new System.Drawing.Point(548, 168);
            this.cmbBCuringWay.Name = "cmbBCuringWay";
            this.cmbBCuringWay.SelectedValueEX = null;
            this.cmbBCuringWay.SelectedValueEX_Int = null;
            this.cmbBCuringWay.SelectedValueEX_Str = "";
            this.cmbBCuringWay.Size = new System.Drawing.Size(140, 20);
            this.cmbBCuringWay.TabIndex = 19;
            // 
            // cmbBStorageCdtion
            // 
            this.cmbBStorageCdtion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBStorageCdtion.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBStorageCdtion.FormattingEnabled = true;
            this.cmbBStorageCdtion.Location = new System.Drawing.Point(289, 168);
            this.cmbBStorageCdtion.Name = "cmbBStorageCdtion";
            this.cmbBStorageCdtion.SelectedValueEX = null;
            this.cmbBStorageCdtion.SelectedValueEX_Int = null;
            this.cmbBStorageCdtion.SelectedValueEX_Str = "";
            this.cmbBStorageCdtion.Size = new System.Drawing.Size(169, 20);
            this.cmbBStorageCdtion.TabIndex = 18;
            // 
            // labelBase59
            // 
            this.labelBase59.AutoSize = true;
            this.labelBase59.Location = new System.Drawing.Point(488, 172);
            this.labelBase59.Name = "labelBase59";
            this.labelBase59.Size = new System.Drawing.Size(53, 12);
            this.labelBase59.TabIndex = 189;
            this.labelBase59.Text = "养护方式";
            // 
            // labelBase21
            // 
            this.labelBase21.AutoSize = true;
            this.labelBase21.Location = new System.Drawing.Point(230, 172);
            this.labelBase21.Name = "labelBase21";
            this.labelBase21.Size = new System.Drawing.Size(53, 12);
            this.labelBase21.TabIndex = 188;
            this.labelBase21.Text = "储存条件";
            // 
            // cmbBStmMode
            // 
            this.cmbBStmMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBStmMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBStmMode.FormattingEnabled = true;
            this.cmbBStmMode.Location = new System.Drawing.Point(62, 168);
            this.cmbBStmMode.Name = "cmbBStmMode";
            this.cmbBStmMode.SelectedValueEX = null;
            this.cmbBStmMode.SelectedValueEX_Int = null;
            this.cmbBStmMode.SelectedValueEX_Str = "";
            this.cmbBStmMode.Size = new System.Drawing.Size(142, 20);
            this.cmbBStmMode.TabIndex = 17;
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(5, 172);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(53, 12);
            this.labelBase6.TabIndex = 187;
            this.labelBase6.Text = "结算方式";
            // 
            // cmbBDrugType
            // 
            this.cmbBDrugType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBDrugType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBDrugType.FormattingEnabled = true;
            this.cmbBDrugType.Location = new System.Drawing.Point(783, 7);
            this.cmbBDrugType.Name = "cmbBDrugType";
            this.cmbBDrugType.SelectedValueEX = null;
            this.cmbBDrugType.SelectedValueEX_Int = null;
            this.cmbBDrugType.SelectedValueEX_Str = "";
            this.cmbBDrugType.Size = new System.Drawing.Size(62, 20);
            this.cmbBDrugType.TabIndex = 3;
            // 
            // cmbBGoodType
            // 
            this.cmbBGoodType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBGoodType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBGoodType.FormattingEnabled = true;
            this.cmbBGoodType.Items.AddRange(new object[] {
            "药品",
            "器械",
            "化妆品",
            "食品",
            "保健品",
            "中药材",
            "其它"});
            this.cmbBGoodType.Location = new System.Drawing.Point(548, 7);
            this.cmbBGoodType.Name = "cmbBGoodType";
            this.cmbBGoodType.SelectedValueEX = null;
            this.cmbBGoodType.SelectedValueEX_Int = null;
            this.cmbBGoodType.SelectedValueEX_Str = "";
            this.cmbBGoodType.Size = new System.Drawing.Size(140, 20);
            this.cmbBGoodType.TabIndex = 2;
            this.cmbBGoodType.SelectedIndexChanged += new System.EventHandler(this.cmbBGoodType_SelectedIndexChanged);
            // 
            // txtBApvNo
            // 
            this.txtBApvNo.BackColor = System.Drawing.Color.White;
            this.txtBApvNo.Location = new System.Drawing.Point(783, 33);
            this.txtBApvNo.MaxLength = 50;
            this.txtBApvNo.Name = "txtBApvNo";
            this.txtBApvNo.ReadOnly = true;
            this.txtBApvNo.Size = new System.Drawing.Size(148, 21);
            this.txtBApvNo.TabIndex = 165;
            // 
            // lblBApvNo
            // 
            this.lblBApvNo.AutoSize = true;
            this.lblBApvNo.BackColor = System.Drawing.Color.Transparent;
            this.lblBApvNo.Location = new System.Drawing.Point(718, 37);
            this.lblBApvNo.Name = "lblBApvNo";
            this.lblBApvNo.Size = new System.Drawing.Size(53, 12);
            this.lblBApvNo.TabIndex = 166;
            this.lblBApvNo.Text = "批准文号";
            // 
            // txtBRetailQty
            // 
            this.txtBRetailQty.BackColor = System.Drawing.Color.White;
            this.txtBRetailQty.Location = new System.Drawing.Point(289, 140);
            this.txtBRetailQty.Name = "txtBRetailQty";
            this.txtBRetailQty.ReadOnly = true;
            this.txtBRetailQty.Size = new System.Drawing.Size(169, 21);
            this.txtBRetailQty.TabIndex = 14;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(230, 144);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(53, 12);
            this.labelBase1.TabIndex = 163;
            this.labelBase1.Text = "拆零数量";
            // 
            // chkBImport
            // 
            this.chkBImport.AutoSize = true;
            this.chkBImport.Location = new System.Drawing.Point(720, 170);
            this.chkBImport.Name = "chkBImport";
            this.chkBImport.Size = new System.Drawing.Size(48, 16);
            this.chkBImport.TabIndex = 20;
            this.chkBImport.Text = "进口";
            this.chkBImport.UseVisualStyleBackColor = true;
            // 
            // dgvExMatchList
            // 
            this.dgvExMatchList.AllowUserToAddRows = false;
            this.dgvExMatchList.AllowUserToDeleteRows = false;
            this.dgvExMatchList.AllowUserToResizeRows = false;
            this.dgvExMatchList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExMatchList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExMatchList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExMatchList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExMatchList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExMatchList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelfSelect,
            this.ID,
            this.BarCode,
            this.GoodStdCode,
            this.ProductName,
            this.Factory,
            this.ApvNo,
            this.DoesType,
            this.Style,
            this.Unit,
            this.PackQty,
            this.MinUnit,
            this.GbCode,
            this.DataFrom});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExMatchList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExMatchList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExMatchList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvExMatchList.EnableHeadersVisualStyles = false;
            this.dgvExMatchList.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvExMatchList.Location = new System.Drawing.Point(0, 206);
            this.dgvExMatchList.MultiSelect = false;
            this.dgvExMatchList.Name = "dgvExMatchList";
            this.dgvExMatchList.ReadOnly = true;
            this.dgvExMatchList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExMatchList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExMatchList.RowHeadersVisible = false;
            this.dgvExMatchList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvExMatchList.RowTemplate.Height = 23;
            this.dgvExMatchList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvExMatchList.Size = new System.Drawing.Size(887, 268);
            this.dgvExMatchList.Sort = new string[] { "", "" };
            this.dgvExMatchList.TabIndex = 1;
            this.dgvExMatchList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExMatchList_CellContentClick);
            this.dgvExMatchList.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvExMatchList_CellMouseDoubleClick);
            this.dgvExMatchList.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvExMatchList_CellValidating);
            this.dgvExMatchList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExMatchList_CellValueChanged);
            this.dgvExMatchList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvExMatchList_DataError);
            this.dgvExMatchList.SelectionChanged += new System.EventHandler(this.dgvExMatchList_SelectionChanged);
            // 
            // SelfSelect
            // 
            this.SelfSelect.HeaderText = "选择";
            this.SelfSelect.Name = "SelfSelect";
            this.SelfSelect.ReadOnly = true;
            this.SelfSelect.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SelfSelect.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.SelfSelect.Width = 40;
            // 
            // ID
            // 
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ID.Visible = false;
            // 
            // BarCode
            // 
            this.BarCode.HeaderText = "条形码";
            this.BarCode.Name = "BarCode";
            this.BarCode.ReadOnly = true;
            this.BarCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // GoodStdCode
            // 
            this.GoodStdCode.HeaderText = "标准码";
            this.GoodStdCode.Name = "GoodStdCode";
            this.GoodStdCode.ReadOnly = true;
            this.GoodStdCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GoodStdCode.Visible = false;
            // 
            // ProductName
            // 
            this.ProductName.HeaderText = "通用名称";
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            this.ProductName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Factory
            // 
            this.Factory.HeaderText = "生产企业";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            this.Factory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ApvNo
            // 
            this.ApvNo.HeaderText = "批准文号";
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.ReadOnly = true;
            this.ApvNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DoesType
            // 
            this.DoesType.HeaderText = "剂型";
            this.DoesType.Name = "DoesType";
            this.DoesType.ReadOnly = true;
            this.DoesType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Style
            // 
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            this.Style.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "主单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Unit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // PackQty
            // 
            this.PackQty.HeaderText = "包装数量";
            this.PackQty.Name = "PackQty";
            this.PackQty.ReadOnly = true;
            this.PackQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MinUnit
            // 
            this.MinUnit.DataPropertyName = "MinUnit";
            this.MinUnit.HeaderText = "最小单位";
            this.MinUnit.Name = "MinUnit";
            this.MinUnit.ReadOnly = true;
            this.MinUnit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MinUnit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.MinUnit.Visible = false;
            // 
            // GbCode
            // 
            this.GbCode.HeaderText = "本位码";
            this.GbCode.Name = "GbCode";
            this.GbCode.ReadOnly = true;
            this.GbCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GbCode.Visible = false;
            // 
            // DataFrom
            // 
            this.DataFrom.HeaderText = "数据来源";
            this.DataFrom.Name = "DataFrom";
            this.DataFrom.ReadOnly = true;
            this.DataFrom.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DataFrom.Visible = false;
            // 
            // pnlBBottom
            // 
            this.pnlBBottom.Controls.Add(this.label1);
            this.pnlBBottom.Controls.Add(this.lblBLastFlag);
            this.pnlBBottom.Controls.Add(this.btnBNextRecord);
            this.pnlBBottom.Controls.Add(this.btnBMatch);
            this.pnlBBottom.Controls.Add(this.btnBClose);
            this.pnlBBottom.Controls.Add(this.btnBAgainGet);
            this.pnlBBottom.Controls.Add(this.txtBNApvNo);
            this.pnlBBottom.Controls.Add(this.labelBase5);
            this.pnlBBottom.Controls.Add(this.txtBNBarCode);
            this.pnlBBottom.Controls.Add(this.labelBase3);
            this.pnlBBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBBottom.Location = new System.Drawing.Point(0, 474);
            this.pnlBBottom.Name = "pnlBBottom";
            this.pnlBBottom.Size = new System.Drawing.Size(887, 36);
            this.pnlBBottom.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(453, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 12);
            this.label1.TabIndex = 174;
            this.label1.Text = "注：回车键为匹配快捷键";
            // 
            // lblBLastFlag
            // 
            this.lblBLastFlag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBLastFlag.AutoSize = true;
            this.lblBLastFlag.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBLastFlag.ForeColor = System.Drawing.Color.Red;
            this.lblBLastFlag.Location = new System.Drawing.Point(279, 14);
            this.lblBLastFlag.Name = "lblBLastFlag";
            this.lblBLastFlag.Size = new System.Drawing.Size(148, 12);
            this.lblBLastFlag.TabIndex = 173;
            this.lblBLastFlag.Text = "已到达本页最后一条记录";
            this.lblBLastFlag.Visible = false;
            // 
            // btnBNextRecord
            // 
            this.btnBNextRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBNextRecord.Location = new System.Drawing.Point(726, 8);
            this.btnBNextRecord.Name = "btnBNextRecord";
            this.btnBNextRecord.Size = new System.Drawing.Size(75, 23);
            this.btnBNextRecord.TabIndex = 172;
            this.btnBNextRecord.Text = "跳过";
            this.btnBNextRecord.UseVisualStyleBackColor = true;
            this.btnBNextRecord.Click += new System.EventHandler(this.btnMatchNext_Click);
            // 
            // btnBMatch
            // 
            this.btnBMatch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBMatch.Location = new System.Drawing.Point(604, 8);
            this.btnBMatch.Name = "btnBMatch";
            this.btnBMatch.Size = new System.Drawing.Size(116, 23);
            this.btnBMatch.TabIndex = 171;
            this.btnBMatch.Text = "确定并匹配下一条";
            this.btnBMatch.UseVisualStyleBackColor = true;
            this.btnBMatch.Click += new System.EventHandler(this.btnMatch_Click);
            // 
            // btnBClose
            // 
            this.btnBClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBClose.Location = new System.Drawing.Point(807, 8);
            this.btnBClose.Name = "btnBClose";
            this.btnBClose.Size = new System.Drawing.Size(75, 23);
            this.btnBClose.TabIndex = 170;
            this.btnBClose.Text = "关闭";
            this.btnBClose.UseVisualStyleBackColor = true;
            this.btnBClose.Click += new System.EventHandler(this.btnBClose_Click);
            // 
            // btnBAgainGet
            // 
            this.btnBAgainGet.Location = new System.Drawing.Point(232, 8);
            this.btnBAgainGet.Name = "btnBAgainGet";
            this.btnBAgainGet.Size = new System.Drawing.Size(75, 23);
            this.btnBAgainGet.TabIndex = 169;
            this.btnBAgainGet.Text = "重新获取";
            this.btnBAgainGet.UseVisualStyleBackColor = true;
            this.btnBAgainGet.Click += new System.EventHandler(this.btnBAgainGet_Click);
            // 
            // txtBNApvNo
            // 
            this.txtBNApvNo.BackColor = System.Drawing.Color.White;
            this.txtBNApvNo.Location = new System.Drawing.Point(64, 7);
            this.txtBNApvNo.MaxLength = 50;
            this.txtBNApvNo.Name = "txtBNApvNo";
            this.txtBNApvNo.Size = new System.Drawing.Size(161, 21);
            this.txtBNApvNo.TabIndex = 167;
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.BackColor = System.Drawing.Color.Transparent;
            this.labelBase5.Location = new System.Drawing.Point(1, 11);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(53, 12);
            this.labelBase5.TabIndex = 168;
            this.labelBase5.Text = "批准文号";
            // 
            // txtBNBarCode
            // 
            this.txtBNBarCode.BackColor = System.Drawing.Color.White;
            this.txtBNBarCode.Location = new System.Drawing.Point(45, 7);
            this.txtBNBarCode.MaxLength = 50;
            this.txtBNBarCode.Name = "txtBNBarCode";
            this.txtBNBarCode.Size = new System.Drawing.Size(180, 21);
            this.txtBNBarCode.TabIndex = 132;
            this.txtBNBarCode.Visible = false;
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.BackColor = System.Drawing.Color.Transparent;
            this.labelBase3.Location = new System.Drawing.Point(11, 11);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(29, 12);
            this.labelBase3.TabIndex = 133;
            this.labelBase3.Text = "条码";
            this.labelBase3.Visible = false;
            // 
            // lblTips
            // 
            this.lblTips.AutoSize = true;
            this.lblTips.BackColor = System.Drawing.SystemColors.Window;
            this.lblTips.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTips.ForeColor = System.Drawing.Color.Red;
            this.lblTips.Location = new System.Drawing.Point(379, 302);
            this.lblTips.Name = "lblTips";
            this.lblTips.Size = new System.Drawing.Size(309, 22);
            this.lblTips.TabIndex = 44;
            this.lblTips.Text = "流通服务地址未启用或错误！";
            this.lblTips.Visible = false;
            // 
            // pcB
            // 
            this.pcB.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pcB.BackColor = System.Drawing.Color.Transparent;
            this.pcB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pcB.Location = new System.Drawing.Point(340, 327);
            this.pcB.Name = "pcB";
            this.pcB.Size = new System.Drawing.Size(32, 32);
            this.pcB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcB.TabIndex = 49;
            this.pcB.TabStop = false;
            // 
            // pnlBBaseInfo
            // 
            this.pnlBBaseInfo.AutoScroll = true;
            this.pnlBBaseInfo.Controls.Add(this.pnlBTop);
            this.pnlBBaseInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBBaseInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlBBaseInfo.Name = "pnlBBaseInfo";
            this.pnlBBaseInfo.Size = new System.Drawing.Size(887, 206);
            this.pnlBBaseInfo.TabIndex = 205;
            // 
            // frmDrgInitialEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBClose;
            this.ClientSize = new System.Drawing.Size(887, 510);
            this.Controls.Add(this.pcB);
            this.Controls.Add(this.lblTips);
            this.Controls.Add(this.dgvExMatchList);
            this.Controls.Add(this.pnlBBaseInfo);
            this.Controls.Add(this.pnlBBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDrgInitialEdit";
            this.ShowInTaskbar = false;
            this.Text = "药品初始化";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmDrgInitialEdit_Load);
            this.pnlBTop.ResumeLayout(false);
            this.pnlBTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUDRetailRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUDPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExMatchList)).EndInit();
            this.pnlBBottom.ResumeLayout(false);
            this.pnlBBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcB)).EndInit();
            this.pnlBBaseInfo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label lblBDoesType;
        private System.Windows.Forms.Label labelBase9;
        private System.Windows.Forms.Label lblBStyle;
        private System.Windows.Forms.Label labelBase15;
        private System.Windows.Forms.Label labelBase14;
        private System.Windows.Forms.Label labelBase20;
        private System.Windows.Forms.Label labelBase19;
        private System.Windows.Forms.Label labelBase18;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBGoodCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBGoodName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBFactory;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBCurrQty;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBDoCode;
        private System.Windows.Forms.Label labelBase26;
        private System.Windows.Forms.Label labelBase33;
        private System.Windows.Forms.TextBox txtBStyle;
        private System.Windows.Forms.Label labelBase35;
        private System.Windows.Forms.Label labelBase77;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBDrgName;
        private System.Windows.Forms.TextBox txtBBarCode;
        private System.Windows.Forms.Label lblBDrgType;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Label labelBase81;
        private System.Windows.Forms.Label labelBase76;
        private System.Windows.Forms.Label labelBase73;
        private System.Windows.Forms.Label labelBase65;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox ntxtBSinglePrc;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox ntxtRetailPrc;
        private System.Windows.Forms.CheckBox chkBRetailSale;
        private System.Windows.Forms.Label lblBMainUnit;
        private System.Windows.Forms.Label lblBRetailUnit;
        private System.Windows.Forms.Label lblBSubUnit;
        private System.Windows.Forms.Label labelBase28;
        private System.Windows.Forms.Label labelBase27;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBMdfAccuracy;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBPeriodAccuracy;
        private System.Windows.Forms.Panel pnlBTop;
        private System.Windows.Forms.CheckBox chkBImport;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBRetailQty;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExMatchList;
        private System.Windows.Forms.TextBox txtBApvNo;
        private System.Windows.Forms.Label lblBApvNo;
        private System.Windows.Forms.Panel pnlBBottom;
        private System.Windows.Forms.Button btnBClose;
        private System.Windows.Forms.Button btnBAgainGet;
        private System.Windows.Forms.TextBox txtBNApvNo;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.TextBox txtBNBarCode;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Button btnBNextRecord;
        private System.Windows.Forms.Button btnBMatch;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBGoodType;
        private System.Windows.Forms.Label lblBLastFlag;
        private System.Windows.Forms.Label lblTips;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBDrugType;
        private System.Windows.Forms.CheckBox chkBFirstApvTable;
        private System.Windows.Forms.CheckBox chkBChnReadme;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBCuringWay;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBStorageCdtion;
        private System.Windows.Forms.Label labelBase59;
        private System.Windows.Forms.Label labelBase21;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBStmMode;
        private System.Windows.Forms.Label labelBase6;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBPackQty;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nUDPeriod;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBRetailUnit;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBMainUnit;
        private System.Windows.Forms.Label labelBase8;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx nUDRetailRate;
        private System.Windows.Forms.Label lblBRetailO;
        private System.Windows.Forms.Label lblBRetailUnitFlag;
        private System.Windows.Forms.Label lblBGoodName;
        private System.Windows.Forms.Label labelBase10;
        private System.Windows.Forms.Label lblBTypeTip;
        private System.Windows.Forms.PictureBox pcB;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBDoesType;
        private System.Windows.Forms.Panel pnlBBaseInfo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelfSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodStdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoesType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewComboBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackQty;
        private System.Windows.Forms.DataGridViewComboBoxColumn MinUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn GbCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataFrom;
        private System.Windows.Forms.Label label1;
    }
}
