namespace Evsatra.Frm.TradeManage.Rcp
{
	partial class frmRcpMain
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.txtClientCard = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.cbIDType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.txtClient = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.cbIsInnerRcp = new System.Windows.Forms.CheckBox();
            this.cbDept = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtHospital = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lbHospital = new System.Windows.Forms.Label();
            this.lbDept = new System.Windows.Forms.Label();
            this.txtFirstChkTime = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtMember = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase7 = new System.Windows.Forms.Label();
            this.txtAuditor = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase8 = new System.Windows.Forms.Label();
            this.txtAdjSubmitTime = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtMakeTime = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtMaker = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.cbIsSale = new System.Windows.Forms.CheckBox();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.txtRcpNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtPerPayAmt = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase19 = new System.Windows.Forms.Label();
            this.txtCardNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtCardType = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtCardPayAmt = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtMakeRcpTime = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtCashPayAmt = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtTimes = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtTotalAmt = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtSBPayAmt = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase20 = new System.Windows.Forms.Label();
            this.labelBase23 = new System.Windows.Forms.Label();
            this.labelBase22 = new System.Windows.Forms.Label();
            this.labelBase21 = new System.Windows.Forms.Label();
            this.labelBase16 = new System.Windows.Forms.Label();
            this.txtNotepaperNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase15 = new System.Windows.Forms.Label();
            this.labelBase24 = new System.Windows.Forms.Label();
            this.txtSeller = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase17 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.labelBase13 = new System.Windows.Forms.Label();
            this.labelBase12 = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.labelBase11 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.labelBase14 = new System.Windows.Forms.Label();
            this.dgvRcpList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.lbChkState = new System.Windows.Forms.Label();
            this.btnAudit = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnShow = new System.Windows.Forms.Button();
            this.ucMonCode1 = new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRcpList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.ucMonCode1);
            this.panelData.Controls.Add(this.lbChkState);
            this.panelData.Controls.Add(this.dgvRcpList);
            this.panelData.Controls.Add(this.gbMain);
            this.panelData.Size = new System.Drawing.Size(869, 408);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnShow);
            this.panelBottom_Base.Controls.Add(this.btnClose);
            this.panelBottom_Base.Controls.Add(this.btnSetColumn);
            this.panelBottom_Base.Controls.Add(this.btnDel);
            this.panelBottom_Base.Controls.Add(this.btnAudit);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 455);
            this.panelBottom_Base.Size = new System.Drawing.Size(870, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnAudit, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnDel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSetColumn, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnClose, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnShow, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(105, 14);
            this.lbTitle.Text = "处方单详细信息";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(860, 0);
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 40);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(46, 40);
            // 
            // panelTopLeft_Base
            // 
            this.panelTopLeft_Base.Size = new System.Drawing.Size(42, 47);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(839, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(870, 47);
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.Transparent;
            this.gbMain.Controls.Add(this.txtClientCard);
            this.gbMain.Controls.Add(this.label5);
            this.gbMain.Controls.Add(this.cbIDType);
            this.gbMain.Controls.Add(this.label4);
            this.gbMain.Controls.Add(this.txtClient);
            this.gbMain.Controls.Add(this.cbIsInnerRcp);
            this.gbMain.Controls.Add(this.cbDept);
            this.gbMain.Controls.Add(this.txtHospital);
            this.gbMain.Controls.Add(this.lbHospital);
            this.gbMain.Controls.Add(this.lbDept);
            this.gbMain.Controls.Add(this.txtFirstChkTime);
            this.gbMain.Controls.Add(this.txtMember);
            this.gbMain.Controls.Add(this.labelBase7);
            this.gbMain.Controls.Add(this.txtAuditor);
            this.gbMain.Controls.Add(this.labelBase8);
            this.gbMain.Controls.Add(this.txtAdjSubmitTime);
            this.gbMain.Controls.Add(this.txtMakeTime);
            this.gbMain.Controls.Add(this.txtMaker);
            this.gbMain.Controls.Add(this.labelBase3);
            this.gbMain.Controls.Add(this.cbIsSale);
            this.gbMain.Controls.Add(this.labelBase2);
            this.gbMain.Controls.Add(this.txtRcpNo);
            this.gbMain.Controls.Add(this.txtPerPayAmt);
            this.gbMain.Controls.Add(this.txtRemark);
            this.gbMain.Controls.Add(this.labelBase19);
            this.gbMain.Controls.Add(this.txtCardNo);
            this.gbMain.Controls.Add(this.txtCardType);
            this.gbMain.Controls.Add(this.txtCardPayAmt);
            this.gbMain.Controls.Add(this.txtMakeRcpTime);
            this.gbMain.Controls.Add(this.txtCashPayAmt);
            this.gbMain.Controls.Add(this.txtTimes);
            this.gbMain.Controls.Add(this.txtTotalAmt);
            this.gbMain.Controls.Add(this.txtSBPayAmt);
            this.gbMain.Controls.Add(this.labelBase20);
            this.gbMain.Controls.Add(this.labelBase23);
            this.gbMain.Controls.Add(this.labelBase22);
            this.gbMain.Controls.Add(this.labelBase21);
            this.gbMain.Controls.Add(this.labelBase16);
            this.gbMain.Controls.Add(this.txtNotepaperNo);
            this.gbMain.Controls.Add(this.labelBase15);
            this.gbMain.Controls.Add(this.labelBase24);
            this.gbMain.Controls.Add(this.txtSeller);
            this.gbMain.Controls.Add(this.labelBase17);
            this.gbMain.Controls.Add(this.labelBase1);
            this.gbMain.Controls.Add(this.labelBase13);
            this.gbMain.Controls.Add(this.labelBase12);
            this.gbMain.Controls.Add(this.labelBase5);
            this.gbMain.Controls.Add(this.labelBase11);
            this.gbMain.Controls.Add(this.labelBase6);
            this.gbMain.Controls.Add(this.labelBase14);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(869, 204);
            this.gbMain.TabIndex = 1;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // txtClientCard
            // 
            this.txtClientCard.Location = new System.Drawing.Point(309, 40);
            this.txtClientCard.MaxLength = 64;
            this.txtClientCard.Name = "txtClientCard";
            this.txtClientCard.ReadOnly = true;
            this.txtClientCard.Size = new System.Drawing.Size(548, 21);
            this.txtClientCard.TabIndex = 171;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(249, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 173;
            this.label5.Text = "证件号码:";
            // 
            // cbIDType
            // 
            this.cbIDType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbIDType.FormattingEnabled = true;
            this.cbIDType.Location = new System.Drawing.Point(89, 40);
            this.cbIDType.Name = "cbIDType";
            this.cbIDType.SelectedValueEX = null;
            this.cbIDType.SelectedValueEX_Int = null;
            this.cbIDType.SelectedValueEX_Str = "";
            this.cbIDType.Size = new System.Drawing.Size(129, 20);
            this.cbIDType.TabIndex = 170;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(29, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 172;
            this.label4.Text = "证件类型:";
            // 
            // txtClient
            // 
            this.txtClient.Location = new System.Drawing.Point(731, 10);
            this.txtClient.Name = "txtClient";
            this.txtClient.ReadOnly = true;
            this.txtClient.Size = new System.Drawing.Size(129, 21);
            this.txtClient.TabIndex = 5;
            // 
            // cbIsInnerRcp
            // 
            this.cbIsInnerRcp.AutoSize = true;
            this.cbIsInnerRcp.Location = new System.Drawing.Point(311, 14);
            this.cbIsInnerRcp.Name = "cbIsInnerRcp";
            this.cbIsInnerRcp.Size = new System.Drawing.Size(72, 16);
            this.cbIsInnerRcp.TabIndex = 1;
            this.cbIsInnerRcp.Text = "内部处方";
            this.cbIsInnerRcp.UseVisualStyleBackColor = true;
            // 
            // cbDept
            // 
            this.cbDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDept.FormattingEnabled = true;
            this.cbDept.Location = new System.Drawing.Point(532, 11);
            this.cbDept.Name = "cbDept";
            this.cbDept.SelectedValueEX = null;
            this.cbDept.SelectedValueEX_Int = null;
            this.cbDept.SelectedValueEX_Str = "";
            this.cbDept.Size = new System.Drawing.Size(129, 20);
            this.cbDept.TabIndex = 3;
            // 
            // txtHospital
            // 
            this.txtHospital.Location = new System.Drawing.Point(532, 11);
            this.txtHospital.Name = "txtHospital";
            this.txtHospital.Size = new System.Drawing.Size(129, 21);
            this.txtHospital.TabIndex = 4;
            // 
            // lbHospital
            // 
            this.lbHospital.AutoSize = true;
            this.lbHospital.Location = new System.Drawing.Point(496, 14);
            this.lbHospital.Name = "lbHospital";
            this.lbHospital.Size = new System.Drawing.Size(35, 12);
            this.lbHospital.TabIndex = 164;
            this.lbHospital.Text = "医院:";
            // 
            // lbDept
            // 
            this.lbDept.AutoSize = true;
            this.lbDept.Location = new System.Drawing.Point(496, 15);
            this.lbDept.Name = "lbDept";
            this.lbDept.Size = new System.Drawing.Size(35, 12);
            this.lbDept.TabIndex = 165;
            this.lbDept.Text = "科室:";
            // 
            // txtFirstChkTime
            // 
            this.txtFirstChkTime.BackColor = System.Drawing.SystemColors.Control;
            this.txtFirstChkTime.Location = new System.Drawing.Point(309, 176);
            this.txtFirstChkTime.Name = "txtFirstChkTime";
            this.txtFirstChkTime.ReadOnly = true;
            this.txtFirstChkTime.Size = new System.Drawing.Size(129, 21);
            this.txtFirstChkTime.TabIndex = 22;
            // 
            // txtMember
            // 
            this.txtMember.BackColor = System.Drawing.SystemColors.Control;
            this.txtMember.Location = new System.Drawing.Point(309, 149);
            this.txtMember.Name = "txtMember";
            this.txtMember.ReadOnly = true;
            this.txtMember.Size = new System.Drawing.Size(129, 21);
            this.txtMember.TabIndex = 18;
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(273, 153);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(35, 12);
            this.labelBase7.TabIndex = 8;
            this.labelBase7.Text = "会员:";
            // 
            // txtAuditor
            // 
            this.txtAuditor.Location = new System.Drawing.Point(89, 176);
            this.txtAuditor.Name = "txtAuditor";
            this.txtAuditor.ReadOnly = true;
            this.txtAuditor.Size = new System.Drawing.Size(129, 21);
            this.txtAuditor.TabIndex = 21;
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(41, 179);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(47, 12);
            this.labelBase8.TabIndex = 28;
            this.labelBase8.Text = "审核人:";
            // 
            // txtAdjSubmitTime
            // 
            this.txtAdjSubmitTime.Location = new System.Drawing.Point(532, 176);
            this.txtAdjSubmitTime.Name = "txtAdjSubmitTime";
            this.txtAdjSubmitTime.ReadOnly = true;
            this.txtAdjSubmitTime.Size = new System.Drawing.Size(129, 21);
            this.txtAdjSubmitTime.TabIndex = 23;
            // 
            // txtMakeTime
            // 
            this.txtMakeTime.Location = new System.Drawing.Point(731, 149);
            this.txtMakeTime.Name = "txtMakeTime";
            this.txtMakeTime.ReadOnly = true;
            this.txtMakeTime.Size = new System.Drawing.Size(129, 21);
            this.txtMakeTime.TabIndex = 20;
            // 
            // txtMaker
            // 
            this.txtMaker.Location = new System.Drawing.Point(532, 149);
            this.txtMaker.Name = "txtMaker";
            this.txtMaker.ReadOnly = true;
            this.txtMaker.Size = new System.Drawing.Size(129, 21);
            this.txtMaker.TabIndex = 19;
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(484, 153);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(47, 12);
            this.labelBase3.TabIndex = 28;
            this.labelBase3.Text = "录入人:";
            // 
            // cbIsSale
            // 
            this.cbIsSale.AutoSize = true;
            this.cbIsSale.Location = new System.Drawing.Point(532, 124);
            this.cbIsSale.Name = "cbIsSale";
            this.cbIsSale.Size = new System.Drawing.Size(72, 16);
            this.cbIsSale.TabIndex = 15;
            this.cbIsSale.Text = "计入销售";
            this.cbIsSale.UseVisualStyleBackColor = true;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(695, 14);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(35, 12);
            this.labelBase2.TabIndex = 39;
            this.labelBase2.Text = "客户:";
            // 
            // txtRcpNo
            // 
            this.txtRcpNo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
            this.txtRcpNo.Location = new System.Drawing.Point(89, 11);
            this.txtRcpNo.Name = "txtRcpNo";
            this.txtRcpNo.ReadOnly = true;
            this.txtRcpNo.Size = new System.Drawing.Size(129, 21);
            this.txtRcpNo.TabIndex = 0;
            // 
            // txtPerPayAmt
            // 
            this.txtPerPayAmt.Location = new System.Drawing.Point(731, 67);
            this.txtPerPayAmt.Name = "txtPerPayAmt";
            this.txtPerPayAmt.ReadOnly = true;
            this.txtPerPayAmt.Size = new System.Drawing.Size(129, 21);
            this.txtPerPayAmt.TabIndex = 8;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(309, 123);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.Size = new System.Drawing.Size(129, 21);
            this.txtRemark.TabIndex = 14;
            // 
            // labelBase19
            // 
            this.labelBase19.AutoSize = true;
            this.labelBase19.Location = new System.Drawing.Point(267, 127);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(41, 12);
            this.labelBase19.TabIndex = 34;
            this.labelBase19.Text = "备 注:";
            // 
            // txtCardNo
            // 
            this.txtCardNo.AllowDrop = true;
            this.txtCardNo.Location = new System.Drawing.Point(731, 95);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.ReadOnly = true;
            this.txtCardNo.Size = new System.Drawing.Size(129, 21);
            this.txtCardNo.TabIndex = 12;
            // 
            // txtCardType
            // 
            this.txtCardType.AllowDrop = true;
            this.txtCardType.Location = new System.Drawing.Point(532, 96);
            this.txtCardType.Name = "txtCardType";
            this.txtCardType.ReadOnly = true;
            this.txtCardType.Size = new System.Drawing.Size(129, 21);
            this.txtCardType.TabIndex = 11;
            // 
            // txtCardPayAmt
            // 
            this.txtCardPayAmt.AllowDrop = true;
            this.txtCardPayAmt.Location = new System.Drawing.Point(309, 96);
            this.txtCardPayAmt.Name = "txtCardPayAmt";
            this.txtCardPayAmt.ReadOnly = true;
            this.txtCardPayAmt.Size = new System.Drawing.Size(129, 21);
            this.txtCardPayAmt.TabIndex = 10;
            // 
            // txtMakeRcpTime
            // 
            this.txtMakeRcpTime.AllowDrop = true;
            this.txtMakeRcpTime.Location = new System.Drawing.Point(89, 67);
            this.txtMakeRcpTime.Name = "txtMakeRcpTime";
            this.txtMakeRcpTime.ReadOnly = true;
            this.txtMakeRcpTime.Size = new System.Drawing.Size(129, 21);
            this.txtMakeRcpTime.TabIndex = 5;
            // 
            // txtCashPayAmt
            // 
            this.txtCashPayAmt.AllowDrop = true;
            this.txtCashPayAmt.Location = new System.Drawing.Point(89, 96);
            this.txtCashPayAmt.Name = "txtCashPayAmt";
            this.txtCashPayAmt.ReadOnly = true;
            this.txtCashPayAmt.Size = new System.Drawing.Size(129, 21);
            this.txtCashPayAmt.TabIndex = 9;
            // 
            // txtTimes
            // 
            this.txtTimes.AllowDrop = true;
            this.txtTimes.Location = new System.Drawing.Point(731, 122);
            this.txtTimes.Name = "txtTimes";
            this.txtTimes.ReadOnly = true;
            this.txtTimes.Size = new System.Drawing.Size(129, 21);
            this.txtTimes.TabIndex = 16;
            // 
            // txtTotalAmt
            // 
            this.txtTotalAmt.AllowDrop = true;
            this.txtTotalAmt.Location = new System.Drawing.Point(532, 68);
            this.txtTotalAmt.Name = "txtTotalAmt";
            this.txtTotalAmt.ReadOnly = true;
            this.txtTotalAmt.Size = new System.Drawing.Size(129, 21);
            this.txtTotalAmt.TabIndex = 7;
            // 
            // txtSBPayAmt
            // 
            this.txtSBPayAmt.AllowDrop = true;
            this.txtSBPayAmt.Location = new System.Drawing.Point(89, 124);
            this.txtSBPayAmt.Name = "txtSBPayAmt";
            this.txtSBPayAmt.ReadOnly = true;
            this.txtSBPayAmt.Size = new System.Drawing.Size(129, 21);
            this.txtSBPayAmt.TabIndex = 13;
            // 
            // labelBase20
            // 
            this.labelBase20.AutoSize = true;
            this.labelBase20.Location = new System.Drawing.Point(5, 127);
            this.labelBase20.Name = "labelBase20";
            this.labelBase20.Size = new System.Drawing.Size(83, 12);
            this.labelBase20.TabIndex = 26;
            this.labelBase20.Text = "社保报销金额:";
            // 
            // labelBase23
            // 
            this.labelBase23.AutoSize = true;
            this.labelBase23.Location = new System.Drawing.Point(695, 98);
            this.labelBase23.Name = "labelBase23";
            this.labelBase23.Size = new System.Drawing.Size(35, 12);
            this.labelBase23.TabIndex = 0;
            this.labelBase23.Text = "卡号:";
            // 
            // labelBase22
            // 
            this.labelBase22.AutoSize = true;
            this.labelBase22.Location = new System.Drawing.Point(484, 99);
            this.labelBase22.Name = "labelBase22";
            this.labelBase22.Size = new System.Drawing.Size(47, 12);
            this.labelBase22.TabIndex = 0;
            this.labelBase22.Text = "卡类型:";
            // 
            // labelBase21
            // 
            this.labelBase21.AutoSize = true;
            this.labelBase21.Location = new System.Drawing.Point(249, 99);
            this.labelBase21.Name = "labelBase21";
            this.labelBase21.Size = new System.Drawing.Size(59, 12);
            this.labelBase21.TabIndex = 0;
            this.labelBase21.Text = "卡付金额:";
            // 
            // labelBase16
            // 
            this.labelBase16.AutoSize = true;
            this.labelBase16.Location = new System.Drawing.Point(5, 99);
            this.labelBase16.Name = "labelBase16";
            this.labelBase16.Size = new System.Drawing.Size(83, 12);
            this.labelBase16.TabIndex = 0;
            this.labelBase16.Text = "现金支付金额:";
            // 
            // txtNotepaperNo
            // 
            this.txtNotepaperNo.Location = new System.Drawing.Point(309, 68);
            this.txtNotepaperNo.Name = "txtNotepaperNo";
            this.txtNotepaperNo.ReadOnly = true;
            this.txtNotepaperNo.Size = new System.Drawing.Size(129, 21);
            this.txtNotepaperNo.TabIndex = 6;
            // 
            // labelBase15
            // 
            this.labelBase15.AutoSize = true;
            this.labelBase15.Location = new System.Drawing.Point(671, 70);
            this.labelBase15.Name = "labelBase15";
            this.labelBase15.Size = new System.Drawing.Size(59, 12);
            this.labelBase15.TabIndex = 0;
            this.labelBase15.Text = "自付金额:";
            // 
            // labelBase24
            // 
            this.labelBase24.AutoSize = true;
            this.labelBase24.Location = new System.Drawing.Point(671, 125);
            this.labelBase24.Name = "labelBase24";
            this.labelBase24.Size = new System.Drawing.Size(59, 12);
            this.labelBase24.TabIndex = 0;
            this.labelBase24.Text = "乘以倍数:";
            // 
            // txtSeller
            // 
            this.txtSeller.Location = new System.Drawing.Point(89, 149);
            this.txtSeller.Name = "txtSeller";
            this.txtSeller.ReadOnly = true;
            this.txtSeller.Size = new System.Drawing.Size(129, 21);
            this.txtSeller.TabIndex = 17;
            // 
            // labelBase17
            // 
            this.labelBase17.AutoSize = true;
            this.labelBase17.Location = new System.Drawing.Point(490, 71);
            this.labelBase17.Name = "labelBase17";
            this.labelBase17.Size = new System.Drawing.Size(41, 12);
            this.labelBase17.TabIndex = 0;
            this.labelBase17.Text = "总 额:";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(261, 71);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(47, 12);
            this.labelBase1.TabIndex = 27;
            this.labelBase1.Text = "便笺号:";
            // 
            // labelBase13
            // 
            this.labelBase13.AutoSize = true;
            this.labelBase13.Location = new System.Drawing.Point(448, 179);
            this.labelBase13.Name = "labelBase13";
            this.labelBase13.Size = new System.Drawing.Size(83, 12);
            this.labelBase13.TabIndex = 5;
            this.labelBase13.Text = "调整提交时间:";
            // 
            // labelBase12
            // 
            this.labelBase12.AutoSize = true;
            this.labelBase12.Location = new System.Drawing.Point(225, 179);
            this.labelBase12.Name = "labelBase12";
            this.labelBase12.Size = new System.Drawing.Size(83, 12);
            this.labelBase12.TabIndex = 5;
            this.labelBase12.Text = "首次审核时间:";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(41, 153);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(47, 12);
            this.labelBase5.TabIndex = 27;
            this.labelBase5.Text = "销售人:";
            // 
            // labelBase11
            // 
            this.labelBase11.AutoSize = true;
            this.labelBase11.Location = new System.Drawing.Point(671, 152);
            this.labelBase11.Name = "labelBase11";
            this.labelBase11.Size = new System.Drawing.Size(59, 12);
            this.labelBase11.TabIndex = 5;
            this.labelBase11.Text = "录入时间:";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(29, 15);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(59, 12);
            this.labelBase6.TabIndex = 6;
            this.labelBase6.Text = "处方单号:";
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(29, 71);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(59, 12);
            this.labelBase14.TabIndex = 5;
            this.labelBase14.Text = "开方时间:";
            // 
            // dgvRcpList
            // 
            this.dgvRcpList.AllowUserToOrderColumns = true;
            this.dgvRcpList.AllowUserToResizeRows = false;
            this.dgvRcpList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvRcpList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRcpList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRcpList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRcpList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRcpList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRcpList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRcpList.EnableHeadersVisualStyles = false;
            this.dgvRcpList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvRcpList.Location = new System.Drawing.Point(0, 204);
            this.dgvRcpList.MultiSelect = false;
            this.dgvRcpList.Name = "dgvRcpList";
            this.dgvRcpList.ReadOnly = true;
            this.dgvRcpList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRcpList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRcpList.RowHeadersVisible = false;
            this.dgvRcpList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvRcpList.RowTemplate.Height = 23;
            this.dgvRcpList.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvRcpList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRcpList.Size = new System.Drawing.Size(869, 204);
            this.dgvRcpList.Sort = new string[] {
        "CreateTime",
        null};
            this.dgvRcpList.TabIndex = 0;
            this.dgvRcpList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvRcpList_BindingDataSourceChanged);
            this.dgvRcpList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRcpList_CellFormatting);
            // 
            // lbChkState
            // 
            this.lbChkState.AutoSize = true;
            this.lbChkState.BackColor = System.Drawing.Color.Transparent;
            this.lbChkState.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lbChkState.ForeColor = System.Drawing.Color.Red;
            this.lbChkState.Location = new System.Drawing.Point(597, 309);
            this.lbChkState.Name = "lbChkState";
            this.lbChkState.Size = new System.Drawing.Size(79, 22);
            this.lbChkState.TabIndex = 30;
            this.lbChkState.Tag = "0";
            this.lbChkState.Text = "未审核";
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Location = new System.Drawing.Point(693, 8);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 74;
            this.btnAudit.Text = "审 核";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Location = new System.Drawing.Point(693, 8);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 74;
            this.btnDel.Text = "删 除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSetColumn.Location = new System.Drawing.Point(14, 8);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 162;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(776, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 166;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnShow.Location = new System.Drawing.Point(96, 8);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(75, 23);
            this.btnShow.TabIndex = 167;
            this.btnShow.Text = "预 览";
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // ucMonCode1
            // 
            this.ucMonCode1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ucMonCode1.Location = new System.Drawing.Point(696, 209);
            this.ucMonCode1.Model = null;
            this.ucMonCode1.Name = "ucMonCode1";
            this.ucMonCode1.OldHeigth = 0;
            this.ucMonCode1.OldWidth = 0;
            this.ucMonCode1.Size = new System.Drawing.Size(161, 195);
            this.ucMonCode1.strTrdID = null;
            this.ucMonCode1.strTrdNo = null;
            this.ucMonCode1.TabIndex = 35;
            this.ucMonCode1.Visible = false;
            // 
            // frmRcpMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(870, 495);
            this.Name = "frmRcpMain";
            this.Text = "处方单明细";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmRcpMain_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRcpList)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		private System.Windows.Forms.GroupBox gbMain;
		private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtClient;
		private System.Windows.Forms.Label labelBase2;
		private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRcpNo;
		private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRemark;
		private System.Windows.Forms.Label labelBase19;
		private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSBPayAmt;
		private System.Windows.Forms.Label labelBase20;
		private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSeller;
		private System.Windows.Forms.Label labelBase17;
		private System.Windows.Forms.Label labelBase5;
		private System.Windows.Forms.Label labelBase6;
		private System.Windows.Forms.Label labelBase14;
		private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvRcpList;
		private System.Windows.Forms.Label lbChkState;
		private System.Windows.Forms.Button btnAudit;
		private System.Windows.Forms.Button btnDel;
		private System.Windows.Forms.Button btnSetColumn;
		private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtNotepaperNo;
		private System.Windows.Forms.Label labelBase1;
		private System.Windows.Forms.CheckBox cbIsSale;
		private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMember;
		private System.Windows.Forms.Label labelBase7;
		private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtAuditor;
		private System.Windows.Forms.Label labelBase8;
		private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMaker;
		private System.Windows.Forms.Label labelBase3;
		private System.Windows.Forms.Label labelBase13;
		private System.Windows.Forms.Label labelBase12;
		private System.Windows.Forms.Label labelBase11;
		private System.Windows.Forms.Label labelBase15;
		private System.Windows.Forms.Label labelBase16;
		private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtPerPayAmt;
		private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtCardNo;
		private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtCardType;
		private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtCardPayAmt;
		private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtCashPayAmt;
		private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTotalAmt;
		private System.Windows.Forms.Label labelBase23;
		private System.Windows.Forms.Label labelBase22;
		private System.Windows.Forms.Label labelBase21;
		private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTimes;
		private System.Windows.Forms.Label labelBase24;
		private System.Windows.Forms.CheckBox cbIsInnerRcp;
		private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbDept;
		private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtHospital;
		private System.Windows.Forms.Label lbHospital;
		private System.Windows.Forms.Label lbDept;
		private System.Windows.Forms.Button btnClose;
		private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFirstChkTime;
		private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtAdjSubmitTime;
		private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMakeTime;
		private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMakeRcpTime;
		private System.Windows.Forms.Button btnShow;
        private Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode ucMonCode1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtClientCard;
        private System.Windows.Forms.Label label5;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbIDType;
        private System.Windows.Forms.Label label4;
		
	}
}
