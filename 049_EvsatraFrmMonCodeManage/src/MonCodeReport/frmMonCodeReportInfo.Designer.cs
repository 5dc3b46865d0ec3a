namespace Evsatra.Frm.MonCodeManage.MonCodeReport
{
    partial class frmMonCodeReportInfo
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

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btBatch = new System.Windows.Forms.Button();
            this.btnDetail = new System.Windows.Forms.Button();
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.comboBoxEx3 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.comboBoxEx1 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.comboBoxEx2 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnToPageIndex = new System.Windows.Forms.Button();
            this.lbEnd = new System.Windows.Forms.Label();
            this.txtToPageIndex = new Evsatra.Base.UserCrl.BaseCrl.NumTextBox(this.components);
            this.lbPre = new System.Windows.Forms.Label();
            this.btnLast = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnFirst = new System.Windows.Forms.Button();
            this.lblPager = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnupFile = new System.Windows.Forms.Button();
            this.panelTop = new System.Windows.Forms.Panel();
            this.txtNumber = new System.Windows.Forms.TextBox();
            this.lbNumber = new System.Windows.Forms.Label();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.cbFileStatus = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.bgwJGMUpload = new System.ComponentModel.BackgroundWorker();
            this.dgvMonCodetList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.bgwGetProcess = new System.ComponentModel.BackgroundWorker();
            this.bgwUploadFail = new System.ComponentModel.BackgroundWorker();
            this.RptId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrdNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RptFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RptTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TreamentStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UploadFileContent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreatTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModifyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BtUpload = new System.Windows.Forms.DataGridViewButtonColumn();
            this.bgwUploadFailOne = new System.ComponentModel.BackgroundWorker();
            this.panelBottom.SuspendLayout();
            this.page_list.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonCodetList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnEdit);
            this.panelBottom.Controls.Add(this.btBatch);
            this.panelBottom.Controls.Add(this.btnDetail);
            this.panelBottom.Controls.Add(this.page_list);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 411);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(1061, 35);
            this.panelBottom.TabIndex = 12;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(10, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(69, 23);
            this.btnEdit.TabIndex = 26;
            this.btnEdit.Text = "修改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btBatch
            // 
            this.btBatch.Location = new System.Drawing.Point(187, 6);
            this.btBatch.Name = "btBatch";
            this.btBatch.Size = new System.Drawing.Size(101, 23);
            this.btBatch.TabIndex = 25;
            this.btBatch.Text = "批量重新上报";
            this.btBatch.UseVisualStyleBackColor = true;
            this.btBatch.Click += new System.EventHandler(this.btBatch_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.Location = new System.Drawing.Point(95, 6);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new System.Drawing.Size(75, 23);
            this.btnDetail.TabIndex = 25;
            this.btnDetail.Text = "详细信息";
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new System.EventHandler(this.btnDetail_Click);
            // 
            // page_list
            // 
            this.page_list.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.Controls.Add(this.cbPageSize);
            this.page_list.Controls.Add(this.comboBoxEx3);
            this.page_list.Controls.Add(this.comboBoxEx1);
            this.page_list.Controls.Add(this.comboBoxEx2);
            this.page_list.Controls.Add(this.btnToPageIndex);
            this.page_list.Controls.Add(this.lbEnd);
            this.page_list.Controls.Add(this.txtToPageIndex);
            this.page_list.Controls.Add(this.lbPre);
            this.page_list.Controls.Add(this.btnLast);
            this.page_list.Controls.Add(this.btnNext);
            this.page_list.Controls.Add(this.btnPrevious);
            this.page_list.Controls.Add(this.btnFirst);
            this.page_list.Controls.Add(this.lblPager);
            this.page_list.Dock = System.Windows.Forms.DockStyle.Right;
            this.page_list.IsMakeALL = true;
            this.page_list.Location = new System.Drawing.Point(637, 0);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.PageSize = 15;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(424, 35);
            this.page_list.TabIndex = 5;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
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
            // comboBoxEx3
            // 
            this.comboBoxEx3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxEx3.FormattingEnabled = true;
            this.comboBoxEx3.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100",
            "全部"});
            this.comboBoxEx3.Location = new System.Drawing.Point(107, 6);
            this.comboBoxEx3.Name = "comboBoxEx3";
            this.comboBoxEx3.SelectedValueEX = null;
            this.comboBoxEx3.SelectedValueEX_Int = null;
            this.comboBoxEx3.SelectedValueEX_Str = "";
            this.comboBoxEx3.Size = new System.Drawing.Size(46, 20);
            this.comboBoxEx3.TabIndex = 29;
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100",
            "全部"});
            this.comboBoxEx1.Location = new System.Drawing.Point(107, 6);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.SelectedValueEX = null;
            this.comboBoxEx1.SelectedValueEX_Int = null;
            this.comboBoxEx1.SelectedValueEX_Str = "";
            this.comboBoxEx1.Size = new System.Drawing.Size(46, 20);
            this.comboBoxEx1.TabIndex = 29;
            // 
            // comboBoxEx2
            // 
            this.comboBoxEx2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.comboBoxEx2.FormattingEnabled = true;
            this.comboBoxEx2.Items.AddRange(new object[] {
            "10",
            "15",
            "20",
            "35",
            "50",
            "100"});
            this.comboBoxEx2.Location = new System.Drawing.Point(107, 6);
            this.comboBoxEx2.Name = "comboBoxEx2";
            this.comboBoxEx2.SelectedValueEX = null;
            this.comboBoxEx2.SelectedValueEX_Int = null;
            this.comboBoxEx2.SelectedValueEX_Str = "";
            this.comboBoxEx2.Size = new System.Drawing.Size(46, 20);
            this.comboBoxEx2.TabIndex = 29;
            // 
            // btnToPageIndex
            // 
            this.btnToPageIndex.Location = new System.Drawing.Point(356, 4);
            this.btnToPageIndex.Name = "btnToPageIndex";
            this.btnToPageIndex.Size = new System.Drawing.Size(44, 23);
            this.btnToPageIndex.TabIndex = 28;
            this.btnToPageIndex.Text = "跳转";
            this.btnToPageIndex.UseVisualStyleBackColor = true;
            // 
            // lbEnd
            // 
            this.lbEnd.AutoSize = true;
            this.lbEnd.Location = new System.Drawing.Point(339, 9);
            this.lbEnd.Name = "lbEnd";
            this.lbEnd.Size = new System.Drawing.Size(17, 12);
            this.lbEnd.TabIndex = 27;
            this.lbEnd.Text = "页";
            // 
            // txtToPageIndex
            // 
            this.txtToPageIndex.CustomMaxDecimalLength = 0;
            this.txtToPageIndex.CustomMaxIntegerLength = 9;
            this.txtToPageIndex.CustomMinDecimalLength = 0;
            this.txtToPageIndex.CustomMinIntegerLength = 0;
            this.txtToPageIndex.Location = new System.Drawing.Point(320, 5);
            this.txtToPageIndex.Name = "txtToPageIndex";
            this.txtToPageIndex.Size = new System.Drawing.Size(19, 21);
            this.txtToPageIndex.TabIndex = 26;
            this.txtToPageIndex.Text = "1";
            this.txtToPageIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtToPageIndex.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbPre
            // 
            this.lbPre.AutoSize = true;
            this.lbPre.Location = new System.Drawing.Point(303, 9);
            this.lbPre.Name = "lbPre";
            this.lbPre.Size = new System.Drawing.Size(17, 12);
            this.lbPre.TabIndex = 25;
            this.lbPre.Text = "第";
            // 
            // btnLast
            // 
            this.btnLast.Enabled = false;
            this.btnLast.ImageIndex = 3;
            this.btnLast.Location = new System.Drawing.Point(263, 4);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(35, 23);
            this.btnLast.TabIndex = 24;
            this.btnLast.UseVisualStyleBackColor = true;
            // 
            // btnNext
            // 
            this.btnNext.Enabled = false;
            this.btnNext.ImageIndex = 2;
            this.btnNext.Location = new System.Drawing.Point(228, 4);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(35, 23);
            this.btnNext.TabIndex = 23;
            this.btnNext.UseVisualStyleBackColor = true;
            // 
            // btnPrevious
            // 
            this.btnPrevious.Enabled = false;
            this.btnPrevious.ImageIndex = 1;
            this.btnPrevious.Location = new System.Drawing.Point(193, 4);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(35, 23);
            this.btnPrevious.TabIndex = 22;
            this.btnPrevious.UseVisualStyleBackColor = true;
            // 
            // btnFirst
            // 
            this.btnFirst.Enabled = false;
            this.btnFirst.ImageIndex = 0;
            this.btnFirst.Location = new System.Drawing.Point(158, 4);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(35, 23);
            this.btnFirst.TabIndex = 21;
            this.btnFirst.UseVisualStyleBackColor = true;
            // 
            // lblPager
            // 
            this.lblPager.AutoSize = true;
            this.lblPager.Location = new System.Drawing.Point(1, 10);
            this.lblPager.Name = "lblPager";
            this.lblPager.Size = new System.Drawing.Size(101, 12);
            this.lblPager.TabIndex = 20;
            this.lblPager.Text = "当前1/0页 总数:0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(693, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(203, 14);
            this.label2.TabIndex = 26;
            this.label2.Text = "注意：只能查询30天以内的单据";
            // 
            // btnupFile
            // 
            this.btnupFile.Location = new System.Drawing.Point(987, 12);
            this.btnupFile.Name = "btnupFile";
            this.btnupFile.Size = new System.Drawing.Size(70, 23);
            this.btnupFile.TabIndex = 6;
            this.btnupFile.Text = "上传";
            this.btnupFile.UseVisualStyleBackColor = true;
            this.btnupFile.Click += new System.EventHandler(this.btnupFile_Click);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.txtNumber);
            this.panelTop.Controls.Add(this.lbNumber);
            this.panelTop.Controls.Add(this.label2);
            this.panelTop.Controls.Add(this.timeSpan1);
            this.panelTop.Controls.Add(this.btnupFile);
            this.panelTop.Controls.Add(this.cbFileStatus);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1061, 45);
            this.panelTop.TabIndex = 11;
            // 
            // txtNumber
            // 
            this.txtNumber.Location = new System.Drawing.Point(62, 13);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.Size = new System.Drawing.Size(152, 21);
            this.txtNumber.TabIndex = 28;
            // 
            // lbNumber
            // 
            this.lbNumber.AutoSize = true;
            this.lbNumber.Location = new System.Drawing.Point(13, 16);
            this.lbNumber.Name = "lbNumber";
            this.lbNumber.Size = new System.Drawing.Size(53, 12);
            this.lbNumber.TabIndex = 27;
            this.lbNumber.Text = "单据号：";
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2012, 9, 7, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(217, 11);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(263, 25);
            this.timeSpan1.StartDate = new System.DateTime(2012, 9, 7, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 5;
            // 
            // cbFileStatus
            // 
            this.cbFileStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFileStatus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbFileStatus.FormattingEnabled = true;
            this.cbFileStatus.Items.AddRange(new object[] {
            "上报成功",
            "上报失败",
            "解析成功",
            "解析失败"});
            this.cbFileStatus.Location = new System.Drawing.Point(561, 13);
            this.cbFileStatus.Name = "cbFileStatus";
            this.cbFileStatus.SelectedValueEX = null;
            this.cbFileStatus.SelectedValueEX_Int = null;
            this.cbFileStatus.SelectedValueEX_Str = "";
            this.cbFileStatus.Size = new System.Drawing.Size(121, 20);
            this.cbFileStatus.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(490, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "单据状态：";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(905, 12);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查  询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // bgwJGMUpload
            // 
            this.bgwJGMUpload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwJGMUpload_DoWork);
            this.bgwJGMUpload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwJGMUpload_RunWorkerCompleted);
            // 
            // dgvMonCodetList
            // 
            this.dgvMonCodetList.AllowDrop = true;
            this.dgvMonCodetList.AllowUserToAddRows = false;
            this.dgvMonCodetList.AllowUserToDeleteRows = false;
            this.dgvMonCodetList.AllowUserToOrderColumns = true;
            this.dgvMonCodetList.AllowUserToResizeRows = false;
            this.dgvMonCodetList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMonCodetList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMonCodetList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMonCodetList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMonCodetList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMonCodetList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RptId,
            this.TrdNo,
            this.RptFileName,
            this.DataType,
            this.RptTime,
            this.TreamentStatus,
            this.UploadFileContent,
            this.CreatTime,
            this.ModifyTime,
            this.BtUpload});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMonCodetList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMonCodetList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMonCodetList.EnableHeadersVisualStyles = false;
            this.dgvMonCodetList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvMonCodetList.Location = new System.Drawing.Point(0, 45);
            this.dgvMonCodetList.MultiSelect = false;
            this.dgvMonCodetList.Name = "dgvMonCodetList";
            this.dgvMonCodetList.ReadOnly = true;
            this.dgvMonCodetList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMonCodetList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMonCodetList.RowHeadersVisible = false;
            this.dgvMonCodetList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvMonCodetList.RowTemplate.Height = 23;
            this.dgvMonCodetList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMonCodetList.Size = new System.Drawing.Size(1061, 366);
            this.dgvMonCodetList.Sort = new string[] {
        "RptId",
        ""};
            this.dgvMonCodetList.TabIndex = 13;
            this.dgvMonCodetList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvMonCodetList_BindingDataSourceChanged);
            this.dgvMonCodetList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMonCodetList_CellClick);
            this.dgvMonCodetList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMonCodetList_CellDoubleClick);
            this.dgvMonCodetList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvMonCodetList_CellFormatting);
            this.dgvMonCodetList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvMonCodetList_DataError);
            // 
            // bgwGetProcess
            // 
            this.bgwGetProcess.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwGetProcess_DoWork);
            this.bgwGetProcess.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwGetProcess_RunWorkerCompleted);
            // 
            // bgwUploadFail
            // 
            this.bgwUploadFail.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwUploadFail_DoWork);
            this.bgwUploadFail.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwUploadFail_RunWorkerCompleted);
            // 
            // RptId
            // 
            this.RptId.DataPropertyName = "RptId";
            this.RptId.HeaderText = "上传标识";
            this.RptId.Name = "RptId";
            this.RptId.ReadOnly = true;
            this.RptId.Visible = false;
            // 
            // TrdNo
            // 
            this.TrdNo.DataPropertyName = "TrdNo";
            this.TrdNo.HeaderText = "单据号";
            this.TrdNo.Name = "TrdNo";
            this.TrdNo.ReadOnly = true;
            this.TrdNo.Width = 200;
            // 
            // RptFileName
            // 
            this.RptFileName.DataPropertyName = "RptFileName";
            this.RptFileName.HeaderText = "文件名称";
            this.RptFileName.Name = "RptFileName";
            this.RptFileName.ReadOnly = true;
            this.RptFileName.Width = 250;
            // 
            // DataType
            // 
            this.DataType.DataPropertyName = "DataType";
            this.DataType.HeaderText = "文件类型";
            this.DataType.Name = "DataType";
            this.DataType.ReadOnly = true;
            // 
            // RptTime
            // 
            this.RptTime.DataPropertyName = "RptTime";
            this.RptTime.HeaderText = "上传时间";
            this.RptTime.Name = "RptTime";
            this.RptTime.ReadOnly = true;
            // 
            // TreamentStatus
            // 
            this.TreamentStatus.DataPropertyName = "TreamentStatus";
            this.TreamentStatus.HeaderText = "处理状态";
            this.TreamentStatus.Name = "TreamentStatus";
            this.TreamentStatus.ReadOnly = true;
            // 
            // UploadFileContent
            // 
            this.UploadFileContent.DataPropertyName = "UploadFileContent";
            this.UploadFileContent.FillWeight = 300F;
            this.UploadFileContent.HeaderText = "上传情况";
            this.UploadFileContent.Name = "UploadFileContent";
            this.UploadFileContent.ReadOnly = true;
            this.UploadFileContent.Width = 350;
            // 
            // CreatTime
            // 
            this.CreatTime.DataPropertyName = "CreatTime";
            this.CreatTime.HeaderText = "插入时间";
            this.CreatTime.Name = "CreatTime";
            this.CreatTime.ReadOnly = true;
            this.CreatTime.Visible = false;
            // 
            // ModifyTime
            // 
            this.ModifyTime.DataPropertyName = "ModifyTime";
            this.ModifyTime.HeaderText = "修改时间";
            this.ModifyTime.Name = "ModifyTime";
            this.ModifyTime.ReadOnly = true;
            this.ModifyTime.Visible = false;
            // 
            // BtUpload
            // 
            this.BtUpload.HeaderText = "操作";
            this.BtUpload.Name = "BtUpload";
            this.BtUpload.ReadOnly = true;
            this.BtUpload.Text = "重新上传";
            this.BtUpload.UseColumnTextForButtonValue = true;
            // 
            // bgwUploadFailOne
            // 
            this.bgwUploadFailOne.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwUploadFailOne_DoWork);
            this.bgwUploadFailOne.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwUploadFailOne_RunWorkerCompleted);
            // 
            // frmMonCodeReportInfo
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1061, 446);
            this.Controls.Add(this.dgvMonCodetList);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "frmMonCodeReportInfo";
            this.Text = "监管码上报";
            this.Load += new System.EventHandler(this.frmMonCodeReportInfo_Load);
            this.panelBottom.ResumeLayout(false);
            this.page_list.ResumeLayout(false);
            this.page_list.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMonCodetList)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Button btnupFile;
        private System.Windows.Forms.Panel panelTop;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbFileStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnSearch;
        private System.ComponentModel.BackgroundWorker bgwJGMUpload;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxEx3;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxEx1;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxEx2;
        private System.Windows.Forms.Button btnToPageIndex;
        private System.Windows.Forms.Label lbEnd;
        private Evsatra.Base.UserCrl.BaseCrl.NumTextBox txtToPageIndex;
        private System.Windows.Forms.Label lbPre;
        private System.Windows.Forms.Button btnLast;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnPrevious;
        private System.Windows.Forms.Button btnFirst;
        private System.Windows.Forms.Label lblPager;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvMonCodetList;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private System.Windows.Forms.Button btnDetail;
        private System.ComponentModel.BackgroundWorker bgwGetProcess;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.TextBox txtNumber;
        private System.Windows.Forms.Label lbNumber;
        private System.Windows.Forms.Button btBatch;
        private System.ComponentModel.BackgroundWorker bgwUploadFail;
        private System.Windows.Forms.DataGridViewTextBoxColumn RptId;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrdNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RptFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataType;
        private System.Windows.Forms.DataGridViewTextBoxColumn RptTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn TreamentStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn UploadFileContent;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreatTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModifyTime;
        private System.Windows.Forms.DataGridViewButtonColumn BtUpload;
        private System.ComponentModel.BackgroundWorker bgwUploadFailOne;
    }
}
