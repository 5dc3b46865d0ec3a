namespace Evsatra.Common.UserDataCrl.DrugApv
{
    partial class frmDrgOneKeyFstApv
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBC_FstApv = new System.Windows.Forms.Panel();
            this.plAgeeval = new System.Windows.Forms.Panel();
            this.RdNoAgreeVal = new System.Windows.Forms.RadioButton();
            this.RdAgreeVal = new System.Windows.Forms.RadioButton();
            this.txtBLeader = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.dtBLeader = new System.Windows.Forms.DateTimePicker();
            this.cmbBLeader = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.labelBase26 = new System.Windows.Forms.Label();
            this.labelBase27 = new System.Windows.Forms.Label();
            this.labelBase28 = new System.Windows.Forms.Label();
            this.txtBQltyDept = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.dtBQltyDept = new System.Windows.Forms.DateTimePicker();
            this.cmbBQltyDept = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.labelBase29 = new System.Windows.Forms.Label();
            this.labelBase30 = new System.Windows.Forms.Label();
            this.labelBase31 = new System.Windows.Forms.Label();
            this.txtBSaleDept = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.txtBPrcDept = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.txtBBuyInDept = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.dtBBuyInDept = new System.Windows.Forms.DateTimePicker();
            this.cmbBBuyInDept = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.labelBase20 = new System.Windows.Forms.Label();
            this.labelBase21 = new System.Windows.Forms.Label();
            this.labelBase22 = new System.Windows.Forms.Label();
            this.txtBBuyIn = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx();
            this.dtBBuyIn = new System.Windows.Forms.DateTimePicker();
            this.cmbBBuyIn = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx();
            this.labelBase19 = new System.Windows.Forms.Label();
            this.labelBase18 = new System.Windows.Forms.Label();
            this.labelBase17 = new System.Windows.Forms.Label();
            this.btnAudit = new System.Windows.Forms.Button();
            this.btnBCancel = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.pnlBC_FstApv.SuspendLayout();
            this.plAgeeval.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.pnlBC_FstApv);
            this.panelData.Size = new System.Drawing.Size(405, 319);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnAudit);
            this.panelBottom_Base.Controls.Add(this.btnBCancel);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 366);
            this.panelBottom_Base.Size = new System.Drawing.Size(406, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnAudit, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(280, 14);
            this.lbTitle.Text = "首营药品资格审批信息（带*号为必添项目）";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(396, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(375, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(406, 47);
            // 
            // pnlBC_FstApv
            // 
            this.pnlBC_FstApv.Controls.Add(this.plAgeeval);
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
            this.pnlBC_FstApv.Controls.Add(this.txtBPrcDept);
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
            this.pnlBC_FstApv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBC_FstApv.Location = new System.Drawing.Point(0, 0);
            this.pnlBC_FstApv.Name = "pnlBC_FstApv";
            this.pnlBC_FstApv.Size = new System.Drawing.Size(405, 319);
            this.pnlBC_FstApv.TabIndex = 1;
            // 
            // plAgeeval
            // 
            this.plAgeeval.Controls.Add(this.RdNoAgreeVal);
            this.plAgeeval.Controls.Add(this.RdAgreeVal);
            this.plAgeeval.Location = new System.Drawing.Point(68, 269);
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
            // txtBLeader
            // 
            this.txtBLeader.Location = new System.Drawing.Point(127, 134);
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
            this.dtBLeader.Location = new System.Drawing.Point(290, 161);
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
            this.cmbBLeader.Location = new System.Drawing.Point(127, 161);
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
            this.labelBase26.Location = new System.Drawing.Point(255, 165);
            this.labelBase26.Name = "labelBase26";
            this.labelBase26.Size = new System.Drawing.Size(29, 12);
            this.labelBase26.TabIndex = 37;
            this.labelBase26.Text = "日期";
            // 
            // labelBase27
            // 
            this.labelBase27.AutoSize = true;
            this.labelBase27.Location = new System.Drawing.Point(92, 165);
            this.labelBase27.Name = "labelBase27";
            this.labelBase27.Size = new System.Drawing.Size(29, 12);
            this.labelBase27.TabIndex = 36;
            this.labelBase27.Text = "签字";
            // 
            // labelBase28
            // 
            this.labelBase28.AutoSize = true;
            this.labelBase28.Location = new System.Drawing.Point(8, 138);
            this.labelBase28.Name = "labelBase28";
            this.labelBase28.Size = new System.Drawing.Size(113, 12);
            this.labelBase28.TabIndex = 35;
            this.labelBase28.Text = "企业负责人审核意见";
            // 
            // txtBQltyDept
            // 
            this.txtBQltyDept.Location = new System.Drawing.Point(129, 67);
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
            this.dtBQltyDept.Location = new System.Drawing.Point(292, 94);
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
            this.cmbBQltyDept.Location = new System.Drawing.Point(129, 94);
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
            this.labelBase29.Location = new System.Drawing.Point(257, 97);
            this.labelBase29.Name = "labelBase29";
            this.labelBase29.Size = new System.Drawing.Size(29, 12);
            this.labelBase29.TabIndex = 31;
            this.labelBase29.Text = "日期";
            // 
            // labelBase30
            // 
            this.labelBase30.AutoSize = true;
            this.labelBase30.Location = new System.Drawing.Point(94, 97);
            this.labelBase30.Name = "labelBase30";
            this.labelBase30.Size = new System.Drawing.Size(29, 12);
            this.labelBase30.TabIndex = 30;
            this.labelBase30.Text = "签字";
            // 
            // labelBase31
            // 
            this.labelBase31.AutoSize = true;
            this.labelBase31.Location = new System.Drawing.Point(10, 70);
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
            // txtBPrcDept
            // 
            this.txtBPrcDept.Location = new System.Drawing.Point(807, 10);
            this.txtBPrcDept.MaxLength = 255;
            this.txtBPrcDept.Name = "txtBPrcDept";
            this.txtBPrcDept.Size = new System.Drawing.Size(266, 21);
            this.txtBPrcDept.TabIndex = 7;
            this.txtBPrcDept.Visible = false;
            // 
            // txtBBuyInDept
            // 
            this.txtBBuyInDept.Location = new System.Drawing.Point(129, 202);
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
            this.dtBBuyInDept.Location = new System.Drawing.Point(292, 229);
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
            this.cmbBBuyInDept.Location = new System.Drawing.Point(129, 229);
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
            this.labelBase20.Location = new System.Drawing.Point(257, 232);
            this.labelBase20.Name = "labelBase20";
            this.labelBase20.Size = new System.Drawing.Size(29, 12);
            this.labelBase20.TabIndex = 13;
            this.labelBase20.Text = "日期";
            this.labelBase20.Visible = false;
            // 
            // labelBase21
            // 
            this.labelBase21.AutoSize = true;
            this.labelBase21.Location = new System.Drawing.Point(94, 232);
            this.labelBase21.Name = "labelBase21";
            this.labelBase21.Size = new System.Drawing.Size(29, 12);
            this.labelBase21.TabIndex = 12;
            this.labelBase21.Text = "签字";
            this.labelBase21.Visible = false;
            // 
            // labelBase22
            // 
            this.labelBase22.AutoSize = true;
            this.labelBase22.Location = new System.Drawing.Point(22, 205);
            this.labelBase22.Name = "labelBase22";
            this.labelBase22.Size = new System.Drawing.Size(101, 12);
            this.labelBase22.TabIndex = 11;
            this.labelBase22.Text = "采购部门主管意见";
            this.labelBase22.Visible = false;
            // 
            // txtBBuyIn
            // 
            this.txtBBuyIn.Location = new System.Drawing.Point(129, 3);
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
            this.dtBBuyIn.Location = new System.Drawing.Point(292, 30);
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
            this.cmbBBuyIn.Location = new System.Drawing.Point(129, 30);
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
            this.labelBase19.Location = new System.Drawing.Point(257, 34);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(29, 12);
            this.labelBase19.TabIndex = 7;
            this.labelBase19.Text = "日期";
            // 
            // labelBase18
            // 
            this.labelBase18.AutoSize = true;
            this.labelBase18.Location = new System.Drawing.Point(94, 34);
            this.labelBase18.Name = "labelBase18";
            this.labelBase18.Size = new System.Drawing.Size(29, 12);
            this.labelBase18.TabIndex = 6;
            this.labelBase18.Text = "签字";
            // 
            // labelBase17
            // 
            this.labelBase17.AutoSize = true;
            this.labelBase17.Location = new System.Drawing.Point(46, 7);
            this.labelBase17.Name = "labelBase17";
            this.labelBase17.Size = new System.Drawing.Size(77, 12);
            this.labelBase17.TabIndex = 5;
            this.labelBase17.Text = "采购人员意见";
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Location = new System.Drawing.Point(226, 8);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 4;
            this.btnAudit.Text = "审 核";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // btnBCancel
            // 
            this.btnBCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBCancel.Location = new System.Drawing.Point(307, 8);
            this.btnBCancel.Name = "btnBCancel";
            this.btnBCancel.Size = new System.Drawing.Size(75, 23);
            this.btnBCancel.TabIndex = 3;
            this.btnBCancel.Text = "关  闭";
            this.btnBCancel.UseVisualStyleBackColor = true;
            this.btnBCancel.Click += new System.EventHandler(this.btnBCancel_Click);
            // 
            // frmDrgOneKeyFstApv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(406, 404);
            this.Name = "frmDrgOneKeyFstApv";
            this.Text = "商品首营资格审批-";
            this.Load += new System.EventHandler(this.frmDrgOneKeyFstApv_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.pnlBC_FstApv.ResumeLayout(false);
            this.pnlBC_FstApv.PerformLayout();
            this.plAgeeval.ResumeLayout(false);
            this.plAgeeval.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBC_FstApv;
        private System.Windows.Forms.Panel plAgeeval;
        //不同意首营品种审批
        private System.Windows.Forms.RadioButton RdNoAgreeVal;
        //同意首营品种审批
        private System.Windows.Forms.RadioButton RdAgreeVal;
        //意见
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBLeader;
        //日期
        private System.Windows.Forms.DateTimePicker dtBLeader;
        //签字
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBLeader;
        private System.Windows.Forms.Label labelBase26;
        private System.Windows.Forms.Label labelBase27;
        //企业负责人, 意见
        private System.Windows.Forms.Label labelBase28;
        //质量负责人
        //意见
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBQltyDept;
        //日期
        private System.Windows.Forms.DateTimePicker dtBQltyDept;
        //签字
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBQltyDept;
        private System.Windows.Forms.Label labelBase29;
        private System.Windows.Forms.Label labelBase30;
        //质量负责人, 意见
        private System.Windows.Forms.Label labelBase31;
        //销售部门
        //意见
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBSaleDept;
        //采购计价部门
        //意见
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBPrcDept;
        //采购部门主管
        //意见
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBBuyInDept;
        //日期
        private System.Windows.Forms.DateTimePicker dtBBuyInDept;
        //签字
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBBuyInDept;
        private System.Windows.Forms.Label labelBase20;
        private System.Windows.Forms.Label labelBase21;
        //采购部门主管, 意见
        private System.Windows.Forms.Label labelBase22;
        //采购人员
        //意见
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBBuyIn;
        //日期
        private System.Windows.Forms.DateTimePicker dtBBuyIn;
        //签字
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBBuyIn;
        private System.Windows.Forms.Label labelBase19;
        private System.Windows.Forms.Label labelBase18;
        private System.Windows.Forms.Label labelBase17;
        /// <summary>
        /// 审核
        /// </summary>
        private System.Windows.Forms.Button btnAudit;
        /// <summary>
        /// 关闭
        /// </summary>
        private System.Windows.Forms.Button btnBCancel;
    }
}
