namespace Evsatra.Common.UserDataCrl.NoticeApproval
{
    partial class frmApprovalNotice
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabApproval = new System.Windows.Forms.TabControl();
            this.tbApprovalStatus = new System.Windows.Forms.TabPage();
            this.dgvApproval = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApprovalID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CorpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CorpID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VerifyCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TransName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CorpCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccptDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccptDept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccptPersonID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccptPerson = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Approvalurl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvApprovalDetail = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdoAyd = new System.Windows.Forms.RadioButton();
            this.rdoAwd = new System.Windows.Forms.RadioButton();
            this.tsApprovlTime = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.btnSelApproval = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnAClose = new System.Windows.Forms.Button();
            this.pageApproval = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.tbNoticeShow = new System.Windows.Forms.TabPage();
            this.dgvNoice = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.NID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NNoticeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NBIssueTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NIssueCorpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NNoticeurl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NJsCorpInfo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NFilepath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvANoticeDetail = new System.Windows.Forms.DataGridViewButtonColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnNClose = new System.Windows.Forms.Button();
            this.pageNotice = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.rdNyd = new System.Windows.Forms.RadioButton();
            this.rdoNwd = new System.Windows.Forms.RadioButton();
            this.tsNoticeTime = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.btnSelNotice = new System.Windows.Forms.Button();
            this.bgwANotice = new System.ComponentModel.BackgroundWorker();
            this.tabApproval.SuspendLayout();
            this.tbApprovalStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvApproval)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tbNoticeShow.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNoice)).BeginInit();
            this.panel5.SuspendLayout();
            this.pageNotice.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabApproval
            // 
            this.tabApproval.Controls.Add(this.tbApprovalStatus);
            this.tabApproval.Controls.Add(this.tbNoticeShow);
            this.tabApproval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabApproval.Location = new System.Drawing.Point(0, 0);
            this.tabApproval.Name = "tabApproval";
            this.tabApproval.SelectedIndex = 0;
            this.tabApproval.Size = new System.Drawing.Size(1105, 492);
            this.tabApproval.TabIndex = 0;
            this.tabApproval.SelectedIndexChanged += new System.EventHandler(this.tabApproval_SelectedIndexChanged);
            // 
            // tbApprovalStatus
            // 
            this.tbApprovalStatus.Controls.Add(this.dgvApproval);
            this.tbApprovalStatus.Controls.Add(this.panel1);
            this.tbApprovalStatus.Controls.Add(this.panel3);
            this.tbApprovalStatus.Location = new System.Drawing.Point(4, 22);
            this.tbApprovalStatus.Name = "tbApprovalStatus";
            this.tbApprovalStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tbApprovalStatus.Size = new System.Drawing.Size(1097, 466);
            this.tbApprovalStatus.TabIndex = 0;
            this.tbApprovalStatus.Text = "审批信息";
            this.tbApprovalStatus.UseVisualStyleBackColor = true;
            // 
            // dgvApproval
            // 
            this.dgvApproval.AllowDrop = true;
            this.dgvApproval.AllowUserToAddRows = false;
            this.dgvApproval.AllowUserToOrderColumns = true;
            this.dgvApproval.AllowUserToResizeRows = false;
            this.dgvApproval.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvApproval.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvApproval.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvApproval.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvApproval.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvApproval.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.ApprovalID,
            this.CorpName,
            this.CorpID,
            this.VerifyCode,
            this.TransName,
            this.CorpCode,
            this.AccptDate,
            this.AccptDept,
            this.AccptPersonID,
            this.AccptPerson,
            this.Status,
            this.Approvalurl,
            this.dgvApprovalDetail});
            this.dgvApproval.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvApproval.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvApproval.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvApproval.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvApproval.EnableHeadersVisualStyles = false;
            this.dgvApproval.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvApproval.Location = new System.Drawing.Point(3, 41);
            this.dgvApproval.MultiSelect = false;
            this.dgvApproval.Name = "dgvApproval";
            this.dgvApproval.ReadOnly = true;
            this.dgvApproval.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvApproval.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvApproval.RowHeadersVisible = false;
            this.dgvApproval.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvApproval.RowTemplate.Height = 23;
            this.dgvApproval.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvApproval.Size = new System.Drawing.Size(1091, 385);
            this.dgvApproval.Sort = new string[] {
        "ID",
        ""};
            this.dgvApproval.TabIndex = 3;
            this.dgvApproval.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvApproval_BindingDataSourceChanged);
            this.dgvApproval.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvApproval_CellContentClick);
            this.dgvApproval.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvApproval_CellFormatting);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // ApprovalID
            // 
            this.ApprovalID.DataPropertyName = "ApprovalID";
            this.ApprovalID.HeaderText = "行政审批ID";
            this.ApprovalID.Name = "ApprovalID";
            this.ApprovalID.ReadOnly = true;
            this.ApprovalID.Visible = false;
            // 
            // CorpName
            // 
            this.CorpName.DataPropertyName = "CorpName";
            this.CorpName.HeaderText = "企业名称";
            this.CorpName.Name = "CorpName";
            this.CorpName.ReadOnly = true;
            // 
            // CorpID
            // 
            this.CorpID.DataPropertyName = "CorpID";
            this.CorpID.HeaderText = "企业ID";
            this.CorpID.Name = "CorpID";
            this.CorpID.ReadOnly = true;
            this.CorpID.Visible = false;
            // 
            // VerifyCode
            // 
            this.VerifyCode.DataPropertyName = "VerifyCode";
            this.VerifyCode.HeaderText = "核对码";
            this.VerifyCode.Name = "VerifyCode";
            this.VerifyCode.ReadOnly = true;
            this.VerifyCode.Visible = false;
            // 
            // TransName
            // 
            this.TransName.DataPropertyName = "TransName";
            this.TransName.HeaderText = "申请事项名称";
            this.TransName.Name = "TransName";
            this.TransName.ReadOnly = true;
            this.TransName.Width = 240;
            // 
            // CorpCode
            // 
            this.CorpCode.DataPropertyName = "CorpCode";
            this.CorpCode.HeaderText = "申请企业代码";
            this.CorpCode.Name = "CorpCode";
            this.CorpCode.ReadOnly = true;
            // 
            // AccptDate
            // 
            this.AccptDate.DataPropertyName = "AccptDate";
            this.AccptDate.HeaderText = "受理日期";
            this.AccptDate.Name = "AccptDate";
            this.AccptDate.ReadOnly = true;
            // 
            // AccptDept
            // 
            this.AccptDept.DataPropertyName = "AccptDept";
            this.AccptDept.HeaderText = "受理处室";
            this.AccptDept.Name = "AccptDept";
            this.AccptDept.ReadOnly = true;
            // 
            // AccptPersonID
            // 
            this.AccptPersonID.DataPropertyName = "AccptPersonID";
            this.AccptPersonID.HeaderText = "受理人证件号码";
            this.AccptPersonID.Name = "AccptPersonID";
            this.AccptPersonID.ReadOnly = true;
            this.AccptPersonID.Width = 150;
            // 
            // AccptPerson
            // 
            this.AccptPerson.DataPropertyName = "AccptPerson";
            this.AccptPerson.HeaderText = "受理人";
            this.AccptPerson.Name = "AccptPerson";
            this.AccptPerson.ReadOnly = true;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "状态";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            // 
            // Approvalurl
            // 
            this.Approvalurl.DataPropertyName = "Approvalurl";
            this.Approvalurl.HeaderText = "行政审批详细地址";
            this.Approvalurl.Name = "Approvalurl";
            this.Approvalurl.ReadOnly = true;
            this.Approvalurl.Visible = false;
            // 
            // dgvApprovalDetail
            // 
            this.dgvApprovalDetail.HeaderText = "详细信息";
            this.dgvApprovalDetail.Name = "dgvApprovalDetail";
            this.dgvApprovalDetail.ReadOnly = true;
            this.dgvApprovalDetail.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvApprovalDetail.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvApprovalDetail.Text = "链 接";
            this.dgvApprovalDetail.UseColumnTextForButtonValue = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.panel1.Controls.Add(this.rdoAyd);
            this.panel1.Controls.Add(this.rdoAwd);
            this.panel1.Controls.Add(this.tsApprovlTime);
            this.panel1.Controls.Add(this.btnSelApproval);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1091, 38);
            this.panel1.TabIndex = 4;
            // 
            // rdoAyd
            // 
            this.rdoAyd.AutoSize = true;
            this.rdoAyd.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdoAyd.ForeColor = System.Drawing.Color.Blue;
            this.rdoAyd.Location = new System.Drawing.Point(77, 9);
            this.rdoAyd.Name = "rdoAyd";
            this.rdoAyd.Size = new System.Drawing.Size(55, 18);
            this.rdoAyd.TabIndex = 96;
            this.rdoAyd.Text = "已读";
            this.rdoAyd.UseVisualStyleBackColor = true;
            this.rdoAyd.Click += new System.EventHandler(this.rdoAwd_Click);
            // 
            // rdoAwd
            // 
            this.rdoAwd.AutoSize = true;
            this.rdoAwd.Checked = true;
            this.rdoAwd.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdoAwd.ForeColor = System.Drawing.Color.Blue;
            this.rdoAwd.Location = new System.Drawing.Point(16, 9);
            this.rdoAwd.Name = "rdoAwd";
            this.rdoAwd.Size = new System.Drawing.Size(55, 18);
            this.rdoAwd.TabIndex = 95;
            this.rdoAwd.TabStop = true;
            this.rdoAwd.Text = "未读";
            this.rdoAwd.UseVisualStyleBackColor = true;
            this.rdoAwd.Click += new System.EventHandler(this.rdoAwd_Click);
            // 
            // tsApprovlTime
            // 
            this.tsApprovlTime.BackColor = System.Drawing.Color.Transparent;
            this.tsApprovlTime.customFormat = "yyyy-MM-dd";
            this.tsApprovlTime.EndDate = new System.DateTime(2012, 12, 4, 23, 59, 59, 0);
            this.tsApprovlTime.Location = new System.Drawing.Point(135, 6);
            this.tsApprovlTime.Margin = new System.Windows.Forms.Padding(0);
            this.tsApprovlTime.Name = "tsApprovlTime";
            this.tsApprovlTime.Size = new System.Drawing.Size(263, 25);
            this.tsApprovlTime.StartDate = new System.DateTime(2012, 12, 4, 0, 0, 0, 0);
            this.tsApprovlTime.TabIndex = 94;
            // 
            // btnSelApproval
            // 
            this.btnSelApproval.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelApproval.Location = new System.Drawing.Point(423, 9);
            this.btnSelApproval.Name = "btnSelApproval";
            this.btnSelApproval.Size = new System.Drawing.Size(75, 23);
            this.btnSelApproval.TabIndex = 93;
            this.btnSelApproval.Text = "查 询";
            this.btnSelApproval.UseVisualStyleBackColor = true;
            this.btnSelApproval.Click += new System.EventHandler(this.btnSelApproval_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.panel3.Controls.Add(this.btnDownload);
            this.panel3.Controls.Add(this.btnAClose);
            this.panel3.Controls.Add(this.pageApproval);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 426);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1091, 37);
            this.panel3.TabIndex = 6;
            // 
            // btnDownload
            // 
            this.btnDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDownload.Location = new System.Drawing.Point(105, 9);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(120, 23);
            this.btnDownload.TabIndex = 96;
            this.btnDownload.Text = "下载行政审批信息";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // btnAClose
            // 
            this.btnAClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAClose.Location = new System.Drawing.Point(5, 8);
            this.btnAClose.Name = "btnAClose";
            this.btnAClose.Size = new System.Drawing.Size(75, 23);
            this.btnAClose.TabIndex = 95;
            this.btnAClose.Text = "关 闭";
            this.btnAClose.UseVisualStyleBackColor = true;
            // 
            // pageApproval
            // 
            this.pageApproval.BackColor = System.Drawing.Color.Transparent;
            this.pageApproval.BtnTextNext = "下页";
            this.pageApproval.BtnTextPrevious = "上页";
            this.pageApproval.Dock = System.Windows.Forms.DockStyle.Right;
            this.pageApproval.IsMakeALL = true;
            this.pageApproval.Location = new System.Drawing.Point(656, 0);
            this.pageApproval.Name = "pageApproval";
            this.pageApproval.PageCount = 0;
            this.pageApproval.RecordCount = 0;
            this.pageApproval.Size = new System.Drawing.Size(435, 37);
            this.pageApproval.TabIndex = 0;
            this.pageApproval.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.pageApproval_PageIndexChanged);
            // 
            // tbNoticeShow
            // 
            this.tbNoticeShow.Controls.Add(this.dgvNoice);
            this.tbNoticeShow.Controls.Add(this.panel5);
            this.tbNoticeShow.Controls.Add(this.panel4);
            this.tbNoticeShow.Location = new System.Drawing.Point(4, 22);
            this.tbNoticeShow.Name = "tbNoticeShow";
            this.tbNoticeShow.Padding = new System.Windows.Forms.Padding(3);
            this.tbNoticeShow.Size = new System.Drawing.Size(1097, 466);
            this.tbNoticeShow.TabIndex = 1;
            this.tbNoticeShow.Text = "消息公告";
            this.tbNoticeShow.UseVisualStyleBackColor = true;
            // 
            // dgvNoice
            // 
            this.dgvNoice.AllowDrop = true;
            this.dgvNoice.AllowUserToAddRows = false;
            this.dgvNoice.AllowUserToOrderColumns = true;
            this.dgvNoice.AllowUserToResizeRows = false;
            this.dgvNoice.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvNoice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvNoice.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNoice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvNoice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNoice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NID,
            this.NNoticeID,
            this.NTitle,
            this.NContent,
            this.NBIssueTime,
            this.NIssueCorpName,
            this.NStatus,
            this.NNoticeurl,
            this.NJsCorpInfo,
            this.NFilepath,
            this.dgvANoticeDetail});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvNoice.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvNoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvNoice.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvNoice.EnableHeadersVisualStyles = false;
            this.dgvNoice.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvNoice.Location = new System.Drawing.Point(3, 41);
            this.dgvNoice.MultiSelect = false;
            this.dgvNoice.Name = "dgvNoice";
            this.dgvNoice.ReadOnly = true;
            this.dgvNoice.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvNoice.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvNoice.RowHeadersVisible = false;
            this.dgvNoice.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvNoice.RowTemplate.Height = 23;
            this.dgvNoice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNoice.Size = new System.Drawing.Size(1091, 384);
            this.dgvNoice.Sort = new string[] {
        "ID",
        ""};
            this.dgvNoice.TabIndex = 6;
            this.dgvNoice.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNoice_CellContentClick);
            this.dgvNoice.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvNoice_CellFormatting);
            // 
            // NID
            // 
            this.NID.DataPropertyName = "ID";
            this.NID.HeaderText = "ID";
            this.NID.Name = "NID";
            this.NID.ReadOnly = true;
            this.NID.Visible = false;
            // 
            // NNoticeID
            // 
            this.NNoticeID.DataPropertyName = "NoticeID";
            this.NNoticeID.HeaderText = "通知ID";
            this.NNoticeID.Name = "NNoticeID";
            this.NNoticeID.ReadOnly = true;
            this.NNoticeID.Visible = false;
            // 
            // NTitle
            // 
            this.NTitle.DataPropertyName = "Title";
            this.NTitle.HeaderText = "信息标题";
            this.NTitle.Name = "NTitle";
            this.NTitle.ReadOnly = true;
            this.NTitle.Width = 200;
            // 
            // NContent
            // 
            this.NContent.DataPropertyName = "Content";
            this.NContent.HeaderText = "信息内容";
            this.NContent.Name = "NContent";
            this.NContent.ReadOnly = true;
            this.NContent.Width = 350;
            // 
            // NBIssueTime
            // 
            this.NBIssueTime.DataPropertyName = "IssueTime";
            this.NBIssueTime.HeaderText = "发布时间";
            this.NBIssueTime.Name = "NBIssueTime";
            this.NBIssueTime.ReadOnly = true;
            // 
            // NIssueCorpName
            // 
            this.NIssueCorpName.DataPropertyName = "IssueCorpName";
            this.NIssueCorpName.HeaderText = "发布单位";
            this.NIssueCorpName.Name = "NIssueCorpName";
            this.NIssueCorpName.ReadOnly = true;
            // 
            // NStatus
            // 
            this.NStatus.DataPropertyName = "Status";
            this.NStatus.HeaderText = "状态";
            this.NStatus.Name = "NStatus";
            this.NStatus.ReadOnly = true;
            // 
            // NNoticeurl
            // 
            this.NNoticeurl.DataPropertyName = "Noticeurl";
            this.NNoticeurl.HeaderText = "详细信息访问页面";
            this.NNoticeurl.Name = "NNoticeurl";
            this.NNoticeurl.ReadOnly = true;
            this.NNoticeurl.Visible = false;
            // 
            // NJsCorpInfo
            // 
            this.NJsCorpInfo.DataPropertyName = "JsCorpInfo";
            this.NJsCorpInfo.HeaderText = "接收单位";
            this.NJsCorpInfo.Name = "NJsCorpInfo";
            this.NJsCorpInfo.ReadOnly = true;
            // 
            // NFilepath
            // 
            this.NFilepath.DataPropertyName = "Filepath";
            this.NFilepath.HeaderText = "附件路径";
            this.NFilepath.Name = "NFilepath";
            this.NFilepath.ReadOnly = true;
            this.NFilepath.Visible = false;
            // 
            // dgvANoticeDetail
            // 
            this.dgvANoticeDetail.HeaderText = "详细信息";
            this.dgvANoticeDetail.Name = "dgvANoticeDetail";
            this.dgvANoticeDetail.ReadOnly = true;
            this.dgvANoticeDetail.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvANoticeDetail.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dgvANoticeDetail.Text = "链 接";
            this.dgvANoticeDetail.UseColumnTextForButtonValue = true;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.panel5.Controls.Add(this.btnNClose);
            this.panel5.Controls.Add(this.pageNotice);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(3, 425);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1091, 38);
            this.panel5.TabIndex = 7;
            // 
            // btnNClose
            // 
            this.btnNClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNClose.Location = new System.Drawing.Point(5, 10);
            this.btnNClose.Name = "btnNClose";
            this.btnNClose.Size = new System.Drawing.Size(75, 23);
            this.btnNClose.TabIndex = 94;
            this.btnNClose.Text = "关 闭";
            this.btnNClose.UseVisualStyleBackColor = true;
            // 
            // pageNotice
            // 
            this.pageNotice.BackColor = System.Drawing.Color.Transparent;
            this.pageNotice.BtnTextNext = "下页";
            this.pageNotice.BtnTextPrevious = "上页";
            this.pageNotice.Controls.Add(this.cbPageSize);
            this.pageNotice.Dock = System.Windows.Forms.DockStyle.Right;
            this.pageNotice.IsMakeALL = true;
            this.pageNotice.Location = new System.Drawing.Point(663, 0);
            this.pageNotice.Name = "pageNotice";
            this.pageNotice.PageCount = 0;
            this.pageNotice.RecordCount = 0;
            this.pageNotice.Size = new System.Drawing.Size(428, 38);
            this.pageNotice.TabIndex = 0;
            this.pageNotice.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.pageNotice_PageIndexChanged);
            // 
            // cbPageSize
            // 
            this.cbPageSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPageSize.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPageSize.FormattingEnabled = true;
            this.cbPageSize.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100",
            "全部"});
            this.cbPageSize.Location = new System.Drawing.Point(107, 6);
            this.cbPageSize.Name = "cbPageSize";
            this.cbPageSize.SelectedValueEX = null;
            this.cbPageSize.SelectedValueEX_Int = null;
            this.cbPageSize.SelectedValueEX_Str = "";
            this.cbPageSize.Size = new System.Drawing.Size(46, 20);
            this.cbPageSize.TabIndex = 29;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.panel4.Controls.Add(this.rdNyd);
            this.panel4.Controls.Add(this.rdoNwd);
            this.panel4.Controls.Add(this.tsNoticeTime);
            this.panel4.Controls.Add(this.btnSelNotice);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1091, 38);
            this.panel4.TabIndex = 5;
            // 
            // rdNyd
            // 
            this.rdNyd.AutoSize = true;
            this.rdNyd.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdNyd.ForeColor = System.Drawing.Color.Blue;
            this.rdNyd.Location = new System.Drawing.Point(79, 9);
            this.rdNyd.Name = "rdNyd";
            this.rdNyd.Size = new System.Drawing.Size(55, 18);
            this.rdNyd.TabIndex = 96;
            this.rdNyd.Text = "已读";
            this.rdNyd.UseVisualStyleBackColor = true;
            this.rdNyd.Click += new System.EventHandler(this.rdoNwd_Click);
            // 
            // rdoNwd
            // 
            this.rdoNwd.AutoSize = true;
            this.rdoNwd.Checked = true;
            this.rdoNwd.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rdoNwd.ForeColor = System.Drawing.Color.Blue;
            this.rdoNwd.Location = new System.Drawing.Point(18, 9);
            this.rdoNwd.Name = "rdoNwd";
            this.rdoNwd.Size = new System.Drawing.Size(55, 18);
            this.rdoNwd.TabIndex = 95;
            this.rdoNwd.TabStop = true;
            this.rdoNwd.Text = "未读";
            this.rdoNwd.UseVisualStyleBackColor = true;
            this.rdoNwd.Click += new System.EventHandler(this.rdoNwd_Click);
            // 
            // tsNoticeTime
            // 
            this.tsNoticeTime.BackColor = System.Drawing.Color.Transparent;
            this.tsNoticeTime.customFormat = "yyyy-MM-dd";
            this.tsNoticeTime.EndDate = new System.DateTime(2012, 12, 4, 23, 59, 59, 0);
            this.tsNoticeTime.Location = new System.Drawing.Point(147, 6);
            this.tsNoticeTime.Margin = new System.Windows.Forms.Padding(0);
            this.tsNoticeTime.Name = "tsNoticeTime";
            this.tsNoticeTime.Size = new System.Drawing.Size(263, 25);
            this.tsNoticeTime.StartDate = new System.DateTime(2012, 12, 4, 0, 0, 0, 0);
            this.tsNoticeTime.TabIndex = 94;
            // 
            // btnSelNotice
            // 
            this.btnSelNotice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelNotice.Location = new System.Drawing.Point(427, 8);
            this.btnSelNotice.Name = "btnSelNotice";
            this.btnSelNotice.Size = new System.Drawing.Size(75, 23);
            this.btnSelNotice.TabIndex = 93;
            this.btnSelNotice.Text = "查 询";
            this.btnSelNotice.UseVisualStyleBackColor = true;
            this.btnSelNotice.Click += new System.EventHandler(this.btnSelNotice_Click);
            // 
            // bgwANotice
            // 
            this.bgwANotice.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwANotice_DoWork);
            this.bgwANotice.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwANotice_RunWorkerCompleted);
            // 
            // frmApprovalNotice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1105, 492);
            this.Controls.Add(this.tabApproval);
            this.Name = "frmApprovalNotice";
            this.ShowInTaskbar = false;
            this.Text = "行政审批系统消息";
            this.Load += new System.EventHandler(this.frmApprovalNotice_Load);
            this.tabApproval.ResumeLayout(false);
            this.tbApprovalStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvApproval)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.tbNoticeShow.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNoice)).EndInit();
            this.panel5.ResumeLayout(false);
            this.pageNotice.ResumeLayout(false);
            this.pageNotice.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabApproval;
        private System.Windows.Forms.TabPage tbApprovalStatus;
        private System.Windows.Forms.TabPage tbNoticeShow;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvApproval;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager pageApproval;
        private System.Windows.Forms.Button btnSelApproval;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan tsApprovlTime;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvNoice;
        private System.Windows.Forms.Panel panel5;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager pageNotice;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private System.Windows.Forms.Panel panel4;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan tsNoticeTime;
        private System.Windows.Forms.Button btnSelNotice;
        private System.Windows.Forms.RadioButton rdNyd;
        private System.Windows.Forms.RadioButton rdoNwd;
        private System.Windows.Forms.RadioButton rdoAyd;
        private System.Windows.Forms.RadioButton rdoAwd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApprovalID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CorpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CorpID;
        private System.Windows.Forms.DataGridViewTextBoxColumn VerifyCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn TransName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CorpCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccptDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccptDept;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccptPersonID;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccptPerson;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn Approvalurl;
        private System.Windows.Forms.DataGridViewButtonColumn dgvApprovalDetail;
        private System.Windows.Forms.Button btnAClose;
        private System.Windows.Forms.Button btnNClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn NID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NNoticeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn NContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn NBIssueTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn NIssueCorpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn NStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn NNoticeurl;
        private System.Windows.Forms.DataGridViewTextBoxColumn NJsCorpInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NFilepath;
        private System.Windows.Forms.DataGridViewButtonColumn dgvANoticeDetail;
        private System.ComponentModel.BackgroundWorker bgwANotice;
        private System.Windows.Forms.Button btnDownload;
    }
}
