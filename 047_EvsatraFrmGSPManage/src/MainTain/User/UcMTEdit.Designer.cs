namespace Evsatra.Frm.GSPManage.MainTain.User
{
    partial class UcMTEdit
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

        #region 组件设计器生成的代码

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
            this.panelTop = new System.Windows.Forms.Panel();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.btnMTInfo = new System.Windows.Forms.Button();
            this.cbStyle = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase5 = new System.Windows.Forms.Label();
            this.panelMenu = new System.Windows.Forms.Panel();
            this.btnBase1 = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnAudit = new System.Windows.Forms.Button();
            this.txtUserName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.txtMTNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnSelect = new System.Windows.Forms.Button();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.dtMTDate = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.lblMark = new System.Windows.Forms.Label();
            this.dgvMTList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoseType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MftDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsefulDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MTStkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MTRetailStkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quality = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Solution = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Result = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.lbChkState = new System.Windows.Forms.Label();
            this.btnDelRow = new System.Windows.Forms.Button();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.btnAddRow = new System.Windows.Forms.Button();
            this.btnDelALL = new System.Windows.Forms.Button();
            this.btnBatch = new System.Windows.Forms.Button();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.lbRowCount = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.bgwBackup = new System.ComponentModel.BackgroundWorker();
            this.panelTop.SuspendLayout();
            this.panelMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMTList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.panelBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labelBase8);
            this.panelTop.Controls.Add(this.labelBase6);
            this.panelTop.Controls.Add(this.btnMTInfo);
            this.panelTop.Controls.Add(this.cbStyle);
            this.panelTop.Controls.Add(this.labelBase5);
            this.panelTop.Controls.Add(this.panelMenu);
            this.panelTop.Controls.Add(this.txtUserName);
            this.panelTop.Controls.Add(this.labelBase2);
            this.panelTop.Controls.Add(this.labelBase3);
            this.panelTop.Controls.Add(this.txtMTNo);
            this.panelTop.Controls.Add(this.btnSelect);
            this.panelTop.Controls.Add(this.labelBase4);
            this.panelTop.Controls.Add(this.labelBase1);
            this.panelTop.Controls.Add(this.dtMTDate);
            this.panelTop.Controls.Add(this.lblMark);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(790, 101);
            this.panelTop.TabIndex = 0;
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.ForeColor = System.Drawing.Color.Red;
            this.labelBase8.Location = new System.Drawing.Point(507, 48);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(11, 12);
            this.labelBase8.TabIndex = 19;
            this.labelBase8.Text = "*";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.ForeColor = System.Drawing.Color.Red;
            this.labelBase6.Location = new System.Drawing.Point(254, 79);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(11, 12);
            this.labelBase6.TabIndex = 18;
            this.labelBase6.Text = "*";
            // 
            // btnMTInfo
            // 
            this.btnMTInfo.Location = new System.Drawing.Point(526, 43);
            this.btnMTInfo.Name = "btnMTInfo";
            this.btnMTInfo.Size = new System.Drawing.Size(122, 23);
            this.btnMTInfo.TabIndex = 3;
            this.btnMTInfo.Text = "调入养护药品记录";
            this.btnMTInfo.UseVisualStyleBackColor = true;
            this.btnMTInfo.Click += new System.EventHandler(this.btnMTInfo_Click);
            // 
            // cbStyle
            // 
            this.cbStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStyle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbStyle.FormattingEnabled = true;
            this.cbStyle.Location = new System.Drawing.Point(354, 44);
            this.cbStyle.Name = "cbStyle";
            this.cbStyle.SelectedValueEX = null;
            this.cbStyle.SelectedValueEX_Int = null;
            this.cbStyle.SelectedValueEX_Str = "";
            this.cbStyle.Size = new System.Drawing.Size(141, 20);
            this.cbStyle.TabIndex = 2;
            this.cbStyle.SelectedIndexChanged += new System.EventHandler(this.cbStyle_SelectedIndexChanged);
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(283, 48);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(65, 12);
            this.labelBase5.TabIndex = 16;
            this.labelBase5.Text = "养护方式：";
            // 
            // panelMenu
            // 
            this.panelMenu.Controls.Add(this.btnBase1);
            this.panelMenu.Controls.Add(this.btnCancel);
            this.panelMenu.Controls.Add(this.btnSave);
            this.panelMenu.Controls.Add(this.btnDel);
            this.panelMenu.Controls.Add(this.btnEdit);
            this.panelMenu.Controls.Add(this.btnAdd);
            this.panelMenu.Controls.Add(this.btnAudit);
            this.panelMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMenu.Location = new System.Drawing.Point(0, 0);
            this.panelMenu.Name = "panelMenu";
            this.panelMenu.Size = new System.Drawing.Size(790, 35);
            this.panelMenu.TabIndex = 15;
            // 
            // btnBase1
            // 
            this.btnBase1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBase1.Location = new System.Drawing.Point(705, 6);
            this.btnBase1.Name = "btnBase1";
            this.btnBase1.Size = new System.Drawing.Size(75, 23);
            this.btnBase1.TabIndex = 7;
            this.btnBase1.Text = "打  印";
            this.btnBase1.UseVisualStyleBackColor = true;
            this.btnBase1.Click += new System.EventHandler(this.btnBase1_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(543, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取  消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(458, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "保  存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Enabled = false;
            this.btnDel.Location = new System.Drawing.Point(377, 6);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 23);
            this.btnDel.TabIndex = 3;
            this.btnDel.Text = "删  除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Enabled = false;
            this.btnEdit.Location = new System.Drawing.Point(296, 6);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "修  改";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Enabled = false;
            this.btnAdd.Location = new System.Drawing.Point(215, 6);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "新  增";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Enabled = false;
            this.btnAudit.Location = new System.Drawing.Point(624, 6);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 6;
            this.btnAudit.Text = "审 核";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(355, 75);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.ReadOnly = true;
            this.txtUserName.Size = new System.Drawing.Size(141, 21);
            this.txtUserName.TabIndex = 4;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(295, 79);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(53, 12);
            this.labelBase2.TabIndex = 3;
            this.labelBase2.Text = "养护人：";
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.ForeColor = System.Drawing.Color.Red;
            this.labelBase3.Location = new System.Drawing.Point(508, 79);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(11, 12);
            this.labelBase3.TabIndex = 6;
            this.labelBase3.Text = "*";
            // 
            // txtMTNo
            // 
            this.txtMTNo.Location = new System.Drawing.Point(114, 44);
            this.txtMTNo.Name = "txtMTNo";
            this.txtMTNo.ReadOnly = true;
            this.txtMTNo.Size = new System.Drawing.Size(133, 21);
            this.txtMTNo.TabIndex = 1;
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(525, 74);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(37, 23);
            this.btnSelect.TabIndex = 5;
            this.btnSelect.Text = "...";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(26, 79);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(89, 12);
            this.labelBase4.TabIndex = 9;
            this.labelBase4.Text = "养护参照日期：";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(44, 48);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(65, 12);
            this.labelBase1.TabIndex = 0;
            this.labelBase1.Text = "养护单号：";
            // 
            // dtMTDate
            // 
            this.dtMTDate.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtMTDate.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.dtMTDate.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.dtMTDate.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.dtMTDate.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.dtMTDate.CustomFormat = "yyyy-MM-dd";
            this.dtMTDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtMTDate.Location = new System.Drawing.Point(115, 75);
            this.dtMTDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.dtMTDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtMTDate.Name = "dtMTDate";
            this.dtMTDate.Size = new System.Drawing.Size(133, 21);
            this.dtMTDate.TabIndex = 4;
            this.dtMTDate.Value = new System.DateTime(2012, 6, 29, 0, 0, 0, 0);
            // 
            // lblMark
            // 
            this.lblMark.AutoSize = true;
            this.lblMark.ForeColor = System.Drawing.Color.Red;
            this.lblMark.Location = new System.Drawing.Point(253, 48);
            this.lblMark.Name = "lblMark";
            this.lblMark.Size = new System.Drawing.Size(11, 12);
            this.lblMark.TabIndex = 2;
            this.lblMark.Text = "*";
            // 
            // dgvMTList
            // 
            this.dgvMTList.AllowDrop = true;
            this.dgvMTList.AllowUserToOrderColumns = true;
            this.dgvMTList.AllowUserToResizeRows = false;
            this.dgvMTList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMTList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMTList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMTList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMTList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMTList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodCode,
            this.GoodName,
            this.BatchNo,
            this.ApvNo,
            this.Style,
            this.DoseType,
            this.Factory,
            this.MftDate,
            this.UsefulDate,
            this.Unit,
            this.MTStkQty,
            this.RetailUnit,
            this.MTRetailStkQty,
            this.Quality,
            this.Solution,
            this.Result,
            this.Remark,
            this.ProductName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMTList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMTList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMTList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvMTList.EnableHeadersVisualStyles = false;
            this.dgvMTList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvMTList.Location = new System.Drawing.Point(0, 101);
            this.dgvMTList.MultiSelect = false;
            this.dgvMTList.Name = "dgvMTList";
            this.dgvMTList.ReadOnly = true;
            this.dgvMTList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMTList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMTList.RowHeadersVisible = false;
            this.dgvMTList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvMTList.RowTemplate.Height = 23;
            this.dgvMTList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvMTList.Size = new System.Drawing.Size(790, 468);
            this.dgvMTList.Sort = new string[] {
        "GoodCode",
        ""};
            this.dgvMTList.TabIndex = 2;
            this.dgvMTList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMTList_CellDoubleClick);
            this.dgvMTList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvMTList_DataError);
            this.dgvMTList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvMTList_CellFormatting);
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "商品码";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "商品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            // 
            // BatchNo
            // 
            this.BatchNo.DataPropertyName = "BatchNo";
            this.BatchNo.HeaderText = "批号";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.ReadOnly = true;
            // 
            // ApvNo
            // 
            this.ApvNo.DataPropertyName = "ApvNo";
            this.ApvNo.HeaderText = "批准文号";
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.ReadOnly = true;
            this.ApvNo.Width = 120;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            // 
            // DoseType
            // 
            this.DoseType.DataPropertyName = "DoseType";
            this.DoseType.HeaderText = "剂型";
            this.DoseType.Name = "DoseType";
            this.DoseType.ReadOnly = true;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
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
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "主单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            // 
            // MTStkQty
            // 
            this.MTStkQty.DataPropertyName = "MTStkQty";
            this.MTStkQty.HeaderText = "养护库存量";
            this.MTStkQty.Name = "MTStkQty";
            this.MTStkQty.ReadOnly = true;
            // 
            // RetailUnit
            // 
            this.RetailUnit.DataPropertyName = "RetailUnit";
            this.RetailUnit.HeaderText = "拆零单位";
            this.RetailUnit.Name = "RetailUnit";
            this.RetailUnit.ReadOnly = true;
            // 
            // MTRetailStkQty
            // 
            this.MTRetailStkQty.DataPropertyName = "MTRetailStkQty";
            this.MTRetailStkQty.HeaderText = "养护拆零库存量";
            this.MTRetailStkQty.Name = "MTRetailStkQty";
            this.MTRetailStkQty.ReadOnly = true;
            // 
            // Quality
            // 
            this.Quality.DataPropertyName = "Quality";
            this.Quality.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Quality.HeaderText = "质量状况";
            this.Quality.Name = "Quality";
            this.Quality.ReadOnly = true;
            this.Quality.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Quality.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Solution
            // 
            this.Solution.DataPropertyName = "Solution";
            this.Solution.HeaderText = "处理意见";
            this.Solution.Name = "Solution";
            this.Solution.ReadOnly = true;
            this.Solution.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Solution.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Result
            // 
            this.Result.DataPropertyName = "Result";
            this.Result.HeaderText = "处理结果";
            this.Result.Name = "Result";
            this.Result.ReadOnly = true;
            // 
            // Remark
            // 
            this.Remark.DataPropertyName = "Remark";
            this.Remark.HeaderText = "备注";
            this.Remark.Name = "Remark";
            this.Remark.ReadOnly = true;
            // 
            // ProductName
            // 
            this.ProductName.DataPropertyName = "ProductName";
            this.ProductName.HeaderText = "通用名称";
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // lbChkState
            // 
            this.lbChkState.AutoSize = true;
            this.lbChkState.Font = new System.Drawing.Font("宋体", 16F, System.Drawing.FontStyle.Bold);
            this.lbChkState.ForeColor = System.Drawing.Color.Red;
            this.lbChkState.Location = new System.Drawing.Point(839, 495);
            this.lbChkState.Name = "lbChkState";
            this.lbChkState.Size = new System.Drawing.Size(79, 22);
            this.lbChkState.TabIndex = 30;
            this.lbChkState.Tag = "0";
            this.lbChkState.Text = "未审核";
            this.lbChkState.Visible = false;
            // 
            // btnDelRow
            // 
            this.btnDelRow.Location = new System.Drawing.Point(185, 4);
            this.btnDelRow.Name = "btnDelRow";
            this.btnDelRow.Size = new System.Drawing.Size(75, 23);
            this.btnDelRow.TabIndex = 4;
            this.btnDelRow.Text = "删除一行";
            this.btnDelRow.UseVisualStyleBackColor = true;
            this.btnDelRow.Click += new System.EventHandler(this.btnDelRow_Click);
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(353, 10);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(35, 12);
            this.labelBase7.TabIndex = 0;
            this.labelBase7.Text = "备注:";
            // 
            // btnAddRow
            // 
            this.btnAddRow.Location = new System.Drawing.Point(104, 4);
            this.btnAddRow.Name = "btnAddRow";
            this.btnAddRow.Size = new System.Drawing.Size(75, 23);
            this.btnAddRow.TabIndex = 3;
            this.btnAddRow.Text = "新增一行";
            this.btnAddRow.UseVisualStyleBackColor = true;
            this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
            // 
            // btnDelALL
            // 
            this.btnDelALL.Location = new System.Drawing.Point(266, 4);
            this.btnDelALL.Name = "btnDelALL";
            this.btnDelALL.Size = new System.Drawing.Size(75, 23);
            this.btnDelALL.TabIndex = 5;
            this.btnDelALL.Text = "删除所有行";
            this.btnDelALL.UseVisualStyleBackColor = true;
            this.btnDelALL.Click += new System.EventHandler(this.btnDelALL_Click);
            // 
            // btnBatch
            // 
            this.btnBatch.Location = new System.Drawing.Point(664, 5);
            this.btnBatch.Name = "btnBatch";
            this.btnBatch.Size = new System.Drawing.Size(122, 23);
            this.btnBatch.TabIndex = 7;
            this.btnBatch.Text = "调入批次库存表";
            this.btnBatch.UseVisualStyleBackColor = true;
            this.btnBatch.Click += new System.EventHandler(this.btnBatch_Click);
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.lbRowCount);
            this.panelBottom.Controls.Add(this.txtRemark);
            this.panelBottom.Controls.Add(this.btnBatch);
            this.panelBottom.Controls.Add(this.btnDelALL);
            this.panelBottom.Controls.Add(this.btnAddRow);
            this.panelBottom.Controls.Add(this.labelBase7);
            this.panelBottom.Controls.Add(this.btnDelRow);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 569);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(790, 31);
            this.panelBottom.TabIndex = 4;
            // 
            // lbRowCount
            // 
            this.lbRowCount.AutoSize = true;
            this.lbRowCount.Location = new System.Drawing.Point(3, 10);
            this.lbRowCount.Name = "lbRowCount";
            this.lbRowCount.Size = new System.Drawing.Size(65, 12);
            this.lbRowCount.TabIndex = 8;
            this.lbRowCount.Text = "当前记录:0";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(385, 6);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(276, 21);
            this.txtRemark.TabIndex = 6;
            // 
            // bgwBackup
            // 
            this.bgwBackup.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwBackup_DoWork);
            this.bgwBackup.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwBackup_RunWorkerCompleted);
            // 
            // UcMTEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbChkState);
            this.Controls.Add(this.dgvMTList);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "UcMTEdit";
            this.Size = new System.Drawing.Size(790, 600);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMTList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Busi.Entity.JXC_Gsp_MTMain mainModel;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMTNo;
        private System.Windows.Forms.Label lblMark;
        private System.Windows.Forms.Label labelBase2;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtUserName;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Label labelBase3;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvMTList;
        private Evsatra.Base.UserCrl.BaseCrl.DateTimeEx dtMTDate;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Button btnMTInfo;
        private System.Windows.Forms.ErrorProvider error;
        private System.Windows.Forms.Panel panelMenu;
        private System.Windows.Forms.Button btnAudit;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label labelBase5;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbStyle;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label labelBase8;
        private System.Windows.Forms.Label lbChkState;
        public System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel panelBottom;
        private MainTainService bll = new MainTainService();
        private System.Windows.Forms.Button btnBatch;
        private System.Windows.Forms.Button btnDelALL;
        private System.Windows.Forms.Button btnAddRow;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Button btnDelRow;
        private int intSpanMonth = 0;
        private int intUserID = 0;
        private System.Windows.Forms.Button btnBase1;
        private System.Windows.Forms.TextBox txtRemark;
        private System.ComponentModel.BackgroundWorker bgwBackup;
        private FastReport.Report report1 = new FastReport.Report();
        private System.Collections.Generic.List<Busi.Entity.JXC_Gsp_MTList> list = new System.Collections.Generic.List<Busi.Entity.JXC_Gsp_MTList>();
        private Evsatra.Base.UserCrl.CommonFrm.GifProcess gifProcess = new Evsatra.Base.UserCrl.CommonFrm.GifProcess();
        private System.Windows.Forms.Label lbRowCount;
        private Evsatra.Common.SysCommon.CommonHandle commonHandle = new Evsatra.Common.SysCommon.CommonHandle();
        private System.Collections.Generic.List<Busi.Entity.JXC_S_Permission> permissions = new System.Collections.Generic.List<Busi.Entity.JXC_S_Permission>();
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoseType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn MftDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsefulDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn MTStkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn MTRetailStkQty;
        private System.Windows.Forms.DataGridViewComboBoxColumn Quality;
        private System.Windows.Forms.DataGridViewComboBoxColumn Solution;
        private System.Windows.Forms.DataGridViewTextBoxColumn Result;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;

    }
}
