namespace Evsatra.Frm.BaseInfoForm.BaseSet
{
    partial class frmBaseSetting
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBaseSetting));
            this.gBoxB = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelBase2 = new System.Windows.Forms.TableLayoutPanel();
            this.panelBase2 = new System.Windows.Forms.Panel();
            this.panelBase4 = new System.Windows.Forms.Panel();
            this.grpEdit = new System.Windows.Forms.GroupBox();
            this.chkbRecordMessage = new System.Windows.Forms.CheckBox();
            this.chkbPrescriptionHandle = new System.Windows.Forms.CheckBox();
            this.lblRemark = new System.Windows.Forms.Label();
            this.txtPreNode = new System.Windows.Forms.TextBox();
            this.lblPreNode = new System.Windows.Forms.Label();
            this.lblBPercent = new System.Windows.Forms.Label();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.txtBSeqNo = new System.Windows.Forms.TextBox();
            this.lblBNote = new System.Windows.Forms.Label();
            this.lblBCode = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.lblBName = new System.Windows.Forms.Label();
            this.lblBCodeFlag = new System.Windows.Forms.Label();
            this.lblBRsp = new System.Windows.Forms.Label();
            this.rdBtnCard = new System.Windows.Forms.RadioButton();
            this.lblBBXRate = new System.Windows.Forms.Label();
            this.rdBtnCurrency = new System.Windows.Forms.RadioButton();
            this.lblBDoType = new System.Windows.Forms.Label();
            this.chkBShelf = new System.Windows.Forms.CheckBox();
            this.txtBCode = new System.Windows.Forms.TextBox();
            this.ntxtBXRate = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox();
            this.txtBName = new System.Windows.Forms.TextBox();
            this.chkBPackUnit = new System.Windows.Forms.CheckBox();
            this.txtBDoType = new System.Windows.Forms.TextBox();
            this.cmbBRsp = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.panelBase3 = new System.Windows.Forms.Panel();
            this.btnBCancel = new System.Windows.Forms.Button();
            this.btnBSave = new System.Windows.Forms.Button();
            this.btnBDel = new System.Windows.Forms.Button();
            this.btnBEdit = new System.Windows.Forms.Button();
            this.btnBAdd = new System.Windows.Forms.Button();
            this.panelView = new System.Windows.Forms.Panel();
            this.tvType = new System.Windows.Forms.TreeView();
            this.dgvExDataList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SeqNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbUp = new System.Windows.Forms.Panel();
            this.DnResult = new Evsatra.Base.UserCrl.CommonCrl.btnRePaint();
            this.labelBase32 = new System.Windows.Forms.Label();
            this.labelBase33 = new System.Windows.Forms.Label();
            this.DnPretreatment = new Evsatra.Base.UserCrl.CommonCrl.btnRePaint();
            this.DnVerifyRst = new Evsatra.Base.UserCrl.CommonCrl.btnRePaint();
            this.labelBase30 = new System.Windows.Forms.Label();
            this.labelBase31 = new System.Windows.Forms.Label();
            this.UpRtnRst = new Evsatra.Base.UserCrl.CommonCrl.btnRePaint();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.DnPackCase = new Evsatra.Base.UserCrl.CommonCrl.btnRePaint();
            this.labelBase28 = new System.Windows.Forms.Label();
            this.labelBase29 = new System.Windows.Forms.Label();
            this.UpQltyCase = new Evsatra.Base.UserCrl.CommonCrl.btnRePaint();
            this.labelBase15 = new System.Windows.Forms.Label();
            this.labelBase16 = new System.Windows.Forms.Label();
            this.DnFaceCase = new Evsatra.Base.UserCrl.CommonCrl.btnRePaint();
            this.labelBase26 = new System.Windows.Forms.Label();
            this.labelBase27 = new System.Windows.Forms.Label();
            this.UpRtnRsn = new Evsatra.Base.UserCrl.CommonCrl.btnRePaint();
            this.DnUnqlfRsn = new Evsatra.Base.UserCrl.CommonCrl.btnRePaint();
            this.labelBase25 = new System.Windows.Forms.Label();
            this.DnAdjRsn = new Evsatra.Base.UserCrl.CommonCrl.btnRePaint();
            this.pbDown = new System.Windows.Forms.Panel();
            this.dnGoodsType = new Evsatra.Base.UserCrl.CommonCrl.btnRePaint();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DnLoReason = new Evsatra.Base.UserCrl.CommonCrl.btnRePaint();
            this.labelBase21 = new System.Windows.Forms.Label();
            this.DnCalcUnit = new Evsatra.Base.UserCrl.CommonCrl.btnRePaint();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.DnCurrency = new Evsatra.Base.UserCrl.CommonCrl.btnRePaint();
            this.labelBase24 = new System.Windows.Forms.Label();
            this.DnDoesType = new Evsatra.Base.UserCrl.CommonCrl.btnRePaint();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.DnType = new Evsatra.Base.UserCrl.CommonCrl.btnRePaint();
            this.labelBase9 = new System.Windows.Forms.Label();
            this.labelBase10 = new System.Windows.Forms.Label();
            this.UpRcpType = new Evsatra.Base.UserCrl.CommonCrl.btnRePaint();
            this.labelBase20 = new System.Windows.Forms.Label();
            this.DnCategory = new Evsatra.Base.UserCrl.CommonCrl.btnRePaint();
            this.labelBase12 = new System.Windows.Forms.Label();
            this.labelBase13 = new System.Windows.Forms.Label();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.panelBase1 = new System.Windows.Forms.Panel();
            this.UpStmMode = new Evsatra.Base.UserCrl.CommonCrl.btnRePaint();
            this.labelBase22 = new System.Windows.Forms.Label();
            this.labelBase23 = new System.Windows.Forms.Label();
            this.UpDeptSet = new Evsatra.Base.UserCrl.CommonCrl.btnRePaint();
            this.labelBase11 = new System.Windows.Forms.Label();
            this.UpYBBXType = new Evsatra.Base.UserCrl.CommonCrl.btnRePaint();
            this.labelBase18 = new System.Windows.Forms.Label();
            this.labelBase19 = new System.Windows.Forms.Label();
            this.UpPosition = new Evsatra.Base.UserCrl.CommonCrl.btnRePaint();
            this.UpPostSet = new Evsatra.Base.UserCrl.CommonCrl.btnRePaint();
            this.labelBase17 = new System.Windows.Forms.Label();
            this.UpBillType = new Evsatra.Base.UserCrl.CommonCrl.btnRePaint();
            this.labelBase14 = new System.Windows.Forms.Label();
            this.DnPayType = new Evsatra.Base.UserCrl.CommonCrl.btnRePaint();
            this.UpDept = new Evsatra.Base.UserCrl.CommonCrl.btnRePaint();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlBtns = new System.Windows.Forms.Panel();
            this.errorP = new System.Windows.Forms.ErrorProvider();
            this.gBoxB.SuspendLayout();
            this.tableLayoutPanelBase2.SuspendLayout();
            this.panelBase2.SuspendLayout();
            this.panelBase4.SuspendLayout();
            this.grpEdit.SuspendLayout();
            this.panelBase3.SuspendLayout();
            this.panelView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExDataList)).BeginInit();
            this.pbUp.SuspendLayout();
            this.DnResult.SuspendLayout();
            this.DnVerifyRst.SuspendLayout();
            this.UpRtnRst.SuspendLayout();
            this.DnPackCase.SuspendLayout();
            this.UpQltyCase.SuspendLayout();
            this.DnFaceCase.SuspendLayout();
            this.DnUnqlfRsn.SuspendLayout();
            this.pbDown.SuspendLayout();
            this.dnGoodsType.SuspendLayout();
            this.DnLoReason.SuspendLayout();
            this.DnCalcUnit.SuspendLayout();
            this.DnCurrency.SuspendLayout();
            this.DnDoesType.SuspendLayout();
            this.DnType.SuspendLayout();
            this.UpRcpType.SuspendLayout();
            this.DnCategory.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.panelBase1.SuspendLayout();
            this.UpStmMode.SuspendLayout();
            this.UpDeptSet.SuspendLayout();
            this.UpYBBXType.SuspendLayout();
            this.UpPostSet.SuspendLayout();
            this.UpBillType.SuspendLayout();
            this.UpDept.SuspendLayout();
            this.pnlBtns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorP)).BeginInit();
            this.SuspendLayout();
            // 
            // gBoxB
            // 
            this.gBoxB.BackColor = System.Drawing.Color.Transparent;
            this.gBoxB.Controls.Add(this.tableLayoutPanelBase2);
            this.gBoxB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gBoxB.Location = new System.Drawing.Point(0, 0);
            this.gBoxB.Margin = new System.Windows.Forms.Padding(0);
            this.gBoxB.Name = "gBoxB";
            this.gBoxB.Padding = new System.Windows.Forms.Padding(0);
            this.gBoxB.Size = new System.Drawing.Size(1028, 526);
            this.gBoxB.TabIndex = 48;
            this.gBoxB.TabStop = false;
            // 
            // tableLayoutPanelBase2
            // 
            this.tableLayoutPanelBase2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanelBase2.ColumnCount = 3;
            this.tableLayoutPanelBase2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 500F));
            this.tableLayoutPanelBase2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tableLayoutPanelBase2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelBase2.Controls.Add(this.panelBase2, 1, 0);
            this.tableLayoutPanelBase2.Controls.Add(this.panelView, 0, 0);
            this.tableLayoutPanelBase2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBase2.Location = new System.Drawing.Point(0, 14);
            this.tableLayoutPanelBase2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelBase2.Name = "tableLayoutPanelBase2";
            this.tableLayoutPanelBase2.RowCount = 1;
            this.tableLayoutPanelBase2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBase2.Size = new System.Drawing.Size(1028, 512);
            this.tableLayoutPanelBase2.TabIndex = 62;
            // 
            // panelBase2
            // 
            this.panelBase2.Controls.Add(this.panelBase4);
            this.panelBase2.Controls.Add(this.panelBase3);
            this.panelBase2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBase2.Location = new System.Drawing.Point(503, 3);
            this.panelBase2.Name = "panelBase2";
            this.panelBase2.Size = new System.Drawing.Size(394, 506);
            this.panelBase2.TabIndex = 59;
            // 
            // panelBase4
            // 
            this.panelBase4.Controls.Add(this.grpEdit);
            this.panelBase4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBase4.Location = new System.Drawing.Point(0, 0);
            this.panelBase4.Name = "panelBase4";
            this.panelBase4.Size = new System.Drawing.Size(394, 477);
            this.panelBase4.TabIndex = 59;
            // 
            // grpEdit
            // 
            this.grpEdit.BackColor = System.Drawing.Color.Transparent;
            this.grpEdit.Controls.Add(this.chkbRecordMessage);
            this.grpEdit.Controls.Add(this.chkbPrescriptionHandle);
            this.grpEdit.Controls.Add(this.lblRemark);
            this.grpEdit.Controls.Add(this.txtPreNode);
            this.grpEdit.Controls.Add(this.lblPreNode);
            this.grpEdit.Controls.Add(this.lblBPercent);
            this.grpEdit.Controls.Add(this.labelBase3);
            this.grpEdit.Controls.Add(this.txtBSeqNo);
            this.grpEdit.Controls.Add(this.lblBNote);
            this.grpEdit.Controls.Add(this.lblBCode);
            this.grpEdit.Controls.Add(this.labelBase4);
            this.grpEdit.Controls.Add(this.lblBName);
            this.grpEdit.Controls.Add(this.lblBCodeFlag);
            this.grpEdit.Controls.Add(this.lblBRsp);
            this.grpEdit.Controls.Add(this.rdBtnCard);
            this.grpEdit.Controls.Add(this.lblBBXRate);
            this.grpEdit.Controls.Add(this.rdBtnCurrency);
            this.grpEdit.Controls.Add(this.lblBDoType);
            this.grpEdit.Controls.Add(this.chkBShelf);
            this.grpEdit.Controls.Add(this.txtBCode);
            this.grpEdit.Controls.Add(this.ntxtBXRate);
            this.grpEdit.Controls.Add(this.txtBName);
            this.grpEdit.Controls.Add(this.chkBPackUnit);
            this.grpEdit.Controls.Add(this.txtBDoType);
            this.grpEdit.Controls.Add(this.cmbBRsp);
            this.grpEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpEdit.Location = new System.Drawing.Point(0, 0);
            this.grpEdit.Margin = new System.Windows.Forms.Padding(10, 5, 10, 50);
            this.grpEdit.Name = "grpEdit";
            this.grpEdit.Size = new System.Drawing.Size(394, 477);
            this.grpEdit.TabIndex = 58;
            this.grpEdit.TabStop = false;
            this.grpEdit.Text = "信息编辑";
            // 
            // chkbRecordMessage
            // 
            this.chkbRecordMessage.AutoSize = true;
            this.chkbRecordMessage.Enabled = false;
            this.chkbRecordMessage.Location = new System.Drawing.Point(64, 276);
            this.chkbRecordMessage.Name = "chkbRecordMessage";
            this.chkbRecordMessage.Size = new System.Drawing.Size(144, 16);
            this.chkbRecordMessage.TabIndex = 66;
            this.chkbRecordMessage.Text = "是否强制登记处方信息";
            this.chkbRecordMessage.UseVisualStyleBackColor = true;
            this.chkbRecordMessage.Visible = false;
            // 
            // chkbPrescriptionHandle
            // 
            this.chkbPrescriptionHandle.AutoSize = true;
            this.chkbPrescriptionHandle.Enabled = false;
            this.chkbPrescriptionHandle.Location = new System.Drawing.Point(64, 256);
            this.chkbPrescriptionHandle.Name = "chkbPrescriptionHandle";
            this.chkbPrescriptionHandle.Size = new System.Drawing.Size(120, 16);
            this.chkbPrescriptionHandle.TabIndex = 65;
            this.chkbPrescriptionHandle.Text = "是否按处方药处理";
            this.chkbPrescriptionHandle.UseVisualStyleBackColor = true;
            this.chkbPrescriptionHandle.Visible = false;
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.ForeColor = System.Drawing.Color.Red;
            this.lblRemark.Location = new System.Drawing.Point(18, 289);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(41, 12);
            this.lblRemark.TabIndex = 64;
            this.lblRemark.Text = "label1";
            this.lblRemark.Visible = false;
            // 
            // txtPreNode
            // 
            this.txtPreNode.Location = new System.Drawing.Point(132, 20);
            this.txtPreNode.MaxLength = 10;
            this.txtPreNode.Name = "txtPreNode";
            this.txtPreNode.ReadOnly = true;
            this.txtPreNode.Size = new System.Drawing.Size(130, 21);
            this.txtPreNode.TabIndex = 63;
            this.txtPreNode.Visible = false;
            // 
            // lblPreNode
            // 
            this.lblPreNode.AutoSize = true;
            this.lblPreNode.Location = new System.Drawing.Point(68, 23);
            this.lblPreNode.Name = "lblPreNode";
            this.lblPreNode.Size = new System.Drawing.Size(53, 12);
            this.lblPreNode.TabIndex = 62;
            this.lblPreNode.Text = "上级类别";
            this.lblPreNode.Visible = false;
            // 
            // lblBPercent
            // 
            this.lblBPercent.AutoSize = true;
            this.lblBPercent.Location = new System.Drawing.Point(269, 146);
            this.lblBPercent.Name = "lblBPercent";
            this.lblBPercent.Size = new System.Drawing.Size(11, 12);
            this.lblBPercent.TabIndex = 61;
            this.lblBPercent.Text = "%";
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(91, 115);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(29, 12);
            this.labelBase3.TabIndex = 59;
            this.labelBase3.Text = "序号";
            // 
            // txtBSeqNo
            // 
            this.txtBSeqNo.Location = new System.Drawing.Point(132, 112);
            this.txtBSeqNo.MaxLength = 4;
            this.txtBSeqNo.Name = "txtBSeqNo";
            this.txtBSeqNo.ReadOnly = true;
            this.txtBSeqNo.Size = new System.Drawing.Size(130, 21);
            this.txtBSeqNo.TabIndex = 60;
            this.txtBSeqNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBSeqNo_KeyPress);
            this.txtBSeqNo.Leave += new System.EventHandler(this.txtBSeqNo_Leave);
            // 
            // lblBNote
            // 
            this.lblBNote.AutoSize = true;
            this.lblBNote.Location = new System.Drawing.Point(22, 277);
            this.lblBNote.Name = "lblBNote";
            this.lblBNote.Size = new System.Drawing.Size(0, 12);
            this.lblBNote.TabIndex = 58;
            // 
            // lblBCode
            // 
            this.lblBCode.AutoSize = true;
            this.lblBCode.Location = new System.Drawing.Point(91, 54);
            this.lblBCode.Name = "lblBCode";
            this.lblBCode.Size = new System.Drawing.Size(29, 12);
            this.lblBCode.TabIndex = 41;
            this.lblBCode.Text = "代码";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.ForeColor = System.Drawing.Color.Red;
            this.labelBase4.Location = new System.Drawing.Point(271, 85);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(11, 12);
            this.labelBase4.TabIndex = 57;
            this.labelBase4.Text = "*";
            // 
            // lblBName
            // 
            this.lblBName.AutoSize = true;
            this.lblBName.Location = new System.Drawing.Point(91, 85);
            this.lblBName.Name = "lblBName";
            this.lblBName.Size = new System.Drawing.Size(29, 12);
            this.lblBName.TabIndex = 42;
            this.lblBName.Text = "名称";
            // 
            // lblBCodeFlag
            // 
            this.lblBCodeFlag.AutoSize = true;
            this.lblBCodeFlag.ForeColor = System.Drawing.Color.Red;
            this.lblBCodeFlag.Location = new System.Drawing.Point(271, 54);
            this.lblBCodeFlag.Name = "lblBCodeFlag";
            this.lblBCodeFlag.Size = new System.Drawing.Size(11, 12);
            this.lblBCodeFlag.TabIndex = 56;
            this.lblBCodeFlag.Text = "*";
            this.lblBCodeFlag.Visible = false;
            // 
            // lblBRsp
            // 
            this.lblBRsp.AutoSize = true;
            this.lblBRsp.Location = new System.Drawing.Point(80, 149);
            this.lblBRsp.Name = "lblBRsp";
            this.lblBRsp.Size = new System.Drawing.Size(41, 12);
            this.lblBRsp.TabIndex = 43;
            this.lblBRsp.Text = "负责人";
            this.lblBRsp.Visible = false;
            // 
            // rdBtnCard
            // 
            this.rdBtnCard.AutoSize = true;
            this.rdBtnCard.Location = new System.Drawing.Point(174, 214);
            this.rdBtnCard.Name = "rdBtnCard";
            this.rdBtnCard.Size = new System.Drawing.Size(35, 16);
            this.rdBtnCard.TabIndex = 55;
            this.rdBtnCard.Text = "卡";
            this.rdBtnCard.UseVisualStyleBackColor = true;
            this.rdBtnCard.Visible = false;
            // 
            // lblBBXRate
            // 
            this.lblBBXRate.AutoSize = true;
            this.lblBBXRate.Location = new System.Drawing.Point(62, 146);
            this.lblBBXRate.Name = "lblBBXRate";
            this.lblBBXRate.Size = new System.Drawing.Size(59, 12);
            this.lblBBXRate.TabIndex = 44;
            this.lblBBXRate.Text = "报销比例%";
            this.lblBBXRate.Visible = false;
            // 
            // rdBtnCurrency
            // 
            this.rdBtnCurrency.AutoSize = true;
            this.rdBtnCurrency.Checked = true;
            this.rdBtnCurrency.Location = new System.Drawing.Point(92, 214);
            this.rdBtnCurrency.Name = "rdBtnCurrency";
            this.rdBtnCurrency.Size = new System.Drawing.Size(47, 16);
            this.rdBtnCurrency.TabIndex = 54;
            this.rdBtnCurrency.TabStop = true;
            this.rdBtnCurrency.Text = "货币";
            this.rdBtnCurrency.UseVisualStyleBackColor = true;
            this.rdBtnCurrency.Visible = false;
            // 
            // lblBDoType
            // 
            this.lblBDoType.AutoSize = true;
            this.lblBDoType.Location = new System.Drawing.Point(80, 182);
            this.lblBDoType.Name = "lblBDoType";
            this.lblBDoType.Size = new System.Drawing.Size(41, 12);
            this.lblBDoType.TabIndex = 45;
            this.lblBDoType.Text = "快捷码";
            this.lblBDoType.Visible = false;
            // 
            // chkBShelf
            // 
            this.chkBShelf.AutoSize = true;
            this.chkBShelf.Enabled = false;
            this.chkBShelf.Location = new System.Drawing.Point(224, 241);
            this.chkBShelf.Name = "chkBShelf";
            this.chkBShelf.Size = new System.Drawing.Size(48, 16);
            this.chkBShelf.TabIndex = 53;
            this.chkBShelf.Text = "货架";
            this.chkBShelf.UseVisualStyleBackColor = true;
            this.chkBShelf.Visible = false;
            // 
            // txtBCode
            // 
            this.txtBCode.Location = new System.Drawing.Point(132, 51);
            this.txtBCode.MaxLength = 10;
            this.txtBCode.Name = "txtBCode";
            this.txtBCode.ReadOnly = true;
            this.txtBCode.Size = new System.Drawing.Size(130, 21);
            this.txtBCode.TabIndex = 47;
            // 
            // ntxtBXRate
            // 
            this.ntxtBXRate.CustomMaxDecimalLength = 2;
            this.ntxtBXRate.CustomMaxIntegerLength = 3;
            this.ntxtBXRate.CustomMinDecimalLength = 0;
            this.ntxtBXRate.CustomMinIntegerLength = 0;
            this.ntxtBXRate.Location = new System.Drawing.Point(134, 143);
            this.ntxtBXRate.Name = "ntxtBXRate";
            this.ntxtBXRate.ReadOnly = true;
            this.ntxtBXRate.Size = new System.Drawing.Size(128, 21);
            this.ntxtBXRate.TabIndex = 52;
            this.ntxtBXRate.Text = "0.00";
            this.ntxtBXRate.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.ntxtBXRate.Visible = false;
            this.ntxtBXRate.Leave += new System.EventHandler(this.ntxtBXRate_Leave);
            // 
            // txtBName
            // 
            this.txtBName.Location = new System.Drawing.Point(132, 82);
            this.txtBName.MaxLength = 50;
            this.txtBName.Name = "txtBName";
            this.txtBName.ReadOnly = true;
            this.txtBName.Size = new System.Drawing.Size(130, 21);
            this.txtBName.TabIndex = 48;
            this.txtBName.Leave += new System.EventHandler(this.txtBName_Leave);
            // 
            // chkBPackUnit
            // 
            this.chkBPackUnit.AutoSize = true;
            this.chkBPackUnit.Enabled = false;
            this.chkBPackUnit.Location = new System.Drawing.Point(224, 241);
            this.chkBPackUnit.Name = "chkBPackUnit";
            this.chkBPackUnit.Size = new System.Drawing.Size(72, 16);
            this.chkBPackUnit.TabIndex = 51;
            this.chkBPackUnit.Text = "包装单位";
            this.chkBPackUnit.UseVisualStyleBackColor = true;
            this.chkBPackUnit.Visible = false;
            // 
            // txtBDoType
            // 
            this.txtBDoType.Location = new System.Drawing.Point(133, 177);
            this.txtBDoType.MaxLength = 25;
            this.txtBDoType.Name = "txtBDoType";
            this.txtBDoType.ReadOnly = true;
            this.txtBDoType.Size = new System.Drawing.Size(58, 21);
            this.txtBDoType.TabIndex = 49;
            this.txtBDoType.Visible = false;
            this.txtBDoType.DoubleClick += new System.EventHandler(this.txtBDoType_DoubleClick);
            // 
            // cmbBRsp
            // 
            this.cmbBRsp.DisplayMember = "UserName";
            this.cmbBRsp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBRsp.Enabled = false;
            this.cmbBRsp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBRsp.FormattingEnabled = true;
            this.cmbBRsp.Location = new System.Drawing.Point(133, 143);
            this.cmbBRsp.Name = "cmbBRsp";
            this.cmbBRsp.SelectedValueEX = null;
            this.cmbBRsp.SelectedValueEX_Int = null;
            this.cmbBRsp.SelectedValueEX_Str = "";
            this.cmbBRsp.Size = new System.Drawing.Size(130, 20);
            this.cmbBRsp.TabIndex = 50;
            this.cmbBRsp.ValueMember = "ID";
            this.cmbBRsp.Visible = false;
            // 
            // panelBase3
            // 
            this.panelBase3.Controls.Add(this.btnBCancel);
            this.panelBase3.Controls.Add(this.btnBSave);
            this.panelBase3.Controls.Add(this.btnBDel);
            this.panelBase3.Controls.Add(this.btnBEdit);
            this.panelBase3.Controls.Add(this.btnBAdd);
            this.panelBase3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBase3.Location = new System.Drawing.Point(0, 477);
            this.panelBase3.Name = "panelBase3";
            this.panelBase3.Size = new System.Drawing.Size(394, 29);
            this.panelBase3.TabIndex = 0;
            // 
            // btnBCancel
            // 
            this.btnBCancel.Location = new System.Drawing.Point(248, 3);
            this.btnBCancel.Name = "btnBCancel";
            this.btnBCancel.Size = new System.Drawing.Size(50, 23);
            this.btnBCancel.TabIndex = 4;
            this.btnBCancel.Text = "取 消";
            this.btnBCancel.UseVisualStyleBackColor = true;
            this.btnBCancel.Click += new System.EventHandler(this.opButton1_CancelClick);
            // 
            // btnBSave
            // 
            this.btnBSave.Location = new System.Drawing.Point(188, 3);
            this.btnBSave.Name = "btnBSave";
            this.btnBSave.Size = new System.Drawing.Size(50, 23);
            this.btnBSave.TabIndex = 3;
            this.btnBSave.Text = "保 存";
            this.btnBSave.UseVisualStyleBackColor = true;
            this.btnBSave.Click += new System.EventHandler(this.opButton1_SaveClick);
            // 
            // btnBDel
            // 
            this.btnBDel.Enabled = false;
            this.btnBDel.Location = new System.Drawing.Point(128, 3);
            this.btnBDel.Name = "btnBDel";
            this.btnBDel.Size = new System.Drawing.Size(50, 23);
            this.btnBDel.TabIndex = 2;
            this.btnBDel.Text = "删 除";
            this.btnBDel.UseVisualStyleBackColor = true;
            this.btnBDel.Click += new System.EventHandler(this.opButton1_DeleteClick);
            // 
            // btnBEdit
            // 
            this.btnBEdit.Enabled = false;
            this.btnBEdit.Location = new System.Drawing.Point(68, 3);
            this.btnBEdit.Name = "btnBEdit";
            this.btnBEdit.Size = new System.Drawing.Size(50, 23);
            this.btnBEdit.TabIndex = 1;
            this.btnBEdit.Text = "修 改";
            this.btnBEdit.UseVisualStyleBackColor = true;
            this.btnBEdit.Click += new System.EventHandler(this.opButton1_EditClick);
            // 
            // btnBAdd
            // 
            this.btnBAdd.Enabled = false;
            this.btnBAdd.Location = new System.Drawing.Point(8, 3);
            this.btnBAdd.Name = "btnBAdd";
            this.btnBAdd.Size = new System.Drawing.Size(50, 23);
            this.btnBAdd.TabIndex = 0;
            this.btnBAdd.Text = "新 增";
            this.btnBAdd.UseVisualStyleBackColor = true;
            this.btnBAdd.Click += new System.EventHandler(this.opButton1_AddClick);
            // 
            // panelView
            // 
            this.panelView.Controls.Add(this.tvType);
            this.panelView.Controls.Add(this.dgvExDataList);
            this.panelView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelView.Location = new System.Drawing.Point(3, 3);
            this.panelView.Name = "panelView";
            this.panelView.Size = new System.Drawing.Size(494, 506);
            this.panelView.TabIndex = 60;
            // 
            // tvType
            // 
            this.tvType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tvType.HideSelection = false;
            this.tvType.Location = new System.Drawing.Point(0, 0);
            this.tvType.Name = "tvType";
            this.tvType.Size = new System.Drawing.Size(494, 506);
            this.tvType.TabIndex = 62;
            this.tvType.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.tvType_DrawNode);
            this.tvType.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvType_AfterSelect);
            // 
            // dgvExDataList
            // 
            this.dgvExDataList.AllowDrop = true;
            this.dgvExDataList.AllowUserToAddRows = false;
            this.dgvExDataList.AllowUserToOrderColumns = true;
            this.dgvExDataList.AllowUserToResizeRows = false;
            this.dgvExDataList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExDataList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExDataList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExDataList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExDataList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExDataList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Code,
            this.DataValue,
            this.SeqNo});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExDataList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExDataList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExDataList.EnableHeadersVisualStyles = false;
            this.dgvExDataList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExDataList.Location = new System.Drawing.Point(0, 0);
            this.dgvExDataList.Margin = new System.Windows.Forms.Padding(10, 10, 10, 0);
            this.dgvExDataList.MultiSelect = false;
            this.dgvExDataList.Name = "dgvExDataList";
            this.dgvExDataList.ReadOnly = true;
            this.dgvExDataList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExDataList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExDataList.RowHeadersVisible = false;
            this.dgvExDataList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvExDataList.RowTemplate.Height = 23;
            this.dgvExDataList.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvExDataList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExDataList.Size = new System.Drawing.Size(494, 506);
            this.dgvExDataList.Sort = new string[] {
        "Code",
        ""};
            this.dgvExDataList.TabIndex = 25;
            this.dgvExDataList.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvExDataList_ColumnHeaderMouseClick);
            this.dgvExDataList.SelectionChanged += new System.EventHandler(this.dgv_SelectionChanged);
            // 
            // Code
            // 
            this.Code.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Code.DataPropertyName = "Code";
            this.Code.HeaderText = "代码";
            this.Code.Name = "Code";
            this.Code.ReadOnly = true;
            // 
            // DataValue
            // 
            this.DataValue.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DataValue.DataPropertyName = "Name";
            this.DataValue.HeaderText = "名称";
            this.DataValue.Name = "DataValue";
            this.DataValue.ReadOnly = true;
            // 
            // SeqNo
            // 
            this.SeqNo.DataPropertyName = "SeqNo";
            this.SeqNo.HeaderText = "顺序号";
            this.SeqNo.Name = "SeqNo";
            this.SeqNo.ReadOnly = true;
            this.SeqNo.Width = 170;
            // 
            // pbUp
            // 
            this.pbUp.BackColor = System.Drawing.Color.Transparent;
            this.pbUp.Controls.Add(this.DnResult);
            this.pbUp.Controls.Add(this.DnPretreatment);
            this.pbUp.Controls.Add(this.DnVerifyRst);
            this.pbUp.Controls.Add(this.UpRtnRst);
            this.pbUp.Controls.Add(this.DnPackCase);
            this.pbUp.Controls.Add(this.UpQltyCase);
            this.pbUp.Controls.Add(this.DnFaceCase);
            this.pbUp.Controls.Add(this.UpRtnRsn);
            this.pbUp.Controls.Add(this.DnUnqlfRsn);
            this.pbUp.Controls.Add(this.DnAdjRsn);
            this.pbUp.Location = new System.Drawing.Point(-2, 49);
            this.pbUp.Margin = new System.Windows.Forms.Padding(0);
            this.pbUp.Name = "pbUp";
            this.pbUp.Size = new System.Drawing.Size(1089, 18);
            this.pbUp.TabIndex = 50;
            // 
            // DnResult
            // 
            this.DnResult.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.BackgroundImage;
            this.DnResult.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DnResult.Caption = "退入处理结果";
            this.DnResult.Controls.Add(this.labelBase32);
            this.DnResult.Controls.Add(this.labelBase33);
            this.DnResult.DownImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.DownImage;
            this.DnResult.Location = new System.Drawing.Point(595, 0);
            this.DnResult.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.DnResult.MoveImage = null;
            this.DnResult.Name = "DnResult";
            this.DnResult.NormalImage = null;
            this.DnResult.Size = new System.Drawing.Size(99, 20);
            this.DnResult.TabIndex = 62;
            this.DnResult.Click += new System.EventHandler(this.btnRePaint_Click);
            // 
            // labelBase32
            // 
            this.labelBase32.BackColor = System.Drawing.Color.Transparent;
            this.labelBase32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase32.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.labelBase32.Location = new System.Drawing.Point(0, 0);
            this.labelBase32.Name = "labelBase32";
            this.labelBase32.Size = new System.Drawing.Size(99, 20);
            this.labelBase32.TabIndex = 0;
            this.labelBase32.Text = "支付方式";
            this.labelBase32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBase33
            // 
            this.labelBase33.BackColor = System.Drawing.Color.Transparent;
            this.labelBase33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase33.Location = new System.Drawing.Point(0, 0);
            this.labelBase33.Name = "labelBase33";
            this.labelBase33.Size = new System.Drawing.Size(99, 20);
            this.labelBase33.TabIndex = 0;
            this.labelBase33.Text = "labelBase1";
            this.labelBase33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DnPretreatment
            // 
            this.DnPretreatment.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.BackgroundImage;
            this.DnPretreatment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DnPretreatment.Caption = "退入预处理";
            this.DnPretreatment.DownImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.DownImage;
            this.DnPretreatment.Location = new System.Drawing.Point(496, 0);
            this.DnPretreatment.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.DnPretreatment.MoveImage = null;
            this.DnPretreatment.Name = "DnPretreatment";
            this.DnPretreatment.NormalImage = null;
            this.DnPretreatment.Size = new System.Drawing.Size(99, 20);
            this.DnPretreatment.TabIndex = 61;
            this.DnPretreatment.Click += new System.EventHandler(this.btnRePaint_Click);
            // 
            // DnVerifyRst
            // 
            this.DnVerifyRst.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.BackgroundImage;
            this.DnVerifyRst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DnVerifyRst.Caption = "验收结论";
            this.DnVerifyRst.Controls.Add(this.labelBase30);
            this.DnVerifyRst.Controls.Add(this.labelBase31);
            this.DnVerifyRst.DownImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.DownImage;
            this.DnVerifyRst.Location = new System.Drawing.Point(397, -1);
            this.DnVerifyRst.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.DnVerifyRst.MoveImage = null;
            this.DnVerifyRst.Name = "DnVerifyRst";
            this.DnVerifyRst.NormalImage = null;
            this.DnVerifyRst.Size = new System.Drawing.Size(99, 20);
            this.DnVerifyRst.TabIndex = 60;
            this.DnVerifyRst.Click += new System.EventHandler(this.btnRePaint_Click);
            // 
            // labelBase30
            // 
            this.labelBase30.BackColor = System.Drawing.Color.Transparent;
            this.labelBase30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase30.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.labelBase30.Location = new System.Drawing.Point(0, 0);
            this.labelBase30.Name = "labelBase30";
            this.labelBase30.Size = new System.Drawing.Size(99, 20);
            this.labelBase30.TabIndex = 0;
            this.labelBase30.Text = "支付方式";
            this.labelBase30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBase31
            // 
            this.labelBase31.BackColor = System.Drawing.Color.Transparent;
            this.labelBase31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase31.Location = new System.Drawing.Point(0, 0);
            this.labelBase31.Name = "labelBase31";
            this.labelBase31.Size = new System.Drawing.Size(99, 20);
            this.labelBase31.TabIndex = 0;
            this.labelBase31.Text = "labelBase1";
            this.labelBase31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UpRtnRst
            // 
            this.UpRtnRst.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.BackgroundImage;
            this.UpRtnRst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.UpRtnRst.Caption = " 退货处理结果 ";
            this.UpRtnRst.Controls.Add(this.labelBase2);
            this.UpRtnRst.DownImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.DownImage;
            this.UpRtnRst.Location = new System.Drawing.Point(792, 0);
            this.UpRtnRst.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.UpRtnRst.MoveImage = null;
            this.UpRtnRst.Name = "UpRtnRst";
            this.UpRtnRst.NormalImage = null;
            this.UpRtnRst.Size = new System.Drawing.Size(99, 20);
            this.UpRtnRst.TabIndex = 2;
            this.UpRtnRst.Visible = false;
            this.UpRtnRst.Click += new System.EventHandler(this.btnRePaint_Click);
            // 
            // labelBase2
            // 
            this.labelBase2.BackColor = System.Drawing.Color.Transparent;
            this.labelBase2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase2.Location = new System.Drawing.Point(0, 0);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(99, 20);
            this.labelBase2.TabIndex = 0;
            this.labelBase2.Text = "labelBase2";
            this.labelBase2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DnPackCase
            // 
            this.DnPackCase.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.BackgroundImage;
            this.DnPackCase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DnPackCase.Caption = "包装情况";
            this.DnPackCase.Controls.Add(this.labelBase28);
            this.DnPackCase.Controls.Add(this.labelBase29);
            this.DnPackCase.DownImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.DownImage;
            this.DnPackCase.Location = new System.Drawing.Point(200, -1);
            this.DnPackCase.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.DnPackCase.MoveImage = null;
            this.DnPackCase.Name = "DnPackCase";
            this.DnPackCase.NormalImage = null;
            this.DnPackCase.Size = new System.Drawing.Size(99, 20);
            this.DnPackCase.TabIndex = 59;
            this.DnPackCase.Click += new System.EventHandler(this.btnRePaint_Click);
            // 
            // labelBase28
            // 
            this.labelBase28.BackColor = System.Drawing.Color.Transparent;
            this.labelBase28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase28.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.labelBase28.Location = new System.Drawing.Point(0, 0);
            this.labelBase28.Name = "labelBase28";
            this.labelBase28.Size = new System.Drawing.Size(99, 20);
            this.labelBase28.TabIndex = 0;
            this.labelBase28.Text = "支付方式";
            this.labelBase28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBase29
            // 
            this.labelBase29.BackColor = System.Drawing.Color.Transparent;
            this.labelBase29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase29.Location = new System.Drawing.Point(0, 0);
            this.labelBase29.Name = "labelBase29";
            this.labelBase29.Size = new System.Drawing.Size(99, 20);
            this.labelBase29.TabIndex = 0;
            this.labelBase29.Text = "labelBase1";
            this.labelBase29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UpQltyCase
            // 
            this.UpQltyCase.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.BackgroundImage;
            this.UpQltyCase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.UpQltyCase.Caption = "质量状况";
            this.UpQltyCase.Controls.Add(this.labelBase15);
            this.UpQltyCase.Controls.Add(this.labelBase16);
            this.UpQltyCase.DownImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.DownImage;
            this.UpQltyCase.Location = new System.Drawing.Point(0, -1);
            this.UpQltyCase.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.UpQltyCase.MoveImage = null;
            this.UpQltyCase.Name = "UpQltyCase";
            this.UpQltyCase.NormalImage = null;
            this.UpQltyCase.Size = new System.Drawing.Size(99, 20);
            this.UpQltyCase.TabIndex = 12;
            this.UpQltyCase.Click += new System.EventHandler(this.btnRePaint_Click);
            // 
            // labelBase15
            // 
            this.labelBase15.BackColor = System.Drawing.Color.Transparent;
            this.labelBase15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase15.Location = new System.Drawing.Point(0, 0);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(99, 20);
            this.labelBase15.TabIndex = 0;
            this.labelBase15.Text = "labelBase1";
            this.labelBase15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBase16
            // 
            this.labelBase16.BackColor = System.Drawing.Color.Transparent;
            this.labelBase16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase16.Location = new System.Drawing.Point(0, 0);
            this.labelBase16.Name = "labelBase16";
            this.labelBase16.Size = new System.Drawing.Size(99, 20);
            this.labelBase16.TabIndex = 0;
            this.labelBase16.Text = "labelBase16";
            this.labelBase16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DnFaceCase
            // 
            this.DnFaceCase.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.BackgroundImage;
            this.DnFaceCase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DnFaceCase.Caption = "外观质量";
            this.DnFaceCase.Controls.Add(this.labelBase26);
            this.DnFaceCase.Controls.Add(this.labelBase27);
            this.DnFaceCase.DownImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.DownImage;
            this.DnFaceCase.Location = new System.Drawing.Point(100, -1);
            this.DnFaceCase.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.DnFaceCase.MoveImage = null;
            this.DnFaceCase.Name = "DnFaceCase";
            this.DnFaceCase.NormalImage = null;
            this.DnFaceCase.Size = new System.Drawing.Size(99, 20);
            this.DnFaceCase.TabIndex = 58;
            this.DnFaceCase.Click += new System.EventHandler(this.btnRePaint_Click);
            // 
            // labelBase26
            // 
            this.labelBase26.BackColor = System.Drawing.Color.Transparent;
            this.labelBase26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase26.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.labelBase26.Location = new System.Drawing.Point(0, 0);
            this.labelBase26.Name = "labelBase26";
            this.labelBase26.Size = new System.Drawing.Size(99, 20);
            this.labelBase26.TabIndex = 0;
            this.labelBase26.Text = "支付方式";
            this.labelBase26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBase27
            // 
            this.labelBase27.BackColor = System.Drawing.Color.Transparent;
            this.labelBase27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase27.Location = new System.Drawing.Point(0, 0);
            this.labelBase27.Name = "labelBase27";
            this.labelBase27.Size = new System.Drawing.Size(99, 20);
            this.labelBase27.TabIndex = 0;
            this.labelBase27.Text = "labelBase1";
            this.labelBase27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UpRtnRsn
            // 
            this.UpRtnRsn.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.BackgroundImage;
            this.UpRtnRsn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.UpRtnRsn.Caption = " 退货原因 ";
            this.UpRtnRsn.DownImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.DownImage;
            this.UpRtnRsn.Location = new System.Drawing.Point(693, 0);
            this.UpRtnRsn.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.UpRtnRsn.MoveImage = null;
            this.UpRtnRsn.Name = "UpRtnRsn";
            this.UpRtnRsn.NormalImage = null;
            this.UpRtnRsn.Size = new System.Drawing.Size(99, 20);
            this.UpRtnRsn.TabIndex = 0;
            this.UpRtnRsn.Click += new System.EventHandler(this.btnRePaint_Click);
            // 
            // DnUnqlfRsn
            // 
            this.DnUnqlfRsn.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.BackgroundImage;
            this.DnUnqlfRsn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DnUnqlfRsn.Caption = "不合格原因";
            this.DnUnqlfRsn.Controls.Add(this.labelBase25);
            this.DnUnqlfRsn.DownImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.DownImage;
            this.DnUnqlfRsn.Location = new System.Drawing.Point(298, -1);
            this.DnUnqlfRsn.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.DnUnqlfRsn.MoveImage = null;
            this.DnUnqlfRsn.Name = "DnUnqlfRsn";
            this.DnUnqlfRsn.NormalImage = null;
            this.DnUnqlfRsn.Size = new System.Drawing.Size(99, 20);
            this.DnUnqlfRsn.TabIndex = 57;
            this.DnUnqlfRsn.Click += new System.EventHandler(this.btnRePaint_Click);
            // 
            // labelBase25
            // 
            this.labelBase25.BackColor = System.Drawing.Color.Transparent;
            this.labelBase25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase25.Location = new System.Drawing.Point(0, 0);
            this.labelBase25.Name = "labelBase25";
            this.labelBase25.Size = new System.Drawing.Size(99, 20);
            this.labelBase25.TabIndex = 0;
            this.labelBase25.Text = "labelBase1";
            this.labelBase25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DnAdjRsn
            // 
            this.DnAdjRsn.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.BackgroundImage;
            this.DnAdjRsn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DnAdjRsn.Caption = "调整理由";
            this.DnAdjRsn.DownImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.DownImage;
            this.DnAdjRsn.Location = new System.Drawing.Point(891, 0);
            this.DnAdjRsn.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.DnAdjRsn.MoveImage = null;
            this.DnAdjRsn.Name = "DnAdjRsn";
            this.DnAdjRsn.NormalImage = null;
            this.DnAdjRsn.Size = new System.Drawing.Size(99, 20);
            this.DnAdjRsn.TabIndex = 52;
            this.DnAdjRsn.Visible = false;
            this.DnAdjRsn.Click += new System.EventHandler(this.btnRePaint_Click);
            // 
            // pbDown
            // 
            this.pbDown.BackColor = System.Drawing.Color.Transparent;
            this.pbDown.Controls.Add(this.dnGoodsType);
            this.pbDown.Controls.Add(this.DnLoReason);
            this.pbDown.Controls.Add(this.DnCalcUnit);
            this.pbDown.Controls.Add(this.DnCurrency);
            this.pbDown.Controls.Add(this.DnDoesType);
            this.pbDown.Controls.Add(this.DnType);
            this.pbDown.Controls.Add(this.UpRcpType);
            this.pbDown.Controls.Add(this.DnCategory);
            this.pbDown.Location = new System.Drawing.Point(-2, 27);
            this.pbDown.Margin = new System.Windows.Forms.Padding(0);
            this.pbDown.Name = "pbDown";
            this.pbDown.Size = new System.Drawing.Size(978, 18);
            this.pbDown.TabIndex = 51;
            // 
            // dnGoodsType
            // 
            this.dnGoodsType.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.BackgroundImage;
            this.dnGoodsType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dnGoodsType.Caption = "药品分类";
            this.dnGoodsType.Controls.Add(this.label1);
            this.dnGoodsType.Controls.Add(this.label2);
            this.dnGoodsType.DownImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.DownImage;
            this.dnGoodsType.Location = new System.Drawing.Point(586, -1);
            this.dnGoodsType.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.dnGoodsType.MoveImage = null;
            this.dnGoodsType.Name = "dnGoodsType";
            this.dnGoodsType.NormalImage = null;
            this.dnGoodsType.Size = new System.Drawing.Size(99, 20);
            this.dnGoodsType.TabIndex = 58;
            this.dnGoodsType.Click += new System.EventHandler(this.btnRePaint_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "labelBase1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "label2";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DnLoReason
            // 
            this.DnLoReason.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.BackgroundImage;
            this.DnLoReason.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DnLoReason.Caption = "损益理由";
            this.DnLoReason.Controls.Add(this.labelBase21);
            this.DnLoReason.DownImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.DownImage;
            this.DnLoReason.Location = new System.Drawing.Point(487, -1);
            this.DnLoReason.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.DnLoReason.MoveImage = null;
            this.DnLoReason.Name = "DnLoReason";
            this.DnLoReason.NormalImage = null;
            this.DnLoReason.Size = new System.Drawing.Size(99, 20);
            this.DnLoReason.TabIndex = 57;
            this.DnLoReason.Click += new System.EventHandler(this.btnRePaint_Click);
            // 
            // labelBase21
            // 
            this.labelBase21.BackColor = System.Drawing.Color.Transparent;
            this.labelBase21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase21.Location = new System.Drawing.Point(0, 0);
            this.labelBase21.Name = "labelBase21";
            this.labelBase21.Size = new System.Drawing.Size(99, 20);
            this.labelBase21.TabIndex = 0;
            this.labelBase21.Text = "labelBase1";
            this.labelBase21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DnCalcUnit
            // 
            this.DnCalcUnit.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.BackgroundImage;
            this.DnCalcUnit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DnCalcUnit.Caption = "计量单位";
            this.DnCalcUnit.Controls.Add(this.labelBase1);
            this.DnCalcUnit.DownImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.DownImage;
            this.DnCalcUnit.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DnCalcUnit.ForeColor = System.Drawing.Color.Red;
            this.DnCalcUnit.Location = new System.Drawing.Point(-11, -1);
            this.DnCalcUnit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.DnCalcUnit.MoveImage = null;
            this.DnCalcUnit.Name = "DnCalcUnit";
            this.DnCalcUnit.NormalImage = null;
            this.DnCalcUnit.Size = new System.Drawing.Size(99, 20);
            this.DnCalcUnit.TabIndex = 0;
            this.DnCalcUnit.Click += new System.EventHandler(this.btnRePaint_Click);
            // 
            // labelBase1
            // 
            this.labelBase1.BackColor = System.Drawing.Color.Transparent;
            this.labelBase1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase1.Location = new System.Drawing.Point(0, 0);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(99, 20);
            this.labelBase1.TabIndex = 0;
            this.labelBase1.Text = "labelBase1";
            this.labelBase1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DnCurrency
            // 
            this.DnCurrency.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.BackgroundImage;
            this.DnCurrency.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DnCurrency.Caption = "货币";
            this.DnCurrency.Controls.Add(this.labelBase24);
            this.DnCurrency.DownImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.DownImage;
            this.DnCurrency.Location = new System.Drawing.Point(387, -1);
            this.DnCurrency.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.DnCurrency.MoveImage = null;
            this.DnCurrency.Name = "DnCurrency";
            this.DnCurrency.NormalImage = null;
            this.DnCurrency.Size = new System.Drawing.Size(99, 20);
            this.DnCurrency.TabIndex = 56;
            this.DnCurrency.Click += new System.EventHandler(this.btnRePaint_Click);
            // 
            // labelBase24
            // 
            this.labelBase24.BackColor = System.Drawing.Color.Transparent;
            this.labelBase24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase24.Location = new System.Drawing.Point(0, 0);
            this.labelBase24.Name = "labelBase24";
            this.labelBase24.Size = new System.Drawing.Size(99, 20);
            this.labelBase24.TabIndex = 0;
            this.labelBase24.Text = "labelBase1";
            this.labelBase24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DnDoesType
            // 
            this.DnDoesType.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.BackgroundImage;
            this.DnDoesType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DnDoesType.Caption = "剂型";
            this.DnDoesType.Controls.Add(this.labelBase6);
            this.DnDoesType.Controls.Add(this.labelBase7);
            this.DnDoesType.DownImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.DownImage;
            this.DnDoesType.Location = new System.Drawing.Point(189, -1);
            this.DnDoesType.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.DnDoesType.MoveImage = null;
            this.DnDoesType.Name = "DnDoesType";
            this.DnDoesType.NormalImage = null;
            this.DnDoesType.Size = new System.Drawing.Size(99, 20);
            this.DnDoesType.TabIndex = 6;
            this.DnDoesType.Click += new System.EventHandler(this.btnRePaint_Click);
            // 
            // labelBase6
            // 
            this.labelBase6.BackColor = System.Drawing.Color.Transparent;
            this.labelBase6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase6.Location = new System.Drawing.Point(0, 0);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(99, 20);
            this.labelBase6.TabIndex = 0;
            this.labelBase6.Text = "labelBase1";
            this.labelBase6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBase7
            // 
            this.labelBase7.BackColor = System.Drawing.Color.Transparent;
            this.labelBase7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase7.Location = new System.Drawing.Point(0, 0);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(99, 20);
            this.labelBase7.TabIndex = 0;
            this.labelBase7.Text = "labelBase7";
            this.labelBase7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DnType
            // 
            this.DnType.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.BackgroundImage;
            this.DnType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DnType.Caption = "商品分类";
            this.DnType.Controls.Add(this.labelBase9);
            this.DnType.Controls.Add(this.labelBase10);
            this.DnType.DownImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.DownImage;
            this.DnType.Location = new System.Drawing.Point(89, -1);
            this.DnType.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.DnType.MoveImage = null;
            this.DnType.Name = "DnType";
            this.DnType.NormalImage = null;
            this.DnType.Size = new System.Drawing.Size(99, 20);
            this.DnType.TabIndex = 8;
            this.DnType.Click += new System.EventHandler(this.btnRePaint_Click);
            // 
            // labelBase9
            // 
            this.labelBase9.BackColor = System.Drawing.Color.Transparent;
            this.labelBase9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase9.Location = new System.Drawing.Point(0, 0);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(99, 20);
            this.labelBase9.TabIndex = 0;
            this.labelBase9.Text = "labelBase1";
            this.labelBase9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBase10
            // 
            this.labelBase10.BackColor = System.Drawing.Color.Transparent;
            this.labelBase10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase10.Location = new System.Drawing.Point(0, 0);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(99, 20);
            this.labelBase10.TabIndex = 0;
            this.labelBase10.Text = "labelBase10";
            this.labelBase10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UpRcpType
            // 
            this.UpRcpType.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.BackgroundImage;
            this.UpRcpType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.UpRcpType.Caption = "处方分类";
            this.UpRcpType.Controls.Add(this.labelBase20);
            this.UpRcpType.DownImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.DownImage;
            this.UpRcpType.Location = new System.Drawing.Point(287, -1);
            this.UpRcpType.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.UpRcpType.MoveImage = null;
            this.UpRcpType.Name = "UpRcpType";
            this.UpRcpType.NormalImage = null;
            this.UpRcpType.Size = new System.Drawing.Size(99, 20);
            this.UpRcpType.TabIndex = 13;
            this.UpRcpType.Click += new System.EventHandler(this.btnRePaint_Click);
            // 
            // labelBase20
            // 
            this.labelBase20.BackColor = System.Drawing.Color.Transparent;
            this.labelBase20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase20.Location = new System.Drawing.Point(0, 0);
            this.labelBase20.Name = "labelBase20";
            this.labelBase20.Size = new System.Drawing.Size(99, 20);
            this.labelBase20.TabIndex = 0;
            this.labelBase20.Text = "labelBase1";
            this.labelBase20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DnCategory
            // 
            this.DnCategory.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.BackgroundImage;
            this.DnCategory.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DnCategory.Caption = "品类";
            this.DnCategory.Controls.Add(this.labelBase12);
            this.DnCategory.Controls.Add(this.labelBase13);
            this.DnCategory.DownImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.DownImage;
            this.DnCategory.Location = new System.Drawing.Point(678, -1);
            this.DnCategory.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.DnCategory.MoveImage = null;
            this.DnCategory.Name = "DnCategory";
            this.DnCategory.NormalImage = null;
            this.DnCategory.Size = new System.Drawing.Size(99, 20);
            this.DnCategory.TabIndex = 10;
            this.DnCategory.Visible = false;
            this.DnCategory.Click += new System.EventHandler(this.btnRePaint_Click);
            // 
            // labelBase12
            // 
            this.labelBase12.BackColor = System.Drawing.Color.Transparent;
            this.labelBase12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase12.Location = new System.Drawing.Point(0, 0);
            this.labelBase12.Name = "labelBase12";
            this.labelBase12.Size = new System.Drawing.Size(99, 20);
            this.labelBase12.TabIndex = 0;
            this.labelBase12.Text = "labelBase1";
            this.labelBase12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBase13
            // 
            this.labelBase13.BackColor = System.Drawing.Color.Transparent;
            this.labelBase13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase13.Location = new System.Drawing.Point(0, 0);
            this.labelBase13.Name = "labelBase13";
            this.labelBase13.Size = new System.Drawing.Size(99, 20);
            this.labelBase13.TabIndex = 0;
            this.labelBase13.Text = "labelBase13";
            this.labelBase13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.Transparent;
            this.pnlLeft.Controls.Add(this.panelBase1);
            this.pnlLeft.Controls.Add(this.pbUp);
            this.pnlLeft.Controls.Add(this.pbDown);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Margin = new System.Windows.Forms.Padding(0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(1028, 68);
            this.pnlLeft.TabIndex = 52;
            // 
            // panelBase1
            // 
            this.panelBase1.Controls.Add(this.UpStmMode);
            this.panelBase1.Controls.Add(this.UpDeptSet);
            this.panelBase1.Controls.Add(this.UpYBBXType);
            this.panelBase1.Controls.Add(this.UpPosition);
            this.panelBase1.Controls.Add(this.UpPostSet);
            this.panelBase1.Controls.Add(this.UpBillType);
            this.panelBase1.Controls.Add(this.DnPayType);
            this.panelBase1.Controls.Add(this.UpDept);
            this.panelBase1.Location = new System.Drawing.Point(21, 2);
            this.panelBase1.Margin = new System.Windows.Forms.Padding(0);
            this.panelBase1.Name = "panelBase1";
            this.panelBase1.Size = new System.Drawing.Size(870, 18);
            this.panelBase1.TabIndex = 52;
            // 
            // UpStmMode
            // 
            this.UpStmMode.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.BackgroundImage;
            this.UpStmMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.UpStmMode.Caption = "结算方式";
            this.UpStmMode.Controls.Add(this.labelBase22);
            this.UpStmMode.Controls.Add(this.labelBase23);
            this.UpStmMode.DownImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.DownImage;
            this.UpStmMode.Location = new System.Drawing.Point(403, -1);
            this.UpStmMode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.UpStmMode.MoveImage = null;
            this.UpStmMode.Name = "UpStmMode";
            this.UpStmMode.NormalImage = null;
            this.UpStmMode.Size = new System.Drawing.Size(99, 20);
            this.UpStmMode.TabIndex = 57;
            this.UpStmMode.Click += new System.EventHandler(this.btnRePaint_Click);
            // 
            // labelBase22
            // 
            this.labelBase22.BackColor = System.Drawing.Color.Transparent;
            this.labelBase22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase22.Location = new System.Drawing.Point(0, 0);
            this.labelBase22.Name = "labelBase22";
            this.labelBase22.Size = new System.Drawing.Size(99, 20);
            this.labelBase22.TabIndex = 0;
            this.labelBase22.Text = "labelBase1";
            this.labelBase22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBase23
            // 
            this.labelBase23.BackColor = System.Drawing.Color.Transparent;
            this.labelBase23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase23.Location = new System.Drawing.Point(0, 0);
            this.labelBase23.Name = "labelBase23";
            this.labelBase23.Size = new System.Drawing.Size(99, 20);
            this.labelBase23.TabIndex = 0;
            this.labelBase23.Text = "labelBase1";
            this.labelBase23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UpDeptSet
            // 
            this.UpDeptSet.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.BackgroundImage;
            this.UpDeptSet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.UpDeptSet.Caption = "部门设置";
            this.UpDeptSet.Controls.Add(this.labelBase11);
            this.UpDeptSet.DownImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.DownImage;
            this.UpDeptSet.Location = new System.Drawing.Point(4, -1);
            this.UpDeptSet.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.UpDeptSet.MoveImage = null;
            this.UpDeptSet.Name = "UpDeptSet";
            this.UpDeptSet.NormalImage = null;
            this.UpDeptSet.Size = new System.Drawing.Size(99, 20);
            this.UpDeptSet.TabIndex = 7;
            this.UpDeptSet.Click += new System.EventHandler(this.btnRePaint_Click);
            // 
            // labelBase11
            // 
            this.labelBase11.BackColor = System.Drawing.Color.Transparent;
            this.labelBase11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase11.Location = new System.Drawing.Point(0, 0);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(99, 20);
            this.labelBase11.TabIndex = 0;
            this.labelBase11.Text = "labelBase1";
            this.labelBase11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UpYBBXType
            // 
            this.UpYBBXType.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.BackgroundImage;
            this.UpYBBXType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.UpYBBXType.Caption = "医保报销类别";
            this.UpYBBXType.Controls.Add(this.labelBase18);
            this.UpYBBXType.Controls.Add(this.labelBase19);
            this.UpYBBXType.DownImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.DownImage;
            this.UpYBBXType.Location = new System.Drawing.Point(502, -1);
            this.UpYBBXType.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.UpYBBXType.MoveImage = null;
            this.UpYBBXType.Name = "UpYBBXType";
            this.UpYBBXType.NormalImage = null;
            this.UpYBBXType.Size = new System.Drawing.Size(99, 20);
            this.UpYBBXType.TabIndex = 14;
            this.UpYBBXType.Click += new System.EventHandler(this.btnRePaint_Click);
            // 
            // labelBase18
            // 
            this.labelBase18.BackColor = System.Drawing.Color.Transparent;
            this.labelBase18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase18.Location = new System.Drawing.Point(0, 0);
            this.labelBase18.Name = "labelBase18";
            this.labelBase18.Size = new System.Drawing.Size(99, 20);
            this.labelBase18.TabIndex = 0;
            this.labelBase18.Text = "labelBase1";
            this.labelBase18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBase19
            // 
            this.labelBase19.BackColor = System.Drawing.Color.Transparent;
            this.labelBase19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase19.Location = new System.Drawing.Point(0, 0);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(99, 20);
            this.labelBase19.TabIndex = 0;
            this.labelBase19.Text = "labelBase19";
            this.labelBase19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UpPosition
            // 
            this.UpPosition.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.BackgroundImage;
            this.UpPosition.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.UpPosition.Caption = "仓位(货架)";
            this.UpPosition.DownImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.DownImage;
            this.UpPosition.Location = new System.Drawing.Point(304, -1);
            this.UpPosition.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.UpPosition.MoveImage = null;
            this.UpPosition.Name = "UpPosition";
            this.UpPosition.NormalImage = null;
            this.UpPosition.Size = new System.Drawing.Size(99, 20);
            this.UpPosition.TabIndex = 53;
            this.UpPosition.Click += new System.EventHandler(this.btnRePaint_Click);
            // 
            // UpPostSet
            // 
            this.UpPostSet.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.BackgroundImage;
            this.UpPostSet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.UpPostSet.Caption = "岗位设置";
            this.UpPostSet.Controls.Add(this.labelBase17);
            this.UpPostSet.DownImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.DownImage;
            this.UpPostSet.Location = new System.Drawing.Point(204, -1);
            this.UpPostSet.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.UpPostSet.MoveImage = null;
            this.UpPostSet.Name = "UpPostSet";
            this.UpPostSet.NormalImage = null;
            this.UpPostSet.Size = new System.Drawing.Size(99, 20);
            this.UpPostSet.TabIndex = 11;
            this.UpPostSet.Click += new System.EventHandler(this.btnRePaint_Click);
            // 
            // labelBase17
            // 
            this.labelBase17.BackColor = System.Drawing.Color.Transparent;
            this.labelBase17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase17.Location = new System.Drawing.Point(0, 0);
            this.labelBase17.Name = "labelBase17";
            this.labelBase17.Size = new System.Drawing.Size(99, 20);
            this.labelBase17.TabIndex = 0;
            this.labelBase17.Text = "labelBase1";
            this.labelBase17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UpBillType
            // 
            this.UpBillType.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.BackgroundImage;
            this.UpBillType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.UpBillType.Caption = "单据类别";
            this.UpBillType.Controls.Add(this.labelBase14);
            this.UpBillType.DownImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.DownImage;
            this.UpBillType.Location = new System.Drawing.Point(601, -1);
            this.UpBillType.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.UpBillType.MoveImage = null;
            this.UpBillType.Name = "UpBillType";
            this.UpBillType.NormalImage = null;
            this.UpBillType.Size = new System.Drawing.Size(99, 20);
            this.UpBillType.TabIndex = 9;
            this.UpBillType.Click += new System.EventHandler(this.btnRePaint_Click);
            // 
            // labelBase14
            // 
            this.labelBase14.BackColor = System.Drawing.Color.Transparent;
            this.labelBase14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase14.Location = new System.Drawing.Point(0, 0);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(99, 20);
            this.labelBase14.TabIndex = 0;
            this.labelBase14.Text = "labelBase1";
            this.labelBase14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DnPayType
            // 
            this.DnPayType.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.BackgroundImage;
            this.DnPayType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.DnPayType.Caption = "支付方式";
            this.DnPayType.DownImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.DownImage;
            this.DnPayType.Location = new System.Drawing.Point(700, -1);
            this.DnPayType.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.DnPayType.MoveImage = null;
            this.DnPayType.Name = "DnPayType";
            this.DnPayType.NormalImage = null;
            this.DnPayType.Size = new System.Drawing.Size(99, 20);
            this.DnPayType.TabIndex = 54;
            this.DnPayType.Visible = false;
            this.DnPayType.Click += new System.EventHandler(this.btnRePaint_Click);
            // 
            // UpDept
            // 
            this.UpDept.BackgroundImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.BackgroundImage;
            this.UpDept.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.UpDept.Caption = " 科室 ";
            this.UpDept.Controls.Add(this.labelBase8);
            this.UpDept.DownImage = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.DownImage;
            this.UpDept.Location = new System.Drawing.Point(104, -1);
            this.UpDept.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.UpDept.MoveImage = null;
            this.UpDept.Name = "UpDept";
            this.UpDept.NormalImage = null;
            this.UpDept.Size = new System.Drawing.Size(99, 20);
            this.UpDept.TabIndex = 5;
            this.UpDept.Click += new System.EventHandler(this.btnRePaint_Click);
            // 
            // labelBase8
            // 
            this.labelBase8.BackColor = System.Drawing.Color.Transparent;
            this.labelBase8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBase8.Location = new System.Drawing.Point(0, 0);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(99, 20);
            this.labelBase8.TabIndex = 0;
            this.labelBase8.Text = "labelBase1";
            this.labelBase8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.Transparent;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMain.Location = new System.Drawing.Point(0, 594);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1028, 10);
            this.pnlMain.TabIndex = 53;
            // 
            // pnlBtns
            // 
            this.pnlBtns.BackColor = System.Drawing.Color.Transparent;
            this.pnlBtns.Controls.Add(this.gBoxB);
            this.pnlBtns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBtns.Location = new System.Drawing.Point(0, 68);
            this.pnlBtns.Name = "pnlBtns";
            this.pnlBtns.Size = new System.Drawing.Size(1028, 526);
            this.pnlBtns.TabIndex = 54;
            // 
            // errorP
            // 
            this.errorP.ContainerControl = this;
            // 
            // frmBaseSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1028, 604);
            this.Controls.Add(this.pnlBtns);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlLeft);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBaseSetting";
            this.ShowIcon = false;
            this.Text = "基本设置";
            this.Load += new System.EventHandler(this.frmBaseSetting_Load);
            this.gBoxB.ResumeLayout(false);
            this.tableLayoutPanelBase2.ResumeLayout(false);
            this.panelBase2.ResumeLayout(false);
            this.panelBase4.ResumeLayout(false);
            this.grpEdit.ResumeLayout(false);
            this.grpEdit.PerformLayout();
            this.panelBase3.ResumeLayout(false);
            this.panelView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExDataList)).EndInit();
            this.pbUp.ResumeLayout(false);
            this.DnResult.ResumeLayout(false);
            this.DnVerifyRst.ResumeLayout(false);
            this.UpRtnRst.ResumeLayout(false);
            this.DnPackCase.ResumeLayout(false);
            this.UpQltyCase.ResumeLayout(false);
            this.DnFaceCase.ResumeLayout(false);
            this.DnUnqlfRsn.ResumeLayout(false);
            this.pbDown.ResumeLayout(false);
            this.dnGoodsType.ResumeLayout(false);
            this.DnLoReason.ResumeLayout(false);
            this.DnCalcUnit.ResumeLayout(false);
            this.DnCurrency.ResumeLayout(false);
            this.DnDoesType.ResumeLayout(false);
            this.DnType.ResumeLayout(false);
            this.UpRcpType.ResumeLayout(false);
            this.DnCategory.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.panelBase1.ResumeLayout(false);
            this.UpStmMode.ResumeLayout(false);
            this.UpDeptSet.ResumeLayout(false);
            this.UpYBBXType.ResumeLayout(false);
            this.UpPostSet.ResumeLayout(false);
            this.UpBillType.ResumeLayout(false);
            this.UpDept.ResumeLayout(false);
            this.pnlBtns.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorP)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gBoxB;
        private System.Windows.Forms.CheckBox chkBShelf;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox ntxtBXRate;
        private System.Windows.Forms.CheckBox chkBPackUnit;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBRsp;
        private System.Windows.Forms.TextBox txtBDoType;
        private System.Windows.Forms.TextBox txtBName;
        private System.Windows.Forms.TextBox txtBCode;
        private System.Windows.Forms.Label lblBDoType;
        private System.Windows.Forms.Label lblBBXRate;
        private System.Windows.Forms.Label lblBRsp;
        private System.Windows.Forms.Label lblBName;
        private System.Windows.Forms.Label lblBCode;
        private System.Windows.Forms.Panel pbUp;
        private Evsatra.Base.UserCrl.CommonCrl.btnRePaint UpRtnRsn;
        private Evsatra.Base.UserCrl.CommonCrl.btnRePaint UpYBBXType;
        private System.Windows.Forms.Label labelBase18;
        private System.Windows.Forms.Label labelBase19;
        private Evsatra.Base.UserCrl.CommonCrl.btnRePaint UpRcpType;
        private System.Windows.Forms.Label labelBase20;
        private Evsatra.Base.UserCrl.CommonCrl.btnRePaint UpQltyCase;
        private System.Windows.Forms.Label labelBase15;
        private System.Windows.Forms.Label labelBase16;
        private Evsatra.Base.UserCrl.CommonCrl.btnRePaint UpPostSet;
        private System.Windows.Forms.Label labelBase17;
        private Evsatra.Base.UserCrl.CommonCrl.btnRePaint DnCategory;
        private System.Windows.Forms.Label labelBase12;
        private System.Windows.Forms.Label labelBase13;
        private Evsatra.Base.UserCrl.CommonCrl.btnRePaint UpBillType;
        private System.Windows.Forms.Label labelBase14;
        private Evsatra.Base.UserCrl.CommonCrl.btnRePaint DnType;
        private System.Windows.Forms.Label labelBase9;
        private System.Windows.Forms.Label labelBase10;
        private Evsatra.Base.UserCrl.CommonCrl.btnRePaint UpDeptSet;
        private System.Windows.Forms.Label labelBase11;
        private Evsatra.Base.UserCrl.CommonCrl.btnRePaint DnDoesType;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label labelBase7;
        private Evsatra.Base.UserCrl.CommonCrl.btnRePaint UpDept;
        private System.Windows.Forms.Label labelBase8;
        private Evsatra.Base.UserCrl.CommonCrl.btnRePaint UpRtnRst;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Panel pbDown;
        private Evsatra.Base.UserCrl.CommonCrl.btnRePaint DnCalcUnit;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.CommonCrl.btnRePaint DnAdjRsn;
        private Evsatra.Base.UserCrl.CommonCrl.btnRePaint UpPosition;
        private Evsatra.Base.UserCrl.CommonCrl.btnRePaint DnPayType;
        private Evsatra.Base.UserCrl.CommonCrl.btnRePaint UpStmMode;
        private System.Windows.Forms.Label labelBase22;
        private System.Windows.Forms.Label labelBase23;
        private Evsatra.Base.UserCrl.CommonCrl.btnRePaint DnCurrency;
        private System.Windows.Forms.Label labelBase24;
        private Evsatra.Base.UserCrl.CommonCrl.btnRePaint DnPackCase;
        private System.Windows.Forms.Label labelBase28;
        private System.Windows.Forms.Label labelBase29;
        private Evsatra.Base.UserCrl.CommonCrl.btnRePaint DnFaceCase;
        private System.Windows.Forms.Label labelBase26;
        private System.Windows.Forms.Label labelBase27;
        private Evsatra.Base.UserCrl.CommonCrl.btnRePaint DnUnqlfRsn;
        private System.Windows.Forms.Label labelBase25;
        private Evsatra.Base.UserCrl.CommonCrl.btnRePaint DnVerifyRst;
        private System.Windows.Forms.Label labelBase30;
        private System.Windows.Forms.Label labelBase31;
        private System.Windows.Forms.RadioButton rdBtnCard;
        private System.Windows.Forms.RadioButton rdBtnCurrency;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label lblBCodeFlag;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel panelBase1;
        private System.Windows.Forms.GroupBox grpEdit;
        private System.Windows.Forms.Panel pnlBtns;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBase2;
        private System.Windows.Forms.Label lblBNote;
        private System.Windows.Forms.Panel panelBase2;
        private System.Windows.Forms.Panel panelBase3;
        private System.Windows.Forms.Panel panelBase4;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.TextBox txtBSeqNo;
        private System.Windows.Forms.ErrorProvider errorP;
        private System.Windows.Forms.Button btnBCancel;
        private System.Windows.Forms.Button btnBSave;
        private System.Windows.Forms.Button btnBDel;
        private System.Windows.Forms.Button btnBEdit;
        private System.Windows.Forms.Button btnBAdd;
        private Evsatra.Base.UserCrl.CommonCrl.btnRePaint DnLoReason;
        private System.Windows.Forms.Label labelBase21;
        private Evsatra.Base.UserCrl.CommonCrl.btnRePaint DnResult;
        private System.Windows.Forms.Label labelBase32;
        private System.Windows.Forms.Label labelBase33;
        private Evsatra.Base.UserCrl.CommonCrl.btnRePaint DnPretreatment;
        private System.Windows.Forms.Label lblBPercent;
        private System.Windows.Forms.Panel panelView;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExDataList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn SeqNo;
        private System.Windows.Forms.TreeView tvType;
        private System.Windows.Forms.Label lblPreNode;
        private System.Windows.Forms.TextBox txtPreNode;
        private System.Windows.Forms.Label lblRemark;
        private Evsatra.Base.UserCrl.CommonCrl.btnRePaint dnGoodsType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkbRecordMessage;
        private System.Windows.Forms.CheckBox chkbPrescriptionHandle;
    }
}
