namespace Evsatra.Common.UserDataCrl.Purchase
{
    partial class frmUseMonCode
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MonCodeInfo = new System.Windows.Forms.GroupBox();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.txtMonCodeQty = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtQuantity = new Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx(this.components);
            this.labelBase32 = new System.Windows.Forms.Label();
            this.txtMonCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase42 = new System.Windows.Forms.Label();
            this.dgvBuyInList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MftDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MftDateEx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsefulDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsefulDateEx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodArrTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodStdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DrugName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsRetailUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QlfQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnqlfQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnqlfRsn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FaceQlty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackCase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QltyCase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VerifyRst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MonCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.State = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstChkTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdjSubmitTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RptFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GbCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinUnitCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConvertRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RptBeforeStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RptStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ucMonCode1 = new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.MonCodeInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonCodeQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyInList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.ucMonCode1);
            this.panelData.Controls.Add(this.dgvBuyInList);
            this.panelData.Controls.Add(this.MonCodeInfo);
            this.panelData.Size = new System.Drawing.Size(893, 491);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnOk);
            this.panelBottom_Base.Controls.Add(this.btnCancel);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 538);
            this.panelBottom_Base.Size = new System.Drawing.Size(894, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnOk, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(63, 14);
            this.lbTitle.Text = "详细信息";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(884, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(863, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(894, 47);
            // 
            // MonCodeInfo
            // 
            this.MonCodeInfo.BackColor = System.Drawing.Color.Transparent;
            this.MonCodeInfo.Controls.Add(this.btnConfirm);
            this.MonCodeInfo.Controls.Add(this.txtMonCodeQty);
            this.MonCodeInfo.Controls.Add(this.label1);
            this.MonCodeInfo.Controls.Add(this.txtQuantity);
            this.MonCodeInfo.Controls.Add(this.labelBase32);
            this.MonCodeInfo.Controls.Add(this.txtMonCode);
            this.MonCodeInfo.Controls.Add(this.labelBase42);
            this.MonCodeInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.MonCodeInfo.Location = new System.Drawing.Point(0, 0);
            this.MonCodeInfo.Name = "MonCodeInfo";
            this.MonCodeInfo.Size = new System.Drawing.Size(893, 50);
            this.MonCodeInfo.TabIndex = 1;
            this.MonCodeInfo.TabStop = false;
            this.MonCodeInfo.Text = "输入监管码及数量";
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.Location = new System.Drawing.Point(802, 19);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 3;
            this.btnConfirm.Text = "确 定";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            this.btnConfirm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // txtMonCodeQty
            // 
            this.txtMonCodeQty.Location = new System.Drawing.Point(269, 20);
            this.txtMonCodeQty.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtMonCodeQty.Name = "txtMonCodeQty";
            this.txtMonCodeQty.Size = new System.Drawing.Size(104, 21);
            this.txtMonCodeQty.TabIndex = 1;
            this.txtMonCodeQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(211, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 42;
            this.label1.Text = "扫码数量:";
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(458, 20);
            this.txtQuantity.Maximum = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(104, 21);
            this.txtQuantity.TabIndex = 2;
            this.txtQuantity.Leave += new System.EventHandler(this.txtQuantity_Leave);
            this.txtQuantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase32
            // 
            this.labelBase32.AutoSize = true;
            this.labelBase32.Location = new System.Drawing.Point(400, 24);
            this.labelBase32.Name = "labelBase32";
            this.labelBase32.Size = new System.Drawing.Size(59, 12);
            this.labelBase32.TabIndex = 40;
            this.labelBase32.Text = "送货数量:";
            // 
            // txtMonCode
            // 
            this.txtMonCode.Location = new System.Drawing.Point(55, 20);
            this.txtMonCode.MaxLength = 32;
            this.txtMonCode.Name = "txtMonCode";
            this.txtMonCode.Size = new System.Drawing.Size(129, 21);
            this.txtMonCode.TabIndex = 0;
            this.txtMonCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            this.txtMonCode.Leave += new System.EventHandler(this.txtMonCode_Leave);
            // 
            // labelBase42
            // 
            this.labelBase42.AutoSize = true;
            this.labelBase42.Location = new System.Drawing.Point(9, 24);
            this.labelBase42.Name = "labelBase42";
            this.labelBase42.Size = new System.Drawing.Size(47, 12);
            this.labelBase42.TabIndex = 39;
            this.labelBase42.Text = "监管码:";
            // 
            // dgvBuyInList
            // 
            this.dgvBuyInList.AllowUserToAddRows = false;
            this.dgvBuyInList.AllowUserToDeleteRows = false;
            this.dgvBuyInList.AllowUserToResizeRows = false;
            this.dgvBuyInList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvBuyInList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvBuyInList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBuyInList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBuyInList.ColumnHeadersHeight = 40;
            this.dgvBuyInList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvBuyInList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.GoodType,
            this.GoodCode,
            this.GoodName,
            this.Factory,
            this.BatchNo,
            this.MftDate,
            this.MftDateEx,
            this.UsefulDate,
            this.UsefulDateEx,
            this.Style,
            this.Quantity,
            this.Unit,
            this.Price,
            this.TotalAmt,
            this.GoodArrTime,
            this.SupplierID,
            this.SupplierName,
            this.GoodStdCode,
            this.DrugName,
            this.IsRetailUnit,
            this.QlfQty,
            this.UnqlfQty,
            this.UnqlfRsn,
            this.FaceQlty,
            this.PackCase,
            this.QltyCase,
            this.VerifyRst,
            this.MonCode,
            this.PackLevel,
            this.PackRate,
            this.State,
            this.FirstChkTime,
            this.AdjSubmitTime,
            this.RptFileName,
            this.GbCode,
            this.MinUnit,
            this.MinUnitCount,
            this.ConvertRate,
            this.RptBeforeStatus,
            this.RptStatus,
            this.CreateTime,
            this.RetailRate});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBuyInList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBuyInList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBuyInList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvBuyInList.EnableHeadersVisualStyles = false;
            this.dgvBuyInList.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvBuyInList.Location = new System.Drawing.Point(0, 50);
            this.dgvBuyInList.MultiSelect = false;
            this.dgvBuyInList.Name = "dgvBuyInList";
            this.dgvBuyInList.ReadOnly = true;
            this.dgvBuyInList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBuyInList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBuyInList.RowHeadersVisible = false;
            this.dgvBuyInList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvBuyInList.RowTemplate.Height = 23;
            this.dgvBuyInList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvBuyInList.Size = new System.Drawing.Size(893, 441);
            this.dgvBuyInList.Sort = new string[] {
        "GoodCode",
        " "};
            this.dgvBuyInList.TabIndex = 4;
            this.dgvBuyInList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvBuyInList_CellFormatting);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // GoodType
            // 
            this.GoodType.DataPropertyName = "GoodType";
            this.GoodType.HeaderText = "商品类型";
            this.GoodType.Name = "GoodType";
            this.GoodType.ReadOnly = true;
            this.GoodType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GoodType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GoodType.Width = 50;
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "商品编码";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            this.GoodCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GoodCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "商品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            this.GoodName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GoodName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GoodName.Width = 120;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            this.Factory.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Factory.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Factory.Width = 180;
            // 
            // BatchNo
            // 
            this.BatchNo.DataPropertyName = "BatchNo";
            this.BatchNo.HeaderText = "批号";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.ReadOnly = true;
            this.BatchNo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.BatchNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // MftDate
            // 
            this.MftDate.DataPropertyName = "MftDate";
            this.MftDate.HeaderText = "生产日期";
            this.MftDate.Name = "MftDate";
            this.MftDate.ReadOnly = true;
            this.MftDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MftDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MftDate.Visible = false;
            // 
            // MftDateEx
            // 
            this.MftDateEx.DataPropertyName = "MftDateEx";
            this.MftDateEx.HeaderText = "生产日期";
            this.MftDateEx.Name = "MftDateEx";
            this.MftDateEx.ReadOnly = true;
            // 
            // UsefulDate
            // 
            this.UsefulDate.DataPropertyName = "UsefulDate";
            this.UsefulDate.HeaderText = "有效期";
            this.UsefulDate.Name = "UsefulDate";
            this.UsefulDate.ReadOnly = true;
            this.UsefulDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.UsefulDate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UsefulDate.Visible = false;
            // 
            // UsefulDateEx
            // 
            this.UsefulDateEx.DataPropertyName = "UsefulDateEx";
            this.UsefulDateEx.HeaderText = "有效期";
            this.UsefulDateEx.Name = "UsefulDateEx";
            this.UsefulDateEx.ReadOnly = true;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            this.Quantity.HeaderText = "扫码数量";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            this.Quantity.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Quantity.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Unit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Unit.Width = 50;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            this.Price.HeaderText = "价格";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Price.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TotalAmt
            // 
            this.TotalAmt.DataPropertyName = "TotalAmt";
            this.TotalAmt.HeaderText = "合计金额";
            this.TotalAmt.Name = "TotalAmt";
            this.TotalAmt.ReadOnly = true;
            this.TotalAmt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TotalAmt.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // GoodArrTime
            // 
            this.GoodArrTime.DataPropertyName = "GoodArrTime";
            this.GoodArrTime.HeaderText = "交易时间";
            this.GoodArrTime.Name = "GoodArrTime";
            this.GoodArrTime.ReadOnly = true;
            this.GoodArrTime.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GoodArrTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GoodArrTime.Visible = false;
            // 
            // SupplierID
            // 
            this.SupplierID.DataPropertyName = "SupplierID";
            this.SupplierID.HeaderText = "供应商ID";
            this.SupplierID.Name = "SupplierID";
            this.SupplierID.ReadOnly = true;
            this.SupplierID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SupplierID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SupplierID.Visible = false;
            // 
            // SupplierName
            // 
            this.SupplierName.DataPropertyName = "SupplierName";
            this.SupplierName.HeaderText = "供应商名称";
            this.SupplierName.Name = "SupplierName";
            this.SupplierName.ReadOnly = true;
            this.SupplierName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SupplierName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SupplierName.Width = 150;
            // 
            // GoodStdCode
            // 
            this.GoodStdCode.DataPropertyName = "GoodStdCode";
            this.GoodStdCode.HeaderText = "商品标准码";
            this.GoodStdCode.Name = "GoodStdCode";
            this.GoodStdCode.ReadOnly = true;
            this.GoodStdCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GoodStdCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GoodStdCode.Visible = false;
            // 
            // DrugName
            // 
            this.DrugName.DataPropertyName = "DrugName";
            this.DrugName.HeaderText = "产品名称";
            this.DrugName.Name = "DrugName";
            this.DrugName.ReadOnly = true;
            this.DrugName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DrugName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DrugName.Visible = false;
            this.DrugName.Width = 120;
            // 
            // IsRetailUnit
            // 
            this.IsRetailUnit.DataPropertyName = "IsRetailUnit";
            this.IsRetailUnit.HeaderText = "是否拆零单位";
            this.IsRetailUnit.Name = "IsRetailUnit";
            this.IsRetailUnit.ReadOnly = true;
            this.IsRetailUnit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsRetailUnit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.IsRetailUnit.Width = 50;
            // 
            // QlfQty
            // 
            this.QlfQty.DataPropertyName = "QlfQty";
            this.QlfQty.HeaderText = "合格数量";
            this.QlfQty.Name = "QlfQty";
            this.QlfQty.ReadOnly = true;
            this.QlfQty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.QlfQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.QlfQty.Visible = false;
            // 
            // UnqlfQty
            // 
            this.UnqlfQty.DataPropertyName = "UnqlfQty";
            this.UnqlfQty.HeaderText = "不合格数量";
            this.UnqlfQty.Name = "UnqlfQty";
            this.UnqlfQty.ReadOnly = true;
            this.UnqlfQty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.UnqlfQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UnqlfQty.Visible = false;
            // 
            // UnqlfRsn
            // 
            this.UnqlfRsn.DataPropertyName = "UnqlfRsn";
            this.UnqlfRsn.HeaderText = "不合格原因";
            this.UnqlfRsn.Name = "UnqlfRsn";
            this.UnqlfRsn.ReadOnly = true;
            this.UnqlfRsn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.UnqlfRsn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.UnqlfRsn.Visible = false;
            // 
            // FaceQlty
            // 
            this.FaceQlty.DataPropertyName = "FaceQlty";
            this.FaceQlty.HeaderText = "外观质量";
            this.FaceQlty.Name = "FaceQlty";
            this.FaceQlty.ReadOnly = true;
            this.FaceQlty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FaceQlty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FaceQlty.Visible = false;
            // 
            // PackCase
            // 
            this.PackCase.DataPropertyName = "PackCase";
            this.PackCase.HeaderText = "包装情况";
            this.PackCase.Name = "PackCase";
            this.PackCase.ReadOnly = true;
            this.PackCase.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PackCase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PackCase.Visible = false;
            // 
            // QltyCase
            // 
            this.QltyCase.DataPropertyName = "QltyCase";
            this.QltyCase.HeaderText = "质量状况";
            this.QltyCase.Name = "QltyCase";
            this.QltyCase.ReadOnly = true;
            this.QltyCase.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.QltyCase.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.QltyCase.Visible = false;
            // 
            // VerifyRst
            // 
            this.VerifyRst.DataPropertyName = "VerifyRst";
            this.VerifyRst.HeaderText = "验收结论";
            this.VerifyRst.Name = "VerifyRst";
            this.VerifyRst.ReadOnly = true;
            this.VerifyRst.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.VerifyRst.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.VerifyRst.Visible = false;
            // 
            // MonCode
            // 
            this.MonCode.DataPropertyName = "MonCode";
            this.MonCode.HeaderText = "监管码";
            this.MonCode.Name = "MonCode";
            this.MonCode.ReadOnly = true;
            this.MonCode.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MonCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MonCode.Visible = false;
            // 
            // PackLevel
            // 
            this.PackLevel.DataPropertyName = "PackLevel";
            this.PackLevel.HeaderText = "包装级别";
            this.PackLevel.Name = "PackLevel";
            this.PackLevel.ReadOnly = true;
            this.PackLevel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PackLevel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PackLevel.Visible = false;
            // 
            // PackRate
            // 
            this.PackRate.DataPropertyName = "PackRate";
            this.PackRate.HeaderText = "包装比例";
            this.PackRate.Name = "PackRate";
            this.PackRate.ReadOnly = true;
            this.PackRate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PackRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PackRate.Visible = false;
            // 
            // State
            // 
            this.State.DataPropertyName = "State";
            this.State.HeaderText = "状态";
            this.State.Name = "State";
            this.State.ReadOnly = true;
            this.State.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.State.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.State.Visible = false;
            // 
            // FirstChkTime
            // 
            this.FirstChkTime.DataPropertyName = "FirstChkTime";
            this.FirstChkTime.HeaderText = "首次审核时间";
            this.FirstChkTime.Name = "FirstChkTime";
            this.FirstChkTime.ReadOnly = true;
            this.FirstChkTime.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FirstChkTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.FirstChkTime.Visible = false;
            // 
            // AdjSubmitTime
            // 
            this.AdjSubmitTime.DataPropertyName = "AdjSubmitTime";
            this.AdjSubmitTime.HeaderText = "调整提交时间";
            this.AdjSubmitTime.Name = "AdjSubmitTime";
            this.AdjSubmitTime.ReadOnly = true;
            this.AdjSubmitTime.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AdjSubmitTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.AdjSubmitTime.Visible = false;
            // 
            // RptFileName
            // 
            this.RptFileName.DataPropertyName = "RptFileName";
            this.RptFileName.HeaderText = "上传文件";
            this.RptFileName.Name = "RptFileName";
            this.RptFileName.ReadOnly = true;
            this.RptFileName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.RptFileName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RptFileName.Visible = false;
            // 
            // GbCode
            // 
            this.GbCode.DataPropertyName = "GbCode";
            this.GbCode.HeaderText = "本位码";
            this.GbCode.Name = "GbCode";
            this.GbCode.ReadOnly = true;
            this.GbCode.Visible = false;
            // 
            // MinUnit
            // 
            this.MinUnit.DataPropertyName = "MinUnit";
            this.MinUnit.HeaderText = "最小含量单位";
            this.MinUnit.Name = "MinUnit";
            this.MinUnit.ReadOnly = true;
            this.MinUnit.Visible = false;
            // 
            // MinUnitCount
            // 
            this.MinUnitCount.DataPropertyName = "MinUnitCount";
            this.MinUnitCount.HeaderText = "最小含量";
            this.MinUnitCount.Name = "MinUnitCount";
            this.MinUnitCount.ReadOnly = true;
            this.MinUnitCount.Visible = false;
            // 
            // ConvertRate
            // 
            this.ConvertRate.DataPropertyName = "ConvertRate";
            this.ConvertRate.HeaderText = "转换比";
            this.ConvertRate.Name = "ConvertRate";
            this.ConvertRate.ReadOnly = true;
            this.ConvertRate.Visible = false;
            // 
            // RptBeforeStatus
            // 
            this.RptBeforeStatus.DataPropertyName = "RptBeforeStatus";
            this.RptBeforeStatus.HeaderText = "上报前状态";
            this.RptBeforeStatus.Name = "RptBeforeStatus";
            this.RptBeforeStatus.ReadOnly = true;
            this.RptBeforeStatus.Visible = false;
            // 
            // RptStatus
            // 
            this.RptStatus.DataPropertyName = "RptStatus";
            this.RptStatus.HeaderText = "上传状态";
            this.RptStatus.Name = "RptStatus";
            this.RptStatus.ReadOnly = true;
            this.RptStatus.Visible = false;
            // 
            // CreateTime
            // 
            this.CreateTime.DataPropertyName = "CreateTime";
            this.CreateTime.HeaderText = "创建时间";
            this.CreateTime.Name = "CreateTime";
            this.CreateTime.ReadOnly = true;
            this.CreateTime.Visible = false;
            // 
            // RetailRate
            // 
            this.RetailRate.DataPropertyName = "RetailRate";
            this.RetailRate.HeaderText = "拆零比例";
            this.RetailRate.Name = "RetailRate";
            this.RetailRate.ReadOnly = true;
            this.RetailRate.Visible = false;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(722, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 25;
            this.btnOk.Text = "确 定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(803, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 26;
            this.btnCancel.Text = "关 闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ucMonCode1
            // 
            this.ucMonCode1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ucMonCode1.Location = new System.Drawing.Point(730, 279);
            this.ucMonCode1.Model = null;
            this.ucMonCode1.Name = "ucMonCode1";
            this.ucMonCode1.Size = new System.Drawing.Size(161, 195);
            this.ucMonCode1.strTrdID = null;
            this.ucMonCode1.strTrdNo = null;
            this.ucMonCode1.TabIndex = 5;
            this.ucMonCode1.Delete += new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode.EventHandler(this.ucMonCode1_Delete);
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // frmUseMonCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(894, 576);
            this.Name = "frmUseMonCode";
            this.Text = "扫描监管码";
            this.Load += new System.EventHandler(this.frmUseMonCode_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.MonCodeInfo.ResumeLayout(false);
            this.MonCodeInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonCodeQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyInList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox MonCodeInfo;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtQuantity;
        private System.Windows.Forms.Label labelBase32;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtMonCode;
        private System.Windows.Forms.Label labelBase42;
        private Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode ucMonCode1;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvBuyInList;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private Evsatra.Base.UserCrl.BaseCrl.NumUpDownEx txtMonCodeQty;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnConfirm;
        private System.Windows.Forms.ErrorProvider error;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodType;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MftDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn MftDateEx;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsefulDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsefulDateEx;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodArrTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodStdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn DrugName;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsRetailUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn QlfQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnqlfQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnqlfRsn;
        private System.Windows.Forms.DataGridViewTextBoxColumn FaceQlty;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackCase;
        private System.Windows.Forms.DataGridViewTextBoxColumn QltyCase;
        private System.Windows.Forms.DataGridViewTextBoxColumn VerifyRst;
        private System.Windows.Forms.DataGridViewTextBoxColumn MonCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn State;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstChkTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdjSubmitTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn RptFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GbCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinUnitCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConvertRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn RptBeforeStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn RptStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailRate;
    }
}
