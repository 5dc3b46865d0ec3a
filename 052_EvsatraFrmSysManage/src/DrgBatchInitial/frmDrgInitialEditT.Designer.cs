namespace Evsatra.Frm.SysManage.DrgBatchInitial
{
    partial class frmDrgInitialEditT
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
            this.components = new System.ComponentModel.Container();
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
            this.txtBGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBCurrQty = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBDoCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase26 = new System.Windows.Forms.Label();
            this.labelBase33 = new System.Windows.Forms.Label();
            this.txtBStyle = new System.Windows.Forms.TextBox();
            this.labelBase35 = new System.Windows.Forms.Label();
            this.labelBase77 = new System.Windows.Forms.Label();
            this.txtBDrgName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBBarCode = new System.Windows.Forms.TextBox();
            this.lblBDrgType = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.labelBase81 = new System.Windows.Forms.Label();
            this.labelBase28 = new System.Windows.Forms.Label();
            this.labelBase27 = new System.Windows.Forms.Label();
            this.cmbBMdfAccuracy = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBPeriodAccuracy = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.pnlBTop = new System.Windows.Forms.Panel();
            this.cmbBDoesType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.lblBRetail = new System.Windows.Forms.Label();
            this.cmbBRetailUnit = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.ntxtBSinglePrc = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.ntxtRetailPrc = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtBRetailRate = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.txtBConvertRate = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.cmbBMainUnit = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBDrugType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase76 = new System.Windows.Forms.Label();
            this.lblBRetailUnit = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.lblBSubUnit = new System.Windows.Forms.Label();
            this.txtBRetailQty = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase65 = new System.Windows.Forms.Label();
            this.labelBase73 = new System.Windows.Forms.Label();
            this.lblBMainUnit = new System.Windows.Forms.Label();
            this.chkBRetailSale = new System.Windows.Forms.CheckBox();
            this.txtBPeriod = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.lbTypeTip = new System.Windows.Forms.Label();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.chkBFirstApvTable = new System.Windows.Forms.CheckBox();
            this.chkBChnReadme = new System.Windows.Forms.CheckBox();
            this.cmbBCuringWay = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.cmbBStorageCdtion = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase59 = new System.Windows.Forms.Label();
            this.labelBase21 = new System.Windows.Forms.Label();
            this.cmbBStmMode = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase6 = new System.Windows.Forms.Label();
            this.cmbBGoodType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtBApvNo = new System.Windows.Forms.TextBox();
            this.lblBApvNo = new System.Windows.Forms.Label();
            this.chkBImport = new System.Windows.Forms.CheckBox();
            this.dgvExMatchList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoesType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodStdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.PackQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinUnit = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.GbCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataFrom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBBottom = new System.Windows.Forms.Panel();
            this.lblBLastFlag = new System.Windows.Forms.Label();
            this.btnBNextRecord = new System.Windows.Forms.Button();
            this.btnBMatch = new System.Windows.Forms.Button();
            this.btnBClose = new System.Windows.Forms.Button();
            this.btnBAgainGet = new System.Windows.Forms.Button();
            this.txtBNApvNo = new System.Windows.Forms.TextBox();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.lblTips = new System.Windows.Forms.Label();
            this.pcB = new System.Windows.Forms.PictureBox();
            this.pnlBBaseInfo = new System.Windows.Forms.Panel();
            this.pnlBTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtBSinglePrc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtRetailPrc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBRetailRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBConvertRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExMatchList)).BeginInit();
            this.pnlBBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcB)).BeginInit();
            this.pnlBBaseInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(8, 11);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(53, 12);
            this.labelBase4.TabIndex = 107;
            this.labelBase4.Text = "商品编码";
            // 
            // lblBDoesType
            // 
            this.lblBDoesType.AutoSize = true;
            this.lblBDoesType.Location = new System.Drawing.Point(516, 35);
            this.lblBDoesType.Name = "lblBDoesType";
            this.lblBDoesType.Size = new System.Drawing.Size(29, 12);
            this.lblBDoesType.TabIndex = 114;
            this.lblBDoesType.Text = "剂型";
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.Location = new System.Drawing.Point(253, 36);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(41, 12);
            this.labelBase9.TabIndex = 120;
            this.labelBase9.Text = "快捷码";
            // 
            // lblBStyle
            // 
            this.lblBStyle.AutoSize = true;
            this.lblBStyle.Location = new System.Drawing.Point(492, 87);
            this.lblBStyle.Name = "lblBStyle";
            this.lblBStyle.Size = new System.Drawing.Size(53, 12);
            this.lblBStyle.TabIndex = 122;
            this.lblBStyle.Text = "包装规格";
            // 
            // labelBase15
            // 
            this.labelBase15.AutoSize = true;
            this.labelBase15.Location = new System.Drawing.Point(736, 88);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(41, 12);
            this.labelBase15.TabIndex = 123;
            this.labelBase15.Text = "有效期";
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(8, 36);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(53, 12);
            this.labelBase14.TabIndex = 126;
            this.labelBase14.Text = "商品名称";
            // 
            // labelBase20
            // 
            this.labelBase20.AutoSize = true;
            this.labelBase20.Location = new System.Drawing.Point(492, 11);
            this.labelBase20.Name = "labelBase20";
            this.labelBase20.Size = new System.Drawing.Size(53, 12);
            this.labelBase20.TabIndex = 127;
            this.labelBase20.Text = "商品类型";
            // 
            // labelBase19
            // 
            this.labelBase19.AutoSize = true;
            this.labelBase19.Location = new System.Drawing.Point(8, 140);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(53, 12);
            this.labelBase19.TabIndex = 128;
            this.labelBase19.Text = "当前数量";
            // 
            // labelBase18
            // 
            this.labelBase18.AutoSize = true;
            this.labelBase18.Location = new System.Drawing.Point(492, 62);
            this.labelBase18.Name = "labelBase18";
            this.labelBase18.Size = new System.Drawing.Size(53, 12);
            this.labelBase18.TabIndex = 130;
            this.labelBase18.Text = "生产厂家";
            // 
            // txtBGoodCode
            // 
            this.txtBGoodCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtBGoodCode.Location = new System.Drawing.Point(74, 7);
            this.txtBGoodCode.Name = "txtBGoodCode";
            this.txtBGoodCode.ReadOnly = true;
            this.txtBGoodCode.Size = new System.Drawing.Size(127, 21);
            this.txtBGoodCode.TabIndex = 104;
            // 
            // txtBGoodName
            // 
            this.txtBGoodName.BackColor = System.Drawing.Color.White;
            this.txtBGoodName.Location = new System.Drawing.Point(74, 32);
            this.txtBGoodName.MaxLength = 128;
            this.txtBGoodName.Name = "txtBGoodName";
            this.txtBGoodName.Size = new System.Drawing.Size(173, 21);
            this.txtBGoodName.TabIndex = 3;
            this.txtBGoodName.Leave += new System.EventHandler(this.txtBGoodName_Leave);
            // 
            // txtBFactory
            // 
            this.txtBFactory.Location = new System.Drawing.Point(550, 58);
            this.txtBFactory.MaxLength = 64;
            this.txtBFactory.Name = "txtBFactory";
            this.txtBFactory.ReadOnly = true;
            this.txtBFactory.Size = new System.Drawing.Size(383, 21);
            this.txtBFactory.TabIndex = 119;
            // 
            // txtBCurrQty
            // 
            this.txtBCurrQty.BackColor = System.Drawing.SystemColors.Control;
            this.txtBCurrQty.Location = new System.Drawing.Point(74, 136);
            this.txtBCurrQty.Name = "txtBCurrQty";
            this.txtBCurrQty.ReadOnly = true;
            this.txtBCurrQty.Size = new System.Drawing.Size(127, 21);
            this.txtBCurrQty.TabIndex = 141;
            // 
            // txtBDoCode
            // 
            this.txtBDoCode.BackColor = System.Drawing.Color.White;
            this.txtBDoCode.Location = new System.Drawing.Point(301, 32);
            this.txtBDoCode.MaxLength = 64;
            this.txtBDoCode.Name = "txtBDoCode";
            this.txtBDoCode.Size = new System.Drawing.Size(92, 21);
            this.txtBDoCode.TabIndex = 111;
            this.txtBDoCode.DoubleClick += new System.EventHandler(this.txtBDoCode_DoubleClick);
            // 
            // labelBase26
            // 
            this.labelBase26.AutoSize = true;
            this.labelBase26.BackColor = System.Drawing.Color.Transparent;
            this.labelBase26.Location = new System.Drawing.Point(229, 11);
            this.labelBase26.Name = "labelBase26";
            this.labelBase26.Size = new System.Drawing.Size(29, 12);
            this.labelBase26.TabIndex = 131;
            this.labelBase26.Text = "条码";
            // 
            // labelBase33
            // 
            this.labelBase33.AutoSize = true;
            this.labelBase33.BackColor = System.Drawing.Color.Transparent;
            this.labelBase33.Location = new System.Drawing.Point(20, 62);
            this.labelBase33.Name = "labelBase33";
            this.labelBase33.Size = new System.Drawing.Size(41, 12);
            this.labelBase33.TabIndex = 132;
            this.labelBase33.Text = "通用名";
            // 
            // txtBStyle
            // 
            this.txtBStyle.BackColor = System.Drawing.Color.White;
            this.txtBStyle.Location = new System.Drawing.Point(549, 83);
            this.txtBStyle.Name = "txtBStyle";
            this.txtBStyle.Size = new System.Drawing.Size(140, 21);
            this.txtBStyle.TabIndex = 6;
            // 
            // labelBase35
            // 
            this.labelBase35.AutoSize = true;
            this.labelBase35.Location = new System.Drawing.Point(872, 88);
            this.labelBase35.Name = "labelBase35";
            this.labelBase35.Size = new System.Drawing.Size(17, 12);
            this.labelBase35.TabIndex = 134;
            this.labelBase35.Text = "月";
            // 
            // labelBase77
            // 
            this.labelBase77.AutoSize = true;
            this.labelBase77.BackColor = System.Drawing.Color.Transparent;
            this.labelBase77.Location = new System.Drawing.Point(8, 88);
            this.labelBase77.Name = "labelBase77";
            this.labelBase77.Size = new System.Drawing.Size(53, 12);
            this.labelBase77.TabIndex = 129;
            this.labelBase77.Text = "包装单位";
            // 
            // txtBDrgName
            // 
            this.txtBDrgName.BackColor = System.Drawing.SystemColors.Control;
            this.txtBDrgName.Location = new System.Drawing.Point(74, 58);
            this.txtBDrgName.MaxLength = 128;
            this.txtBDrgName.Name = "txtBDrgName";
            this.txtBDrgName.ReadOnly = true;
            this.txtBDrgName.Size = new System.Drawing.Size(367, 21);
            this.txtBDrgName.TabIndex = 115;
            // 
            // txtBBarCode
            // 
            this.txtBBarCode.BackColor = System.Drawing.Color.White;
            this.txtBBarCode.Location = new System.Drawing.Point(261, 7);
            this.txtBBarCode.MaxLength = 50;
            this.txtBBarCode.Name = "txtBBarCode";
            this.txtBBarCode.Size = new System.Drawing.Size(180, 21);
            this.txtBBarCode.TabIndex = 0;
            // 
            // lblBDrgType
            // 
            this.lblBDrgType.AutoSize = true;
            this.lblBDrgType.BackColor = System.Drawing.Color.Transparent;
            this.lblBDrgType.Location = new System.Drawing.Point(662, 11);
            this.lblBDrgType.Name = "lblBDrgType";
            this.lblBDrgType.Size = new System.Drawing.Size(53, 12);
            this.lblBDrgType.TabIndex = 136;
            this.lblBDrgType.Text = "药品分类";
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(241, 87);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(53, 12);
            this.labelBase7.TabIndex = 138;
            this.labelBase7.Text = "包装数量";
            // 
            // labelBase81
            // 
            this.labelBase81.AutoSize = true;
            this.labelBase81.Location = new System.Drawing.Point(20, 113);
            this.labelBase81.Name = "labelBase81";
            this.labelBase81.Size = new System.Drawing.Size(41, 12);
            this.labelBase81.TabIndex = 151;
            this.labelBase81.Text = "零售价";
            // 
            // labelBase28
            // 
            this.labelBase28.AutoSize = true;
            this.labelBase28.Location = new System.Drawing.Point(453, 140);
            this.labelBase28.Name = "labelBase28";
            this.labelBase28.Size = new System.Drawing.Size(89, 12);
            this.labelBase28.TabIndex = 161;
            this.labelBase28.Text = "生产日期精确度";
            // 
            // labelBase27
            // 
            this.labelBase27.AutoSize = true;
            this.labelBase27.Location = new System.Drawing.Point(700, 140);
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
            this.cmbBMdfAccuracy.Location = new System.Drawing.Point(550, 136);
            this.cmbBMdfAccuracy.Name = "cmbBMdfAccuracy";
            this.cmbBMdfAccuracy.SelectedValueEX = null;
            this.cmbBMdfAccuracy.SelectedValueEX_Int = null;
            this.cmbBMdfAccuracy.SelectedValueEX_Str = "";
            this.cmbBMdfAccuracy.Size = new System.Drawing.Size(140, 20);
            this.cmbBMdfAccuracy.TabIndex = 13;
            // 
            // cmbBPeriodAccuracy
            // 
            this.cmbBPeriodAccuracy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBPeriodAccuracy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBPeriodAccuracy.FormattingEnabled = true;
            this.cmbBPeriodAccuracy.Location = new System.Drawing.Point(783, 136);
            this.cmbBPeriodAccuracy.Name = "cmbBPeriodAccuracy";
            this.cmbBPeriodAccuracy.SelectedValueEX = null;
            this.cmbBPeriodAccuracy.SelectedValueEX_Int = null;
            this.cmbBPeriodAccuracy.SelectedValueEX_Str = "";
            this.cmbBPeriodAccuracy.Size = new System.Drawing.Size(148, 20);
            this.cmbBPeriodAccuracy.TabIndex = 14;
            // 
            // pnlBTop
            // 
            this.pnlBTop.Controls.Add(this.cmbBDoesType);
            this.pnlBTop.Controls.Add(this.lblBRetail);
            this.pnlBTop.Controls.Add(this.cmbBRetailUnit);
            this.pnlBTop.Controls.Add(this.ntxtBSinglePrc);
            this.pnlBTop.Controls.Add(this.ntxtRetailPrc);
            this.pnlBTop.Controls.Add(this.txtBRetailRate);
            this.pnlBTop.Controls.Add(this.txtBConvertRate);
            this.pnlBTop.Controls.Add(this.cmbBMainUnit);
            this.pnlBTop.Controls.Add(this.cmbBDrugType);
            this.pnlBTop.Controls.Add(this.txtBCurrQty);
            this.pnlBTop.Controls.Add(this.labelBase76);
            this.pnlBTop.Controls.Add(this.labelBase19);
            this.pnlBTop.Controls.Add(this.lblBRetailUnit);
            this.pnlBTop.Controls.Add(this.labelBase1);
            this.pnlBTop.Controls.Add(this.lblBSubUnit);
            this.pnlBTop.Controls.Add(this.txtBRetailQty);
            this.pnlBTop.Controls.Add(this.txtBStyle);
            this.pnlBTop.Controls.Add(this.lblBStyle);
            this.pnlBTop.Controls.Add(this.labelBase65);
            this.pnlBTop.Controls.Add(this.labelBase73);
            this.pnlBTop.Controls.Add(this.lblBMainUnit);
            this.pnlBTop.Controls.Add(this.chkBRetailSale);
            this.pnlBTop.Controls.Add(this.txtBPeriod);
            this.pnlBTop.Controls.Add(this.lbTypeTip);
            this.pnlBTop.Controls.Add(this.labelBase8);
            this.pnlBTop.Controls.Add(this.chkBFirstApvTable);
            this.pnlBTop.Controls.Add(this.chkBChnReadme);
            this.pnlBTop.Controls.Add(this.cmbBCuringWay);
            this.pnlBTop.Controls.Add(this.cmbBStorageCdtion);
            this.pnlBTop.Controls.Add(this.labelBase59);
            this.pnlBTop.Controls.Add(this.labelBase21);
            this.pnlBTop.Controls.Add(this.cmbBStmMode);
            this.pnlBTop.Controls.Add(this.labelBase6);
            this.pnlBTop.Controls.Add(this.cmbBGoodType);
            this.pnlBTop.Controls.Add(this.txtBApvNo);
            this.pnlBTop.Controls.Add(this.lblBApvNo);
            this.pnlBTop.Controls.Add(this.cmbBPeriodAccuracy);
            this.pnlBTop.Controls.Add(this.cmbBMdfAccuracy);
            this.pnlBTop.Controls.Add(this.labelBase81);
            this.pnlBTop.Controls.Add(this.labelBase27);
            this.pnlBTop.Controls.Add(this.labelBase28);
            this.pnlBTop.Controls.Add(this.labelBase7);
            this.pnlBTop.Controls.Add(this.lblBDrgType);
            this.pnlBTop.Controls.Add(this.txtBBarCode);
            this.pnlBTop.Controls.Add(this.txtBDrgName);
            this.pnlBTop.Controls.Add(this.labelBase77);
            this.pnlBTop.Controls.Add(this.labelBase35);
            this.pnlBTop.Controls.Add(this.labelBase33);
            this.pnlBTop.Controls.Add(this.labelBase26);
            this.pnlBTop.Controls.Add(this.txtBDoCode);
            this.pnlBTop.Controls.Add(this.txtBFactory);
            this.pnlBTop.Controls.Add(this.txtBGoodName);
            this.pnlBTop.Controls.Add(this.txtBGoodCode);
            this.pnlBTop.Controls.Add(this.chkBImport);
            this.pnlBTop.Controls.Add(this.labelBase18);
            this.pnlBTop.Controls.Add(this.labelBase20);
            this.pnlBTop.Controls.Add(this.labelBase14);
            this.pnlBTop.Controls.Add(this.labelBase15);
            this.pnlBTop.Controls.Add(this.labelBase9);
            this.pnlBTop.Controls.Add(this.lblBDoesType);
            this.pnlBTop.Controls.Add(this.labelBase4);
            this.pnlBTop.Location = new System.Drawing.Point(0, 0);
            this.pnlBTop.Name = "pnlBTop";
            this.pnlBTop.Size = new System.Drawing.Size(1030, 182);
            this.pnlBTop.TabIndex = 0;
            // 
            // cmbBDoesType
            // 
            this.cmbBDoesType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBDoesType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBDoesType.FormattingEnabled = true;
            this.cmbBDoesType.Location = new System.Drawing.Point(549, 33);
            this.cmbBDoesType.Name = "cmbBDoesType";
            this.cmbBDoesType.SelectedValueEX = null;
            this.cmbBDoesType.SelectedValueEX_Int = null;
            this.cmbBDoesType.SelectedValueEX_Str = "";
            this.cmbBDoesType.Size = new System.Drawing.Size(140, 20);
            this.cmbBDoesType.TabIndex = 201;
            // 
            // lblBRetail
            // 
            this.lblBRetail.AutoSize = true;
            this.lblBRetail.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBRetail.ForeColor = System.Drawing.Color.Green;
            this.lblBRetail.Location = new System.Drawing.Point(902, 112);
            this.lblBRetail.Name = "lblBRetail";
            this.lblBRetail.Size = new System.Drawing.Size(35, 14);
            this.lblBRetail.TabIndex = 200;
            this.lblBRetail.Text = "原价";
            // 
            // cmbBRetailUnit
            // 
            this.cmbBRetailUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBRetailUnit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBRetailUnit.FormattingEnabled = true;
            this.cmbBRetailUnit.Location = new System.Drawing.Point(358, 110);
            this.cmbBRetailUnit.Name = "cmbBRetailUnit";
            this.cmbBRetailUnit.SelectedValueEX = null;
            this.cmbBRetailUnit.SelectedValueEX_Int = null;
            this.cmbBRetailUnit.SelectedValueEX_Str = "";
            this.cmbBRetailUnit.Size = new System.Drawing.Size(79, 20);
            this.cmbBRetailUnit.TabIndex = 10;
            this.cmbBRetailUnit.SelectedIndexChanged += new System.EventHandler(this.cmbBRetailUnit_SelectedIndexChanged);
            // 
            // ntxtBSinglePrc
            // 
            this.ntxtBSinglePrc.Location = new System.Drawing.Point(74, 110);
            this.ntxtBSinglePrc.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.ntxtBSinglePrc.Name = "ntxtBSinglePrc";
            this.ntxtBSinglePrc.Size = new System.Drawing.Size(127, 21);
            this.ntxtBSinglePrc.TabIndex = 8;
            // 
            // ntxtRetailPrc
            // 
            this.ntxtRetailPrc.Location = new System.Drawing.Point(783, 110);
            this.ntxtRetailPrc.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.ntxtRetailPrc.Name = "ntxtRetailPrc";
            this.ntxtRetailPrc.Size = new System.Drawing.Size(87, 21);
            this.ntxtRetailPrc.TabIndex = 12;
            // 
            // txtBRetailRate
            // 
            this.txtBRetailRate.Location = new System.Drawing.Point(550, 110);
            this.txtBRetailRate.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtBRetailRate.Name = "txtBRetailRate";
            this.txtBRetailRate.Size = new System.Drawing.Size(140, 21);
            this.txtBRetailRate.TabIndex = 11;
            this.txtBRetailRate.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.txtBRetailRate.ValueChanged += new System.EventHandler(this.txtBRetailRate_ValueChanged);
            // 
            // txtBConvertRate
            // 
            this.txtBConvertRate.Location = new System.Drawing.Point(300, 84);
            this.txtBConvertRate.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtBConvertRate.Name = "txtBConvertRate";
            this.txtBConvertRate.Size = new System.Drawing.Size(141, 21);
            this.txtBConvertRate.TabIndex = 5;
            this.txtBConvertRate.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtBConvertRate.ValueChanged += new System.EventHandler(this.txtBConvertRate_ValueChanged);
            // 
            // cmbBMainUnit
            // 
            this.cmbBMainUnit.BackColor = System.Drawing.Color.White;
            this.cmbBMainUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBMainUnit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBMainUnit.FormattingEnabled = true;
            this.cmbBMainUnit.Location = new System.Drawing.Point(74, 85);
            this.cmbBMainUnit.Name = "cmbBMainUnit";
            this.cmbBMainUnit.SelectedValueEX = null;
            this.cmbBMainUnit.SelectedValueEX_Int = null;
            this.cmbBMainUnit.SelectedValueEX_Str = "";
            this.cmbBMainUnit.Size = new System.Drawing.Size(127, 20);
            this.cmbBMainUnit.TabIndex = 4;
            this.cmbBMainUnit.SelectedIndexChanged += new System.EventHandler(this.cmbBMainUnit_SelectedIndexChanged);
            // 
            // cmbBDrugType
            // 
            this.cmbBDrugType.BackColor = System.Drawing.Color.White;
            this.cmbBDrugType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBDrugType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBDrugType.FormattingEnabled = true;
            this.cmbBDrugType.Location = new System.Drawing.Point(727, 6);
            this.cmbBDrugType.Name = "cmbBDrugType";
            this.cmbBDrugType.SelectedValueEX = null;
            this.cmbBDrugType.SelectedValueEX_Int = null;
            this.cmbBDrugType.SelectedValueEX_Str = "";
            this.cmbBDrugType.Size = new System.Drawing.Size(65, 20);
            this.cmbBDrugType.TabIndex = 2;
            // 
            // labelBase76
            // 
            this.labelBase76.AutoSize = true;
            this.labelBase76.Location = new System.Drawing.Point(736, 113);
            this.labelBase76.Name = "labelBase76";
            this.labelBase76.Size = new System.Drawing.Size(41, 12);
            this.labelBase76.TabIndex = 188;
            this.labelBase76.Text = "拆零价";
            // 
            // lblBRetailUnit
            // 
            this.lblBRetailUnit.AutoSize = true;
            this.lblBRetailUnit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBRetailUnit.ForeColor = System.Drawing.Color.YellowGreen;
            this.lblBRetailUnit.Location = new System.Drawing.Point(875, 113);
            this.lblBRetailUnit.Name = "lblBRetailUnit";
            this.lblBRetailUnit.Size = new System.Drawing.Size(12, 12);
            this.lblBRetailUnit.TabIndex = 192;
            this.lblBRetailUnit.Text = "/";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(240, 140);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(53, 12);
            this.labelBase1.TabIndex = 163;
            this.labelBase1.Text = "拆零数量";
            // 
            // lblBSubUnit
            // 
            this.lblBSubUnit.AutoSize = true;
            this.lblBSubUnit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBSubUnit.ForeColor = System.Drawing.Color.YellowGreen;
            this.lblBSubUnit.Location = new System.Drawing.Point(695, 114);
            this.lblBSubUnit.Name = "lblBSubUnit";
            this.lblBSubUnit.Size = new System.Drawing.Size(0, 12);
            this.lblBSubUnit.TabIndex = 191;
            // 
            // txtBRetailQty
            // 
            this.txtBRetailQty.BackColor = System.Drawing.SystemColors.Control;
            this.txtBRetailQty.Location = new System.Drawing.Point(301, 136);
            this.txtBRetailQty.Name = "txtBRetailQty";
            this.txtBRetailQty.ReadOnly = true;
            this.txtBRetailQty.Size = new System.Drawing.Size(93, 21);
            this.txtBRetailQty.TabIndex = 164;
            // 
            // labelBase65
            // 
            this.labelBase65.AutoSize = true;
            this.labelBase65.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelBase65.ForeColor = System.Drawing.Color.YellowGreen;
            this.labelBase65.Location = new System.Drawing.Point(507, 111);
            this.labelBase65.Name = "labelBase65";
            this.labelBase65.Size = new System.Drawing.Size(15, 14);
            this.labelBase65.TabIndex = 190;
            this.labelBase65.Text = "1";
            // 
            // labelBase73
            // 
            this.labelBase73.AutoSize = true;
            this.labelBase73.Location = new System.Drawing.Point(301, 113);
            this.labelBase73.Name = "labelBase73";
            this.labelBase73.Size = new System.Drawing.Size(53, 12);
            this.labelBase73.TabIndex = 189;
            this.labelBase73.Text = "拆零单位";
            // 
            // lblBMainUnit
            // 
            this.lblBMainUnit.AutoSize = true;
            this.lblBMainUnit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBMainUnit.ForeColor = System.Drawing.Color.YellowGreen;
            this.lblBMainUnit.Location = new System.Drawing.Point(525, 113);
            this.lblBMainUnit.Name = "lblBMainUnit";
            this.lblBMainUnit.Size = new System.Drawing.Size(0, 12);
            this.lblBMainUnit.TabIndex = 186;
            // 
            // chkBRetailSale
            // 
            this.chkBRetailSale.AutoSize = true;
            this.chkBRetailSale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.chkBRetailSale.Checked = true;
            this.chkBRetailSale.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBRetailSale.Location = new System.Drawing.Point(247, 112);
            this.chkBRetailSale.Name = "chkBRetailSale";
            this.chkBRetailSale.Size = new System.Drawing.Size(48, 16);
            this.chkBRetailSale.TabIndex = 9;
            this.chkBRetailSale.Text = "拆零";
            this.chkBRetailSale.UseVisualStyleBackColor = false;
            this.chkBRetailSale.CheckedChanged += new System.EventHandler(this.chkBRetailSale_CheckedChanged);
            // 
            // txtBPeriod
            // 
            this.txtBPeriod.Location = new System.Drawing.Point(783, 84);
            this.txtBPeriod.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.txtBPeriod.Name = "txtBPeriod";
            this.txtBPeriod.Size = new System.Drawing.Size(87, 21);
            this.txtBPeriod.TabIndex = 7;
            // 
            // lbTypeTip
            // 
            this.lbTypeTip.AutoSize = true;
            this.lbTypeTip.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.lbTypeTip.ForeColor = System.Drawing.Color.Red;
            this.lbTypeTip.Location = new System.Drawing.Point(798, 10);
            this.lbTypeTip.Name = "lbTypeTip";
            this.lbTypeTip.Size = new System.Drawing.Size(148, 12);
            this.lbTypeTip.TabIndex = 183;
            this.lbTypeTip.Text = "非药品，可直接确定匹配";
            this.lbTypeTip.Visible = false;
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.labelBase8.ForeColor = System.Drawing.Color.Red;
            this.labelBase8.Location = new System.Drawing.Point(399, 36);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(57, 12);
            this.labelBase8.TabIndex = 183;
            this.labelBase8.Text = "双击生成";
            this.labelBase8.DoubleClick += new System.EventHandler(this.txtBDoCode_DoubleClick);
            // 
            // chkBFirstApvTable
            // 
            this.chkBFirstApvTable.AutoSize = true;
            this.chkBFirstApvTable.Location = new System.Drawing.Point(846, 165);
            this.chkBFirstApvTable.Name = "chkBFirstApvTable";
            this.chkBFirstApvTable.Size = new System.Drawing.Size(84, 16);
            this.chkBFirstApvTable.TabIndex = 20;
            this.chkBFirstApvTable.Text = "首营审批表";
            this.chkBFirstApvTable.UseVisualStyleBackColor = true;
            // 
            // chkBChnReadme
            // 
            this.chkBChnReadme.AutoSize = true;
            this.chkBChnReadme.Location = new System.Drawing.Point(745, 165);
            this.chkBChnReadme.Name = "chkBChnReadme";
            this.chkBChnReadme.Size = new System.Drawing.Size(84, 16);
            this.chkBChnReadme.TabIndex = 19;
            this.chkBChnReadme.Text = "中文说明书";
            this.chkBChnReadme.UseVisualStyleBackColor = true;
            // 
            // cmbBCuringWay
            // 
            this.cmbBCuringWay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBCuringWay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBCuringWay.FormattingEnabled = true;
            this.cmbBCuringWay.Location = new System.Drawing.Point(514, 163);
            this.cmbBCuringWay.Name = "cmbBCuringWay";
            this.cmbBCuringWay.SelectedValueEX = null;
            this.cmbBCuringWay.SelectedValueEX_Int = null;
            this.cmbBCuringWay.SelectedValueEX_Str = "";
            this.cmbBCuringWay.Size = new System.Drawing.Size(127, 20);
            this.cmbBCuringWay.TabIndex = 17;
            // 
            // cmbBStorageCdtion
            // 
            this.cmbBStorageCdtion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBStorageCdtion.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBStorageCdtion.FormattingEnabled = true;
            this.cmbBStorageCdtion.Location = new System.Drawing.Point(301, 163);
            this.cmbBStorageCdtion.Name = "cmbBStorageCdtion";
            this.cmbBStorageCdtion.SelectedValueEX = null;
            this.cmbBStorageCdtion.SelectedValueEX_Int = null;
            this.cmbBStorageCdtion.SelectedValueEX_Str = "";
            this.cmbBStorageCdtion.Size = new System.Drawing.Size(93, 20);
            this.cmbBStorageCdtion.TabIndex = 16;
            // 
            // labelBase59
            // 
            this.labelBase59.AutoSize = true;
            this.labelBase59.Location = new System.Drawing.Point(454, 166);
            this.labelBase59.Name = "labelBase59";
            this.labelBase59.Size = new System.Drawing.Size(53, 12);
            this.labelBase59.TabIndex = 180;
            this.labelBase59.Text = "养护方式";
            // 
            // labelBase21
            // 
            this.labelBase21.AutoSize = true;
            this.labelBase21.Location = new System.Drawing.Point(241, 166);
            this.labelBase21.Name = "labelBase21";
            this.labelBase21.Size = new System.Drawing.Size(53, 12);
            this.labelBase21.TabIndex = 179;
            this.labelBase21.Text = "储存条件";
            // 
            // cmbBStmMode
            // 
            this.cmbBStmMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBStmMode.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBStmMode.FormattingEnabled = true;
            this.cmbBStmMode.Location = new System.Drawing.Point(74, 163);
            this.cmbBStmMode.Name = "cmbBStmMode";
            this.cmbBStmMode.SelectedValueEX = null;
            this.cmbBStmMode.SelectedValueEX_Int = null;
            this.cmbBStmMode.SelectedValueEX_Str = "";
            this.cmbBStmMode.Size = new System.Drawing.Size(127, 20);
            this.cmbBStmMode.TabIndex = 15;
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(8, 166);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(53, 12);
            this.labelBase6.TabIndex = 175;
            this.labelBase6.Text = "结算方式";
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
            this.cmbBGoodType.Location = new System.Drawing.Point(550, 7);
            this.cmbBGoodType.Name = "cmbBGoodType";
            this.cmbBGoodType.SelectedValueEX = null;
            this.cmbBGoodType.SelectedValueEX_Int = null;
            this.cmbBGoodType.SelectedValueEX_Str = "";
            this.cmbBGoodType.Size = new System.Drawing.Size(85, 20);
            this.cmbBGoodType.TabIndex = 1;
            this.cmbBGoodType.SelectedIndexChanged += new System.EventHandler(this.cmbBGoodType_SelectedIndexChanged);
            // 
            // txtBApvNo
            // 
            this.txtBApvNo.BackColor = System.Drawing.SystemColors.Control;
            this.txtBApvNo.Location = new System.Drawing.Point(783, 31);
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
            this.lblBApvNo.Location = new System.Drawing.Point(718, 36);
            this.lblBApvNo.Name = "lblBApvNo";
            this.lblBApvNo.Size = new System.Drawing.Size(53, 12);
            this.lblBApvNo.TabIndex = 166;
            this.lblBApvNo.Text = "批准文号";
            // 
            // chkBImport
            // 
            this.chkBImport.AutoSize = true;
            this.chkBImport.Location = new System.Drawing.Point(668, 165);
            this.chkBImport.Name = "chkBImport";
            this.chkBImport.Size = new System.Drawing.Size(48, 16);
            this.chkBImport.TabIndex = 18;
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
            this.ProductName,
            this.Factory,
            this.ApvNo,
            this.DoesType,
            this.Style,
            this.ID,
            this.BarCode,
            this.GoodStdCode,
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
            this.dgvExMatchList.Location = new System.Drawing.Point(0, 201);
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
            this.dgvExMatchList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExMatchList.Size = new System.Drawing.Size(784, 273);
            this.dgvExMatchList.Sort = new string[] {
        "",
        ""};
            this.dgvExMatchList.TabIndex = 1;
            this.dgvExMatchList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExMatchList_CellDoubleClick);
            this.dgvExMatchList.SelectionChanged += new System.EventHandler(this.dgvExMatchList_SelectionChanged);
            // 
            // ProductName
            // 
            this.ProductName.HeaderText = "通用名称";
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            this.ProductName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProductName.Width = 180;
            // 
            // Factory
            // 
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            this.Factory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Factory.Width = 180;
            // 
            // ApvNo
            // 
            this.ApvNo.HeaderText = "批准文号";
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.ReadOnly = true;
            this.ApvNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ApvNo.Width = 180;
            // 
            // DoesType
            // 
            this.DoesType.HeaderText = "剂型";
            this.DoesType.Name = "DoesType";
            this.DoesType.ReadOnly = true;
            this.DoesType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DoesType.Width = 150;
            // 
            // Style
            // 
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            this.Style.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Style.Width = 150;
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
            this.BarCode.Visible = false;
            // 
            // GoodStdCode
            // 
            this.GoodStdCode.HeaderText = "标准码";
            this.GoodStdCode.Name = "GoodStdCode";
            this.GoodStdCode.ReadOnly = true;
            this.GoodStdCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GoodStdCode.Visible = false;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "主单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Unit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Unit.Visible = false;
            // 
            // PackQty
            // 
            this.PackQty.HeaderText = "包装数量";
            this.PackQty.Name = "PackQty";
            this.PackQty.ReadOnly = true;
            this.PackQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PackQty.Visible = false;
            // 
            // MinUnit
            // 
            this.MinUnit.DataPropertyName = "MinUnit";
            this.MinUnit.HeaderText = "最小单位";
            this.MinUnit.Name = "MinUnit";
            this.MinUnit.ReadOnly = true;
            this.MinUnit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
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
            this.pnlBBottom.Controls.Add(this.lblBLastFlag);
            this.pnlBBottom.Controls.Add(this.btnBNextRecord);
            this.pnlBBottom.Controls.Add(this.btnBMatch);
            this.pnlBBottom.Controls.Add(this.btnBClose);
            this.pnlBBottom.Controls.Add(this.btnBAgainGet);
            this.pnlBBottom.Controls.Add(this.txtBNApvNo);
            this.pnlBBottom.Controls.Add(this.labelBase5);
            this.pnlBBottom.Controls.Add(this.labelBase3);
            this.pnlBBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBBottom.Location = new System.Drawing.Point(0, 474);
            this.pnlBBottom.Name = "pnlBBottom";
            this.pnlBBottom.Size = new System.Drawing.Size(784, 36);
            this.pnlBBottom.TabIndex = 2;
            // 
            // lblBLastFlag
            // 
            this.lblBLastFlag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBLastFlag.AutoSize = true;
            this.lblBLastFlag.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBLastFlag.ForeColor = System.Drawing.Color.Red;
            this.lblBLastFlag.Location = new System.Drawing.Point(330, 11);
            this.lblBLastFlag.Name = "lblBLastFlag";
            this.lblBLastFlag.Size = new System.Drawing.Size(172, 14);
            this.lblBLastFlag.TabIndex = 173;
            this.lblBLastFlag.Text = "已到达本页最后一条记录";
            this.lblBLastFlag.Visible = false;
            // 
            // btnBNextRecord
            // 
            this.btnBNextRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBNextRecord.Location = new System.Drawing.Point(631, 8);
            this.btnBNextRecord.Name = "btnBNextRecord";
            this.btnBNextRecord.Size = new System.Drawing.Size(75, 23);
            this.btnBNextRecord.TabIndex = 3;
            this.btnBNextRecord.Text = "跳过";
            this.btnBNextRecord.UseVisualStyleBackColor = true;
            this.btnBNextRecord.Click += new System.EventHandler(this.btnMatchNext_Click);
            // 
            // btnBMatch
            // 
            this.btnBMatch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBMatch.Location = new System.Drawing.Point(509, 7);
            this.btnBMatch.Name = "btnBMatch";
            this.btnBMatch.Size = new System.Drawing.Size(116, 23);
            this.btnBMatch.TabIndex = 2;
            this.btnBMatch.Text = "确定并匹配下一条";
            this.btnBMatch.UseVisualStyleBackColor = true;
            this.btnBMatch.Click += new System.EventHandler(this.btnMatch_Click);
            // 
            // btnBClose
            // 
            this.btnBClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBClose.Location = new System.Drawing.Point(708, 8);
            this.btnBClose.Name = "btnBClose";
            this.btnBClose.Size = new System.Drawing.Size(75, 23);
            this.btnBClose.TabIndex = 170;
            this.btnBClose.Text = "关闭";
            this.btnBClose.UseVisualStyleBackColor = true;
            this.btnBClose.Click += new System.EventHandler(this.btnBClose_Click);
            // 
            // btnBAgainGet
            // 
            this.btnBAgainGet.Location = new System.Drawing.Point(231, 7);
            this.btnBAgainGet.Name = "btnBAgainGet";
            this.btnBAgainGet.Size = new System.Drawing.Size(75, 23);
            this.btnBAgainGet.TabIndex = 1;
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
            this.txtBNApvNo.TabIndex = 0;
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
            this.lblTips.Location = new System.Drawing.Point(317, 292);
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
            this.pcB.InitialImage = null;
            this.pcB.Location = new System.Drawing.Point(333, 317);
            this.pcB.Name = "pcB";
            this.pcB.Size = new System.Drawing.Size(32, 32);
            this.pcB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcB.TabIndex = 50;
            this.pcB.TabStop = false;
            // 
            // pnlBBaseInfo
            // 
            this.pnlBBaseInfo.AutoScroll = true;
            this.pnlBBaseInfo.Controls.Add(this.pnlBTop);
            this.pnlBBaseInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBBaseInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlBBaseInfo.Name = "pnlBBaseInfo";
            this.pnlBBaseInfo.Size = new System.Drawing.Size(784, 201);
            this.pnlBBaseInfo.TabIndex = 202;
            // 
            // frmDrgInitialEditT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBClose;
            this.ClientSize = new System.Drawing.Size(784, 510);
            this.Controls.Add(this.dgvExMatchList);
            this.Controls.Add(this.pnlBBaseInfo);
            this.Controls.Add(this.pcB);
            this.Controls.Add(this.lblTips);
            this.Controls.Add(this.pnlBBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDrgInitialEditT";
            this.ShowInTaskbar = false;
            this.Text = "药品匹配(双击行可确定并匹配下一条)";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmDrgInitialEdit_Load);
            this.pnlBTop.ResumeLayout(false);
            this.pnlBTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtBSinglePrc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ntxtRetailPrc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBRetailRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBConvertRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBPeriod)).EndInit();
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
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Button btnBNextRecord;
        private System.Windows.Forms.Button btnBMatch;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBGoodType;
        private System.Windows.Forms.Label lblBLastFlag;
        private System.Windows.Forms.Label lblTips;
        private System.Windows.Forms.Label labelBase6;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBStmMode;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBCuringWay;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBStorageCdtion;
        private System.Windows.Forms.Label labelBase59;
        private System.Windows.Forms.Label labelBase21;
        private System.Windows.Forms.CheckBox chkBFirstApvTable;
        private System.Windows.Forms.CheckBox chkBChnReadme;
        private System.Windows.Forms.Label labelBase8;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtBPeriod;
        private System.Windows.Forms.Label labelBase76;
        private System.Windows.Forms.Label lblBRetailUnit;
        private System.Windows.Forms.Label lblBSubUnit;
        private System.Windows.Forms.Label labelBase65;
        private System.Windows.Forms.Label labelBase73;
        private System.Windows.Forms.Label lblBMainUnit;
        private System.Windows.Forms.CheckBox chkBRetailSale;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBDrugType;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBMainUnit;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtBConvertRate;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtBRetailRate;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx ntxtRetailPrc;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx ntxtBSinglePrc;
        private System.Windows.Forms.Label lbTypeTip;
        private System.Windows.Forms.Label lblBRetail;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBRetailUnit;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBDoesType;
        private System.Windows.Forms.PictureBox pcB;
        private System.Windows.Forms.Panel pnlBBaseInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoesType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodStdCode;
        private System.Windows.Forms.DataGridViewComboBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackQty;
        private System.Windows.Forms.DataGridViewComboBoxColumn MinUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn GbCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataFrom;
    }
}
