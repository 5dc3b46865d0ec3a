namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
    partial class FrmSyncData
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSyncData));
            this.splitContainerMain = new System.Windows.Forms.SplitContainer();
            this.btnAutoSync2 = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.txtKeyWord = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtGoodName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rdoAll = new System.Windows.Forms.RadioButton();
            this.rdoNoSync = new System.Windows.Forms.RadioButton();
            this.rdoSynced = new System.Windows.Forms.RadioButton();
            this.splitContainerList = new System.Windows.Forms.SplitContainer();
            this.dgvGoodList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.btnConcelSync = new System.Windows.Forms.Button();
            this.btnHandSync = new System.Windows.Forms.Button();
            this.btnAutoSync = new System.Windows.Forms.Button();
            this.pageMain = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.comboBoxEx1 = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SyncResult = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSync = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.YunUPID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GbCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoesType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConvertRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodStdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodBarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).BeginInit();
            this.splitContainerMain.Panel1.SuspendLayout();
            this.splitContainerMain.Panel2.SuspendLayout();
            this.splitContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerList)).BeginInit();
            this.splitContainerList.Panel1.SuspendLayout();
            this.splitContainerList.Panel2.SuspendLayout();
            this.splitContainerList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodList)).BeginInit();
            this.pageMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerMain
            // 
            this.splitContainerMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerMain.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainerMain.IsSplitterFixed = true;
            this.splitContainerMain.Location = new System.Drawing.Point(0, 0);
            this.splitContainerMain.Margin = new System.Windows.Forms.Padding(2);
            this.splitContainerMain.Name = "splitContainerMain";
            this.splitContainerMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerMain.Panel1
            // 
            this.splitContainerMain.Panel1.Controls.Add(this.btnAutoSync2);
            this.splitContainerMain.Panel1.Controls.Add(this.btnCancel);
            this.splitContainerMain.Panel1.Controls.Add(this.btnSelect);
            this.splitContainerMain.Panel1.Controls.Add(this.txtKeyWord);
            this.splitContainerMain.Panel1.Controls.Add(this.label2);
            this.splitContainerMain.Panel1.Controls.Add(this.txtGoodName);
            this.splitContainerMain.Panel1.Controls.Add(this.label1);
            this.splitContainerMain.Panel1.Controls.Add(this.rdoAll);
            this.splitContainerMain.Panel1.Controls.Add(this.rdoNoSync);
            this.splitContainerMain.Panel1.Controls.Add(this.rdoSynced);
            // 
            // splitContainerMain.Panel2
            // 
            this.splitContainerMain.Panel2.Controls.Add(this.splitContainerList);
            this.splitContainerMain.Size = new System.Drawing.Size(831, 485);
            this.splitContainerMain.SplitterDistance = 69;
            this.splitContainerMain.SplitterWidth = 1;
            this.splitContainerMain.TabIndex = 1;
            // 
            // btnAutoSync2
            // 
            this.btnAutoSync2.Location = new System.Drawing.Point(448, 39);
            this.btnAutoSync2.Margin = new System.Windows.Forms.Padding(2);
            this.btnAutoSync2.Name = "btnAutoSync2";
            this.btnAutoSync2.Size = new System.Drawing.Size(82, 22);
            this.btnAutoSync2.TabIndex = 9;
            this.btnAutoSync2.Text = "自动匹配2";
            this.btnAutoSync2.UseVisualStyleBackColor = true;
            this.btnAutoSync2.Visible = false;
            this.btnAutoSync2.Click += new System.EventHandler(this.btnAutoSync2_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(634, 35);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 22);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(634, 9);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(2);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(78, 22);
            this.btnSelect.TabIndex = 7;
            this.btnSelect.Text = "查询";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // txtKeyWord
            // 
            this.txtKeyWord.Location = new System.Drawing.Point(448, 10);
            this.txtKeyWord.Margin = new System.Windows.Forms.Padding(2);
            this.txtKeyWord.Name = "txtKeyWord";
            this.txtKeyWord.Size = new System.Drawing.Size(168, 21);
            this.txtKeyWord.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(281, 13);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(167, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "助记码/批准文号/条码/本位码";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(77, 10);
            this.txtGoodName.Margin = new System.Windows.Forms.Padding(2);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(168, 21);
            this.txtGoodName.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 14);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "商品名称";
            // 
            // rdoAll
            // 
            this.rdoAll.AutoSize = true;
            this.rdoAll.Location = new System.Drawing.Point(136, 42);
            this.rdoAll.Margin = new System.Windows.Forms.Padding(2);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(47, 16);
            this.rdoAll.TabIndex = 2;
            this.rdoAll.Text = "全部";
            this.rdoAll.UseVisualStyleBackColor = true;
            this.rdoAll.CheckedChanged += new System.EventHandler(this.rdoNoSync_CheckedChanged);
            // 
            // rdoNoSync
            // 
            this.rdoNoSync.AutoSize = true;
            this.rdoNoSync.Checked = true;
            this.rdoNoSync.Location = new System.Drawing.Point(77, 42);
            this.rdoNoSync.Margin = new System.Windows.Forms.Padding(2);
            this.rdoNoSync.Name = "rdoNoSync";
            this.rdoNoSync.Size = new System.Drawing.Size(59, 16);
            this.rdoNoSync.TabIndex = 1;
            this.rdoNoSync.TabStop = true;
            this.rdoNoSync.Text = "未匹配";
            this.rdoNoSync.UseVisualStyleBackColor = true;
            this.rdoNoSync.CheckedChanged += new System.EventHandler(this.rdoNoSync_CheckedChanged);
            // 
            // rdoSynced
            // 
            this.rdoSynced.AutoSize = true;
            this.rdoSynced.Location = new System.Drawing.Point(18, 42);
            this.rdoSynced.Margin = new System.Windows.Forms.Padding(2);
            this.rdoSynced.Name = "rdoSynced";
            this.rdoSynced.Size = new System.Drawing.Size(59, 16);
            this.rdoSynced.TabIndex = 0;
            this.rdoSynced.Text = "已匹配";
            this.rdoSynced.UseVisualStyleBackColor = true;
            this.rdoSynced.CheckedChanged += new System.EventHandler(this.rdoNoSync_CheckedChanged);
            // 
            // splitContainerList
            // 
            this.splitContainerList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerList.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainerList.IsSplitterFixed = true;
            this.splitContainerList.Location = new System.Drawing.Point(0, 0);
            this.splitContainerList.Margin = new System.Windows.Forms.Padding(2);
            this.splitContainerList.Name = "splitContainerList";
            this.splitContainerList.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerList.Panel1
            // 
            this.splitContainerList.Panel1.Controls.Add(this.dgvGoodList);
            // 
            // splitContainerList.Panel2
            // 
            this.splitContainerList.Panel2.Controls.Add(this.btnConcelSync);
            this.splitContainerList.Panel2.Controls.Add(this.btnHandSync);
            this.splitContainerList.Panel2.Controls.Add(this.btnAutoSync);
            this.splitContainerList.Panel2.Controls.Add(this.pageMain);
            this.splitContainerList.Size = new System.Drawing.Size(831, 415);
            this.splitContainerList.SplitterDistance = 383;
            this.splitContainerList.SplitterWidth = 1;
            this.splitContainerList.TabIndex = 5;
            // 
            // dgvGoodList
            // 
            this.dgvGoodList.AllowUserToAddRows = false;
            this.dgvGoodList.AllowUserToDeleteRows = false;
            this.dgvGoodList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgvGoodList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvGoodList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvGoodList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvGoodList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGoodList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvGoodList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoodList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodCode,
            this.SyncResult,
            this.IsSync,
            this.YunUPID,
            this.GoodName,
            this.GbCode,
            this.ApvNo,
            this.Factory,
            this.Style,
            this.DoesType,
            this.ConvertRate,
            this.GoodStdCode,
            this.GoodBarCode,
            this.Unit});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvGoodList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvGoodList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoodList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvGoodList.EnableHeadersVisualStyles = false;
            this.dgvGoodList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvGoodList.Location = new System.Drawing.Point(0, 0);
            this.dgvGoodList.MultiSelect = false;
            this.dgvGoodList.Name = "dgvGoodList";
            this.dgvGoodList.ReadOnly = true;
            this.dgvGoodList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvGoodList.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvGoodList.RowHeadersVisible = false;
            this.dgvGoodList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvGoodList.RowTemplate.Height = 23;
            this.dgvGoodList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvGoodList.Size = new System.Drawing.Size(831, 383);
            this.dgvGoodList.Sort = new string[] {
        "VID",
        ""};
            this.dgvGoodList.TabIndex = 4;
            this.dgvGoodList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvGoodList_BindingDataSourceChanged);
            this.dgvGoodList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvGoodList_CellFormatting);
            this.dgvGoodList.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvGoodList_CellMouseDoubleClick);
            this.dgvGoodList.CurrentCellChanged += new System.EventHandler(this.dgvGoodList_CurrentCellChanged);
            // 
            // btnConcelSync
            // 
            this.btnConcelSync.Location = new System.Drawing.Point(192, 7);
            this.btnConcelSync.Margin = new System.Windows.Forms.Padding(2);
            this.btnConcelSync.Name = "btnConcelSync";
            this.btnConcelSync.Size = new System.Drawing.Size(82, 22);
            this.btnConcelSync.TabIndex = 53;
            this.btnConcelSync.Text = "取消匹配";
            this.btnConcelSync.UseVisualStyleBackColor = true;
            this.btnConcelSync.Click += new System.EventHandler(this.btnConcelSync_Click);
            // 
            // btnHandSync
            // 
            this.btnHandSync.Location = new System.Drawing.Point(102, 7);
            this.btnHandSync.Margin = new System.Windows.Forms.Padding(2);
            this.btnHandSync.Name = "btnHandSync";
            this.btnHandSync.Size = new System.Drawing.Size(82, 22);
            this.btnHandSync.TabIndex = 9;
            this.btnHandSync.Text = "手动匹配";
            this.btnHandSync.UseVisualStyleBackColor = true;
            this.btnHandSync.Click += new System.EventHandler(this.btnHandSync_Click);
            // 
            // btnAutoSync
            // 
            this.btnAutoSync.Location = new System.Drawing.Point(12, 7);
            this.btnAutoSync.Margin = new System.Windows.Forms.Padding(2);
            this.btnAutoSync.Name = "btnAutoSync";
            this.btnAutoSync.Size = new System.Drawing.Size(82, 22);
            this.btnAutoSync.TabIndex = 8;
            this.btnAutoSync.Text = "自动匹配";
            this.btnAutoSync.UseVisualStyleBackColor = true;
            this.btnAutoSync.Click += new System.EventHandler(this.btnAutoSync2_Click);
            // 
            // pageMain
            // 
            this.pageMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pageMain.BackColor = System.Drawing.Color.Transparent;
            this.pageMain.BtnTextNext = "下页";
            this.pageMain.BtnTextPrevious = "上页";
            this.pageMain.Controls.Add(this.cbPageSize);
            this.pageMain.Controls.Add(this.comboBoxEx1);
            this.pageMain.IsMakeALL = true;
            this.pageMain.Location = new System.Drawing.Point(320, 4);
            this.pageMain.Margin = new System.Windows.Forms.Padding(4);
            this.pageMain.Name = "pageMain";
            this.pageMain.PageCount = 0;
            this.pageMain.PageSize = 15;
            this.pageMain.RecordCount = 0;
            this.pageMain.Size = new System.Drawing.Size(484, 28);
            this.pageMain.TabIndex = 52;
            this.pageMain.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.pageMain_PageIndexChanged_1);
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
            this.cbPageSize.Location = new System.Drawing.Point(136, 8);
            this.cbPageSize.Margin = new System.Windows.Forms.Padding(5);
            this.cbPageSize.Name = "cbPageSize";
            this.cbPageSize.SelectedValueEX = null;
            this.cbPageSize.SelectedValueEX_Int = null;
            this.cbPageSize.SelectedValueEX_Str = "";
            this.cbPageSize.Size = new System.Drawing.Size(60, 20);
            this.cbPageSize.TabIndex = 29;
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
            "全部",
            "全部"});
            this.comboBoxEx1.Location = new System.Drawing.Point(143, 8);
            this.comboBoxEx1.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.SelectedValueEX = null;
            this.comboBoxEx1.SelectedValueEX_Int = null;
            this.comboBoxEx1.SelectedValueEX_Str = "";
            this.comboBoxEx1.Size = new System.Drawing.Size(60, 20);
            this.comboBoxEx1.TabIndex = 29;
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "GoodCode";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            this.GoodCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GoodCode.Visible = false;
            // 
            // SyncResult
            // 
            this.SyncResult.DataPropertyName = "YunUPID";
            this.SyncResult.HeaderText = "匹配结果";
            this.SyncResult.Name = "SyncResult";
            this.SyncResult.ReadOnly = true;
            this.SyncResult.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // IsSync
            // 
            this.IsSync.DataPropertyName = "IsSync";
            this.IsSync.HeaderText = "IsSync";
            this.IsSync.Name = "IsSync";
            this.IsSync.ReadOnly = true;
            this.IsSync.Visible = false;
            // 
            // YunUPID
            // 
            this.YunUPID.DataPropertyName = "YunUPID";
            this.YunUPID.HeaderText = "YunUPID";
            this.YunUPID.Name = "YunUPID";
            this.YunUPID.ReadOnly = true;
            this.YunUPID.Visible = false;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "药品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            this.GoodName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GoodName.Width = 180;
            // 
            // GbCode
            // 
            this.GbCode.DataPropertyName = "GbCode";
            this.GbCode.HeaderText = "本位码";
            this.GbCode.Name = "GbCode";
            this.GbCode.ReadOnly = true;
            this.GbCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ApvNo
            // 
            this.ApvNo.DataPropertyName = "ApvNo";
            this.ApvNo.HeaderText = "批准文号";
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.ReadOnly = true;
            this.ApvNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ApvNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            this.Factory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Factory.Width = 180;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            this.Style.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DoesType
            // 
            this.DoesType.DataPropertyName = "DoesType";
            this.DoesType.HeaderText = "剂型";
            this.DoesType.Name = "DoesType";
            this.DoesType.ReadOnly = true;
            this.DoesType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ConvertRate
            // 
            this.ConvertRate.DataPropertyName = "ConvertRate";
            this.ConvertRate.HeaderText = "包装数量";
            this.ConvertRate.Name = "ConvertRate";
            this.ConvertRate.ReadOnly = true;
            this.ConvertRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // GoodStdCode
            // 
            this.GoodStdCode.DataPropertyName = "GoodStdCode";
            this.GoodStdCode.HeaderText = "标准码";
            this.GoodStdCode.Name = "GoodStdCode";
            this.GoodStdCode.ReadOnly = true;
            this.GoodStdCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GoodStdCode.Visible = false;
            // 
            // GoodBarCode
            // 
            this.GoodBarCode.DataPropertyName = "GoodBarCode";
            this.GoodBarCode.HeaderText = "条形码";
            this.GoodBarCode.Name = "GoodBarCode";
            this.GoodBarCode.ReadOnly = true;
            this.GoodBarCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            // 
            // FrmSyncData
            // 
            this.AcceptButton = this.btnSelect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 485);
            this.Controls.Add(this.splitContainerMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmSyncData";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "基础信息匹配";
            this.Load += new System.EventHandler(this.FrmSyncData_Load);
            this.splitContainerMain.Panel1.ResumeLayout(false);
            this.splitContainerMain.Panel1.PerformLayout();
            this.splitContainerMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerMain)).EndInit();
            this.splitContainerMain.ResumeLayout(false);
            this.splitContainerList.Panel1.ResumeLayout(false);
            this.splitContainerList.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerList)).EndInit();
            this.splitContainerList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodList)).EndInit();
            this.pageMain.ResumeLayout(false);
            this.pageMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.SplitContainer splitContainerMain;
        private System.Windows.Forms.TextBox txtKeyWord;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtGoodName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rdoAll;
        private System.Windows.Forms.RadioButton rdoNoSync;
        private System.Windows.Forms.RadioButton rdoSynced;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnHandSync;
        private System.Windows.Forms.Button btnAutoSync;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvGoodList;
        private System.Windows.Forms.SplitContainer splitContainerList;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager pageMain;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx comboBoxEx1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnConcelSync;
        private System.Windows.Forms.Button btnAutoSync2;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SyncResult;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsSync;
        private System.Windows.Forms.DataGridViewTextBoxColumn YunUPID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GbCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoesType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConvertRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodStdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodBarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
    }
}
