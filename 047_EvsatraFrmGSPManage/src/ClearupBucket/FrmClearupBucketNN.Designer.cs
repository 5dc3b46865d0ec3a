namespace Evsatra.Frm.GSPManage.ClearupBucket
{
    partial class FrmClearupBucketNN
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.gridControlData = new Evsatra.Base.UserCrl.BaseCrl.DevGridControlEx();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelHeader = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.dtDBData = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.cmbBOperName = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.lblFirst = new System.Windows.Forms.Label();
            this.lblSecond = new System.Windows.Forms.Label();
            this.btnAudit = new System.Windows.Forms.Button();
            this.cmbBRePsnName = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.panelFoot = new System.Windows.Forms.Panel();
            this.btnSetColumn0 = new System.Windows.Forms.Button();
            this.btnClearGoodsList = new System.Windows.Forms.Button();
            this.btnDelGoods = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panelBody = new System.Windows.Forms.Panel();
            this.dgvClearupBucketList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.panelBottom = new System.Windows.Forms.Panel();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbPageSize = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.panelTop = new System.Windows.Forms.Panel();
            this.btnFastReport = new System.Windows.Forms.Button();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.btnReport = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dgvData = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactoryAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QualityStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panelCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            this.panelHeader.SuspendLayout();
            this.panelFoot.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panelBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClearupBucketList)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.page_list.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(976, 685);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panelCenter);
            this.tabPage1.Controls.Add(this.panelHeader);
            this.tabPage1.Controls.Add(this.panelFoot);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(968, 659);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "清斗复核";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panelCenter
            // 
            this.panelCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCenter.Controls.Add(this.gridControlData);
            this.panelCenter.Location = new System.Drawing.Point(2, 40);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(963, 583);
            this.panelCenter.TabIndex = 615;
            // 
            // gridControlData
            // 
            this.gridControlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlData.Location = new System.Drawing.Point(0, 0);
            this.gridControlData.MainView = this.gridViewData;
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.Size = new System.Drawing.Size(963, 583);
            this.gridControlData.TabIndex = 64;
            this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewData});
            this.gridControlData.EditorKeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControlData_EditorKeyDown);
            this.gridControlData.EditorKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridControlData_EditorKeyPress);
            // 
            // gridViewData
            // 
            this.gridViewData.GridControl = this.gridControlData;
            this.gridViewData.Name = "gridViewData";
            this.gridViewData.OptionsCustomization.AllowSort = false;
            this.gridViewData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewData.OptionsView.ColumnAutoWidth = false;
            this.gridViewData.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
            this.gridViewData.OptionsView.ShowFooter = true;
            this.gridViewData.OptionsView.ShowGroupPanel = false;
            this.gridViewData.RowHeight = 26;
            this.gridViewData.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridViewData_ShowingEditor);
            this.gridViewData.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewData_FocusedRowChanged);
            this.gridViewData.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.gridViewData_FocusedColumnChanged);
            // 
            // panelHeader
            // 
            this.panelHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelHeader.Controls.Add(this.label4);
            this.panelHeader.Controls.Add(this.dtDBData);
            this.panelHeader.Controls.Add(this.cmbBOperName);
            this.panelHeader.Controls.Add(this.lblFirst);
            this.panelHeader.Controls.Add(this.lblSecond);
            this.panelHeader.Controls.Add(this.btnAudit);
            this.panelHeader.Controls.Add(this.cmbBRePsnName);
            this.panelHeader.Location = new System.Drawing.Point(2, 2);
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(963, 37);
            this.panelHeader.TabIndex = 614;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(410, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 12);
            this.label4.TabIndex = 611;
            this.label4.Text = "复核人签字:";
            // 
            // dtDBData
            // 
            this.dtDBData.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtDBData.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtDBData.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtDBData.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtDBData.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtDBData.CustomFormat = "yyyy-MM-dd";
            this.dtDBData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDBData.Location = new System.Drawing.Point(70, 8);
            this.dtDBData.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtDBData.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtDBData.Name = "dtDBData";
            this.dtDBData.Size = new System.Drawing.Size(129, 21);
            this.dtDBData.TabIndex = 64;
            // 
            // cmbBOperName
            // 
            this.cmbBOperName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBOperName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBOperName.FormattingEnabled = true;
            this.cmbBOperName.Location = new System.Drawing.Point(290, 8);
            this.cmbBOperName.Name = "cmbBOperName";
            this.cmbBOperName.SelectedValueEX = null;
            this.cmbBOperName.SelectedValueEX_Int = null;
            this.cmbBOperName.SelectedValueEX_Str = "";
            this.cmbBOperName.Size = new System.Drawing.Size(100, 20);
            this.cmbBOperName.TabIndex = 610;
            // 
            // lblFirst
            // 
            this.lblFirst.AutoSize = true;
            this.lblFirst.Location = new System.Drawing.Point(10, 12);
            this.lblFirst.Name = "lblFirst";
            this.lblFirst.Size = new System.Drawing.Size(59, 12);
            this.lblFirst.TabIndex = 63;
            this.lblFirst.Text = "清斗日期:";
            // 
            // lblSecond
            // 
            this.lblSecond.AutoSize = true;
            this.lblSecond.Location = new System.Drawing.Point(219, 13);
            this.lblSecond.Name = "lblSecond";
            this.lblSecond.Size = new System.Drawing.Size(71, 12);
            this.lblSecond.TabIndex = 609;
            this.lblSecond.Text = "清斗人签字:";
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Location = new System.Drawing.Point(880, 7);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 60;
            this.btnAudit.Text = "审  核";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // cmbBRePsnName
            // 
            this.cmbBRePsnName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBRePsnName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBRePsnName.FormattingEnabled = true;
            this.cmbBRePsnName.Location = new System.Drawing.Point(482, 9);
            this.cmbBRePsnName.Name = "cmbBRePsnName";
            this.cmbBRePsnName.SelectedValueEX = null;
            this.cmbBRePsnName.SelectedValueEX_Int = null;
            this.cmbBRePsnName.SelectedValueEX_Str = "";
            this.cmbBRePsnName.Size = new System.Drawing.Size(100, 20);
            this.cmbBRePsnName.TabIndex = 612;
            // 
            // panelFoot
            // 
            this.panelFoot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFoot.Controls.Add(this.btnSetColumn0);
            this.panelFoot.Controls.Add(this.btnClearGoodsList);
            this.panelFoot.Controls.Add(this.btnDelGoods);
            this.panelFoot.Location = new System.Drawing.Point(3, 625);
            this.panelFoot.Name = "panelFoot";
            this.panelFoot.Size = new System.Drawing.Size(962, 31);
            this.panelFoot.TabIndex = 613;
            // 
            // btnSetColumn0
            // 
            this.btnSetColumn0.Location = new System.Drawing.Point(168, 4);
            this.btnSetColumn0.Name = "btnSetColumn0";
            this.btnSetColumn0.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn0.TabIndex = 69;
            this.btnSetColumn0.Text = "设 置 列";
            this.btnSetColumn0.UseVisualStyleBackColor = true;
            this.btnSetColumn0.Click += new System.EventHandler(this.btnSetColumn0_Click);
            // 
            // btnClearGoodsList
            // 
            this.btnClearGoodsList.Location = new System.Drawing.Point(86, 4);
            this.btnClearGoodsList.Name = "btnClearGoodsList";
            this.btnClearGoodsList.Size = new System.Drawing.Size(75, 23);
            this.btnClearGoodsList.TabIndex = 68;
            this.btnClearGoodsList.Text = "清空记录";
            this.btnClearGoodsList.UseVisualStyleBackColor = true;
            this.btnClearGoodsList.Click += new System.EventHandler(this.btnClearGoodsList_Click);
            // 
            // btnDelGoods
            // 
            this.btnDelGoods.Location = new System.Drawing.Point(5, 4);
            this.btnDelGoods.Name = "btnDelGoods";
            this.btnDelGoods.Size = new System.Drawing.Size(75, 23);
            this.btnDelGoods.TabIndex = 67;
            this.btnDelGoods.Text = "删  除";
            this.btnDelGoods.UseVisualStyleBackColor = true;
            this.btnDelGoods.Click += new System.EventHandler(this.btnDelGoods_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panelBody);
            this.tabPage2.Controls.Add(this.panelBottom);
            this.tabPage2.Controls.Add(this.panelTop);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(968, 659);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "清斗复核记录";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panelBody
            // 
            this.panelBody.Controls.Add(this.dgvClearupBucketList);
            this.panelBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBody.Location = new System.Drawing.Point(3, 40);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(962, 579);
            this.panelBody.TabIndex = 8;
            // 
            // dgvClearupBucketList
            // 
            this.dgvClearupBucketList.AllowDrop = true;
            this.dgvClearupBucketList.AllowUserToAddRows = false;
            this.dgvClearupBucketList.AllowUserToDeleteRows = false;
            this.dgvClearupBucketList.AllowUserToOrderColumns = true;
            this.dgvClearupBucketList.AllowUserToResizeRows = false;
            this.dgvClearupBucketList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvClearupBucketList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvClearupBucketList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvClearupBucketList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvClearupBucketList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvClearupBucketList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvClearupBucketList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvClearupBucketList.EnableHeadersVisualStyles = false;
            this.dgvClearupBucketList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvClearupBucketList.Location = new System.Drawing.Point(0, 0);
            this.dgvClearupBucketList.MultiSelect = false;
            this.dgvClearupBucketList.Name = "dgvClearupBucketList";
            this.dgvClearupBucketList.ReadOnly = true;
            this.dgvClearupBucketList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvClearupBucketList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvClearupBucketList.RowHeadersVisible = false;
            this.dgvClearupBucketList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvClearupBucketList.RowTemplate.Height = 23;
            this.dgvClearupBucketList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvClearupBucketList.Size = new System.Drawing.Size(962, 579);
            this.dgvClearupBucketList.Sort = new string[] {
        "",
        ""};
            this.dgvClearupBucketList.TabIndex = 8;
            this.dgvClearupBucketList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvClearupBucketList_BindingDataSourceChanged);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.btnSetColumn);
            this.panelBottom.Controls.Add(this.page_list);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(3, 619);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(962, 37);
            this.panelBottom.TabIndex = 7;
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(9, 6);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 58;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // page_list
            // 
            this.page_list.BackColor = System.Drawing.Color.Transparent;
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.Controls.Add(this.cbPageSize);
            this.page_list.Dock = System.Windows.Forms.DockStyle.Right;
            this.page_list.IsMakeALL = true;
            this.page_list.Location = new System.Drawing.Point(522, 0);
            this.page_list.Margin = new System.Windows.Forms.Padding(4);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 1;
            this.page_list.PageSize = 0;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(440, 37);
            this.page_list.TabIndex = 59;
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
            // panelTop
            // 
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.txtKeyword);
            this.panelTop.Controls.Add(this.btnFastReport);
            this.panelTop.Controls.Add(this.timeSpan1);
            this.panelTop.Controls.Add(this.btnReport);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(3, 3);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(962, 37);
            this.panelTop.TabIndex = 6;
            // 
            // btnFastReport
            // 
            this.btnFastReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.btnFastReport.Location = new System.Drawing.Point(744, 5);
            this.btnFastReport.Name = "btnFastReport";
            this.btnFastReport.Size = new System.Drawing.Size(72, 23);
            this.btnFastReport.TabIndex = 4;
            this.btnFastReport.Text = "打印";
            this.btnFastReport.UseVisualStyleBackColor = false;
            this.btnFastReport.Click += new System.EventHandler(this.btnFastReport_Click);
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2020, 8, 11, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(9, 5);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(263, 25);
            this.timeSpan1.StartDate = new System.DateTime(2020, 8, 11, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 1;
            // 
            // btnReport
            // 
            this.btnReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.btnReport.Location = new System.Drawing.Point(660, 5);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 3;
            this.btnReport.Text = "导出报表";
            this.btnReport.UseVisualStyleBackColor = false;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(576, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查  询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvData.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.GoodName,
            this.Style,
            this.FactoryAddr,
            this.Factory,
            this.BatchNo,
            this.Quantity,
            this.QualityStatus});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(240)))), ((int)(((byte)(242)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvData.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvData.EnableHeadersVisualStyles = false;
            this.dgvData.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvData.Location = new System.Drawing.Point(0, 0);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvData.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(960, 477);
            this.dgvData.Sort = new string[] {
        "GoodName",
        ""};
            this.dgvData.TabIndex = 2;
            this.dgvData.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvData_DataError);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "中药名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            // 
            // FactoryAddr
            // 
            this.FactoryAddr.DataPropertyName = "FactoryAddr";
            this.FactoryAddr.HeaderText = "产地";
            this.FactoryAddr.Name = "FactoryAddr";
            this.FactoryAddr.ReadOnly = true;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            // 
            // BatchNo
            // 
            this.BatchNo.DataPropertyName = "BatchNo";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Transparent;
            this.BatchNo.DefaultCellStyle = dataGridViewCellStyle7;
            this.BatchNo.HeaderText = "批号";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.ReadOnly = true;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.Transparent;
            this.Quantity.DefaultCellStyle = dataGridViewCellStyle8;
            this.Quantity.HeaderText = "清斗数量";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            // 
            // QualityStatus
            // 
            this.QualityStatus.DataPropertyName = "QualityStatus";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.Transparent;
            this.QualityStatus.DefaultCellStyle = dataGridViewCellStyle9;
            this.QualityStatus.HeaderText = "质量状况";
            this.QualityStatus.Name = "QualityStatus";
            this.QualityStatus.ReadOnly = true;
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(275, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "商品编号/名称/厂家";
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(391, 8);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(175, 21);
            this.txtKeyword.TabIndex = 7;
            // 
            // FrmClearupBucketNN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(976, 685);
            this.Controls.Add(this.tabControl1);
            this.Name = "FrmClearupBucketNN";
            this.Text = "清斗复核记录";
            this.Load += new System.EventHandler(this.FrmClearupBucketN_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panelCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            this.panelFoot.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panelBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvClearupBucketList)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.page_list.ResumeLayout(false);
            this.page_list.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnAudit;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dtDBData;
        private System.Windows.Forms.Label lblFirst;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBRePsnName;
        private System.Windows.Forms.Label label4;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBOperName;
        private System.Windows.Forms.Label lblSecond;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Button btnFastReport;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel panelBottom;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPageSize;
        private System.Windows.Forms.Button btnSetColumn;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvClearupBucketList;
        private System.Windows.Forms.ErrorProvider error;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvData;
        private System.Windows.Forms.Button btnClearGoodsList;
        private System.Windows.Forms.Button btnDelGoods;
        private System.Windows.Forms.Panel panelBody;
        private System.Windows.Forms.Panel panelFoot;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewTextBoxColumn FactoryAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn QualityStatus;
        private System.Windows.Forms.Panel panelCenter;
        private System.Windows.Forms.Panel panelHeader;
        private Evsatra.Base.UserCrl.BaseCrl.DevGridControlEx gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private System.Windows.Forms.Button btnSetColumn0;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtKeyword;
    }
}
