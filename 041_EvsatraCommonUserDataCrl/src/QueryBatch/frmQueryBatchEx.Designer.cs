namespace Evsatra.Common.UserDataCrl.QueryBatch
{
    partial class frmQueryBatchEx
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
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvBatchEx = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.Checked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ShelfNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MftDateEx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsefulDateEx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewPurcPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailsStkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewRetailsPurcPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewRetailPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StkNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastMdfTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodStdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelTop = new System.Windows.Forms.Panel();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.cbDispPart = new System.Windows.Forms.CheckBox();
            this.cbDispAll = new System.Windows.Forms.CheckBox();
            this.txtStkNo_Start = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.txtStkNo_End = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.cbCanBatch = new System.Windows.Forms.CheckBox();
            this.cbNgtvStk = new System.Windows.Forms.CheckBox();
            this.cbOStk = new System.Windows.Forms.CheckBox();
            this.cbStk = new System.Windows.Forms.CheckBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.cbALL = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSure = new System.Windows.Forms.Button();
            this.cbInChk = new System.Windows.Forms.CheckBox();
            this.lbRowCount = new System.Windows.Forms.Label();
            this.lbSelect = new System.Windows.Forms.Label();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatchEx)).BeginInit();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvBatchEx);
            this.panelData.Controls.Add(this.panelTop);
            this.panelData.Size = new System.Drawing.Size(924, 384);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(82, 14);
            this.lbTitle.Text = "请选择商品";
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.lbSelect);
            this.panelBottom_Base.Controls.Add(this.lbRowCount);
            this.panelBottom_Base.Controls.Add(this.cbInChk);
            this.panelBottom_Base.Controls.Add(this.cbALL);
            this.panelBottom_Base.Controls.Add(this.btnCancel);
            this.panelBottom_Base.Controls.Add(this.btnSure);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 431);
            this.panelBottom_Base.Size = new System.Drawing.Size(926, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSure, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.cbALL, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.cbInChk, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.lbRowCount, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.lbSelect, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(926, 47);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(897, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(916, 0);
            // 
            // dgvBatchEx
            // 
            this.dgvBatchEx.AllowUserToAddRows = false;
            this.dgvBatchEx.AllowUserToDeleteRows = false;
            this.dgvBatchEx.AllowUserToResizeRows = false;
            this.dgvBatchEx.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvBatchEx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvBatchEx.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.Color.Transparent;
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBatchEx.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvBatchEx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBatchEx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Checked,
            this.ShelfNo,
            this.GoodCode,
            this.GoodName,
            this.ApvNo,
            this.Factory,
            this.Style,
            this.BatchNo,
            this.MftDateEx,
            this.UsefulDateEx,
            this.StkQty,
            this.NewPurcPrice,
            this.NewPrice,
            this.SalePrice,
            this.RetailsStkQty,
            this.NewRetailsPurcPrice,
            this.NewRetailPrice,
            this.RetailPrice,
            this.StkNo,
            this.FirstCreateTime,
            this.LastMdfTime,
            this.GoodStdCode,
            this.ID});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.Color.Wheat;
            cellStyle.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBatchEx.DefaultCellStyle = cellStyle;
            this.dgvBatchEx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBatchEx.EnableHeadersVisualStyles = false;
            this.dgvBatchEx.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvBatchEx.Location = new System.Drawing.Point(0, 63);
            this.dgvBatchEx.MultiSelect = false;
            this.dgvBatchEx.Name = "dgvBatchEx";
            this.dgvBatchEx.ReadOnly = true;
            this.dgvBatchEx.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Window;
            rowHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBatchEx.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgvBatchEx.RowHeadersVisible = false;
            this.dgvBatchEx.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvBatchEx.RowTemplate.Height = 23;
            this.dgvBatchEx.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBatchEx.Size = new System.Drawing.Size(924, 321);
            this.dgvBatchEx.Sort = new string[] {
        "GoodCode",
        ""};
            this.dgvBatchEx.TabIndex = 2;
            this.dgvBatchEx.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvBatchEx_BindingDataSourceChanged);
            this.dgvBatchEx.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBatchEx_CellContentClick);
            // 
            // Checked
            // 
            this.Checked.DataPropertyName = "Checked";
            this.Checked.HeaderText = "";
            this.Checked.Name = "Checked";
            this.Checked.ReadOnly = true;
            // 
            // ShelfNo
            // 
            this.ShelfNo.DataPropertyName = "ShelfNo";
            this.ShelfNo.HeaderText = "货架";
            this.ShelfNo.Name = "ShelfNo";
            this.ShelfNo.ReadOnly = true;
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "商品编码";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            this.GoodCode.Width = 120;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "商品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            this.GoodName.Width = 160;
            // 
            // ApvNo
            // 
            this.ApvNo.DataPropertyName = "ApvNo";
            this.ApvNo.HeaderText = "批准文号";
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.ReadOnly = true;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            this.Factory.Width = 160;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "包装规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            // 
            // BatchNo
            // 
            this.BatchNo.DataPropertyName = "BatchNo";
            this.BatchNo.HeaderText = "批号";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.ReadOnly = true;
            this.BatchNo.Width = 160;
            // 
            // MftDateEx
            // 
            this.MftDateEx.DataPropertyName = "MftDateEx";
            this.MftDateEx.HeaderText = "生产日期";
            this.MftDateEx.Name = "MftDateEx";
            this.MftDateEx.ReadOnly = true;
            this.MftDateEx.Width = 120;
            // 
            // UsefulDateEx
            // 
            this.UsefulDateEx.DataPropertyName = "UsefulDateEx";
            this.UsefulDateEx.HeaderText = "有效期";
            this.UsefulDateEx.Name = "UsefulDateEx";
            this.UsefulDateEx.ReadOnly = true;
            this.UsefulDateEx.Width = 120;
            // 
            // StkQty
            // 
            this.StkQty.DataPropertyName = "StkQty";
            this.StkQty.HeaderText = "库存";
            this.StkQty.Name = "StkQty";
            this.StkQty.ReadOnly = true;
            // 
            // NewPurcPrice
            // 
            this.NewPurcPrice.DataPropertyName = "NewPurcPrice";
            this.NewPurcPrice.HeaderText = "批次进价";
            this.NewPurcPrice.Name = "NewPurcPrice";
            this.NewPurcPrice.ReadOnly = true;
            this.NewPurcPrice.Width = 120;
            // 
            // NewPrice
            // 
            this.NewPrice.DataPropertyName = "NewPrice";
            this.NewPrice.HeaderText = "最新进价";
            this.NewPrice.Name = "NewPrice";
            this.NewPrice.ReadOnly = true;
            // 
            // SalePrice
            // 
            this.SalePrice.DataPropertyName = "SalePrice";
            this.SalePrice.HeaderText = "零售价";
            this.SalePrice.Name = "SalePrice";
            this.SalePrice.ReadOnly = true;
            // 
            // RetailsStkQty
            // 
            this.RetailsStkQty.DataPropertyName = "RetailsStkQty";
            this.RetailsStkQty.HeaderText = "拆零库存";
            this.RetailsStkQty.Name = "RetailsStkQty";
            this.RetailsStkQty.ReadOnly = true;
            this.RetailsStkQty.Width = 120;
            // 
            // NewRetailsPurcPrice
            // 
            this.NewRetailsPurcPrice.DataPropertyName = "NewRetailsPurcPrice";
            this.NewRetailsPurcPrice.HeaderText = "批次拆零进价";
            this.NewRetailsPurcPrice.Name = "NewRetailsPurcPrice";
            this.NewRetailsPurcPrice.ReadOnly = true;
            this.NewRetailsPurcPrice.Width = 200;
            // 
            // NewRetailPrice
            // 
            this.NewRetailPrice.DataPropertyName = "NewRetailPrice";
            this.NewRetailPrice.HeaderText = "最新拆零进价";
            this.NewRetailPrice.Name = "NewRetailPrice";
            this.NewRetailPrice.ReadOnly = true;
            // 
            // RetailPrice
            // 
            this.RetailPrice.DataPropertyName = "RetailPrice";
            this.RetailPrice.HeaderText = "拆零价";
            this.RetailPrice.Name = "RetailPrice";
            this.RetailPrice.ReadOnly = true;
            // 
            // StkNo
            // 
            this.StkNo.DataPropertyName = "StkNo";
            this.StkNo.HeaderText = "仓位";
            this.StkNo.Name = "StkNo";
            this.StkNo.ReadOnly = true;
            // 
            // FirstCreateTime
            // 
            this.FirstCreateTime.DataPropertyName = "FirstCreateTime";
            this.FirstCreateTime.HeaderText = "首次插入时间";
            this.FirstCreateTime.Name = "FirstCreateTime";
            this.FirstCreateTime.ReadOnly = true;
            this.FirstCreateTime.Width = 200;
            // 
            // LastMdfTime
            // 
            this.LastMdfTime.DataPropertyName = "LastMdfTime";
            this.LastMdfTime.HeaderText = "最后修改时间";
            this.LastMdfTime.Name = "LastMdfTime";
            this.LastMdfTime.ReadOnly = true;
            this.LastMdfTime.Width = 200;
            // 
            // GoodStdCode
            // 
            this.GoodStdCode.DataPropertyName = "GoodStdCode";
            this.GoodStdCode.HeaderText = "商品标准编码";
            this.GoodStdCode.Name = "GoodStdCode";
            this.GoodStdCode.ReadOnly = true;
            this.GoodStdCode.Visible = false;
            this.GoodStdCode.Width = 200;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.txtGoodName);
            this.panelTop.Controls.Add(this.labelBase2);
            this.panelTop.Controls.Add(this.cbDispPart);
            this.panelTop.Controls.Add(this.cbDispAll);
            this.panelTop.Controls.Add(this.txtStkNo_Start);
            this.panelTop.Controls.Add(this.labelBase1);
            this.panelTop.Controls.Add(this.labelBase4);
            this.panelTop.Controls.Add(this.txtStkNo_End);
            this.panelTop.Controls.Add(this.label4);
            this.panelTop.Controls.Add(this.cbCanBatch);
            this.panelTop.Controls.Add(this.cbNgtvStk);
            this.panelTop.Controls.Add(this.cbOStk);
            this.panelTop.Controls.Add(this.cbStk);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Controls.Add(this.txtGoodCode);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(924, 63);
            this.panelTop.TabIndex = 3;
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(432, 10);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(148, 21);
            this.txtGoodName.TabIndex = 18;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(372, 14);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(59, 12);
            this.labelBase2.TabIndex = 19;
            this.labelBase2.Text = "商品名称:";
            // 
            // cbDispPart
            // 
            this.cbDispPart.AutoSize = true;
            this.cbDispPart.Location = new System.Drawing.Point(661, 37);
            this.cbDispPart.Name = "cbDispPart";
            this.cbDispPart.Size = new System.Drawing.Size(192, 16);
            this.cbDispPart.TabIndex = 17;
            this.cbDispPart.Text = "显示已部分盘点但未生效的批次";
            this.cbDispPart.UseVisualStyleBackColor = true;
            this.cbDispPart.CheckedChanged += new System.EventHandler(this.cbDispPart_CheckedChanged);
            // 
            // cbDispAll
            // 
            this.cbDispAll.AutoSize = true;
            this.cbDispAll.Location = new System.Drawing.Point(463, 37);
            this.cbDispAll.Name = "cbDispAll";
            this.cbDispAll.Size = new System.Drawing.Size(192, 16);
            this.cbDispAll.TabIndex = 16;
            this.cbDispAll.Text = "显示已全部盘点但未生效的批次";
            this.cbDispAll.UseVisualStyleBackColor = true;
            this.cbDispAll.CheckedChanged += new System.EventHandler(this.cbDispAll_CheckedChanged);
            // 
            // txtStkNo_Start
            // 
            this.txtStkNo_Start.Location = new System.Drawing.Point(668, 9);
            this.txtStkNo_Start.Name = "txtStkNo_Start";
            this.txtStkNo_Start.Size = new System.Drawing.Size(42, 21);
            this.txtStkNo_Start.TabIndex = 8;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(9, 14);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(197, 12);
            this.labelBase1.TabIndex = 12;
            this.labelBase1.Text = "商品编码/条形码/助记码/批准文号:";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(603, 13);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(65, 12);
            this.labelBase4.TabIndex = 13;
            this.labelBase4.Text = "仓位/货架:";
            // 
            // txtStkNo_End
            // 
            this.txtStkNo_End.Location = new System.Drawing.Point(728, 9);
            this.txtStkNo_End.Name = "txtStkNo_End";
            this.txtStkNo_End.Size = new System.Drawing.Size(42, 21);
            this.txtStkNo_End.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(714, 13);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "-";
            // 
            // cbCanBatch
            // 
            this.cbCanBatch.AutoSize = true;
            this.cbCanBatch.Location = new System.Drawing.Point(13, 39);
            this.cbCanBatch.Name = "cbCanBatch";
            this.cbCanBatch.Size = new System.Drawing.Size(72, 16);
            this.cbCanBatch.TabIndex = 7;
            this.cbCanBatch.Text = "带入批号";
            this.cbCanBatch.UseVisualStyleBackColor = true;
            this.cbCanBatch.CheckedChanged += new System.EventHandler(this.cbCanBatch_CheckedChanged);
            // 
            // cbNgtvStk
            // 
            this.cbNgtvStk.AutoSize = true;
            this.cbNgtvStk.Location = new System.Drawing.Point(337, 38);
            this.cbNgtvStk.Name = "cbNgtvStk";
            this.cbNgtvStk.Size = new System.Drawing.Size(120, 16);
            this.cbNgtvStk.TabIndex = 7;
            this.cbNgtvStk.Text = "带入负库存的商品";
            this.cbNgtvStk.UseVisualStyleBackColor = true;
            this.cbNgtvStk.CheckedChanged += new System.EventHandler(this.cbNgtvStk_CheckedChanged);
            // 
            // cbOStk
            // 
            this.cbOStk.AutoSize = true;
            this.cbOStk.Location = new System.Drawing.Point(215, 38);
            this.cbOStk.Name = "cbOStk";
            this.cbOStk.Size = new System.Drawing.Size(120, 16);
            this.cbOStk.TabIndex = 7;
            this.cbOStk.Text = "带入零库存的商品";
            this.cbOStk.UseVisualStyleBackColor = true;
            this.cbOStk.CheckedChanged += new System.EventHandler(this.cbOStk_CheckedChanged);
            // 
            // cbStk
            // 
            this.cbStk.AutoSize = true;
            this.cbStk.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cbStk.Checked = true;
            this.cbStk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbStk.Location = new System.Drawing.Point(92, 38);
            this.cbStk.Name = "cbStk";
            this.cbStk.Size = new System.Drawing.Size(120, 16);
            this.cbStk.TabIndex = 7;
            this.cbStk.Text = "带入有库存的商品";
            this.cbStk.UseVisualStyleBackColor = true;
            this.cbStk.CheckedChanged += new System.EventHandler(this.cbStk_CheckedChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(778, 8);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(49, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查 询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(209, 10);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(143, 21);
            this.txtGoodCode.TabIndex = 9;
            // 
            // cbALL
            // 
            this.cbALL.AutoSize = true;
            this.cbALL.BackColor = System.Drawing.Color.Transparent;
            this.cbALL.Location = new System.Drawing.Point(19, 12);
            this.cbALL.Name = "cbALL";
            this.cbALL.Size = new System.Drawing.Size(48, 16);
            this.cbALL.TabIndex = 7;
            this.cbALL.Text = "全选";
            this.cbALL.UseVisualStyleBackColor = false;
            this.cbALL.CheckedChanged += new System.EventHandler(this.cbALL_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(834, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "关 闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSure
            // 
            this.btnSure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSure.Location = new System.Drawing.Point(754, 8);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 5;
            this.btnSure.Text = "确 定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // cbInChk
            // 
            this.cbInChk.AutoSize = true;
            this.cbInChk.BackColor = System.Drawing.Color.Transparent;
            this.cbInChk.Checked = true;
            this.cbInChk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbInChk.Location = new System.Drawing.Point(265, 11);
            this.cbInChk.Name = "cbInChk";
            this.cbInChk.Size = new System.Drawing.Size(156, 16);
            this.cbInChk.TabIndex = 7;
            this.cbInChk.Text = "带入当前数量到盘点数量";
            this.cbInChk.UseVisualStyleBackColor = false;
            // 
            // lbRowCount
            // 
            this.lbRowCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbRowCount.AutoSize = true;
            this.lbRowCount.BackColor = System.Drawing.Color.Transparent;
            this.lbRowCount.Location = new System.Drawing.Point(80, 13);
            this.lbRowCount.Name = "lbRowCount";
            this.lbRowCount.Size = new System.Drawing.Size(65, 12);
            this.lbRowCount.TabIndex = 8;
            this.lbRowCount.Text = "当前记录:0";
            // 
            // lbSelect
            // 
            this.lbSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbSelect.AutoSize = true;
            this.lbSelect.BackColor = System.Drawing.Color.Transparent;
            this.lbSelect.Location = new System.Drawing.Point(178, 13);
            this.lbSelect.Name = "lbSelect";
            this.lbSelect.Size = new System.Drawing.Size(65, 12);
            this.lbSelect.TabIndex = 8;
            this.lbSelect.Text = "已选记录:0";
            // 
            // frmQueryBatchEx
            // 
            this.AcceptButton = this.btnSure;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(926, 471);
            this.Name = "frmQueryBatchEx";
            this.Text = "商品选择";
            this.Load += new System.EventHandler(this.frmQueryBatch_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelBottom_Base.PerformLayout();
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatchEx)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.CheckBox cbOStk;
        private System.Windows.Forms.CheckBox cbStk;
        private System.Windows.Forms.CheckBox cbNgtvStk;
        public Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvBatchEx;
        public System.Windows.Forms.CheckBox cbALL;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnSure;
        public System.Windows.Forms.CheckBox cbInChk;
        public System.Windows.Forms.CheckBox cbCanBatch;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtStkNo_Start;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtStkNo_End;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbRowCount;
        private System.Windows.Forms.Label lbSelect;
        public System.Windows.Forms.CheckBox cbDispPart;
        public System.Windows.Forms.CheckBox cbDispAll;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Checked;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShelfNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MftDateEx;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsefulDateEx;
        private System.Windows.Forms.DataGridViewTextBoxColumn StkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn NewPurcPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn NewPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailsStkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn NewRetailsPurcPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn NewRetailPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn StkNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstCreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastMdfTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodStdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
    }
}
