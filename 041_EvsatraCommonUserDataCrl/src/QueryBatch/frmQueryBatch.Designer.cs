namespace Evsatra.Common.UserDataCrl.QueryBatch
{
    partial class frmQueryBatch
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvBatchEx = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.Checked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.StkNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MftDateEx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsefulDateEx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewPurcPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailsStkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewRetailsPurcPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstCreateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastMdfTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodStdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelTop = new System.Windows.Forms.Panel();
            this.cbGq = new System.Windows.Forms.CheckBox();
            this.cbNgtvStk = new System.Windows.Forms.CheckBox();
            this.txtApvNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.txtStkNo_Start = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.cbOStk = new System.Windows.Forms.CheckBox();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.cbStk = new System.Windows.Forms.CheckBox();
            this.txtStkNo_End = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSure = new System.Windows.Forms.Button();
            this.cbALL = new System.Windows.Forms.CheckBox();
            this.lbSelect = new System.Windows.Forms.Label();
            this.lbRowCount = new System.Windows.Forms.Label();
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
            this.panelData.Size = new System.Drawing.Size(924, 375);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(97, 14);
            this.lbTitle.Text = "商品批次查询";
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.lbSelect);
            this.panelBottom_Base.Controls.Add(this.lbRowCount);
            this.panelBottom_Base.Controls.Add(this.cbALL);
            this.panelBottom_Base.Controls.Add(this.btnCancel);
            this.panelBottom_Base.Controls.Add(this.btnSure);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 422);
            this.panelBottom_Base.Size = new System.Drawing.Size(926, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSure, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.cbALL, 0);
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
            this.dgvBatchEx.AllowUserToResizeRows = false;
            this.dgvBatchEx.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvBatchEx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvBatchEx.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(226, 226, 226);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBatchEx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBatchEx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBatchEx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Checked,
            this.StkNo,
            this.GoodCode,
            this.GoodName,
            this.ApvNo,
            this.BatchNo,
            this.Factory,
            this.MftDateEx,
            this.UsefulDateEx,
            this.StkQty,
            this.NewPurcPrice,
            this.RetailsStkQty,
            this.NewRetailsPurcPrice,
            this.FirstCreateTime,
            this.LastMdfTime,
            this.GoodStdCode,
            this.ID});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBatchEx.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBatchEx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBatchEx.EnableHeadersVisualStyles = false;
            this.dgvBatchEx.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvBatchEx.Location = new System.Drawing.Point(0, 59);
            this.dgvBatchEx.MultiSelect = false;
            this.dgvBatchEx.Name = "dgvBatchEx";
            this.dgvBatchEx.ReadOnly = true;
            this.dgvBatchEx.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBatchEx.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBatchEx.RowHeadersVisible = false;
            this.dgvBatchEx.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvBatchEx.RowTemplate.Height = 23;
            this.dgvBatchEx.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBatchEx.Size = new System.Drawing.Size(924, 316);
            this.dgvBatchEx.Sort = new string[] {
        "Checked",
        ""};
            this.dgvBatchEx.TabIndex = 4;
            this.dgvBatchEx.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBatchEx_CellContentClick);
            // 
            // Checked
            // 
            this.Checked.DataPropertyName = "Checked";
            this.Checked.HeaderText = "选择";
            this.Checked.Name = "Checked";
            this.Checked.ReadOnly = true;
            this.Checked.Width = 40;
            // 
            // StkNo
            // 
            this.StkNo.DataPropertyName = "StkNo";
            this.StkNo.HeaderText = "仓位";
            this.StkNo.Name = "StkNo";
            this.StkNo.ReadOnly = true;
            this.StkNo.Width = 40;
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "商品编码";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            this.GoodCode.Width = 60;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "商品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            this.GoodName.Width = 120;
            // 
            // ApvNo
            // 
            this.ApvNo.DataPropertyName = "ApvNo";
            this.ApvNo.HeaderText = "批准文号";
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.ReadOnly = true;
            // 
            // BatchNo
            // 
            this.BatchNo.DataPropertyName = "BatchNo";
            this.BatchNo.HeaderText = "批号";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.ReadOnly = true;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            this.Factory.Width = 120;
            // 
            // MftDateEx
            // 
            this.MftDateEx.DataPropertyName = "MftDateEx";
            this.MftDateEx.HeaderText = "生产日期";
            this.MftDateEx.Name = "MftDateEx";
            this.MftDateEx.ReadOnly = true;
            // 
            // UsefulDateEx
            // 
            this.UsefulDateEx.DataPropertyName = "UsefulDateEx";
            this.UsefulDateEx.HeaderText = "有效期";
            this.UsefulDateEx.Name = "UsefulDateEx";
            this.UsefulDateEx.ReadOnly = true;
            // 
            // StkQty
            // 
            this.StkQty.DataPropertyName = "StkQty";
            this.StkQty.HeaderText = "库存";
            this.StkQty.Name = "StkQty";
            this.StkQty.ReadOnly = true;
            this.StkQty.Width = 60;
            // 
            // NewPurcPrice
            // 
            this.NewPurcPrice.DataPropertyName = "NewPurcPrice";
            this.NewPurcPrice.HeaderText = "最新进价";
            this.NewPurcPrice.Name = "NewPurcPrice";
            this.NewPurcPrice.ReadOnly = true;
            this.NewPurcPrice.Width = 80;
            // 
            // RetailsStkQty
            // 
            this.RetailsStkQty.DataPropertyName = "RetailsStkQty";
            this.RetailsStkQty.HeaderText = "拆零库存";
            this.RetailsStkQty.Name = "RetailsStkQty";
            this.RetailsStkQty.ReadOnly = true;
            this.RetailsStkQty.Width = 80;
            // 
            // NewRetailsPurcPrice
            // 
            this.NewRetailsPurcPrice.DataPropertyName = "NewRetailsPurcPrice";
            this.NewRetailsPurcPrice.HeaderText = "最新拆零进价";
            this.NewRetailsPurcPrice.Name = "NewRetailsPurcPrice";
            this.NewRetailsPurcPrice.ReadOnly = true;
            this.NewRetailsPurcPrice.Width = 80;
            // 
            // FirstCreateTime
            // 
            this.FirstCreateTime.DataPropertyName = "FirstCreateTime";
            this.FirstCreateTime.HeaderText = "首次插入时间";
            this.FirstCreateTime.Name = "FirstCreateTime";
            this.FirstCreateTime.ReadOnly = true;
            // 
            // LastMdfTime
            // 
            this.LastMdfTime.DataPropertyName = "LastMdfTime";
            this.LastMdfTime.HeaderText = "最后修改时间";
            this.LastMdfTime.Name = "LastMdfTime";
            this.LastMdfTime.ReadOnly = true;
            // 
            // GoodStdCode
            // 
            this.GoodStdCode.DataPropertyName = "GoodStdCode";
            this.GoodStdCode.HeaderText = "商品标准编码";
            this.GoodStdCode.Name = "GoodStdCode";
            this.GoodStdCode.ReadOnly = true;
            this.GoodStdCode.Visible = false;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            this.ID.Width = 20;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.cbGq);
            this.panelTop.Controls.Add(this.cbNgtvStk);
            this.panelTop.Controls.Add(this.txtApvNo);
            this.panelTop.Controls.Add(this.txtGoodName);
            this.panelTop.Controls.Add(this.labelBase3);
            this.panelTop.Controls.Add(this.txtGoodCode);
            this.panelTop.Controls.Add(this.labelBase2);
            this.panelTop.Controls.Add(this.txtStkNo_Start);
            this.panelTop.Controls.Add(this.labelBase1);
            this.panelTop.Controls.Add(this.cbOStk);
            this.panelTop.Controls.Add(this.labelBase4);
            this.panelTop.Controls.Add(this.cbStk);
            this.panelTop.Controls.Add(this.txtStkNo_End);
            this.panelTop.Controls.Add(this.label4);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(924, 59);
            this.panelTop.TabIndex = 5;
            // 
            // cbGq
            // 
            this.cbGq.AutoSize = true;
            this.cbGq.Location = new System.Drawing.Point(402, 37);
            this.cbGq.Name = "cbGq";
            this.cbGq.Size = new System.Drawing.Size(108, 16);
            this.cbGq.TabIndex = 8;
            this.cbGq.Text = "带入过期的商品";
            this.cbGq.UseVisualStyleBackColor = true;
            this.cbGq.Click += new System.EventHandler(this.cbGq_CheckedChanged);
            // 
            // cbNgtvStk
            // 
            this.cbNgtvStk.AutoSize = true;
            this.cbNgtvStk.Location = new System.Drawing.Point(266, 37);
            this.cbNgtvStk.Name = "cbNgtvStk";
            this.cbNgtvStk.Size = new System.Drawing.Size(120, 16);
            this.cbNgtvStk.TabIndex = 7;
            this.cbNgtvStk.Text = "带入负库存的商品";
            this.cbNgtvStk.UseVisualStyleBackColor = true;
            this.cbNgtvStk.Click += new System.EventHandler(this.cbNgtvStk_CheckedChanged);
            // 
            // txtApvNo
            // 
            this.txtApvNo.Location = new System.Drawing.Point(445, 10);
            this.txtApvNo.Name = "txtApvNo";
            this.txtApvNo.Size = new System.Drawing.Size(117, 21);
            this.txtApvNo.TabIndex = 0;
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(252, 10);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(117, 21);
            this.txtGoodName.TabIndex = 0;
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(389, 14);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(59, 12);
            this.labelBase3.TabIndex = 6;
            this.labelBase3.Text = "批准文号:";
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(64, 10);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(117, 21);
            this.txtGoodCode.TabIndex = 0;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(196, 14);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(59, 12);
            this.labelBase2.TabIndex = 6;
            this.labelBase2.Text = "商品名称:";
            // 
            // txtStkNo_Start
            // 
            this.txtStkNo_Start.Location = new System.Drawing.Point(657, 9);
            this.txtStkNo_Start.Name = "txtStkNo_Start";
            this.txtStkNo_Start.Size = new System.Drawing.Size(42, 21);
            this.txtStkNo_Start.TabIndex = 0;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(8, 14);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(59, 12);
            this.labelBase1.TabIndex = 6;
            this.labelBase1.Text = "商品编码:";
            // 
            // cbOStk
            // 
            this.cbOStk.AutoSize = true;
            this.cbOStk.Location = new System.Drawing.Point(138, 37);
            this.cbOStk.Name = "cbOStk";
            this.cbOStk.Size = new System.Drawing.Size(120, 16);
            this.cbOStk.TabIndex = 7;
            this.cbOStk.Text = "带入零库存的商品";
            this.cbOStk.UseVisualStyleBackColor = true;
            this.cbOStk.Click += new System.EventHandler(this.cbOStk_CheckedChanged);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(592, 14);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(65, 12);
            this.labelBase4.TabIndex = 6;
            this.labelBase4.Text = "仓位/货架:";
            // 
            // cbStk
            // 
            this.cbStk.AutoSize = true;
            this.cbStk.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.cbStk.Location = new System.Drawing.Point(10, 37);
            this.cbStk.Name = "cbStk";
            this.cbStk.Size = new System.Drawing.Size(120, 16);
            this.cbStk.TabIndex = 7;
            this.cbStk.Text = "带入有库存的商品";
            this.cbStk.UseVisualStyleBackColor = true;
            this.cbStk.Click += new System.EventHandler(this.cbStk_CheckedChanged);
            // 
            // txtStkNo_End
            // 
            this.txtStkNo_End.Location = new System.Drawing.Point(720, 9);
            this.txtStkNo_End.Name = "txtStkNo_End";
            this.txtStkNo_End.Size = new System.Drawing.Size(42, 21);
            this.txtStkNo_End.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(704, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "-";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(773, 8);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查 询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(832, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "关 闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSure
            // 
            this.btnSure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSure.Location = new System.Drawing.Point(751, 9);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 7;
            this.btnSure.Text = "确 定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // cbALL
            // 
            this.cbALL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbALL.AutoSize = true;
            this.cbALL.BackColor = System.Drawing.Color.Transparent;
            this.cbALL.Location = new System.Drawing.Point(23, 11);
            this.cbALL.Name = "cbALL";
            this.cbALL.Size = new System.Drawing.Size(48, 16);
            this.cbALL.TabIndex = 9;
            this.cbALL.Text = "全选";
            this.cbALL.UseVisualStyleBackColor = false;
            this.cbALL.CheckedChanged += new System.EventHandler(this.cbALL_CheckedChanged);
            // 
            // lbSelect
            // 
            this.lbSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbSelect.AutoSize = true;
            this.lbSelect.BackColor = System.Drawing.Color.Transparent;
            this.lbSelect.Location = new System.Drawing.Point(360, 13);
            this.lbSelect.Name = "lbSelect";
            this.lbSelect.Size = new System.Drawing.Size(65, 12);
            this.lbSelect.TabIndex = 11;
            this.lbSelect.Text = "已选记录:0";
            // 
            // lbRowCount
            // 
            this.lbRowCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbRowCount.AutoSize = true;
            this.lbRowCount.BackColor = System.Drawing.Color.Transparent;
            this.lbRowCount.Location = new System.Drawing.Point(262, 13);
            this.lbRowCount.Name = "lbRowCount";
            this.lbRowCount.Size = new System.Drawing.Size(65, 12);
            this.lbRowCount.TabIndex = 10;
            this.lbRowCount.Text = "当前记录:0";
            // 
            // frmQueryBatch
            // 
            this.AcceptButton = this.btnSure;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(926, 462);
            this.Name = "frmQueryBatch";
            this.Text = "商品批次查询";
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

        public Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvBatchEx;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.CheckBox cbNgtvStk;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtStkNo_Start;
        private System.Windows.Forms.CheckBox cbOStk;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.CheckBox cbStk;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtStkNo_End;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSearch;
        public System.Windows.Forms.Button btnCancel;
        public System.Windows.Forms.Button btnSure;
        public System.Windows.Forms.CheckBox cbALL;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodCode;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Label lbSelect;
        private System.Windows.Forms.Label lbRowCount;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtApvNo;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Checked;
        private System.Windows.Forms.DataGridViewTextBoxColumn StkNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn MftDateEx;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsefulDateEx;
        private System.Windows.Forms.DataGridViewTextBoxColumn StkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn NewPurcPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailsStkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn NewRetailsPurcPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstCreateTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastMdfTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodStdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.CheckBox cbGq;
    }
}
