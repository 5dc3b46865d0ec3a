namespace Evsatra.Frm.GSPManage.ForbiddenAndEnable
{
    partial class frmForbiddenAndEnable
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
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTop = new System.Windows.Forms.Panel();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.txtBatchNO = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.lblBatchNO = new System.Windows.Forms.Label();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.cmBStatus = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnGoodCode = new System.Windows.Forms.Button();
            this.txtBFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dgvBatchList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.Forbidden = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodStdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MftDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsefulDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailsStkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewPurcPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewRetailsPurcPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastMdfTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Status = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CommonMTDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MajorMTDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsefulMTDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MftDateEx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsefulDateEx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MftDateAccuracy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValidPeriodAccuracy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.btnClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatchList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvBatchList);
            this.panelData.Controls.Add(this.panelTop);
            this.panelData.Size = new System.Drawing.Size(993, 591);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.label1);
            this.panelBottom_Base.Controls.Add(this.page_list);
            this.panelBottom_Base.Controls.Add(this.btnClose);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 638);
            this.panelBottom_Base.Size = new System.Drawing.Size(994, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnClose, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.page_list, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.label1, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(147, 14);
            this.lbTitle.Text = "批次药品禁启售(撤柜)";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(984, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(963, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(994, 47);
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.Transparent;
            this.panelTop.Controls.Add(this.txtGoodCode);
            this.panelTop.Controls.Add(this.labelBase1);
            this.panelTop.Controls.Add(this.txtBatchNO);
            this.panelTop.Controls.Add(this.lblBatchNO);
            this.panelTop.Controls.Add(this.txtGoodName);
            this.panelTop.Controls.Add(this.labelBase2);
            this.panelTop.Controls.Add(this.cmBStatus);
            this.panelTop.Controls.Add(this.lblStatus);
            this.panelTop.Controls.Add(this.btnGoodCode);
            this.panelTop.Controls.Add(this.txtBFactory);
            this.panelTop.Controls.Add(this.labelBase4);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(993, 72);
            this.panelTop.TabIndex = 0;
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(135, 9);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(108, 21);
            this.txtGoodCode.TabIndex = 97;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(11, 13);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(125, 12);
            this.labelBase1.TabIndex = 116;
            this.labelBase1.Text = "商品码/条码/助记码：";
            // 
            // txtBatchNO
            // 
            this.txtBatchNO.Location = new System.Drawing.Point(135, 44);
            this.txtBatchNO.Name = "txtBatchNO";
            this.txtBatchNO.Size = new System.Drawing.Size(132, 21);
            this.txtBatchNO.TabIndex = 104;
            // 
            // lblBatchNO
            // 
            this.lblBatchNO.AutoSize = true;
            this.lblBatchNO.Location = new System.Drawing.Point(95, 48);
            this.lblBatchNO.Name = "lblBatchNO";
            this.lblBatchNO.Size = new System.Drawing.Size(41, 12);
            this.lblBatchNO.TabIndex = 120;
            this.lblBatchNO.Text = "批号：";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(418, 9);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(132, 21);
            this.txtGoodName.TabIndex = 99;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(357, 13);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(65, 12);
            this.labelBase2.TabIndex = 118;
            this.labelBase2.Text = "商品名称：";
            // 
            // cmBStatus
            // 
            this.cmBStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmBStatus.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmBStatus.FormattingEnabled = true;
            this.cmBStatus.Location = new System.Drawing.Point(418, 44);
            this.cmBStatus.Name = "cmBStatus";
            this.cmBStatus.SelectedValueEX = null;
            this.cmBStatus.SelectedValueEX_Int = null;
            this.cmBStatus.SelectedValueEX_Str = "";
            this.cmBStatus.Size = new System.Drawing.Size(132, 20);
            this.cmBStatus.TabIndex = 105;
            this.cmBStatus.SelectedIndexChanged += new System.EventHandler(this.cmBStatus_SelectedIndexChanged);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(321, 48);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(101, 12);
            this.lblStatus.TabIndex = 117;
            this.lblStatus.Text = "批次禁启售状态：";
            // 
            // btnGoodCode
            // 
            this.btnGoodCode.Location = new System.Drawing.Point(244, 8);
            this.btnGoodCode.Name = "btnGoodCode";
            this.btnGoodCode.Size = new System.Drawing.Size(25, 23);
            this.btnGoodCode.TabIndex = 98;
            this.btnGoodCode.Text = "...";
            this.btnGoodCode.UseVisualStyleBackColor = true;
            this.btnGoodCode.Click += new System.EventHandler(this.btnGoodCode_Click);
            // 
            // txtBFactory
            // 
            this.txtBFactory.Location = new System.Drawing.Point(700, 9);
            this.txtBFactory.Name = "txtBFactory";
            this.txtBFactory.Size = new System.Drawing.Size(132, 21);
            this.txtBFactory.TabIndex = 100;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(638, 13);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(65, 12);
            this.labelBase4.TabIndex = 112;
            this.labelBase4.Text = "生产厂家：";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(757, 43);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 108;
            this.btnSearch.Text = "查  询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dgvBatchList
            // 
            this.dgvBatchList.AllowUserToAddRows = false;
            this.dgvBatchList.AllowUserToDeleteRows = false;
            this.dgvBatchList.AllowUserToResizeRows = false;
            this.dgvBatchList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvBatchList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvBatchList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBatchList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBatchList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBatchList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Forbidden,
            this.ID,
            this.GoodCode,
            this.GoodName,
            this.Factory,
            this.GoodStdCode,
            this.BatchNo,
            this.MftDate,
            this.UsefulDate,
            this.StkQty,
            this.RetailsStkQty,
            this.NewPurcPrice,
            this.NewRetailsPurcPrice,
            this.FirstCreateTime,
            this.LastMdfTime,
            this.Status,
            this.CommonMTDate,
            this.MajorMTDate,
            this.UsefulMTDate,
            this.MftDateEx,
            this.UsefulDateEx,
            this.MftDateAccuracy,
            this.ValidPeriodAccuracy});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBatchList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBatchList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBatchList.EnableHeadersVisualStyles = false;
            this.dgvBatchList.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvBatchList.Location = new System.Drawing.Point(0, 72);
            this.dgvBatchList.MultiSelect = false;
            this.dgvBatchList.Name = "dgvBatchList";
            this.dgvBatchList.ReadOnly = true;
            this.dgvBatchList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBatchList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBatchList.RowHeadersVisible = false;
            this.dgvBatchList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvBatchList.RowTemplate.Height = 23;
            this.dgvBatchList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBatchList.Size = new System.Drawing.Size(993, 519);
            this.dgvBatchList.Sort = new string[] {
        "ID",
        ""};
            this.dgvBatchList.TabIndex = 1;
            this.dgvBatchList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBatchList_CellValueChanged);
            this.dgvBatchList.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvBatchList_CellBeginEdit);
            this.dgvBatchList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvBatchList_BindingDataSourceChanged);
            this.dgvBatchList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvBatchList_CellFormatting);
            this.dgvBatchList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvBatchList_DataError);
            // 
            // Forbidden
            // 
            this.Forbidden.DataPropertyName = "isForbidden";
            this.Forbidden.HeaderText = "禁售";
            this.Forbidden.Name = "Forbidden";
            this.Forbidden.ReadOnly = true;
            this.Forbidden.Width = 75;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "商品编码";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "商品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            this.GoodName.Width = 120;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            this.Factory.Width = 200;
            // 
            // GoodStdCode
            // 
            this.GoodStdCode.DataPropertyName = "GoodStdCode";
            this.GoodStdCode.HeaderText = "标准商品编码";
            this.GoodStdCode.Name = "GoodStdCode";
            this.GoodStdCode.ReadOnly = true;
            this.GoodStdCode.Visible = false;
            // 
            // BatchNo
            // 
            this.BatchNo.DataPropertyName = "BatchNo";
            this.BatchNo.HeaderText = "批号";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.ReadOnly = true;
            // 
            // MftDate
            // 
            this.MftDate.DataPropertyName = "MftDate";
            this.MftDate.HeaderText = "生产日期";
            this.MftDate.Name = "MftDate";
            this.MftDate.ReadOnly = true;
            // 
            // UsefulDate
            // 
            this.UsefulDate.DataPropertyName = "UsefulDate";
            this.UsefulDate.HeaderText = "有效期";
            this.UsefulDate.Name = "UsefulDate";
            this.UsefulDate.ReadOnly = true;
            // 
            // StkQty
            // 
            this.StkQty.DataPropertyName = "StkQty";
            this.StkQty.HeaderText = "库存";
            this.StkQty.Name = "StkQty";
            this.StkQty.ReadOnly = true;
            // 
            // RetailsStkQty
            // 
            this.RetailsStkQty.DataPropertyName = "RetailsStkQty";
            this.RetailsStkQty.HeaderText = "拆零库存";
            this.RetailsStkQty.Name = "RetailsStkQty";
            this.RetailsStkQty.ReadOnly = true;
            // 
            // NewPurcPrice
            // 
            this.NewPurcPrice.DataPropertyName = "NewPurcPrice";
            this.NewPurcPrice.HeaderText = "最新进价";
            this.NewPurcPrice.Name = "NewPurcPrice";
            this.NewPurcPrice.ReadOnly = true;
            this.NewPurcPrice.Visible = false;
            // 
            // NewRetailsPurcPrice
            // 
            this.NewRetailsPurcPrice.DataPropertyName = "NewRetailsPurcPrice";
            this.NewRetailsPurcPrice.HeaderText = "最新拆零进价";
            this.NewRetailsPurcPrice.Name = "NewRetailsPurcPrice";
            this.NewRetailsPurcPrice.ReadOnly = true;
            this.NewRetailsPurcPrice.Visible = false;
            // 
            // FirstCreateTime
            // 
            this.FirstCreateTime.DataPropertyName = "FirstCreateTime";
            this.FirstCreateTime.HeaderText = "首次插入时间";
            this.FirstCreateTime.Name = "FirstCreateTime";
            this.FirstCreateTime.ReadOnly = true;
            this.FirstCreateTime.Visible = false;
            // 
            // LastMdfTime
            // 
            this.LastMdfTime.DataPropertyName = "LastMdfTime";
            this.LastMdfTime.HeaderText = "最后修改时间";
            this.LastMdfTime.Name = "LastMdfTime";
            this.LastMdfTime.ReadOnly = true;
            this.LastMdfTime.Visible = false;
            // 
            // Status
            // 
            this.Status.DataPropertyName = "Status";
            this.Status.HeaderText = "是否可销售";
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.Status.Visible = false;
            // 
            // CommonMTDate
            // 
            this.CommonMTDate.DataPropertyName = "CommonMTDate";
            this.CommonMTDate.HeaderText = "最新巡查养护日期";
            this.CommonMTDate.Name = "CommonMTDate";
            this.CommonMTDate.ReadOnly = true;
            this.CommonMTDate.Visible = false;
            // 
            // MajorMTDate
            // 
            this.MajorMTDate.DataPropertyName = "MajorMTDate";
            this.MajorMTDate.HeaderText = "最新重点养护日期";
            this.MajorMTDate.Name = "MajorMTDate";
            this.MajorMTDate.ReadOnly = true;
            this.MajorMTDate.Visible = false;
            // 
            // UsefulMTDate
            // 
            this.UsefulMTDate.DataPropertyName = "UsefulMTDate";
            this.UsefulMTDate.HeaderText = "最新效期养护日期";
            this.UsefulMTDate.Name = "UsefulMTDate";
            this.UsefulMTDate.ReadOnly = true;
            this.UsefulMTDate.Visible = false;
            // 
            // MftDateEx
            // 
            this.MftDateEx.DataPropertyName = "MftDateEx";
            this.MftDateEx.HeaderText = "生产日期";
            this.MftDateEx.Name = "MftDateEx";
            this.MftDateEx.ReadOnly = true;
            this.MftDateEx.Visible = false;
            // 
            // UsefulDateEx
            // 
            this.UsefulDateEx.DataPropertyName = "UsefulDateEx";
            this.UsefulDateEx.HeaderText = "有效期";
            this.UsefulDateEx.Name = "UsefulDateEx";
            this.UsefulDateEx.ReadOnly = true;
            this.UsefulDateEx.Visible = false;
            // 
            // MftDateAccuracy
            // 
            this.MftDateAccuracy.DataPropertyName = "MftDateAccuracy";
            this.MftDateAccuracy.HeaderText = "生产日期精度";
            this.MftDateAccuracy.Name = "MftDateAccuracy";
            this.MftDateAccuracy.ReadOnly = true;
            this.MftDateAccuracy.Visible = false;
            // 
            // ValidPeriodAccuracy
            // 
            this.ValidPeriodAccuracy.DataPropertyName = "ValidPeriodAccuracy";
            this.ValidPeriodAccuracy.HeaderText = "有效期精度";
            this.ValidPeriodAccuracy.Name = "ValidPeriodAccuracy";
            this.ValidPeriodAccuracy.ReadOnly = true;
            this.ValidPeriodAccuracy.Visible = false;
            // 
            // page_list
            // 
            this.page_list.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page_list.BackColor = System.Drawing.Color.Transparent;
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Default;
            this.page_list.IsMakeALL = true;
            this.page_list.Location = new System.Drawing.Point(523, 4);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.PageSize = 15;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(459, 31);
            this.page_list.TabIndex = 2;
            this.page_list.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.RightImageLeftText;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(11, 8);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(94, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(408, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "操作提示：在第一列打勾表示禁售批次药品";
            // 
            // frmForbiddenAndEnable
            // 
            this.AcceptButton = this.btnSearch;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(994, 676);
            this.Name = "frmForbiddenAndEnable";
            this.Text = "批次药品禁启售(撤柜)";
            this.Load += new System.EventHandler(this.frmForbiddenAndEnable_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelBottom_Base.PerformLayout();
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatchList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBatchNO;
        private System.Windows.Forms.Label lblBatchNO;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.Label labelBase2;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmBStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnGoodCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBFactory;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvBatchList;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Forbidden;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodStdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MftDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsefulDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn StkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailsStkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn NewPurcPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn NewRetailsPurcPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstCreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastMdfTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Status;
        private System.Windows.Forms.DataGridViewTextBoxColumn CommonMTDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn MajorMTDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsefulMTDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn MftDateEx;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsefulDateEx;
        private System.Windows.Forms.DataGridViewTextBoxColumn MftDateAccuracy;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValidPeriodAccuracy;
    }
}
