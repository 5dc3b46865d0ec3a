namespace Evsatra.Common.UserDataCrl.Purchase
{
    partial class frmAddPurchase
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.btnSupplier = new System.Windows.Forms.Button();
            this.labelBase9 = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.txtSupplier = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.cbPurManName = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.txtRemark = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.labelBase19 = new System.Windows.Forms.Label();
            this.txtTotalAmt = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase17 = new System.Windows.Forms.Label();
            this.datePurTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.labelBase14 = new System.Windows.Forms.Label();
            this.lbMark = new System.Windows.Forms.Label();
            this.txtPurNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase6 = new System.Windows.Forms.Label();
            this.dgvPurList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.IsChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.GoodType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodStdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoesType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactoryAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MonCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsRetailUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.cbALL = new System.Windows.Forms.CheckBox();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvPurList);
            this.panelData.Controls.Add(this.gbMain);
            this.panelData.Size = new System.Drawing.Size(953, 491);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.cbALL);
            this.panelBottom_Base.Controls.Add(this.page);
            this.panelBottom_Base.Controls.Add(this.btnCancel);
            this.panelBottom_Base.Controls.Add(this.btnSave);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 538);
            this.panelBottom_Base.Size = new System.Drawing.Size(954, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSave, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.page, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.cbALL, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(944, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(923, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(954, 47);
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.Transparent;
            this.gbMain.Controls.Add(this.btnSupplier);
            this.gbMain.Controls.Add(this.labelBase9);
            this.gbMain.Controls.Add(this.labelBase4);
            this.gbMain.Controls.Add(this.txtSupplier);
            this.gbMain.Controls.Add(this.cbPurManName);
            this.gbMain.Controls.Add(this.txtRemark);
            this.gbMain.Controls.Add(this.labelBase2);
            this.gbMain.Controls.Add(this.labelBase19);
            this.gbMain.Controls.Add(this.txtTotalAmt);
            this.gbMain.Controls.Add(this.labelBase17);
            this.gbMain.Controls.Add(this.datePurTime);
            this.gbMain.Controls.Add(this.labelBase14);
            this.gbMain.Controls.Add(this.lbMark);
            this.gbMain.Controls.Add(this.txtPurNo);
            this.gbMain.Controls.Add(this.labelBase6);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbMain.Location = new System.Drawing.Point(0, 0);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(953, 68);
            this.gbMain.TabIndex = 1;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // btnSupplier
            // 
            this.btnSupplier.Location = new System.Drawing.Point(438, 10);
            this.btnSupplier.Name = "btnSupplier";
            this.btnSupplier.Size = new System.Drawing.Size(27, 23);
            this.btnSupplier.TabIndex = 1;
            this.btnSupplier.Text = "...";
            this.btnSupplier.UseVisualStyleBackColor = true;
            this.btnSupplier.Click += new System.EventHandler(this.btnSupplier_Click);
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.ForeColor = System.Drawing.Color.Red;
            this.labelBase9.Location = new System.Drawing.Point(428, 15);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(11, 12);
            this.labelBase9.TabIndex = 8;
            this.labelBase9.Text = "*";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(46, 45);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(47, 12);
            this.labelBase4.TabIndex = 36;
            this.labelBase4.Text = "采购人:";
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(299, 11);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.ReadOnly = true;
            this.txtSupplier.Size = new System.Drawing.Size(129, 21);
            this.txtSupplier.TabIndex = 10;
            // 
            // cbPurManName
            // 
            this.cbPurManName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPurManName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPurManName.FormattingEnabled = true;
            this.cbPurManName.Location = new System.Drawing.Point(94, 41);
            this.cbPurManName.Name = "cbPurManName";
            this.cbPurManName.SelectedValueEX = null;
            this.cbPurManName.SelectedValueEX_Int = null;
            this.cbPurManName.SelectedValueEX_Str = "";
            this.cbPurManName.Size = new System.Drawing.Size(129, 20);
            this.cbPurManName.TabIndex = 3;
            this.cbPurManName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(532, 41);
            this.txtRemark.MaxLength = 1000;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(142, 21);
            this.txtRemark.TabIndex = 4;
            this.txtRemark.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(253, 15);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(47, 12);
            this.labelBase2.TabIndex = 41;
            this.labelBase2.Text = "供应商:";
            // 
            // labelBase19
            // 
            this.labelBase19.AutoSize = true;
            this.labelBase19.Location = new System.Drawing.Point(493, 45);
            this.labelBase19.Name = "labelBase19";
            this.labelBase19.Size = new System.Drawing.Size(41, 12);
            this.labelBase19.TabIndex = 30;
            this.labelBase19.Text = "备 注:";
            // 
            // txtTotalAmt
            // 
            this.txtTotalAmt.Location = new System.Drawing.Point(299, 41);
            this.txtTotalAmt.Name = "txtTotalAmt";
            this.txtTotalAmt.ReadOnly = true;
            this.txtTotalAmt.Size = new System.Drawing.Size(129, 21);
            this.txtTotalAmt.TabIndex = 13;
            this.txtTotalAmt.Text = "0";
            // 
            // labelBase17
            // 
            this.labelBase17.AutoSize = true;
            this.labelBase17.Location = new System.Drawing.Point(259, 45);
            this.labelBase17.Name = "labelBase17";
            this.labelBase17.Size = new System.Drawing.Size(41, 12);
            this.labelBase17.TabIndex = 38;
            this.labelBase17.Text = "总 额:";
            // 
            // datePurTime
            // 
            this.datePurTime.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.datePurTime.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.datePurTime.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.datePurTime.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.datePurTime.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.datePurTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.datePurTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datePurTime.Location = new System.Drawing.Point(532, 11);
            this.datePurTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.datePurTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.datePurTime.Name = "datePurTime";
            this.datePurTime.Size = new System.Drawing.Size(142, 21);
            this.datePurTime.TabIndex = 2;
            this.datePurTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(475, 15);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(59, 12);
            this.labelBase14.TabIndex = 32;
            this.labelBase14.Text = "采购时间:";
            // 
            // lbMark
            // 
            this.lbMark.AutoSize = true;
            this.lbMark.ForeColor = System.Drawing.Color.Red;
            this.lbMark.Location = new System.Drawing.Point(223, 15);
            this.lbMark.Name = "lbMark";
            this.lbMark.Size = new System.Drawing.Size(11, 12);
            this.lbMark.TabIndex = 16;
            this.lbMark.Text = "*";
            // 
            // txtPurNo
            // 
            this.txtPurNo.Location = new System.Drawing.Point(94, 11);
            this.txtPurNo.Name = "txtPurNo";
            this.txtPurNo.ReadOnly = true;
            this.txtPurNo.Size = new System.Drawing.Size(129, 21);
            this.txtPurNo.TabIndex = 0;
            this.txtPurNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(36, 15);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(59, 12);
            this.labelBase6.TabIndex = 14;
            this.labelBase6.Text = "采购单号:";
            // 
            // dgvPurList
            // 
            this.dgvPurList.AllowUserToAddRows = false;
            this.dgvPurList.AllowUserToDeleteRows = false;
            this.dgvPurList.AllowUserToResizeRows = false;
            this.dgvPurList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvPurList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvPurList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPurList.ColumnHeadersHeight = 40;
            this.dgvPurList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvPurList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IsChecked,
            this.GoodType,
            this.GoodCode,
            this.GoodStdCode,
            this.GoodName,
            this.ProductName,
            this.Factory,
            this.Style,
            this.DoesType,
            this.ApvNo,
            this.FactoryAddr,
            this.MonCode,
            this.Quantity,
            this.Price,
            this.Unit,
            this.IsRetailUnit,
            this.TotalAmt,
            this.SupplierID,
            this.SupplierName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPurList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPurList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPurList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvPurList.EnableHeadersVisualStyles = false;
            this.dgvPurList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvPurList.Location = new System.Drawing.Point(0, 68);
            this.dgvPurList.MultiSelect = false;
            this.dgvPurList.Name = "dgvPurList";
            this.dgvPurList.ReadOnly = true;
            this.dgvPurList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPurList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPurList.RowHeadersVisible = false;
            this.dgvPurList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvPurList.RowTemplate.Height = 23;
            this.dgvPurList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvPurList.Size = new System.Drawing.Size(953, 423);
            this.dgvPurList.Sort = new string[] {
        " ",
        " "};
            this.dgvPurList.TabIndex = 61;
            this.dgvPurList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPurList_CellValueChanged);
            this.dgvPurList.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvPurList_CellBeginEdit);
            this.dgvPurList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvPurList_BindingDataSourceChanged);
            this.dgvPurList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPurList_CellFormatting);
            this.dgvPurList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvPurList_EditingControlShowing);
            this.dgvPurList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvPurList_DataError);
            // 
            // IsChecked
            // 
            this.IsChecked.HeaderText = "";
            this.IsChecked.Name = "IsChecked";
            this.IsChecked.ReadOnly = true;
            this.IsChecked.Width = 30;
            // 
            // GoodType
            // 
            this.GoodType.DataPropertyName = "GoodType";
            this.GoodType.HeaderText = "商品类型";
            this.GoodType.Name = "GoodType";
            this.GoodType.ReadOnly = true;
            this.GoodType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GoodType.Width = 50;
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "商品编码";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            this.GoodCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GoodCode.Width = 50;
            // 
            // GoodStdCode
            // 
            this.GoodStdCode.DataPropertyName = "GoodStdCode";
            this.GoodStdCode.HeaderText = "商品标准码";
            this.GoodStdCode.Name = "GoodStdCode";
            this.GoodStdCode.ReadOnly = true;
            this.GoodStdCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GoodStdCode.Visible = false;
            this.GoodStdCode.Width = 50;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "商品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            this.GoodName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ProductName
            // 
            this.ProductName.DataPropertyName = "ProductName";
            this.ProductName.HeaderText = "产品名称";
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            this.ProductName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ProductName.Visible = false;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.FillWeight = 150F;
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            this.Factory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Factory.Width = 150;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.FillWeight = 80F;
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            this.Style.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Style.Width = 80;
            // 
            // DoesType
            // 
            this.DoesType.DataPropertyName = "DoesType";
            this.DoesType.HeaderText = "剂型";
            this.DoesType.Name = "DoesType";
            this.DoesType.ReadOnly = true;
            // 
            // ApvNo
            // 
            this.ApvNo.DataPropertyName = "ApvNo";
            this.ApvNo.HeaderText = "批准文号";
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.ReadOnly = true;
            // 
            // FactoryAddr
            // 
            this.FactoryAddr.DataPropertyName = "FactoryAddr";
            this.FactoryAddr.HeaderText = "产地";
            this.FactoryAddr.Name = "FactoryAddr";
            this.FactoryAddr.ReadOnly = true;
            // 
            // MonCode
            // 
            this.MonCode.DataPropertyName = "MonCode";
            this.MonCode.HeaderText = "监管码";
            this.MonCode.Name = "MonCode";
            this.MonCode.ReadOnly = true;
            this.MonCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MonCode.Visible = false;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            this.Quantity.FillWeight = 80F;
            this.Quantity.HeaderText = "数量";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            this.Quantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Quantity.Width = 80;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            this.Price.HeaderText = "价格";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.FillWeight = 50F;
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Unit.Width = 50;
            // 
            // IsRetailUnit
            // 
            this.IsRetailUnit.DataPropertyName = "IsRetailUnit";
            this.IsRetailUnit.FillWeight = 50F;
            this.IsRetailUnit.HeaderText = "是否拆零";
            this.IsRetailUnit.Name = "IsRetailUnit";
            this.IsRetailUnit.ReadOnly = true;
            this.IsRetailUnit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IsRetailUnit.Visible = false;
            this.IsRetailUnit.Width = 50;
            // 
            // TotalAmt
            // 
            this.TotalAmt.DataPropertyName = "TotalAmt";
            this.TotalAmt.FillWeight = 120F;
            this.TotalAmt.HeaderText = "合计金额";
            this.TotalAmt.Name = "TotalAmt";
            this.TotalAmt.ReadOnly = true;
            this.TotalAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TotalAmt.Width = 120;
            // 
            // SupplierID
            // 
            this.SupplierID.DataPropertyName = "SupplierID";
            this.SupplierID.HeaderText = "供应商编号";
            this.SupplierID.Name = "SupplierID";
            this.SupplierID.ReadOnly = true;
            this.SupplierID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SupplierID.Visible = false;
            // 
            // SupplierName
            // 
            this.SupplierName.DataPropertyName = "SupplierName";
            this.SupplierName.HeaderText = "供应商";
            this.SupplierName.Name = "SupplierName";
            this.SupplierName.ReadOnly = true;
            this.SupplierName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SupplierName.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(65, 8);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 18;
            this.btnSave.Text = "生 成";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(146, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 19;
            this.btnCancel.Text = "关 闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // page
            // 
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Text;
            this.page.Location = new System.Drawing.Point(520, 4);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(423, 31);
            this.page.TabIndex = 20;
            this.page.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.ImageBeforeText;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_PageIndexChanged);
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // cbALL
            // 
            this.cbALL.AutoSize = true;
            this.cbALL.BackColor = System.Drawing.Color.Transparent;
            this.cbALL.Location = new System.Drawing.Point(9, 11);
            this.cbALL.Name = "cbALL";
            this.cbALL.Size = new System.Drawing.Size(48, 16);
            this.cbALL.TabIndex = 21;
            this.cbALL.Text = "全选";
            this.cbALL.UseVisualStyleBackColor = false;
            this.cbALL.CheckedChanged += new System.EventHandler(this.cbALL_CheckedChanged);
            // 
            // frmAddPurchase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(954, 576);
            this.Name = "frmAddPurchase";
            this.ShowIcon = false;
            this.Text = "生成采购单";
            this.Load += new System.EventHandler(this.AddPurchase_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelBottom_Base.PerformLayout();
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbMain;
        private System.Windows.Forms.Button btnSupplier;
        private System.Windows.Forms.Label labelBase9;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSupplier;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPurManName;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRemark;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label labelBase19;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtTotalAmt;
        private System.Windows.Forms.Label labelBase17;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx datePurTime;
        private System.Windows.Forms.Label labelBase14;
        private System.Windows.Forms.Label lbMark;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtPurNo;
        private System.Windows.Forms.Label labelBase6;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvPurList;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private System.Windows.Forms.ErrorProvider error;
        public System.Windows.Forms.CheckBox cbALL;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodType;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodStdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoesType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn FactoryAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn MonCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsRetailUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierName;
    }
}
