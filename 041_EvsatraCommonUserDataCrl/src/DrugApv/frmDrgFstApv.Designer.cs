namespace Evsatra.Common.UserDataCrl.DrugApv
{
    partial class frmDrgFstApv
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlB_Bottom = new System.Windows.Forms.Panel();
            this.tabFst = new System.Windows.Forms.TabControl();
            this.tpFstApv = new System.Windows.Forms.TabPage();
            this.pnlBC_FstApv = new System.Windows.Forms.Panel();
            this.plAgeeval = new System.Windows.Forms.Panel();
            this.RdNoAgreeVal = new System.Windows.Forms.RadioButton();
            this.RdAgreeVal = new System.Windows.Forms.RadioButton();
            this.txtBMainFunc = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBLeader = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.dtBLeader = new System.Windows.Forms.DateTimePicker();
            this.cmbBLeader = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase26 = new System.Windows.Forms.Label();
            this.labelBase27 = new System.Windows.Forms.Label();
            this.labelBase28 = new System.Windows.Forms.Label();
            this.txtBQltyDept = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.dtBQltyDept = new System.Windows.Forms.DateTimePicker();
            this.cmbBQltyDept = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase29 = new System.Windows.Forms.Label();
            this.labelBase30 = new System.Windows.Forms.Label();
            this.labelBase31 = new System.Windows.Forms.Label();
            this.txtBSaleDept = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.dtBSaleDept = new System.Windows.Forms.DateTimePicker();
            this.cmbBSaleDept = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase32 = new System.Windows.Forms.Label();
            this.labelBase33 = new System.Windows.Forms.Label();
            this.labelBase34 = new System.Windows.Forms.Label();
            this.txtBPrcDept = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.dtBPrcDept = new System.Windows.Forms.DateTimePicker();
            this.cmbBPrcDept = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase23 = new System.Windows.Forms.Label();
            this.labelBase24 = new System.Windows.Forms.Label();
            this.labelBase25 = new System.Windows.Forms.Label();
            this.txtBBuyInDept = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.dtBBuyInDept = new System.Windows.Forms.DateTimePicker();
            this.cmbBBuyInDept = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase20 = new System.Windows.Forms.Label();
            this.labelBase21 = new System.Windows.Forms.Label();
            this.labelBase22 = new System.Windows.Forms.Label();
            this.txtBBuyIn = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.dtBBuyIn = new System.Windows.Forms.DateTimePicker();
            this.cmbBBuyIn = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase19 = new System.Windows.Forms.Label();
            this.labelBase18 = new System.Windows.Forms.Label();
            this.labelBase17 = new System.Windows.Forms.Label();
            this.labelBase16 = new System.Windows.Forms.Label();
            this.tpQltyCase = new System.Windows.Forms.TabPage();
            this.pnlBC_QltyCase = new System.Windows.Forms.Panel();
            this.txtBRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase39 = new System.Windows.Forms.Label();
            this.txtBStkQlty = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase40 = new System.Windows.Forms.Label();
            this.txtBQltyQuery = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase41 = new System.Windows.Forms.Label();
            this.txtBQltyStd = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase42 = new System.Windows.Forms.Label();
            this.txtBLable = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase38 = new System.Windows.Forms.Label();
            this.txtBFaceQlty = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase37 = new System.Windows.Forms.Label();
            this.txtBVolume = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase36 = new System.Windows.Forms.Label();
            this.txtBCharacters = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase35 = new System.Windows.Forms.Label();
            this.tpCaring = new System.Windows.Forms.TabPage();
            this.dgvExCare = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.pnlBCaring_Bottom = new System.Windows.Forms.Panel();
            this.page_Caring = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.pnlBCaring_Top = new System.Windows.Forms.Panel();
            this.btnBCareSetCol = new System.Windows.Forms.Button();
            this.tpBuyIn = new System.Windows.Forms.TabPage();
            this.dgvExBuyInList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.pnlBBuyIn_Bottom = new System.Windows.Forms.Panel();
            this.winFormPager1 = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.page_BuyInList = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.pnlBBuyIn_Top = new System.Windows.Forms.Panel();
            this.btnBBuyInSetCol = new System.Windows.Forms.Button();
            this.tbpic = new System.Windows.Forms.TabPage();
            this.label12 = new System.Windows.Forms.Label();
            this.lblIDrugReport = new System.Windows.Forms.Label();
            this.btnViewIDrugReport = new System.Windows.Forms.Button();
            this.lalHGZ = new System.Windows.Forms.Label();
            this.btnShowHGZS = new System.Windows.Forms.Button();
            this.labzyypHgz = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblBPriceApproval = new System.Windows.Forms.Label();
            this.btnshowBPriceApproval = new System.Windows.Forms.Button();
            this.lblBfirstSuppReport = new System.Windows.Forms.Label();
            this.btnshowBfirstSuppReport = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btnViewBPecReport = new System.Windows.Forms.Button();
            this.lblBPecReport = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblRegNo = new System.Windows.Forms.Label();
            this.lblQltStandard = new System.Windows.Forms.Label();
            this.lblPackingbox = new System.Windows.Forms.Label();
            this.btnViewRegNo = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.btnViewQltStandard = new System.Windows.Forms.Button();
            this.btnViewPackingbox = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.pnlB_Top = new System.Windows.Forms.Panel();
            this.panelBase1 = new System.Windows.Forms.Panel();
            this.btnBDrgCareT = new System.Windows.Forms.Button();
            this.btnBDrgQltyBuyIn = new System.Windows.Forms.Button();
            this.btnBDrgQltyT = new System.Windows.Forms.Button();
            this.btnBDrgChkT = new System.Windows.Forms.Button();
            this.pnlB_BaseInfo = new System.Windows.Forms.Panel();
            this.btnSelect = new System.Windows.Forms.Button();
            this.txtBDoesType = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBStorage = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBUsedDate = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBAddress = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBBus = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBQltyBase = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBApvNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.nTxtBSalePrc = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.nTxtBNewPrc = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.txtBStyle = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtBCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.dtBRptDate = new System.Windows.Forms.DateTimePicker();
            this.cmbBDept = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtBGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase15 = new System.Windows.Forms.Label();
            this.labelBase14 = new System.Windows.Forms.Label();
            this.labelBase13 = new System.Windows.Forms.Label();
            this.labelBase12 = new System.Windows.Forms.Label();
            this.lblBApvNo = new System.Windows.Forms.Label();
            this.labelBase10 = new System.Windows.Forms.Label();
            this.labelBase9 = new System.Windows.Forms.Label();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.btnBSave = new System.Windows.Forms.Button();
            this.btnBCancel = new System.Windows.Forms.Button();
            this.btnAudit = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.pnlB_Bottom.SuspendLayout();
            this.tabFst.SuspendLayout();
            this.tpFstApv.SuspendLayout();
            this.pnlBC_FstApv.SuspendLayout();
            this.plAgeeval.SuspendLayout();
            this.tpQltyCase.SuspendLayout();
            this.pnlBC_QltyCase.SuspendLayout();
            this.tpCaring.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExCare)).BeginInit();
            this.pnlBCaring_Bottom.SuspendLayout();
            this.pnlBCaring_Top.SuspendLayout();
            this.tpBuyIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExBuyInList)).BeginInit();
            this.pnlBBuyIn_Bottom.SuspendLayout();
            this.pnlBBuyIn_Top.SuspendLayout();
            this.tbpic.SuspendLayout();
            this.pnlB_Top.SuspendLayout();
            this.panelBase1.SuspendLayout();
            this.pnlB_BaseInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.BackColor = System.Drawing.Color.Transparent;
            this.panelData.Controls.Add(this.pnlB_Top);
            this.panelData.Controls.Add(this.pnlB_Bottom);
            this.panelData.Size = new System.Drawing.Size(780, 482);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnAudit);
            this.panelBottom_Base.Controls.Add(this.btnBCancel);
            this.panelBottom_Base.Controls.Add(this.btnBSave);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 527);
            this.panelBottom_Base.Size = new System.Drawing.Size(781, 34);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBSave, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnAudit, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Size = new System.Drawing.Size(280, 14);
            this.lbTitle.Text = "首营药品资格审批信息（带*号为必添项目）";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(771, 0);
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
            this.panelTopRight_Base.Location = new System.Drawing.Point(750, 0);
            this.panelTopRight_Base.Size = new System.Drawing.Size(31, 45);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(781, 45);
            // 
            // pnlB_Bottom
            // 
            this.pnlB_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_Bottom.Controls.Add(this.tabFst);
            this.pnlB_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlB_Bottom.Location = new System.Drawing.Point(0, 220);
            this.pnlB_Bottom.Name = "pnlB_Bottom";
            this.pnlB_Bottom.Size = new System.Drawing.Size(780, 262);
            this.pnlB_Bottom.TabIndex = 0;
            // 
            // tabFst
            // 
            this.tabFst.Controls.Add(this.tpFstApv);
            this.tabFst.Controls.Add(this.tpQltyCase);
            this.tabFst.Controls.Add(this.tpCaring);
            this.tabFst.Controls.Add(this.tpBuyIn);
            this.tabFst.Controls.Add(this.tbpic);
            this.tabFst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFst.Location = new System.Drawing.Point(0, 0);
            this.tabFst.Name = "tabFst";
            this.tabFst.SelectedIndex = 0;
            this.tabFst.Size = new System.Drawing.Size(780, 262);
            this.tabFst.TabIndex = 0;
            // 
            // tpFstApv
            // 
            this.tpFstApv.Controls.Add(this.pnlBC_FstApv);
            this.tpFstApv.Location = new System.Drawing.Point(4, 22);
            this.tpFstApv.Name = "tpFstApv";
            this.tpFstApv.Padding = new System.Windows.Forms.Padding(3);
            this.tpFstApv.Size = new System.Drawing.Size(772, 236);
            this.tpFstApv.TabIndex = 0;
            this.tpFstApv.Text = "首营药品审批";
            this.tpFstApv.UseVisualStyleBackColor = true;
            // 
            // pnlBC_FstApv
            // 
            this.pnlBC_FstApv.Controls.Add(this.plAgeeval);
            this.pnlBC_FstApv.Controls.Add(this.txtBMainFunc);
            this.pnlBC_FstApv.Controls.Add(this.txtBLeader);
            this.pnlBC_FstApv.Controls.Add(this.dtBLeader);
            this.pnlBC_FstApv.Controls.Add(this.cmbBLeader);
            this.pnlBC_FstApv.Controls.Add(this.labelBase26);
            this.pnlBC_FstApv.Controls.Add(this.labelBase27);
            this.pnlBC_FstApv.Controls.Add(this.labelBase28);
            this.pnlBC_FstApv.Controls.Add(this.txtBQltyDept);
            this.pnlBC_FstApv.Controls.Add(this.dtBQltyDept);
            this.pnlBC_FstApv.Controls.Add(this.cmbBQltyDept);
            this.pnlBC_FstApv.Controls.Add(this.labelBase29);
            this.pnlBC_FstApv.Controls.Add(this.labelBase30);
            this.pnlBC_FstApv.Controls.Add(this.labelBase31);
            this.pnlBC_FstApv.Controls.Add(this.txtBSaleDept);
            this.pnlBC_FstApv.Controls.Add(this.dtBSaleDept);
            this.pnlBC_FstApv.Controls.Add(this.cmbBSaleDept);
            this.pnlBC_FstApv.Controls.Add(this.labelBase32);
            this.pnlBC_FstApv.Controls.Add(this.labelBase33);
            this.pnlBC_FstApv.Controls.Add(this.labelBase34);
            this.pnlBC_FstApv.Controls.Add(this.txtBPrcDept);
            this.pnlBC_FstApv.Controls.Add(this.dtBPrcDept);
            this.pnlBC_FstApv.Controls.Add(this.cmbBPrcDept);
            this.pnlBC_FstApv.Controls.Add(this.labelBase23);
            this.pnlBC_FstApv.Controls.Add(this.labelBase24);
            this.pnlBC_FstApv.Controls.Add(this.labelBase25);
            this.pnlBC_FstApv.Controls.Add(this.txtBBuyInDept);
            this.pnlBC_FstApv.Controls.Add(this.dtBBuyInDept);
            this.pnlBC_FstApv.Controls.Add(this.cmbBBuyInDept);
            this.pnlBC_FstApv.Controls.Add(this.labelBase20);
            this.pnlBC_FstApv.Controls.Add(this.labelBase21);
            this.pnlBC_FstApv.Controls.Add(this.labelBase22);
            this.pnlBC_FstApv.Controls.Add(this.txtBBuyIn);
            this.pnlBC_FstApv.Controls.Add(this.dtBBuyIn);
            this.pnlBC_FstApv.Controls.Add(this.cmbBBuyIn);
            this.pnlBC_FstApv.Controls.Add(this.labelBase19);
            this.pnlBC_FstApv.Controls.Add(this.labelBase18);
            this.pnlBC_FstApv.Controls.Add(this.labelBase17);
            this.pnlBC_FstApv.Controls.Add(this.labelBase16);
            this.pnlBC_FstApv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBC_FstApv.Location = new System.Drawing.Point(3, 3);
            this.pnlBC_FstApv.Name = "pnlBC_FstApv";
            this.pnlBC_FstApv.Size = new System.Drawing.Size(766, 230);
            this.pnlBC_FstApv.TabIndex = 0;
            // 
            // plAgeeval
            // 
            this.plAgeeval.Controls.Add(this.RdNoAgreeVal);
            this.plAgeeval.Controls.Add(this.RdAgreeVal);
            this.plAgeeval.Location = new System.Drawing.Point(122, 187);
            this.plAgeeval.Name = "plAgeeval";
            this.plAgeeval.Size = new System.Drawing.Size(275, 40);
            this.plAgeeval.TabIndex = 39;
            this.plAgeeval.Visible = false;
            // 
            // RdNoAgreeVal
            // 
            this.RdNoAgreeVal.AutoSize = true;
            this.RdNoAgreeVal.Location = new System.Drawing.Point(141, 14);
            this.RdNoAgreeVal.Name = "RdNoAgreeVal";
            this.RdNoAgreeVal.Size = new System.Drawing.Size(131, 16);
            this.RdNoAgreeVal.TabIndex = 1;
            this.RdNoAgreeVal.Text = "不同意首营品种审批";
            this.RdNoAgreeVal.UseVisualStyleBackColor = true;
            // 
            // RdAgreeVal
            // 
            this.RdAgreeVal.AutoSize = true;
            this.RdAgreeVal.Checked = true;
            this.RdAgreeVal.Location = new System.Drawing.Point(15, 14);
            this.RdAgreeVal.Name = "RdAgreeVal";
            this.RdAgreeVal.Size = new System.Drawing.Size(119, 16);
            this.RdAgreeVal.TabIndex = 0;
            this.RdAgreeVal.TabStop = true;
            this.RdAgreeVal.Text = "同意首营品种审批";
            this.RdAgreeVal.UseVisualStyleBackColor = true;
            // 
            // txtBMainFunc
            // 
            this.txtBMainFunc.Location = new System.Drawing.Point(129, 6);
            this.txtBMainFunc.MaxLength = 255;
            this.txtBMainFunc.Multiline = true;
            this.txtBMainFunc.Name = "txtBMainFunc";
            this.txtBMainFunc.ReadOnly = true;
            this.txtBMainFunc.Size = new System.Drawing.Size(565, 49);
            this.txtBMainFunc.TabIndex = 0;
            // 
            // txtBLeader
            // 
            this.txtBLeader.Location = new System.Drawing.Point(129, 126);
            this.txtBLeader.MaxLength = 255;
            this.txtBLeader.Name = "txtBLeader";
            this.txtBLeader.Size = new System.Drawing.Size(266, 21);
            this.txtBLeader.TabIndex = 16;
            // 
            // dtBLeader
            // 
            this.dtBLeader.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBLeader.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBLeader.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBLeader.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBLeader.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBLeader.CustomFormat = "yyyy-MM-dd";
            this.dtBLeader.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBLeader.Location = new System.Drawing.Point(602, 126);
            this.dtBLeader.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBLeader.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBLeader.Name = "dtBLeader";
            this.dtBLeader.Size = new System.Drawing.Size(91, 21);
            this.dtBLeader.TabIndex = 18;
            // 
            // cmbBLeader
            // 
            this.cmbBLeader.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBLeader.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBLeader.FormattingEnabled = true;
            this.cmbBLeader.Location = new System.Drawing.Point(440, 126);
            this.cmbBLeader.Name = "cmbBLeader";
            this.cmbBLeader.SelectedValueEX = null;
            this.cmbBLeader.SelectedValueEX_Int = null;
            this.cmbBLeader.SelectedValueEX_Str = "";
            this.cmbBLeader.Size = new System.Drawing.Size(121, 20);
            this.cmbBLeader.TabIndex = 17;
            this.cmbBLeader.SelectionChangeCommitted += new System.EventHandler(this.cmbBLeader_SelectionChangeCommitted);
            // 
            // labelBase26
            // 
            this.labelBase26.AutoSize = true;
            this.labelBase26.Location = new System.Drawing.Point(567, 130);
            this.labelBase26.Name = "labelBase26";
            this.labelBase26.Size = new System.Drawing.Size(29, 12);
            this.labelBase26.TabIndex = 37;
            this.labelBase26.Text = "日期";
            // 
            // labelBase27
            // 
            this.labelBase27.AutoSize = true;
            this.labelBase27.Location = new System.Drawing.Point(409, 130);
            this.labelBase27.Name = "labelBase27";
            this.labelBase27.Size = new System.Drawing.Size(29, 12);
            this.labelBase27.TabIndex = 36;
            this.labelBase27.Text = "签字";
            // 
            // labelBase28
            // 
            this.labelBase28.AutoSize = true;
            this.labelBase28.Location = new System.Drawing.Point(10, 130);
            this.labelBase28.Name = "labelBase28";
            this.labelBase28.Size = new System.Drawing.Size(113, 12);
            this.labelBase28.TabIndex = 35;
            this.labelBase28.Text = "企业负责人审核意见";
            // 
            // txtBQltyDept
            // 
            this.txtBQltyDept.Location = new System.Drawing.Point(129, 96);
            this.txtBQltyDept.MaxLength = 255;
            this.txtBQltyDept.Name = "txtBQltyDept";
            this.txtBQltyDept.Size = new System.Drawing.Size(266, 21);
            this.txtBQltyDept.TabIndex = 13;
            // 
            // dtBQltyDept
            // 
            this.dtBQltyDept.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBQltyDept.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBQltyDept.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBQltyDept.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBQltyDept.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBQltyDept.CustomFormat = "yyyy-MM-dd";
            this.dtBQltyDept.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBQltyDept.Location = new System.Drawing.Point(602, 96);
            this.dtBQltyDept.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBQltyDept.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBQltyDept.Name = "dtBQltyDept";
            this.dtBQltyDept.Size = new System.Drawing.Size(91, 21);
            this.dtBQltyDept.TabIndex = 15;
            // 
            // cmbBQltyDept
            // 
            this.cmbBQltyDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBQltyDept.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBQltyDept.FormattingEnabled = true;
            this.cmbBQltyDept.Location = new System.Drawing.Point(440, 96);
            this.cmbBQltyDept.Name = "cmbBQltyDept";
            this.cmbBQltyDept.SelectedValueEX = null;
            this.cmbBQltyDept.SelectedValueEX_Int = null;
            this.cmbBQltyDept.SelectedValueEX_Str = "";
            this.cmbBQltyDept.Size = new System.Drawing.Size(121, 20);
            this.cmbBQltyDept.TabIndex = 14;
            this.cmbBQltyDept.SelectionChangeCommitted += new System.EventHandler(this.cmbBQltyDept_SelectionChangeCommitted);
            // 
            // labelBase29
            // 
            this.labelBase29.AutoSize = true;
            this.labelBase29.Location = new System.Drawing.Point(567, 99);
            this.labelBase29.Name = "labelBase29";
            this.labelBase29.Size = new System.Drawing.Size(29, 12);
            this.labelBase29.TabIndex = 31;
            this.labelBase29.Text = "日期";
            // 
            // labelBase30
            // 
            this.labelBase30.AutoSize = true;
            this.labelBase30.Location = new System.Drawing.Point(409, 99);
            this.labelBase30.Name = "labelBase30";
            this.labelBase30.Size = new System.Drawing.Size(29, 12);
            this.labelBase30.TabIndex = 30;
            this.labelBase30.Text = "签字";
            // 
            // labelBase31
            // 
            this.labelBase31.AutoSize = true;
            this.labelBase31.Location = new System.Drawing.Point(10, 99);
            this.labelBase31.Name = "labelBase31";
            this.labelBase31.Size = new System.Drawing.Size(113, 12);
            this.labelBase31.TabIndex = 29;
            this.labelBase31.Text = "质量负责人审核意见";
            // 
            // txtBSaleDept
            // 
            this.txtBSaleDept.Location = new System.Drawing.Point(807, 39);
            this.txtBSaleDept.MaxLength = 255;
            this.txtBSaleDept.Name = "txtBSaleDept";
            this.txtBSaleDept.Size = new System.Drawing.Size(266, 21);
            this.txtBSaleDept.TabIndex = 10;
            this.txtBSaleDept.Visible = false;
            // 
            // dtBSaleDept
            // 
            this.dtBSaleDept.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBSaleDept.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBSaleDept.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBSaleDept.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBSaleDept.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBSaleDept.CustomFormat = "yyyy-MM-dd";
            this.dtBSaleDept.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBSaleDept.Location = new System.Drawing.Point(731, 40);
            this.dtBSaleDept.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBSaleDept.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBSaleDept.Name = "dtBSaleDept";
            this.dtBSaleDept.Size = new System.Drawing.Size(91, 21);
            this.dtBSaleDept.TabIndex = 12;
            this.dtBSaleDept.Visible = false;
            // 
            // cmbBSaleDept
            // 
            this.cmbBSaleDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBSaleDept.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBSaleDept.FormattingEnabled = true;
            this.cmbBSaleDept.Location = new System.Drawing.Point(727, 40);
            this.cmbBSaleDept.Name = "cmbBSaleDept";
            this.cmbBSaleDept.SelectedValueEX = null;
            this.cmbBSaleDept.SelectedValueEX_Int = null;
            this.cmbBSaleDept.SelectedValueEX_Str = "";
            this.cmbBSaleDept.Size = new System.Drawing.Size(121, 20);
            this.cmbBSaleDept.TabIndex = 11;
            this.cmbBSaleDept.Visible = false;
            this.cmbBSaleDept.SelectionChangeCommitted += new System.EventHandler(this.cmbBSaleDept_SelectionChangeCommitted);
            // 
            // labelBase32
            // 
            this.labelBase32.AutoSize = true;
            this.labelBase32.Location = new System.Drawing.Point(696, 44);
            this.labelBase32.Name = "labelBase32";
            this.labelBase32.Size = new System.Drawing.Size(29, 12);
            this.labelBase32.TabIndex = 25;
            this.labelBase32.Text = "日期";
            this.labelBase32.Visible = false;
            // 
            // labelBase33
            // 
            this.labelBase33.AutoSize = true;
            this.labelBase33.Location = new System.Drawing.Point(696, 44);
            this.labelBase33.Name = "labelBase33";
            this.labelBase33.Size = new System.Drawing.Size(29, 12);
            this.labelBase33.TabIndex = 24;
            this.labelBase33.Text = "签字";
            this.labelBase33.Visible = false;
            // 
            // labelBase34
            // 
            this.labelBase34.AutoSize = true;
            this.labelBase34.Location = new System.Drawing.Point(701, 43);
            this.labelBase34.Name = "labelBase34";
            this.labelBase34.Size = new System.Drawing.Size(101, 12);
            this.labelBase34.TabIndex = 23;
            this.labelBase34.Text = "销售部门主管意见";
            this.labelBase34.Visible = false;
            // 
            // txtBPrcDept
            // 
            this.txtBPrcDept.Location = new System.Drawing.Point(807, 10);
            this.txtBPrcDept.MaxLength = 255;
            this.txtBPrcDept.Name = "txtBPrcDept";
            this.txtBPrcDept.Size = new System.Drawing.Size(266, 21);
            this.txtBPrcDept.TabIndex = 7;
            this.txtBPrcDept.Visible = false;
            // 
            // dtBPrcDept
            // 
            this.dtBPrcDept.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBPrcDept.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBPrcDept.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBPrcDept.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBPrcDept.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBPrcDept.CustomFormat = "yyyy-MM-dd";
            this.dtBPrcDept.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBPrcDept.Location = new System.Drawing.Point(731, 11);
            this.dtBPrcDept.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBPrcDept.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBPrcDept.Name = "dtBPrcDept";
            this.dtBPrcDept.Size = new System.Drawing.Size(91, 21);
            this.dtBPrcDept.TabIndex = 9;
            this.dtBPrcDept.Visible = false;
            // 
            // cmbBPrcDept
            // 
            this.cmbBPrcDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBPrcDept.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBPrcDept.FormattingEnabled = true;
            this.cmbBPrcDept.Location = new System.Drawing.Point(727, 11);
            this.cmbBPrcDept.Name = "cmbBPrcDept";
            this.cmbBPrcDept.SelectedValueEX = null;
            this.cmbBPrcDept.SelectedValueEX_Int = null;
            this.cmbBPrcDept.SelectedValueEX_Str = "";
            this.cmbBPrcDept.Size = new System.Drawing.Size(121, 20);
            this.cmbBPrcDept.TabIndex = 8;
            this.cmbBPrcDept.Visible = false;
            this.cmbBPrcDept.SelectionChangeCommitted += new System.EventHandler(this.cmbBPrcDept_SelectionChangeCommitted);
            // 
            // labelBase23
            // 
            this.labelBase23.AutoSize = true;
            this.labelBase23.Location = new System.Drawing.Point(696, 15);
            this.labelBase23.Name = "labelBase23";
            this.labelBase23.Size = new System.Drawing.Size(29, 12);
            this.labelBase23.TabIndex = 19;
            this.labelBase23.Text = "日期";
            this.labelBase23.Visible = false;
            // 
            // labelBase24
            // 
            this.labelBase24.AutoSize = true;
            this.labelBase24.Location = new System.Drawing.Point(696, 15);
            this.labelBase24.Name = "labelBase24";
            this.labelBase24.Size = new System.Drawing.Size(29, 12);
            this.labelBase24.TabIndex = 18;
            this.labelBase24.Text = "签字";
            this.labelBase24.Visible = false;
            // 
            // labelBase25
            // 
            this.labelBase25.AutoSize = true;
            this.labelBase25.Location = new System.Drawing.Point(725, 14);
            this.labelBase25.Name = "labelBase25";
            this.labelBase25.Size = new System.Drawing.Size(77, 12);
            this.labelBase25.TabIndex = 17;
            this.labelBase25.Text = "物价部门意见";
            this.labelBase25.Visible = false;
            // 
            // txtBBuyInDept
            // 
            this.txtBBuyInDept.Location = new System.Drawing.Point(129, 157);
            this.txtBBuyInDept.MaxLength = 255;
            this.txtBBuyInDept.Name = "txtBBuyInDept";
            this.txtBBuyInDept.Size = new System.Drawing.Size(266, 21);
            this.txtBBuyInDept.TabIndex = 4;
            this.txtBBuyInDept.Visible = false;
            // 
            // dtBBuyInDept
            // 
            this.dtBBuyInDept.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBBuyInDept.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBBuyInDept.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBBuyInDept.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBBuyInDept.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBBuyInDept.CustomFormat = "yyyy-MM-dd";
            this.dtBBuyInDept.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBBuyInDept.Location = new System.Drawing.Point(602, 157);
            this.dtBBuyInDept.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBBuyInDept.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBBuyInDept.Name = "dtBBuyInDept";
            this.dtBBuyInDept.Size = new System.Drawing.Size(91, 21);
            this.dtBBuyInDept.TabIndex = 6;
            this.dtBBuyInDept.Visible = false;
            // 
            // cmbBBuyInDept
            // 
            this.cmbBBuyInDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBBuyInDept.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBBuyInDept.FormattingEnabled = true;
            this.cmbBBuyInDept.Location = new System.Drawing.Point(440, 157);
            this.cmbBBuyInDept.Name = "cmbBBuyInDept";
            this.cmbBBuyInDept.SelectedValueEX = null;
            this.cmbBBuyInDept.SelectedValueEX_Int = null;
            this.cmbBBuyInDept.SelectedValueEX_Str = "";
            this.cmbBBuyInDept.Size = new System.Drawing.Size(121, 20);
            this.cmbBBuyInDept.TabIndex = 5;
            this.cmbBBuyInDept.Visible = false;
            this.cmbBBuyInDept.SelectionChangeCommitted += new System.EventHandler(this.cmbBBuyInDept_SelectionChangeCommitted);
            // 
            // labelBase20
            // 
            this.labelBase20.AutoSize = true;
            this.labelBase20.Location = new System.Drawing.Point(567, 160);
            this.labelBase20.Name = "labelBase20";
            this.labelBase20.Size = new System.Drawing.Size(29, 12);
            this.labelBase20.TabIndex = 13;
            this.labelBase20.Text = "日期";
            this.labelBase20.Visible = false;
            // 
            // labelBase21
            // 
            this.labelBase21.AutoSize = true;
            this.labelBase21.Location = new System.Drawing.Point(409, 160);
            this.labelBase21.Name = "labelBase21";
            this.labelBase21.Size = new System.Drawing.Size(29, 12);
            this.labelBase21.TabIndex = 12;
            this.labelBase21.Text = "签字";
            this.labelBase21.Visible = false;
            // 
            // labelBase22
            // 
            this.labelBase22.AutoSize = true;
            this.labelBase22.Location = new System.Drawing.Point(22, 160);
            this.labelBase22.Name = "labelBase22";
            this.labelBase22.Size = new System.Drawing.Size(101, 12);
            this.labelBase22.TabIndex = 11;
            this.labelBase22.Text = "采购部门主管意见";
            this.labelBase22.Visible = false;
            // 
            // txtBBuyIn
            // 
            this.txtBBuyIn.Location = new System.Drawing.Point(129, 65);
            this.txtBBuyIn.MaxLength = 255;
            this.txtBBuyIn.Name = "txtBBuyIn";
            this.txtBBuyIn.Size = new System.Drawing.Size(266, 21);
            this.txtBBuyIn.TabIndex = 1;
            // 
            // dtBBuyIn
            // 
            this.dtBBuyIn.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBBuyIn.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBBuyIn.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBBuyIn.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBBuyIn.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBBuyIn.CustomFormat = "yyyy-MM-dd";
            this.dtBBuyIn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBBuyIn.Location = new System.Drawing.Point(602, 65);
            this.dtBBuyIn.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBBuyIn.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBBuyIn.Name = "dtBBuyIn";
            this.dtBBuyIn.Size = new System.Drawing.Size(91, 21);
            this.dtBBuyIn.TabIndex = 3;
            // 
            // cmbBBuyIn
            // 
            this.cmbBBuyIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBBuyIn.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBBuyIn.FormattingEnabled = true;
            this.cmbBBuyIn.Location = new System.Drawing.Point(440, 65);
            this.cmbBBuyIn.Name = "cmbBBuyIn";
            this.cmbBBuyIn.SelectedValueEX = null;
            this.cmbBBuyIn.SelectedValueEX_Int = null;
            this.cmbBBuyIn.SelectedValueEX_Str = "";
            this.cmbBBuyIn.Size = new System.Drawing.Size(121, 20);
            this.cmbBBuyIn.TabIndex = 2;
            this.cmbBBuyIn.SelectionChangeCommitted += new System.EventHandler(this.cmbBBuyIn_SelectionChangeCommitted);
            // 
            // labelBase19
            // 
            this.labelBase19.AutoSize = true;
            this.labelBase19.Location = new System.Drawing.Point(567, 69);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(29, 12);
            this.labelBase19.TabIndex = 7;
            this.labelBase19.Text = "日期";
            // 
            // labelBase18
            // 
            this.labelBase18.AutoSize = true;
            this.labelBase18.Location = new System.Drawing.Point(409, 69);
            this.labelBase18.Name = "labelBase18";
            this.labelBase18.Size = new System.Drawing.Size(29, 12);
            this.labelBase18.TabIndex = 6;
            this.labelBase18.Text = "签字";
            // 
            // labelBase17
            // 
            this.labelBase17.AutoSize = true;
            this.labelBase17.Location = new System.Drawing.Point(46, 69);
            this.labelBase17.Name = "labelBase17";
            this.labelBase17.Size = new System.Drawing.Size(77, 12);
            this.labelBase17.TabIndex = 5;
            this.labelBase17.Text = "采购人员意见";
            // 
            // labelBase16
            // 
            this.labelBase16.AutoSize = true;
            this.labelBase16.Location = new System.Drawing.Point(22, 10);
            this.labelBase16.Name = "labelBase16";
            this.labelBase16.Size = new System.Drawing.Size(101, 12);
            this.labelBase16.TabIndex = 4;
            this.labelBase16.Text = "适应症或功能主治";
            // 
            // tpQltyCase
            // 
            this.tpQltyCase.Controls.Add(this.pnlBC_QltyCase);
            this.tpQltyCase.Location = new System.Drawing.Point(4, 22);
            this.tpQltyCase.Name = "tpQltyCase";
            this.tpQltyCase.Padding = new System.Windows.Forms.Padding(3);
            this.tpQltyCase.Size = new System.Drawing.Size(417, 236);
            this.tpQltyCase.TabIndex = 1;
            this.tpQltyCase.Text = "质量状况";
            this.tpQltyCase.UseVisualStyleBackColor = true;
            // 
            // pnlBC_QltyCase
            // 
            this.pnlBC_QltyCase.Controls.Add(this.txtBRemark);
            this.pnlBC_QltyCase.Controls.Add(this.labelBase39);
            this.pnlBC_QltyCase.Controls.Add(this.txtBStkQlty);
            this.pnlBC_QltyCase.Controls.Add(this.labelBase40);
            this.pnlBC_QltyCase.Controls.Add(this.txtBQltyQuery);
            this.pnlBC_QltyCase.Controls.Add(this.labelBase41);
            this.pnlBC_QltyCase.Controls.Add(this.txtBQltyStd);
            this.pnlBC_QltyCase.Controls.Add(this.labelBase42);
            this.pnlBC_QltyCase.Controls.Add(this.txtBLable);
            this.pnlBC_QltyCase.Controls.Add(this.labelBase38);
            this.pnlBC_QltyCase.Controls.Add(this.txtBFaceQlty);
            this.pnlBC_QltyCase.Controls.Add(this.labelBase37);
            this.pnlBC_QltyCase.Controls.Add(this.txtBVolume);
            this.pnlBC_QltyCase.Controls.Add(this.labelBase36);
            this.pnlBC_QltyCase.Controls.Add(this.txtBCharacters);
            this.pnlBC_QltyCase.Controls.Add(this.labelBase35);
            this.pnlBC_QltyCase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBC_QltyCase.Location = new System.Drawing.Point(3, 3);
            this.pnlBC_QltyCase.Name = "pnlBC_QltyCase";
            this.pnlBC_QltyCase.Size = new System.Drawing.Size(411, 230);
            this.pnlBC_QltyCase.TabIndex = 0;
            // 
            // txtBRemark
            // 
            this.txtBRemark.Location = new System.Drawing.Point(123, 171);
            this.txtBRemark.MaxLength = 255;
            this.txtBRemark.Name = "txtBRemark";
            this.txtBRemark.ReadOnly = true;
            this.txtBRemark.Size = new System.Drawing.Size(543, 21);
            this.txtBRemark.TabIndex = 57;
            // 
            // labelBase39
            // 
            this.labelBase39.AutoSize = true;
            this.labelBase39.Location = new System.Drawing.Point(88, 177);
            this.labelBase39.Name = "labelBase39";
            this.labelBase39.Size = new System.Drawing.Size(29, 12);
            this.labelBase39.TabIndex = 56;
            this.labelBase39.Text = "备注";
            // 
            // txtBStkQlty
            // 
            this.txtBStkQlty.Location = new System.Drawing.Point(123, 143);
            this.txtBStkQlty.MaxLength = 255;
            this.txtBStkQlty.Name = "txtBStkQlty";
            this.txtBStkQlty.ReadOnly = true;
            this.txtBStkQlty.Size = new System.Drawing.Size(543, 21);
            this.txtBStkQlty.TabIndex = 55;
            // 
            // labelBase40
            // 
            this.labelBase40.AutoSize = true;
            this.labelBase40.Location = new System.Drawing.Point(16, 149);
            this.labelBase40.Name = "labelBase40";
            this.labelBase40.Size = new System.Drawing.Size(101, 12);
            this.labelBase40.TabIndex = 54;
            this.labelBase40.Text = "在库质量检查情况";
            // 
            // txtBQltyQuery
            // 
            this.txtBQltyQuery.Location = new System.Drawing.Point(123, 115);
            this.txtBQltyQuery.MaxLength = 255;
            this.txtBQltyQuery.Name = "txtBQltyQuery";
            this.txtBQltyQuery.ReadOnly = true;
            this.txtBQltyQuery.Size = new System.Drawing.Size(543, 21);
            this.txtBQltyQuery.TabIndex = 53;
            // 
            // labelBase41
            // 
            this.labelBase41.AutoSize = true;
            this.labelBase41.Location = new System.Drawing.Point(40, 121);
            this.labelBase41.Name = "labelBase41";
            this.labelBase41.Size = new System.Drawing.Size(77, 12);
            this.labelBase41.TabIndex = 52;
            this.labelBase41.Text = "质量查询情况";
            // 
            // txtBQltyStd
            // 
            this.txtBQltyStd.Location = new System.Drawing.Point(123, 87);
            this.txtBQltyStd.MaxLength = 255;
            this.txtBQltyStd.Name = "txtBQltyStd";
            this.txtBQltyStd.ReadOnly = true;
            this.txtBQltyStd.Size = new System.Drawing.Size(543, 21);
            this.txtBQltyStd.TabIndex = 51;
            // 
            // labelBase42
            // 
            this.labelBase42.AutoSize = true;
            this.labelBase42.Location = new System.Drawing.Point(16, 93);
            this.labelBase42.Name = "labelBase42";
            this.labelBase42.Size = new System.Drawing.Size(101, 12);
            this.labelBase42.TabIndex = 50;
            this.labelBase42.Text = "质量标准变更情况";
            // 
            // txtBLable
            // 
            this.txtBLable.Location = new System.Drawing.Point(123, 59);
            this.txtBLable.MaxLength = 255;
            this.txtBLable.Name = "txtBLable";
            this.txtBLable.ReadOnly = true;
            this.txtBLable.Size = new System.Drawing.Size(543, 21);
            this.txtBLable.TabIndex = 49;
            // 
            // labelBase38
            // 
            this.labelBase38.AutoSize = true;
            this.labelBase38.Location = new System.Drawing.Point(16, 65);
            this.labelBase38.Name = "labelBase38";
            this.labelBase38.Size = new System.Drawing.Size(101, 12);
            this.labelBase38.TabIndex = 48;
            this.labelBase38.Text = "标签、说明书情况";
            // 
            // txtBFaceQlty
            // 
            this.txtBFaceQlty.Location = new System.Drawing.Point(123, 32);
            this.txtBFaceQlty.MaxLength = 255;
            this.txtBFaceQlty.Name = "txtBFaceQlty";
            this.txtBFaceQlty.ReadOnly = true;
            this.txtBFaceQlty.Size = new System.Drawing.Size(543, 21);
            this.txtBFaceQlty.TabIndex = 47;
            // 
            // labelBase37
            // 
            this.labelBase37.AutoSize = true;
            this.labelBase37.Location = new System.Drawing.Point(16, 38);
            this.labelBase37.Name = "labelBase37";
            this.labelBase37.Size = new System.Drawing.Size(101, 12);
            this.labelBase37.TabIndex = 46;
            this.labelBase37.Text = "外观质量检查情况";
            // 
            // txtBVolume
            // 
            this.txtBVolume.Location = new System.Drawing.Point(427, 6);
            this.txtBVolume.MaxLength = 100;
            this.txtBVolume.Name = "txtBVolume";
            this.txtBVolume.ReadOnly = true;
            this.txtBVolume.Size = new System.Drawing.Size(239, 21);
            this.txtBVolume.TabIndex = 45;
            // 
            // labelBase36
            // 
            this.labelBase36.AutoSize = true;
            this.labelBase36.Location = new System.Drawing.Point(389, 9);
            this.labelBase36.Name = "labelBase36";
            this.labelBase36.Size = new System.Drawing.Size(29, 12);
            this.labelBase36.TabIndex = 44;
            this.labelBase36.Text = "体积";
            // 
            // txtBCharacters
            // 
            this.txtBCharacters.Location = new System.Drawing.Point(123, 6);
            this.txtBCharacters.MaxLength = 100;
            this.txtBCharacters.Name = "txtBCharacters";
            this.txtBCharacters.ReadOnly = true;
            this.txtBCharacters.Size = new System.Drawing.Size(239, 21);
            this.txtBCharacters.TabIndex = 43;
            // 
            // labelBase35
            // 
            this.labelBase35.AutoSize = true;
            this.labelBase35.Location = new System.Drawing.Point(88, 12);
            this.labelBase35.Name = "labelBase35";
            this.labelBase35.Size = new System.Drawing.Size(29, 12);
            this.labelBase35.TabIndex = 42;
            this.labelBase35.Text = "性状";
            // 
            // tpCaring
            // 
            this.tpCaring.Controls.Add(this.dgvExCare);
            this.tpCaring.Controls.Add(this.pnlBCaring_Bottom);
            this.tpCaring.Controls.Add(this.pnlBCaring_Top);
            this.tpCaring.Location = new System.Drawing.Point(4, 22);
            this.tpCaring.Name = "tpCaring";
            this.tpCaring.Size = new System.Drawing.Size(417, 236);
            this.tpCaring.TabIndex = 2;
            this.tpCaring.Text = "养护记录";
            this.tpCaring.UseVisualStyleBackColor = true;
            // 
            // dgvExCare
            // 
            this.dgvExCare.AllowUserToResizeRows = false;
            this.dgvExCare.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExCare.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExCare.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExCare.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExCare.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExCare.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExCare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExCare.EnableHeadersVisualStyles = false;
            this.dgvExCare.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExCare.Location = new System.Drawing.Point(0, 27);
            this.dgvExCare.MultiSelect = false;
            this.dgvExCare.Name = "dgvExCare";
            this.dgvExCare.ReadOnly = true;
            this.dgvExCare.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExCare.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExCare.RowHeadersVisible = false;
            this.dgvExCare.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvExCare.RowTemplate.Height = 23;
            this.dgvExCare.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExCare.Size = new System.Drawing.Size(417, 175);
            this.dgvExCare.Sort = new string[] {
        null,
        null};
            this.dgvExCare.TabIndex = 5;
            this.dgvExCare.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvExCare_BindingDataSourceChanged);
            // 
            // pnlBCaring_Bottom
            // 
            this.pnlBCaring_Bottom.Controls.Add(this.page_Caring);
            this.pnlBCaring_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBCaring_Bottom.Location = new System.Drawing.Point(0, 202);
            this.pnlBCaring_Bottom.Name = "pnlBCaring_Bottom";
            this.pnlBCaring_Bottom.Size = new System.Drawing.Size(417, 34);
            this.pnlBCaring_Bottom.TabIndex = 4;
            // 
            // page_Caring
            // 
            this.page_Caring.BackColor = System.Drawing.Color.Transparent;
            this.page_Caring.BtnTextNext = "下页";
            this.page_Caring.BtnTextPrevious = "上页";
            this.page_Caring.IsMakeALL = true;
            this.page_Caring.Location = new System.Drawing.Point(345, 3);
            this.page_Caring.Name = "page_Caring";
            this.page_Caring.PageCount = 0;
            this.page_Caring.PageSize = 15;
            this.page_Caring.RecordCount = 0;
            this.page_Caring.Size = new System.Drawing.Size(407, 31);
            this.page_Caring.TabIndex = 0;
            this.page_Caring.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_Caring_PageIndexChanged);
            // 
            // pnlBCaring_Top
            // 
            this.pnlBCaring_Top.Controls.Add(this.btnBCareSetCol);
            this.pnlBCaring_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBCaring_Top.Location = new System.Drawing.Point(0, 0);
            this.pnlBCaring_Top.Name = "pnlBCaring_Top";
            this.pnlBCaring_Top.Size = new System.Drawing.Size(417, 27);
            this.pnlBCaring_Top.TabIndex = 3;
            // 
            // btnBCareSetCol
            // 
            this.btnBCareSetCol.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBCareSetCol.Location = new System.Drawing.Point(661, 3);
            this.btnBCareSetCol.Name = "btnBCareSetCol";
            this.btnBCareSetCol.Size = new System.Drawing.Size(75, 23);
            this.btnBCareSetCol.TabIndex = 0;
            this.btnBCareSetCol.Text = "设置列";
            this.btnBCareSetCol.UseVisualStyleBackColor = true;
            this.btnBCareSetCol.Click += new System.EventHandler(this.btnBCareSetCol_Click);
            // 
            // tpBuyIn
            // 
            this.tpBuyIn.Controls.Add(this.dgvExBuyInList);
            this.tpBuyIn.Controls.Add(this.pnlBBuyIn_Bottom);
            this.tpBuyIn.Controls.Add(this.pnlBBuyIn_Top);
            this.tpBuyIn.Location = new System.Drawing.Point(4, 22);
            this.tpBuyIn.Name = "tpBuyIn";
            this.tpBuyIn.Size = new System.Drawing.Size(417, 236);
            this.tpBuyIn.TabIndex = 3;
            this.tpBuyIn.Text = "购进验收记录";
            this.tpBuyIn.UseVisualStyleBackColor = true;
            // 
            // dgvExBuyInList
            // 
            this.dgvExBuyInList.AllowUserToResizeRows = false;
            this.dgvExBuyInList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExBuyInList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExBuyInList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExBuyInList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvExBuyInList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExBuyInList.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvExBuyInList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExBuyInList.EnableHeadersVisualStyles = false;
            this.dgvExBuyInList.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvExBuyInList.Location = new System.Drawing.Point(0, 27);
            this.dgvExBuyInList.MultiSelect = false;
            this.dgvExBuyInList.Name = "dgvExBuyInList";
            this.dgvExBuyInList.ReadOnly = true;
            this.dgvExBuyInList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExBuyInList.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvExBuyInList.RowHeadersVisible = false;
            this.dgvExBuyInList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvExBuyInList.RowTemplate.Height = 23;
            this.dgvExBuyInList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExBuyInList.Size = new System.Drawing.Size(417, 173);
            this.dgvExBuyInList.Sort = new string[] {
        null,
        null};
            this.dgvExBuyInList.TabIndex = 4;
            this.dgvExBuyInList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvExBuyInList_CellFormatting);
            // 
            // pnlBBuyIn_Bottom
            // 
            this.pnlBBuyIn_Bottom.Controls.Add(this.winFormPager1);
            this.pnlBBuyIn_Bottom.Controls.Add(this.page_BuyInList);
            this.pnlBBuyIn_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBBuyIn_Bottom.Location = new System.Drawing.Point(0, 200);
            this.pnlBBuyIn_Bottom.Name = "pnlBBuyIn_Bottom";
            this.pnlBBuyIn_Bottom.Size = new System.Drawing.Size(417, 36);
            this.pnlBBuyIn_Bottom.TabIndex = 3;
            // 
            // winFormPager1
            // 
            this.winFormPager1.BackColor = System.Drawing.Color.Transparent;
            this.winFormPager1.BtnTextNext = "下页";
            this.winFormPager1.BtnTextPrevious = "上页";
            this.winFormPager1.IsMakeALL = true;
            this.winFormPager1.Location = new System.Drawing.Point(367, 3);
            this.winFormPager1.Name = "winFormPager1";
            this.winFormPager1.PageCount = 0;
            this.winFormPager1.PageSize = 15;
            this.winFormPager1.RecordCount = 0;
            this.winFormPager1.Size = new System.Drawing.Size(402, 31);
            this.winFormPager1.TabIndex = 1;
            this.winFormPager1.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_BuyInList_PageIndexChanged);
            // 
            // page_BuyInList
            // 
            this.page_BuyInList.BackColor = System.Drawing.Color.Transparent;
            this.page_BuyInList.BtnTextNext = "下页";
            this.page_BuyInList.BtnTextPrevious = "上页";
            this.page_BuyInList.IsMakeALL = true;
            this.page_BuyInList.Location = new System.Drawing.Point(42, 6);
            this.page_BuyInList.Name = "page_BuyInList";
            this.page_BuyInList.PageCount = 0;
            this.page_BuyInList.PageSize = 15;
            this.page_BuyInList.RecordCount = 0;
            this.page_BuyInList.Size = new System.Drawing.Size(10, 31);
            this.page_BuyInList.TabIndex = 0;
            this.page_BuyInList.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_BuyInList_PageIndexChanged);
            // 
            // pnlBBuyIn_Top
            // 
            this.pnlBBuyIn_Top.Controls.Add(this.btnBBuyInSetCol);
            this.pnlBBuyIn_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBBuyIn_Top.Location = new System.Drawing.Point(0, 0);
            this.pnlBBuyIn_Top.Name = "pnlBBuyIn_Top";
            this.pnlBBuyIn_Top.Size = new System.Drawing.Size(417, 27);
            this.pnlBBuyIn_Top.TabIndex = 2;
            // 
            // btnBBuyInSetCol
            // 
            this.btnBBuyInSetCol.Location = new System.Drawing.Point(661, 3);
            this.btnBBuyInSetCol.Name = "btnBBuyInSetCol";
            this.btnBBuyInSetCol.Size = new System.Drawing.Size(75, 23);
            this.btnBBuyInSetCol.TabIndex = 0;
            this.btnBBuyInSetCol.Text = "设置列";
            this.btnBBuyInSetCol.UseVisualStyleBackColor = true;
            this.btnBBuyInSetCol.Click += new System.EventHandler(this.btnBBuyInSetCol_Click);
            // 
            // tbpic
            // 
            this.tbpic.Controls.Add(this.label12);
            this.tbpic.Controls.Add(this.lblIDrugReport);
            this.tbpic.Controls.Add(this.btnViewIDrugReport);
            this.tbpic.Controls.Add(this.lalHGZ);
            this.tbpic.Controls.Add(this.btnShowHGZS);
            this.tbpic.Controls.Add(this.labzyypHgz);
            this.tbpic.Controls.Add(this.label3);
            this.tbpic.Controls.Add(this.lblBPriceApproval);
            this.tbpic.Controls.Add(this.btnshowBPriceApproval);
            this.tbpic.Controls.Add(this.lblBfirstSuppReport);
            this.tbpic.Controls.Add(this.btnshowBfirstSuppReport);
            this.tbpic.Controls.Add(this.label4);
            this.tbpic.Controls.Add(this.btnViewBPecReport);
            this.tbpic.Controls.Add(this.lblBPecReport);
            this.tbpic.Controls.Add(this.label8);
            this.tbpic.Controls.Add(this.lblRegNo);
            this.tbpic.Controls.Add(this.lblQltStandard);
            this.tbpic.Controls.Add(this.lblPackingbox);
            this.tbpic.Controls.Add(this.btnViewRegNo);
            this.tbpic.Controls.Add(this.label9);
            this.tbpic.Controls.Add(this.btnViewQltStandard);
            this.tbpic.Controls.Add(this.btnViewPackingbox);
            this.tbpic.Controls.Add(this.label10);
            this.tbpic.Controls.Add(this.label11);
            this.tbpic.Location = new System.Drawing.Point(4, 22);
            this.tbpic.Name = "tbpic";
            this.tbpic.Padding = new System.Windows.Forms.Padding(3);
            this.tbpic.Size = new System.Drawing.Size(417, 236);
            this.tbpic.TabIndex = 4;
            this.tbpic.Text = "证件复印件及照片";
            this.tbpic.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(379, 118);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(101, 12);
            this.label12.TabIndex = 176;
            this.label12.Text = "进口药品检验报告";
            // 
            // lblIDrugReport
            // 
            this.lblIDrugReport.AutoSize = true;
            this.lblIDrugReport.ForeColor = System.Drawing.Color.Red;
            this.lblIDrugReport.Location = new System.Drawing.Point(493, 118);
            this.lblIDrugReport.Name = "lblIDrugReport";
            this.lblIDrugReport.Size = new System.Drawing.Size(65, 12);
            this.lblIDrugReport.TabIndex = 175;
            this.lblIDrugReport.Text = "图片已上传";
            // 
            // btnViewIDrugReport
            // 
            this.btnViewIDrugReport.Location = new System.Drawing.Point(564, 113);
            this.btnViewIDrugReport.Name = "btnViewIDrugReport";
            this.btnViewIDrugReport.Size = new System.Drawing.Size(56, 23);
            this.btnViewIDrugReport.TabIndex = 174;
            this.btnViewIDrugReport.Text = "预览";
            this.btnViewIDrugReport.UseVisualStyleBackColor = true;
            this.btnViewIDrugReport.Click += new System.EventHandler(this.btnViewIDrugReport_Click);
            // 
            // lalHGZ
            // 
            this.lalHGZ.AutoSize = true;
            this.lalHGZ.ForeColor = System.Drawing.Color.Red;
            this.lalHGZ.Location = new System.Drawing.Point(147, 118);
            this.lalHGZ.Name = "lalHGZ";
            this.lalHGZ.Size = new System.Drawing.Size(65, 12);
            this.lalHGZ.TabIndex = 173;
            this.lalHGZ.Text = "图片已上传";
            // 
            // btnShowHGZS
            // 
            this.btnShowHGZS.Location = new System.Drawing.Point(218, 113);
            this.btnShowHGZS.Name = "btnShowHGZS";
            this.btnShowHGZS.Size = new System.Drawing.Size(56, 23);
            this.btnShowHGZS.TabIndex = 172;
            this.btnShowHGZS.Text = "预览";
            this.btnShowHGZS.UseVisualStyleBackColor = true;
            this.btnShowHGZS.Click += new System.EventHandler(this.btnShowHGZS_Click);
            // 
            // labzyypHgz
            // 
            this.labzyypHgz.AutoSize = true;
            this.labzyypHgz.Location = new System.Drawing.Point(94, 118);
            this.labzyypHgz.Name = "labzyypHgz";
            this.labzyypHgz.Size = new System.Drawing.Size(41, 12);
            this.labzyypHgz.TabIndex = 171;
            this.labzyypHgz.Text = "合格证";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(402, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 168;
            this.label3.Text = "药品价格批文";
            // 
            // lblBPriceApproval
            // 
            this.lblBPriceApproval.AutoSize = true;
            this.lblBPriceApproval.ForeColor = System.Drawing.Color.Red;
            this.lblBPriceApproval.Location = new System.Drawing.Point(492, 86);
            this.lblBPriceApproval.Name = "lblBPriceApproval";
            this.lblBPriceApproval.Size = new System.Drawing.Size(65, 12);
            this.lblBPriceApproval.TabIndex = 167;
            this.lblBPriceApproval.Text = "图片已上传";
            // 
            // btnshowBPriceApproval
            // 
            this.btnshowBPriceApproval.Location = new System.Drawing.Point(563, 81);
            this.btnshowBPriceApproval.Name = "btnshowBPriceApproval";
            this.btnshowBPriceApproval.Size = new System.Drawing.Size(56, 23);
            this.btnshowBPriceApproval.TabIndex = 166;
            this.btnshowBPriceApproval.Text = "预览";
            this.btnshowBPriceApproval.UseVisualStyleBackColor = true;
            this.btnshowBPriceApproval.Click += new System.EventHandler(this.btnshowBPriceApproval_Click);
            // 
            // lblBfirstSuppReport
            // 
            this.lblBfirstSuppReport.AutoSize = true;
            this.lblBfirstSuppReport.ForeColor = System.Drawing.Color.Red;
            this.lblBfirstSuppReport.Location = new System.Drawing.Point(147, 86);
            this.lblBfirstSuppReport.Name = "lblBfirstSuppReport";
            this.lblBfirstSuppReport.Size = new System.Drawing.Size(65, 12);
            this.lblBfirstSuppReport.TabIndex = 165;
            this.lblBfirstSuppReport.Text = "图片已上传";
            // 
            // btnshowBfirstSuppReport
            // 
            this.btnshowBfirstSuppReport.Location = new System.Drawing.Point(218, 81);
            this.btnshowBfirstSuppReport.Name = "btnshowBfirstSuppReport";
            this.btnshowBfirstSuppReport.Size = new System.Drawing.Size(56, 23);
            this.btnshowBfirstSuppReport.TabIndex = 164;
            this.btnshowBfirstSuppReport.Text = "预览";
            this.btnshowBfirstSuppReport.UseVisualStyleBackColor = true;
            this.btnshowBfirstSuppReport.Click += new System.EventHandler(this.btnshowBfirstSuppReport_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(34, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 12);
            this.label4.TabIndex = 163;
            this.label4.Text = "首次供货厂检报告";
            // 
            // btnViewBPecReport
            // 
            this.btnViewBPecReport.Location = new System.Drawing.Point(561, 49);
            this.btnViewBPecReport.Name = "btnViewBPecReport";
            this.btnViewBPecReport.Size = new System.Drawing.Size(56, 23);
            this.btnViewBPecReport.TabIndex = 162;
            this.btnViewBPecReport.Text = "预览";
            this.btnViewBPecReport.UseVisualStyleBackColor = true;
            this.btnViewBPecReport.Click += new System.EventHandler(this.btnViewBPecReport_Click);
            // 
            // lblBPecReport
            // 
            this.lblBPecReport.AutoSize = true;
            this.lblBPecReport.ForeColor = System.Drawing.Color.Red;
            this.lblBPecReport.Location = new System.Drawing.Point(493, 54);
            this.lblBPecReport.Name = "lblBPecReport";
            this.lblBPecReport.Size = new System.Drawing.Size(65, 12);
            this.lblBPecReport.TabIndex = 159;
            this.lblBPecReport.Text = "图片已上传";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(393, 54);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 12);
            this.label8.TabIndex = 158;
            this.label8.Text = "药品省检验报告";
            // 
            // lblRegNo
            // 
            this.lblRegNo.AutoSize = true;
            this.lblRegNo.ForeColor = System.Drawing.Color.Red;
            this.lblRegNo.Location = new System.Drawing.Point(149, 54);
            this.lblRegNo.Name = "lblRegNo";
            this.lblRegNo.Size = new System.Drawing.Size(65, 12);
            this.lblRegNo.TabIndex = 157;
            this.lblRegNo.Text = "图片已上传";
            // 
            // lblQltStandard
            // 
            this.lblQltStandard.AutoSize = true;
            this.lblQltStandard.ForeColor = System.Drawing.Color.Red;
            this.lblQltStandard.Location = new System.Drawing.Point(493, 21);
            this.lblQltStandard.Name = "lblQltStandard";
            this.lblQltStandard.Size = new System.Drawing.Size(65, 12);
            this.lblQltStandard.TabIndex = 156;
            this.lblQltStandard.Text = "图片已上传";
            // 
            // lblPackingbox
            // 
            this.lblPackingbox.AutoSize = true;
            this.lblPackingbox.ForeColor = System.Drawing.Color.Red;
            this.lblPackingbox.Location = new System.Drawing.Point(149, 21);
            this.lblPackingbox.Name = "lblPackingbox";
            this.lblPackingbox.Size = new System.Drawing.Size(65, 12);
            this.lblPackingbox.TabIndex = 155;
            this.lblPackingbox.Text = "图片已上传";
            // 
            // btnViewRegNo
            // 
            this.btnViewRegNo.Location = new System.Drawing.Point(218, 49);
            this.btnViewRegNo.Name = "btnViewRegNo";
            this.btnViewRegNo.Size = new System.Drawing.Size(56, 23);
            this.btnViewRegNo.TabIndex = 154;
            this.btnViewRegNo.Text = "预览";
            this.btnViewRegNo.UseVisualStyleBackColor = true;
            this.btnViewRegNo.Click += new System.EventHandler(this.btnViewRegNo_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(70, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 152;
            this.label9.Text = "药品注册证";
            // 
            // btnViewQltStandard
            // 
            this.btnViewQltStandard.Location = new System.Drawing.Point(561, 16);
            this.btnViewQltStandard.Name = "btnViewQltStandard";
            this.btnViewQltStandard.Size = new System.Drawing.Size(56, 23);
            this.btnViewQltStandard.TabIndex = 151;
            this.btnViewQltStandard.Text = "预览";
            this.btnViewQltStandard.UseVisualStyleBackColor = true;
            this.btnViewQltStandard.Click += new System.EventHandler(this.btnViewQltStandard_Click);
            // 
            // btnViewPackingbox
            // 
            this.btnViewPackingbox.Location = new System.Drawing.Point(218, 16);
            this.btnViewPackingbox.Name = "btnViewPackingbox";
            this.btnViewPackingbox.Size = new System.Drawing.Size(56, 23);
            this.btnViewPackingbox.TabIndex = 149;
            this.btnViewPackingbox.Text = "预览";
            this.btnViewPackingbox.UseVisualStyleBackColor = true;
            this.btnViewPackingbox.Click += new System.EventHandler(this.btnViewPackingbox_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(405, 21);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 147;
            this.label10.Text = "药品质量标准";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(22, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(113, 12);
            this.label11.TabIndex = 146;
            this.label11.Text = "药品包装盒(说明书)";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlB_Top
            // 
            this.pnlB_Top.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_Top.Controls.Add(this.panelBase1);
            this.pnlB_Top.Controls.Add(this.pnlB_BaseInfo);
            this.pnlB_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlB_Top.Location = new System.Drawing.Point(0, 0);
            this.pnlB_Top.Name = "pnlB_Top";
            this.pnlB_Top.Size = new System.Drawing.Size(780, 214);
            this.pnlB_Top.TabIndex = 1;
            // 
            // panelBase1
            // 
            this.panelBase1.BackColor = System.Drawing.Color.Transparent;
            this.panelBase1.Controls.Add(this.btnBDrgCareT);
            this.panelBase1.Controls.Add(this.btnBDrgQltyBuyIn);
            this.panelBase1.Controls.Add(this.btnBDrgQltyT);
            this.panelBase1.Controls.Add(this.btnBDrgChkT);
            this.panelBase1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBase1.Location = new System.Drawing.Point(0, 183);
            this.panelBase1.Name = "panelBase1";
            this.panelBase1.Size = new System.Drawing.Size(780, 31);
            this.panelBase1.TabIndex = 19;
            // 
            // btnBDrgCareT
            // 
            this.btnBDrgCareT.Location = new System.Drawing.Point(441, 3);
            this.btnBDrgCareT.Name = "btnBDrgCareT";
            this.btnBDrgCareT.Size = new System.Drawing.Size(112, 23);
            this.btnBDrgCareT.TabIndex = 2;
            this.btnBDrgCareT.Text = "药品养护档案表";
            this.btnBDrgCareT.UseVisualStyleBackColor = true;
            this.btnBDrgCareT.Click += new System.EventHandler(this.btnBDrgCareT_Click);
            // 
            // btnBDrgQltyBuyIn
            // 
            this.btnBDrgQltyBuyIn.Location = new System.Drawing.Point(562, 3);
            this.btnBDrgQltyBuyIn.Name = "btnBDrgQltyBuyIn";
            this.btnBDrgQltyBuyIn.Size = new System.Drawing.Size(186, 23);
            this.btnBDrgQltyBuyIn.TabIndex = 3;
            this.btnBDrgQltyBuyIn.Text = "药品质量档案表(包含购进记录)";
            this.btnBDrgQltyBuyIn.UseVisualStyleBackColor = true;
            // 
            // btnBDrgQltyT
            // 
            this.btnBDrgQltyT.Location = new System.Drawing.Point(315, 3);
            this.btnBDrgQltyT.Name = "btnBDrgQltyT";
            this.btnBDrgQltyT.Size = new System.Drawing.Size(117, 23);
            this.btnBDrgQltyT.TabIndex = 1;
            this.btnBDrgQltyT.Text = "药品质量档案表";
            this.btnBDrgQltyT.UseVisualStyleBackColor = true;
            this.btnBDrgQltyT.Click += new System.EventHandler(this.btnBDrgQltyT_Click);
            // 
            // btnBDrgChkT
            // 
            this.btnBDrgChkT.Location = new System.Drawing.Point(176, 3);
            this.btnBDrgChkT.Name = "btnBDrgChkT";
            this.btnBDrgChkT.Size = new System.Drawing.Size(130, 23);
            this.btnBDrgChkT.TabIndex = 0;
            this.btnBDrgChkT.Text = "首营药品资格审查表";
            this.btnBDrgChkT.UseVisualStyleBackColor = true;
            this.btnBDrgChkT.Click += new System.EventHandler(this.btnBDrgChkT_Click);
            // 
            // pnlB_BaseInfo
            // 
            this.pnlB_BaseInfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlB_BaseInfo.Controls.Add(this.btnSelect);
            this.pnlB_BaseInfo.Controls.Add(this.txtBDoesType);
            this.pnlB_BaseInfo.Controls.Add(this.txtBStorage);
            this.pnlB_BaseInfo.Controls.Add(this.txtBUsedDate);
            this.pnlB_BaseInfo.Controls.Add(this.txtBAddress);
            this.pnlB_BaseInfo.Controls.Add(this.txtBBus);
            this.pnlB_BaseInfo.Controls.Add(this.txtBQltyBase);
            this.pnlB_BaseInfo.Controls.Add(this.txtBApvNo);
            this.pnlB_BaseInfo.Controls.Add(this.nTxtBSalePrc);
            this.pnlB_BaseInfo.Controls.Add(this.nTxtBNewPrc);
            this.pnlB_BaseInfo.Controls.Add(this.txtBStyle);
            this.pnlB_BaseInfo.Controls.Add(this.txtBGoodName);
            this.pnlB_BaseInfo.Controls.Add(this.txtBCode);
            this.pnlB_BaseInfo.Controls.Add(this.dtBRptDate);
            this.pnlB_BaseInfo.Controls.Add(this.cmbBDept);
            this.pnlB_BaseInfo.Controls.Add(this.txtBGoodCode);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase15);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase14);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase13);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase12);
            this.pnlB_BaseInfo.Controls.Add(this.lblBApvNo);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase10);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase9);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase8);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase7);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase6);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase5);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase4);
            this.pnlB_BaseInfo.Controls.Add(this.lblDate);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase2);
            this.pnlB_BaseInfo.Controls.Add(this.labelBase1);
            this.pnlB_BaseInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlB_BaseInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlB_BaseInfo.Name = "pnlB_BaseInfo";
            this.pnlB_BaseInfo.Size = new System.Drawing.Size(780, 183);
            this.pnlB_BaseInfo.TabIndex = 18;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(222, 3);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(25, 23);
            this.btnSelect.TabIndex = 65;
            this.btnSelect.Text = "...";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // txtBDoesType
            // 
            this.txtBDoesType.BackColor = System.Drawing.Color.White;
            this.txtBDoesType.Location = new System.Drawing.Point(645, 28);
            this.txtBDoesType.Name = "txtBDoesType";
            this.txtBDoesType.ReadOnly = true;
            this.txtBDoesType.Size = new System.Drawing.Size(100, 21);
            this.txtBDoesType.TabIndex = 64;
            this.txtBDoesType.Tag = "";
            // 
            // txtBStorage
            // 
            this.txtBStorage.BackColor = System.Drawing.Color.White;
            this.txtBStorage.Location = new System.Drawing.Point(645, 53);
            this.txtBStorage.Name = "txtBStorage";
            this.txtBStorage.ReadOnly = true;
            this.txtBStorage.Size = new System.Drawing.Size(100, 21);
            this.txtBStorage.TabIndex = 64;
            this.txtBStorage.Tag = "";
            // 
            // txtBUsedDate
            // 
            this.txtBUsedDate.BackColor = System.Drawing.Color.White;
            this.txtBUsedDate.Location = new System.Drawing.Point(119, 54);
            this.txtBUsedDate.Name = "txtBUsedDate";
            this.txtBUsedDate.ReadOnly = true;
            this.txtBUsedDate.Size = new System.Drawing.Size(100, 21);
            this.txtBUsedDate.TabIndex = 63;
            this.txtBUsedDate.Tag = "";
            // 
            // txtBAddress
            // 
            this.txtBAddress.BackColor = System.Drawing.Color.White;
            this.txtBAddress.Location = new System.Drawing.Point(484, 80);
            this.txtBAddress.Name = "txtBAddress";
            this.txtBAddress.ReadOnly = true;
            this.txtBAddress.Size = new System.Drawing.Size(261, 21);
            this.txtBAddress.TabIndex = 62;
            this.txtBAddress.Tag = "";
            // 
            // txtBBus
            // 
            this.txtBBus.BackColor = System.Drawing.Color.White;
            this.txtBBus.Location = new System.Drawing.Point(119, 107);
            this.txtBBus.Name = "txtBBus";
            this.txtBBus.ReadOnly = true;
            this.txtBBus.Size = new System.Drawing.Size(626, 21);
            this.txtBBus.TabIndex = 61;
            this.txtBBus.Tag = "";
            // 
            // txtBQltyBase
            // 
            this.txtBQltyBase.Location = new System.Drawing.Point(119, 133);
            this.txtBQltyBase.MaxLength = 500;
            this.txtBQltyBase.Multiline = true;
            this.txtBQltyBase.Name = "txtBQltyBase";
            this.txtBQltyBase.ReadOnly = true;
            this.txtBQltyBase.Size = new System.Drawing.Size(626, 45);
            this.txtBQltyBase.TabIndex = 3;
            // 
            // txtBApvNo
            // 
            this.txtBApvNo.BackColor = System.Drawing.Color.White;
            this.txtBApvNo.Location = new System.Drawing.Point(119, 80);
            this.txtBApvNo.Name = "txtBApvNo";
            this.txtBApvNo.ReadOnly = true;
            this.txtBApvNo.Size = new System.Drawing.Size(291, 21);
            this.txtBApvNo.TabIndex = 58;
            this.txtBApvNo.Tag = "";
            // 
            // nTxtBSalePrc
            // 
            this.nTxtBSalePrc.BackColor = System.Drawing.Color.White;
            this.nTxtBSalePrc.CustomMaxDecimalLength = 2;
            this.nTxtBSalePrc.CustomMaxIntegerLength = 5;
            this.nTxtBSalePrc.CustomMinDecimalLength = 2;
            this.nTxtBSalePrc.CustomMinIntegerLength = 0;
            this.nTxtBSalePrc.Location = new System.Drawing.Point(486, 54);
            this.nTxtBSalePrc.Name = "nTxtBSalePrc";
            this.nTxtBSalePrc.ReadOnly = true;
            this.nTxtBSalePrc.Size = new System.Drawing.Size(100, 21);
            this.nTxtBSalePrc.TabIndex = 57;
            this.nTxtBSalePrc.Tag = "";
            this.nTxtBSalePrc.Text = "0.00";
            this.nTxtBSalePrc.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // nTxtBNewPrc
            // 
            this.nTxtBNewPrc.BackColor = System.Drawing.Color.White;
            this.nTxtBNewPrc.CustomMaxDecimalLength = 0;
            this.nTxtBNewPrc.CustomMaxIntegerLength = 9;
            this.nTxtBNewPrc.CustomMinDecimalLength = 0;
            this.nTxtBNewPrc.CustomMinIntegerLength = 0;
            this.nTxtBNewPrc.Location = new System.Drawing.Point(310, 54);
            this.nTxtBNewPrc.Name = "nTxtBNewPrc";
            this.nTxtBNewPrc.ReadOnly = true;
            this.nTxtBNewPrc.Size = new System.Drawing.Size(100, 21);
            this.nTxtBNewPrc.TabIndex = 56;
            this.nTxtBNewPrc.Tag = "";
            this.nTxtBNewPrc.Text = "0";
            this.nTxtBNewPrc.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // txtBStyle
            // 
            this.txtBStyle.BackColor = System.Drawing.Color.White;
            this.txtBStyle.Location = new System.Drawing.Point(486, 28);
            this.txtBStyle.Name = "txtBStyle";
            this.txtBStyle.ReadOnly = true;
            this.txtBStyle.Size = new System.Drawing.Size(100, 21);
            this.txtBStyle.TabIndex = 53;
            this.txtBStyle.Tag = "";
            // 
            // txtBGoodName
            // 
            this.txtBGoodName.BackColor = System.Drawing.Color.White;
            this.txtBGoodName.Location = new System.Drawing.Point(119, 28);
            this.txtBGoodName.Name = "txtBGoodName";
            this.txtBGoodName.ReadOnly = true;
            this.txtBGoodName.Size = new System.Drawing.Size(291, 21);
            this.txtBGoodName.TabIndex = 52;
            this.txtBGoodName.Tag = "";
            // 
            // txtBCode
            // 
            this.txtBCode.Location = new System.Drawing.Point(645, 4);
            this.txtBCode.MaxLength = 20;
            this.txtBCode.Name = "txtBCode";
            this.txtBCode.Size = new System.Drawing.Size(100, 21);
            this.txtBCode.TabIndex = 2;
            // 
            // dtBRptDate
            // 
            this.dtBRptDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtBRptDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtBRptDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtBRptDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtBRptDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtBRptDate.CustomFormat = "yyyy-MM-dd";
            this.dtBRptDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtBRptDate.Location = new System.Drawing.Point(486, 4);
            this.dtBRptDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtBRptDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtBRptDate.Name = "dtBRptDate";
            this.dtBRptDate.Size = new System.Drawing.Size(100, 21);
            this.dtBRptDate.TabIndex = 1;
            // 
            // cmbBDept
            // 
            this.cmbBDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBDept.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBDept.FormattingEnabled = true;
            this.cmbBDept.Location = new System.Drawing.Point(310, 4);
            this.cmbBDept.Name = "cmbBDept";
            this.cmbBDept.SelectedValueEX = null;
            this.cmbBDept.SelectedValueEX_Int = null;
            this.cmbBDept.SelectedValueEX_Str = "";
            this.cmbBDept.Size = new System.Drawing.Size(100, 20);
            this.cmbBDept.TabIndex = 0;
            // 
            // txtBGoodCode
            // 
            this.txtBGoodCode.BackColor = System.Drawing.Color.White;
            this.txtBGoodCode.Location = new System.Drawing.Point(119, 4);
            this.txtBGoodCode.Name = "txtBGoodCode";
            this.txtBGoodCode.ReadOnly = true;
            this.txtBGoodCode.Size = new System.Drawing.Size(100, 21);
            this.txtBGoodCode.TabIndex = 34;
            this.txtBGoodCode.Tag = "";
            this.txtBGoodCode.TextChanged += new System.EventHandler(this.txtBGoodCode_TextChanged);
            // 
            // labelBase15
            // 
            this.labelBase15.AutoSize = true;
            this.labelBase15.Location = new System.Drawing.Point(448, 84);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(29, 12);
            this.labelBase15.TabIndex = 48;
            this.labelBase15.Text = "产地";
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(60, 111);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(53, 12);
            this.labelBase14.TabIndex = 47;
            this.labelBase14.Text = "生产企业";
            // 
            // labelBase13
            // 
            this.labelBase13.AutoSize = true;
            this.labelBase13.Location = new System.Drawing.Point(585, 58);
            this.labelBase13.Name = "labelBase13";
            this.labelBase13.Size = new System.Drawing.Size(53, 12);
            this.labelBase13.TabIndex = 46;
            this.labelBase13.Text = "储藏条件";
            // 
            // labelBase12
            // 
            this.labelBase12.AutoSize = true;
            this.labelBase12.Location = new System.Drawing.Point(60, 151);
            this.labelBase12.Name = "labelBase12";
            this.labelBase12.Size = new System.Drawing.Size(53, 12);
            this.labelBase12.TabIndex = 45;
            this.labelBase12.Text = "质量标准";
            // 
            // lblBApvNo
            // 
            this.lblBApvNo.AutoSize = true;
            this.lblBApvNo.Location = new System.Drawing.Point(60, 84);
            this.lblBApvNo.Name = "lblBApvNo";
            this.lblBApvNo.Size = new System.Drawing.Size(53, 12);
            this.lblBApvNo.TabIndex = 44;
            this.lblBApvNo.Text = "批准文号";
            // 
            // labelBase10
            // 
            this.labelBase10.AutoSize = true;
            this.labelBase10.Location = new System.Drawing.Point(438, 58);
            this.labelBase10.Name = "labelBase10";
            this.labelBase10.Size = new System.Drawing.Size(41, 12);
            this.labelBase10.TabIndex = 43;
            this.labelBase10.Text = "零售价";
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.Location = new System.Drawing.Point(250, 58);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(53, 12);
            this.labelBase9.TabIndex = 42;
            this.labelBase9.Text = "最新进价";
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(72, 58);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(41, 12);
            this.labelBase8.TabIndex = 41;
            this.labelBase8.Text = "有效期";
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(609, 32);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(29, 12);
            this.labelBase7.TabIndex = 40;
            this.labelBase7.Text = "剂型";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(450, 32);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(29, 12);
            this.labelBase6.TabIndex = 39;
            this.labelBase6.Text = "规格";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(12, 32);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(101, 12);
            this.labelBase5.TabIndex = 38;
            this.labelBase5.Text = "通用名称(商品名)";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(609, 8);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(29, 12);
            this.labelBase4.TabIndex = 37;
            this.labelBase4.Text = "编码";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(426, 8);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(53, 12);
            this.lblDate.TabIndex = 36;
            this.lblDate.Text = "填报日期";
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(250, 8);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(53, 12);
            this.labelBase2.TabIndex = 35;
            this.labelBase2.Text = "填报部门";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(60, 8);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(53, 12);
            this.labelBase1.TabIndex = 33;
            this.labelBase1.Text = "商品编码";
            // 
            // btnBSave
            // 
            this.btnBSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBSave.Location = new System.Drawing.Point(601, 6);
            this.btnBSave.Name = "btnBSave";
            this.btnBSave.Size = new System.Drawing.Size(75, 23);
            this.btnBSave.TabIndex = 0;
            this.btnBSave.Text = "保  存";
            this.btnBSave.UseVisualStyleBackColor = true;
            this.btnBSave.Click += new System.EventHandler(this.btnBSave_Click);
            // 
            // btnBCancel
            // 
            this.btnBCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBCancel.Location = new System.Drawing.Point(682, 6);
            this.btnBCancel.Name = "btnBCancel";
            this.btnBCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBCancel.TabIndex = 1;
            this.btnBCancel.Text = "关  闭";
            this.btnBCancel.UseVisualStyleBackColor = true;
            this.btnBCancel.Click += new System.EventHandler(this.btnBCancel_Click);
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Location = new System.Drawing.Point(520, 6);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 2;
            this.btnAudit.Text = "审 核";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // frmDrgFstApv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBCancel;
            this.ClientSize = new System.Drawing.Size(781, 561);
            this.Name = "frmDrgFstApv";
            this.Text = "商品首营资格审批-";
            this.Load += new System.EventHandler(this.frmDrgFstApv_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.pnlB_Bottom.ResumeLayout(false);
            this.tabFst.ResumeLayout(false);
            this.tpFstApv.ResumeLayout(false);
            this.pnlBC_FstApv.ResumeLayout(false);
            this.pnlBC_FstApv.PerformLayout();
            this.plAgeeval.ResumeLayout(false);
            this.plAgeeval.PerformLayout();
            this.tpQltyCase.ResumeLayout(false);
            this.pnlBC_QltyCase.ResumeLayout(false);
            this.pnlBC_QltyCase.PerformLayout();
            this.tpCaring.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExCare)).EndInit();
            this.pnlBCaring_Bottom.ResumeLayout(false);
            this.pnlBCaring_Top.ResumeLayout(false);
            this.tpBuyIn.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExBuyInList)).EndInit();
            this.pnlBBuyIn_Bottom.ResumeLayout(false);
            this.pnlBBuyIn_Top.ResumeLayout(false);
            this.tbpic.ResumeLayout(false);
            this.tbpic.PerformLayout();
            this.pnlB_Top.ResumeLayout(false);
            this.panelBase1.ResumeLayout(false);
            this.pnlB_BaseInfo.ResumeLayout(false);
            this.pnlB_BaseInfo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
