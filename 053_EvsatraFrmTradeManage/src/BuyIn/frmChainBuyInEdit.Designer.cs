namespace Evsatra.Frm.TradeManage.BuyIn
{
    partial class frmChainBuyInEdit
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelMain = new System.Windows.Forms.Panel();
            this.btnUnLockState = new System.Windows.Forms.Button();
            this.radioLocked = new System.Windows.Forms.RadioButton();
            this.gbList = new System.Windows.Forms.GroupBox();
            this.btnAKeyRetail = new System.Windows.Forms.Button();
            this.dgvBuyList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.XHL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MftDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsefulDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsCanRetail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.dgvBuyMain = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.XH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xgdjbh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.State = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAudit = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.radioAudit = new System.Windows.Forms.RadioButton();
            this.radioNoAudit = new System.Windows.Forms.RadioButton();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpStartData = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.panelLine = new System.Windows.Forms.Panel();
            this.panelMain.SuspendLayout();
            this.gbList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyList)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyMain)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.panelMain.Controls.Add(this.btnUnLockState);
            this.panelMain.Controls.Add(this.radioLocked);
            this.panelMain.Controls.Add(this.gbList);
            this.panelMain.Controls.Add(this.gbMain);
            this.panelMain.Controls.Add(this.btnAudit);
            this.panelMain.Controls.Add(this.btnSearch);
            this.panelMain.Controls.Add(this.radioAudit);
            this.panelMain.Controls.Add(this.radioNoAudit);
            this.panelMain.Controls.Add(this.dtpEndDate);
            this.panelMain.Controls.Add(this.label2);
            this.panelMain.Controls.Add(this.dtpStartData);
            this.panelMain.Controls.Add(this.label1);
            this.panelMain.Controls.Add(this.panelLine);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Font = new System.Drawing.Font("宋体", 12F);
            this.panelMain.Location = new System.Drawing.Point(4, 28);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1236, 696);
            this.panelMain.TabIndex = 1;
            // 
            // btnUnLockState
            // 
            this.btnUnLockState.AutoSize = true;
            this.btnUnLockState.BackColor = System.Drawing.Color.White;
            this.btnUnLockState.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUnLockState.Font = new System.Drawing.Font("宋体", 10F);
            this.btnUnLockState.Location = new System.Drawing.Point(1103, 15);
            this.btnUnLockState.Name = "btnUnLockState";
            this.btnUnLockState.Size = new System.Drawing.Size(89, 26);
            this.btnUnLockState.TabIndex = 13;
            this.btnUnLockState.Text = "恢复未审";
            this.btnUnLockState.UseVisualStyleBackColor = false;
            this.btnUnLockState.Click += new System.EventHandler(this.btnUnLockState_Click);
            // 
            // radioLocked
            // 
            this.radioLocked.AutoSize = true;
            this.radioLocked.Font = new System.Drawing.Font("宋体", 12F);
            this.radioLocked.Location = new System.Drawing.Point(706, 20);
            this.radioLocked.Name = "radioLocked";
            this.radioLocked.Size = new System.Drawing.Size(122, 20);
            this.radioLocked.TabIndex = 12;
            this.radioLocked.Text = "已提取未审核";
            this.radioLocked.UseVisualStyleBackColor = true;
            this.radioLocked.CheckedChanged += new System.EventHandler(this.radioLocked_CheckedChanged);
            // 
            // gbList
            // 
            this.gbList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbList.Controls.Add(this.btnAKeyRetail);
            this.gbList.Controls.Add(this.dgvBuyList);
            this.gbList.Font = new System.Drawing.Font("宋体", 10F);
            this.gbList.Location = new System.Drawing.Point(3, 356);
            this.gbList.Name = "gbList";
            this.gbList.Size = new System.Drawing.Size(1222, 337);
            this.gbList.TabIndex = 11;
            this.gbList.TabStop = false;
            this.gbList.Text = "采购明细";
            // 
            // btnAKeyRetail
            // 
            this.btnAKeyRetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAKeyRetail.AutoSize = true;
            this.btnAKeyRetail.BackColor = System.Drawing.Color.White;
            this.btnAKeyRetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAKeyRetail.Font = new System.Drawing.Font("宋体", 9F);
            this.btnAKeyRetail.Location = new System.Drawing.Point(1141, 307);
            this.btnAKeyRetail.Name = "btnAKeyRetail";
            this.btnAKeyRetail.Size = new System.Drawing.Size(75, 24);
            this.btnAKeyRetail.TabIndex = 14;
            this.btnAKeyRetail.Text = "一键拆零";
            this.btnAKeyRetail.UseVisualStyleBackColor = false;
            this.btnAKeyRetail.Visible = false;
            this.btnAKeyRetail.Click += new System.EventHandler(this.btnAKeyRetail_Click);
            // 
            // dgvBuyList
            // 
            this.dgvBuyList.AllowUserToResizeRows = false;
            this.dgvBuyList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvBuyList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvBuyList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBuyList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBuyList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBuyList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.XHL,
            this.GoodCode,
            this.GoodName,
            this.Style,
            this.Unit,
            this.Factory,
            this.Quantity,
            this.Price,
            this.BatchNo,
            this.MftDate,
            this.UsefulDate,
            this.IsCanRetail});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBuyList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvBuyList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBuyList.EnableHeadersVisualStyles = false;
            this.dgvBuyList.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvBuyList.Location = new System.Drawing.Point(3, 19);
            this.dgvBuyList.MultiSelect = false;
            this.dgvBuyList.Name = "dgvBuyList";
            this.dgvBuyList.ReadOnly = true;
            this.dgvBuyList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBuyList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvBuyList.RowHeadersVisible = false;
            this.dgvBuyList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvBuyList.RowTemplate.Height = 23;
            this.dgvBuyList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvBuyList.Size = new System.Drawing.Size(1216, 315);
            this.dgvBuyList.Sort = new string[] {
        "XHL",
        ""};
            this.dgvBuyList.TabIndex = 1;
            this.dgvBuyList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvBuyList_CellFormatting);
            // 
            // XHL
            // 
            this.XHL.DataPropertyName = "ID";
            this.XHL.FillWeight = 80F;
            this.XHL.HeaderText = "序号";
            this.XHL.Name = "XHL";
            this.XHL.ReadOnly = true;
            this.XHL.Width = 64;
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "商品编码";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            this.GoodCode.Width = 105;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "通用名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            this.GoodName.Width = 158;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            this.Style.Width = 85;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.FillWeight = 80F;
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 60;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂商";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            this.Factory.Width = 150;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            this.Quantity.FillWeight = 80F;
            this.Quantity.HeaderText = "数量";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            this.Quantity.Width = 74;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            this.Price.HeaderText = "含税价";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            this.Price.Width = 105;
            // 
            // BatchNo
            // 
            this.BatchNo.DataPropertyName = "BatchNo";
            this.BatchNo.HeaderText = "批号";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.ReadOnly = true;
            this.BatchNo.Width = 105;
            // 
            // MftDate
            // 
            this.MftDate.DataPropertyName = "MftDate";
            this.MftDate.HeaderText = "生产日期";
            this.MftDate.Name = "MftDate";
            this.MftDate.ReadOnly = true;
            this.MftDate.Width = 97;
            // 
            // UsefulDate
            // 
            this.UsefulDate.DataPropertyName = "UsefulDate";
            this.UsefulDate.HeaderText = "有效期至";
            this.UsefulDate.Name = "UsefulDate";
            this.UsefulDate.ReadOnly = true;
            this.UsefulDate.Width = 97;
            // 
            // IsCanRetail
            // 
            this.IsCanRetail.DataPropertyName = "IsCanRetail";
            this.IsCanRetail.HeaderText = "是否可拆零";
            this.IsCanRetail.Name = "IsCanRetail";
            this.IsCanRetail.ReadOnly = true;
            this.IsCanRetail.Width = 110;
            // 
            // gbMain
            // 
            this.gbMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbMain.Controls.Add(this.dgvBuyMain);
            this.gbMain.Font = new System.Drawing.Font("宋体", 10F);
            this.gbMain.Location = new System.Drawing.Point(4, 62);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(1222, 288);
            this.gbMain.TabIndex = 10;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "采购主单";
            // 
            // dgvBuyMain
            // 
            this.dgvBuyMain.AllowUserToResizeRows = false;
            this.dgvBuyMain.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvBuyMain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvBuyMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 10F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBuyMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvBuyMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBuyMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.XH,
            this.rq,
            this.OrderNo,
            this.xgdjbh,
            this.State,
            this.TotalAmt,
            this.Remark});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 10F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvBuyMain.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvBuyMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBuyMain.EnableHeadersVisualStyles = false;
            this.dgvBuyMain.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvBuyMain.Location = new System.Drawing.Point(3, 19);
            this.dgvBuyMain.MultiSelect = false;
            this.dgvBuyMain.Name = "dgvBuyMain";
            this.dgvBuyMain.ReadOnly = true;
            this.dgvBuyMain.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 10F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvBuyMain.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvBuyMain.RowHeadersVisible = false;
            this.dgvBuyMain.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvBuyMain.RowTemplate.Height = 23;
            this.dgvBuyMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBuyMain.Size = new System.Drawing.Size(1216, 266);
            this.dgvBuyMain.Sort = new string[] {
        "XH",
        ""};
            this.dgvBuyMain.TabIndex = 0;
            this.dgvBuyMain.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvBuyMain_CellFormatting);
            this.dgvBuyMain.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvBuyMain_CellMouseDoubleClick);
            this.dgvBuyMain.Click += new System.EventHandler(this.dgvBuyMain_Click);
            // 
            // XH
            // 
            this.XH.DataPropertyName = "ID";
            this.XH.FillWeight = 25.70456F;
            this.XH.HeaderText = "序号";
            this.XH.Name = "XH";
            this.XH.ReadOnly = true;
            this.XH.Width = 80;
            // 
            // rq
            // 
            this.rq.DataPropertyName = "rq";
            this.rq.FillWeight = 50.18886F;
            this.rq.HeaderText = "日期";
            this.rq.Name = "rq";
            this.rq.ReadOnly = true;
            this.rq.Width = 130;
            // 
            // OrderNo
            // 
            this.OrderNo.DataPropertyName = "OrderNo";
            this.OrderNo.FillWeight = 73.80253F;
            this.OrderNo.HeaderText = "单号";
            this.OrderNo.Name = "OrderNo";
            this.OrderNo.ReadOnly = true;
            this.OrderNo.Width = 169;
            // 
            // xgdjbh
            // 
            this.xgdjbh.DataPropertyName = "xgdjbh";
            this.xgdjbh.HeaderText = "相关单据编号";
            this.xgdjbh.Name = "xgdjbh";
            this.xgdjbh.ReadOnly = true;
            this.xgdjbh.Width = 170;
            // 
            // State
            // 
            this.State.DataPropertyName = "State";
            this.State.HeaderText = "审核状态";
            this.State.Name = "State";
            this.State.ReadOnly = true;
            // 
            // TotalAmt
            // 
            this.TotalAmt.DataPropertyName = "TotalAmt";
            this.TotalAmt.FillWeight = 50.28857F;
            this.TotalAmt.HeaderText = "订单金额";
            this.TotalAmt.Name = "TotalAmt";
            this.TotalAmt.ReadOnly = true;
            this.TotalAmt.Width = 182;
            // 
            // Remark
            // 
            this.Remark.DataPropertyName = "Remark";
            this.Remark.FillWeight = 100.2083F;
            this.Remark.HeaderText = "备注";
            this.Remark.Name = "Remark";
            this.Remark.ReadOnly = true;
            this.Remark.Width = 330;
            // 
            // btnAudit
            // 
            this.btnAudit.AutoSize = true;
            this.btnAudit.BackColor = System.Drawing.Color.White;
            this.btnAudit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAudit.Font = new System.Drawing.Font("宋体", 10F);
            this.btnAudit.Location = new System.Drawing.Point(1010, 15);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 26);
            this.btnAudit.TabIndex = 8;
            this.btnAudit.Text = "审核";
            this.btnAudit.UseVisualStyleBackColor = false;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.AutoSize = true;
            this.btnSearch.BackColor = System.Drawing.Color.White;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("宋体", 10F);
            this.btnSearch.Location = new System.Drawing.Point(917, 15);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 26);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // radioAudit
            // 
            this.radioAudit.AutoSize = true;
            this.radioAudit.Font = new System.Drawing.Font("宋体", 12F);
            this.radioAudit.Location = new System.Drawing.Point(830, 20);
            this.radioAudit.Name = "radioAudit";
            this.radioAudit.Size = new System.Drawing.Size(74, 20);
            this.radioAudit.TabIndex = 6;
            this.radioAudit.Text = "已审核";
            this.radioAudit.UseVisualStyleBackColor = true;
            this.radioAudit.CheckedChanged += new System.EventHandler(this.radioAudit_CheckedChanged);
            // 
            // radioNoAudit
            // 
            this.radioNoAudit.AutoSize = true;
            this.radioNoAudit.Checked = true;
            this.radioNoAudit.Font = new System.Drawing.Font("宋体", 12F);
            this.radioNoAudit.Location = new System.Drawing.Point(630, 20);
            this.radioNoAudit.Name = "radioNoAudit";
            this.radioNoAudit.Size = new System.Drawing.Size(74, 20);
            this.radioNoAudit.TabIndex = 5;
            this.radioNoAudit.TabStop = true;
            this.radioNoAudit.Text = "未审核";
            this.radioNoAudit.UseVisualStyleBackColor = true;
            this.radioNoAudit.CheckedChanged += new System.EventHandler(this.radioNoAudit_CheckedChanged);
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.CalendarFont = new System.Drawing.Font("宋体", 12F);
            this.dtpEndDate.Font = new System.Drawing.Font("宋体", 12F);
            this.dtpEndDate.Location = new System.Drawing.Point(410, 16);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Size = new System.Drawing.Size(200, 26);
            this.dtpEndDate.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F);
            this.label2.Location = new System.Drawing.Point(327, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "结束日期：";
            // 
            // dtpStartData
            // 
            this.dtpStartData.CalendarFont = new System.Drawing.Font("宋体", 12F);
            this.dtpStartData.Font = new System.Drawing.Font("宋体", 12F);
            this.dtpStartData.Location = new System.Drawing.Point(98, 16);
            this.dtpStartData.Name = "dtpStartData";
            this.dtpStartData.Size = new System.Drawing.Size(200, 26);
            this.dtpStartData.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F);
            this.label1.Location = new System.Drawing.Point(15, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "开始日期：";
            // 
            // panelLine
            // 
            this.panelLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelLine.AutoSize = true;
            this.panelLine.BackColor = System.Drawing.Color.Black;
            this.panelLine.Location = new System.Drawing.Point(3, 54);
            this.panelLine.Name = "panelLine";
            this.panelLine.Size = new System.Drawing.Size(1230, 1);
            this.panelLine.TabIndex = 0;
            // 
            // frmChainBuyInEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1244, 755);
            this.Controls.Add(this.panelMain);
            this.Name = "frmChainBuyInEdit";
            this.Text = "提取配送单";
            this.Load += new System.EventHandler(this.frmChainBuyInEdit_Load);
            this.Shown += new System.EventHandler(this.frmChainBuyInEdit_Shown);
            this.Controls.SetChildIndex(this.panelMain, 0);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.gbList.ResumeLayout(false);
            this.gbList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyList)).EndInit();
            this.gbMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelLine;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpStartData;
        private System.Windows.Forms.RadioButton radioAudit;
        private System.Windows.Forms.RadioButton radioNoAudit;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnAudit;
        private System.Windows.Forms.GroupBox gbList;
        private System.Windows.Forms.GroupBox gbMain;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvBuyList;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvBuyMain;
        private System.Windows.Forms.Button btnUnLockState;
        private System.Windows.Forms.DataGridViewTextBoxColumn XH;
        private System.Windows.Forms.DataGridViewTextBoxColumn rq;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn xgdjbh;
        private System.Windows.Forms.DataGridViewTextBoxColumn State;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remark;
        private System.Windows.Forms.RadioButton radioLocked;
        private System.Windows.Forms.Button btnAKeyRetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn XHL;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MftDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsefulDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsCanRetail;
    }
}
