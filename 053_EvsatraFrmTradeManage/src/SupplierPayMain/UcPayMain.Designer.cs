namespace Evsatra.Frm.TradeManage.SupplierPayMain
{
    partial class UcPayMain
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvMinPrice = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.SupplierID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodArrTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ToTalAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrdNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InStkNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.cmsMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmItemSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmItemFirstApv = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmItemAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmItemAutoAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmItemClearRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timerMain = new System.Windows.Forms.Timer(this.components);
            this.background_GetOrder = new System.ComponentModel.BackgroundWorker();
            this.btnBillImport = new System.Windows.Forms.Button();
            this.txtSupplier = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.btnSupplier = new System.Windows.Forms.Button();
            this.gbMain = new System.Windows.Forms.GroupBox();
            this.comboxshnehe = new System.Windows.Forms.ComboBox();
            this.comboxpay = new System.Windows.Forms.ComboBox();
            this.txtPriceSum = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.labelBase9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.cbPurManName = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.date_createtine = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.datePurTime = new Evsatra.Base.UserCrl.BaseCrl.DateTimeEx(this.components);
            this.labelBase14 = new System.Windows.Forms.Label();
            this.btnSavePurMain = new System.Windows.Forms.Button();
            this.lbMark = new System.Windows.Forms.Label();
            this.txtPurNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase6 = new System.Windows.Forms.Label();
            this.btnAudit = new System.Windows.Forms.Button();
            this.btnAddPayMain = new System.Windows.Forms.Button();
            this.panelTTop = new System.Windows.Forms.Panel();
            this.btn_tiqu = new System.Windows.Forms.Button();
            this.btn_tijiao = new System.Windows.Forms.Button();
            this.lblGoodCodeTip = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_del = new System.Windows.Forms.Button();
            this.cbALL = new System.Windows.Forms.CheckBox();
            this.gridControlData = new Evsatra.Base.UserCrl.BaseCrl.DevGridControlEx();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMinPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.cmsMain.SuspendLayout();
            this.gbMain.SuspendLayout();
            this.panelTTop.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvMinPrice
            // 
            this.dgvMinPrice.AllowUserToAddRows = false;
            this.dgvMinPrice.AllowUserToDeleteRows = false;
            this.dgvMinPrice.AllowUserToResizeRows = false;
            this.dgvMinPrice.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvMinPrice.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMinPrice.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMinPrice.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMinPrice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMinPrice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SupplierID,
            this.GoodName,
            this.BatchNo,
            this.SupplierName,
            this.Price,
            this.GoodArrTime,
            this.Quantity,
            this.ToTalAmt,
            this.OrdNo,
            this.InStkNo});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMinPrice.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMinPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMinPrice.EnableHeadersVisualStyles = false;
            this.dgvMinPrice.GridColor = System.Drawing.SystemColors.InactiveBorder;
            this.dgvMinPrice.Location = new System.Drawing.Point(3, 17);
            this.dgvMinPrice.MultiSelect = false;
            this.dgvMinPrice.Name = "dgvMinPrice";
            this.dgvMinPrice.ReadOnly = true;
            this.dgvMinPrice.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvMinPrice.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvMinPrice.RowHeadersVisible = false;
            this.dgvMinPrice.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvMinPrice.RowTemplate.Height = 23;
            this.dgvMinPrice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMinPrice.Size = new System.Drawing.Size(852, 100);
            this.dgvMinPrice.Sort = new string[] {
        "SupplierID",
        ""};
            this.dgvMinPrice.TabIndex = 0;
            // 
            // SupplierID
            // 
            this.SupplierID.DataPropertyName = "SupplierID";
            this.SupplierID.HeaderText = "供应商ID";
            this.SupplierID.Name = "SupplierID";
            this.SupplierID.ReadOnly = true;
            this.SupplierID.Visible = false;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "商品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            this.GoodName.Width = 150;
            // 
            // BatchNo
            // 
            this.BatchNo.DataPropertyName = "BatchNo";
            this.BatchNo.HeaderText = "批号";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.ReadOnly = true;
            // 
            // SupplierName
            // 
            this.SupplierName.DataPropertyName = "SupplierName";
            this.SupplierName.HeaderText = "供应商";
            this.SupplierName.Name = "SupplierName";
            this.SupplierName.ReadOnly = true;
            this.SupplierName.Width = 170;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            this.Price.HeaderText = "价格";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            // 
            // GoodArrTime
            // 
            this.GoodArrTime.DataPropertyName = "GoodArrTime";
            this.GoodArrTime.HeaderText = "日期";
            this.GoodArrTime.Name = "GoodArrTime";
            this.GoodArrTime.ReadOnly = true;
            this.GoodArrTime.Width = 120;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            this.Quantity.HeaderText = "数量";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            // 
            // ToTalAmt
            // 
            this.ToTalAmt.DataPropertyName = "ToTalAmt";
            this.ToTalAmt.HeaderText = "采购金额";
            this.ToTalAmt.Name = "ToTalAmt";
            this.ToTalAmt.ReadOnly = true;
            // 
            // OrdNo
            // 
            this.OrdNo.DataPropertyName = "OrdNo";
            this.OrdNo.HeaderText = "采购单号";
            this.OrdNo.Name = "OrdNo";
            this.OrdNo.ReadOnly = true;
            this.OrdNo.Width = 160;
            // 
            // InStkNo
            // 
            this.InStkNo.DataPropertyName = "InStkNo";
            this.InStkNo.HeaderText = "验收单号";
            this.InStkNo.Name = "InStkNo";
            this.InStkNo.ReadOnly = true;
            this.InStkNo.Width = 160;
            // 
            // error
            // 
            this.error.ContainerControl = this;
            // 
            // cmsMain
            // 
            this.cmsMain.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmItemSelect,
            this.tsmItemFirstApv,
            this.toolStripMenuItem1,
            this.tsmItemAdd,
            this.tsmItemAutoAdd,
            this.toolStripMenuItem2,
            this.tsmItemDelete,
            this.tsmItemClearRecord});
            this.cmsMain.Name = "contextMenuStrip1";
            this.cmsMain.Size = new System.Drawing.Size(125, 148);
            // 
            // tsmItemSelect
            // 
            this.tsmItemSelect.Name = "tsmItemSelect";
            this.tsmItemSelect.Size = new System.Drawing.Size(124, 22);
            this.tsmItemSelect.Text = "选择";
            // 
            // tsmItemFirstApv
            // 
            this.tsmItemFirstApv.Name = "tsmItemFirstApv";
            this.tsmItemFirstApv.Size = new System.Drawing.Size(124, 22);
            this.tsmItemFirstApv.Text = "首营";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(121, 6);
            // 
            // tsmItemAdd
            // 
            this.tsmItemAdd.Name = "tsmItemAdd";
            this.tsmItemAdd.Size = new System.Drawing.Size(124, 22);
            this.tsmItemAdd.Text = "手动新增";
            // 
            // tsmItemAutoAdd
            // 
            this.tsmItemAutoAdd.Name = "tsmItemAutoAdd";
            this.tsmItemAutoAdd.Size = new System.Drawing.Size(124, 22);
            this.tsmItemAutoAdd.Text = "自动新增";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(121, 6);
            // 
            // tsmItemDelete
            // 
            this.tsmItemDelete.Name = "tsmItemDelete";
            this.tsmItemDelete.Size = new System.Drawing.Size(124, 22);
            this.tsmItemDelete.Text = "删除";
            // 
            // tsmItemClearRecord
            // 
            this.tsmItemClearRecord.Name = "tsmItemClearRecord";
            this.tsmItemClearRecord.Size = new System.Drawing.Size(124, 22);
            this.tsmItemClearRecord.Text = "清空记录";
            // 
            // timerMain
            // 
            this.timerMain.Interval = 1000;
            // 
            // background_GetOrder
            // 
            this.background_GetOrder.WorkerReportsProgress = true;
            this.background_GetOrder.WorkerSupportsCancellation = true;
            // 
            // btnBillImport
            // 
            this.btnBillImport.Enabled = false;
            this.btnBillImport.Location = new System.Drawing.Point(951, 40);
            this.btnBillImport.Name = "btnBillImport";
            this.btnBillImport.Size = new System.Drawing.Size(75, 23);
            this.btnBillImport.TabIndex = 602;
            this.btnBillImport.Text = "导入商品";
            this.btnBillImport.UseVisualStyleBackColor = true;
            this.btnBillImport.Click += new System.EventHandler(this.btnBillImport_Click);
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(292, 11);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Size = new System.Drawing.Size(138, 21);
            this.txtSupplier.TabIndex = 0;
            this.txtSupplier.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSupplier_KeyPress);
            // 
            // btnSupplier
            // 
            this.btnSupplier.Location = new System.Drawing.Point(447, 10);
            this.btnSupplier.Name = "btnSupplier";
            this.btnSupplier.Size = new System.Drawing.Size(27, 23);
            this.btnSupplier.TabIndex = 1;
            this.btnSupplier.Text = "...";
            this.btnSupplier.UseVisualStyleBackColor = true;
            this.btnSupplier.Click += new System.EventHandler(this.btnSupplier_Click);
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.Transparent;
            this.gbMain.Controls.Add(this.comboxshnehe);
            this.gbMain.Controls.Add(this.comboxpay);
            this.gbMain.Controls.Add(this.txtPriceSum);
            this.gbMain.Controls.Add(this.label8);
            this.gbMain.Controls.Add(this.btnBillImport);
            this.gbMain.Controls.Add(this.txtSupplier);
            this.gbMain.Controls.Add(this.btnSupplier);
            this.gbMain.Controls.Add(this.labelBase9);
            this.gbMain.Controls.Add(this.label7);
            this.gbMain.Controls.Add(this.label6);
            this.gbMain.Controls.Add(this.labelBase4);
            this.gbMain.Controls.Add(this.cbPurManName);
            this.gbMain.Controls.Add(this.labelBase2);
            this.gbMain.Controls.Add(this.date_createtine);
            this.gbMain.Controls.Add(this.label3);
            this.gbMain.Controls.Add(this.datePurTime);
            this.gbMain.Controls.Add(this.labelBase14);
            this.gbMain.Controls.Add(this.btnSavePurMain);
            this.gbMain.Controls.Add(this.lbMark);
            this.gbMain.Controls.Add(this.txtPurNo);
            this.gbMain.Controls.Add(this.labelBase6);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbMain.Location = new System.Drawing.Point(0, 32);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(1113, 68);
            this.gbMain.TabIndex = 172;
            this.gbMain.TabStop = false;
            this.gbMain.Text = "主信息";
            // 
            // comboxshnehe
            // 
            this.comboxshnehe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboxshnehe.FormattingEnabled = true;
            this.comboxshnehe.Location = new System.Drawing.Point(549, 43);
            this.comboxshnehe.Name = "comboxshnehe";
            this.comboxshnehe.Size = new System.Drawing.Size(157, 20);
            this.comboxshnehe.TabIndex = 176;
            // 
            // comboxpay
            // 
            this.comboxpay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboxpay.FormattingEnabled = true;
            this.comboxpay.Location = new System.Drawing.Point(293, 42);
            this.comboxpay.Name = "comboxpay";
            this.comboxpay.Size = new System.Drawing.Size(164, 20);
            this.comboxpay.TabIndex = 605;
            // 
            // txtPriceSum
            // 
            this.txtPriceSum.Location = new System.Drawing.Point(778, 42);
            this.txtPriceSum.Name = "txtPriceSum";
            this.txtPriceSum.ReadOnly = true;
            this.txtPriceSum.Size = new System.Drawing.Size(159, 21);
            this.txtPriceSum.TabIndex = 603;
            this.txtPriceSum.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(720, 46);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 12);
            this.label8.TabIndex = 604;
            this.label8.Text = "合计金额:";
            // 
            // labelBase9
            // 
            this.labelBase9.AutoSize = true;
            this.labelBase9.ForeColor = System.Drawing.Color.Red;
            this.labelBase9.Location = new System.Drawing.Point(434, 15);
            this.labelBase9.Name = "labelBase9";
            this.labelBase9.Size = new System.Drawing.Size(11, 12);
            this.labelBase9.TabIndex = 8;
            this.labelBase9.Text = "*";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(489, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 12);
            this.label7.TabIndex = 36;
            this.label7.Text = "审批人:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(239, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 36;
            this.label6.Text = "付款人:";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(725, 15);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(47, 12);
            this.labelBase4.TabIndex = 36;
            this.labelBase4.Text = "制单人:";
            // 
            // cbPurManName
            // 
            this.cbPurManName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cbPurManName.Enabled = false;
            this.cbPurManName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbPurManName.Location = new System.Drawing.Point(778, 11);
            this.cbPurManName.Name = "cbPurManName";
            this.cbPurManName.SelectedValueEX = null;
            this.cbPurManName.SelectedValueEX_Int = null;
            this.cbPurManName.SelectedValueEX_Str = "";
            this.cbPurManName.Size = new System.Drawing.Size(159, 20);
            this.cbPurManName.TabIndex = 3;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(240, 16);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(47, 12);
            this.labelBase2.TabIndex = 41;
            this.labelBase2.Text = "供应商:";
            // 
            // date_createtine
            // 
            this.date_createtine.CalendarFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.date_createtine.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.date_createtine.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(200)))), ((int)(((byte)(240)))));
            this.date_createtine.CalendarTitleForeColor = System.Drawing.SystemColors.ControlText;
            this.date_createtine.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(246)))));
            this.date_createtine.CustomFormat = "yyyy-MM-dd HH:mm";
            this.date_createtine.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.date_createtine.Location = new System.Drawing.Point(549, 10);
            this.date_createtine.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.date_createtine.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.date_createtine.Name = "date_createtine";
            this.date_createtine.Size = new System.Drawing.Size(157, 21);
            this.date_createtine.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(487, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 32;
            this.label3.Text = "制单时间:";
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
            this.datePurTime.Location = new System.Drawing.Point(69, 42);
            this.datePurTime.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
            this.datePurTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.datePurTime.Name = "datePurTime";
            this.datePurTime.Size = new System.Drawing.Size(140, 21);
            this.datePurTime.TabIndex = 2;
            // 
            // labelBase14
            // 
            this.labelBase14.AutoSize = true;
            this.labelBase14.Location = new System.Drawing.Point(7, 46);
            this.labelBase14.Name = "labelBase14";
            this.labelBase14.Size = new System.Drawing.Size(59, 12);
            this.labelBase14.TabIndex = 32;
            this.labelBase14.Text = "结算时间:";
            // 
            // btnSavePurMain
            // 
            this.btnSavePurMain.Enabled = false;
            this.btnSavePurMain.Location = new System.Drawing.Point(951, 7);
            this.btnSavePurMain.Name = "btnSavePurMain";
            this.btnSavePurMain.Size = new System.Drawing.Size(75, 23);
            this.btnSavePurMain.TabIndex = 5;
            this.btnSavePurMain.Text = "保存主信息";
            this.btnSavePurMain.UseVisualStyleBackColor = true;
            this.btnSavePurMain.Click += new System.EventHandler(this.btnSavePurMain_Click);
            // 
            // lbMark
            // 
            this.lbMark.AutoSize = true;
            this.lbMark.ForeColor = System.Drawing.Color.Red;
            this.lbMark.Location = new System.Drawing.Point(214, 15);
            this.lbMark.Name = "lbMark";
            this.lbMark.Size = new System.Drawing.Size(11, 12);
            this.lbMark.TabIndex = 16;
            this.lbMark.Text = "*";
            // 
            // txtPurNo
            // 
            this.txtPurNo.Location = new System.Drawing.Point(69, 11);
            this.txtPurNo.Name = "txtPurNo";
            this.txtPurNo.ReadOnly = true;
            this.txtPurNo.Size = new System.Drawing.Size(141, 21);
            this.txtPurNo.TabIndex = 9;
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(11, 15);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(59, 12);
            this.labelBase6.TabIndex = 14;
            this.labelBase6.Text = "结算单号:";
            // 
            // btnAudit
            // 
            this.btnAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAudit.Enabled = false;
            this.btnAudit.Location = new System.Drawing.Point(1009, 5);
            this.btnAudit.Name = "btnAudit";
            this.btnAudit.Size = new System.Drawing.Size(75, 23);
            this.btnAudit.TabIndex = 165;
            this.btnAudit.Text = "提交并审核";
            this.btnAudit.UseVisualStyleBackColor = true;
            this.btnAudit.Click += new System.EventHandler(this.btnAudit_Click);
            // 
            // btnAddPayMain
            // 
            this.btnAddPayMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPayMain.Location = new System.Drawing.Point(748, 5);
            this.btnAddPayMain.Name = "btnAddPayMain";
            this.btnAddPayMain.Size = new System.Drawing.Size(75, 23);
            this.btnAddPayMain.TabIndex = 0;
            this.btnAddPayMain.Text = "新增付款";
            this.btnAddPayMain.UseVisualStyleBackColor = true;
            this.btnAddPayMain.Click += new System.EventHandler(this.btnAddPayMain_Click);
            // 
            // panelTTop
            // 
            this.panelTTop.BackColor = System.Drawing.Color.Transparent;
            this.panelTTop.Controls.Add(this.btnAudit);
            this.panelTTop.Controls.Add(this.btn_tiqu);
            this.panelTTop.Controls.Add(this.btn_tijiao);
            this.panelTTop.Controls.Add(this.btnAddPayMain);
            this.panelTTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTTop.Location = new System.Drawing.Point(0, 0);
            this.panelTTop.Name = "panelTTop";
            this.panelTTop.Size = new System.Drawing.Size(1113, 32);
            this.panelTTop.TabIndex = 171;
            // 
            // btn_tiqu
            // 
            this.btn_tiqu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_tiqu.Location = new System.Drawing.Point(835, 5);
            this.btn_tiqu.Name = "btn_tiqu";
            this.btn_tiqu.Size = new System.Drawing.Size(75, 23);
            this.btn_tiqu.TabIndex = 0;
            this.btn_tiqu.Text = "提取草稿";
            this.btn_tiqu.UseVisualStyleBackColor = true;
            this.btn_tiqu.Click += new System.EventHandler(this.btn_tiqu_Click);
            // 
            // btn_tijiao
            // 
            this.btn_tijiao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_tijiao.Location = new System.Drawing.Point(922, 5);
            this.btn_tijiao.Name = "btn_tijiao";
            this.btn_tijiao.Size = new System.Drawing.Size(75, 23);
            this.btn_tijiao.TabIndex = 0;
            this.btn_tijiao.Text = "保存草稿";
            this.btn_tijiao.UseVisualStyleBackColor = true;
            this.btn_tijiao.Click += new System.EventHandler(this.btn_tijiao_Click);
            // 
            // lblGoodCodeTip
            // 
            this.lblGoodCodeTip.AutoSize = true;
            this.lblGoodCodeTip.BackColor = System.Drawing.Color.Transparent;
            this.lblGoodCodeTip.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGoodCodeTip.ForeColor = System.Drawing.Color.YellowGreen;
            this.lblGoodCodeTip.Location = new System.Drawing.Point(46, 90);
            this.lblGoodCodeTip.Name = "lblGoodCodeTip";
            this.lblGoodCodeTip.Size = new System.Drawing.Size(119, 38);
            this.lblGoodCodeTip.TabIndex = 175;
            this.lblGoodCodeTip.Text = "123456";
            this.lblGoodCodeTip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblGoodCodeTip.Visible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_del);
            this.panel1.Controls.Add(this.cbALL);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 460);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1113, 31);
            this.panel1.TabIndex = 176;
            // 
            // btn_del
            // 
            this.btn_del.Location = new System.Drawing.Point(88, 4);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(67, 23);
            this.btn_del.TabIndex = 42;
            this.btn_del.Text = "删除";
            this.btn_del.UseVisualStyleBackColor = true;
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // cbALL
            // 
            this.cbALL.AutoSize = true;
            this.cbALL.BackColor = System.Drawing.Color.Transparent;
            this.cbALL.Location = new System.Drawing.Point(30, 8);
            this.cbALL.Name = "cbALL";
            this.cbALL.Size = new System.Drawing.Size(48, 16);
            this.cbALL.TabIndex = 40;
            this.cbALL.Text = "全选";
            this.cbALL.UseVisualStyleBackColor = false;
            this.cbALL.CheckedChanged += new System.EventHandler(this.cbALL_CheckedChanged);
            this.cbALL.Click += new System.EventHandler(this.cbALL_Click);
            // 
            // gridControlData
            // 
            this.gridControlData.ContextMenuStrip = this.cmsMain;
            this.gridControlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlData.Location = new System.Drawing.Point(0, 0);
            this.gridControlData.MainView = this.gridViewData;
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.gridControlData.Size = new System.Drawing.Size(1113, 360);
            this.gridControlData.TabIndex = 181;
            this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewData});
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
            this.gridViewData.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewData_RowCellClick_1);
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gridControlData);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 100);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1113, 360);
            this.panel2.TabIndex = 182;
            // 
            // UcPayMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblGoodCodeTip);
            this.Controls.Add(this.gbMain);
            this.Controls.Add(this.panelTTop);
            this.Name = "UcPayMain";
            this.Size = new System.Drawing.Size(1113, 491);
            this.Load += new System.EventHandler(this.UcPayMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMinPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.cmsMain.ResumeLayout(false);
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            this.panelTTop.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvMinPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodArrTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn ToTalAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrdNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn InStkNo;
        private System.Windows.Forms.ErrorProvider error;
        private System.Windows.Forms.ContextMenuStrip cmsMain;
        private System.Windows.Forms.ToolStripMenuItem tsmItemSelect;
        private System.Windows.Forms.ToolStripMenuItem tsmItemFirstApv;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmItemAdd;
        private System.Windows.Forms.ToolStripMenuItem tsmItemAutoAdd;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem tsmItemDelete;
        private System.Windows.Forms.ToolStripMenuItem tsmItemClearRecord;
        private System.Windows.Forms.GroupBox gbMain;
        private System.Windows.Forms.Button btnBillImport;
        private System.Windows.Forms.Button btnSupplier;
        private System.Windows.Forms.Label labelBase9;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label labelBase14;
        private System.Windows.Forms.Label lbMark;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Panel panelTTop;
        private System.Windows.Forms.Button btnAudit;
        private System.Windows.Forms.Button btnAddPayMain;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer timerMain;
        private System.ComponentModel.BackgroundWorker background_GetOrder;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnSavePurMain;
        private System.Windows.Forms.Label lblGoodCodeTip;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        public Evsatra.Base.UserCrl.BaseCrl.DevGridControlEx gridControlData;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.CheckBox cbALL;
        public Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSupplier;
        public Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cbPurManName;
        public Evsatra.Base.UserCrl.BaseCrl.DateTimeEx datePurTime;
        public Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtPurNo;
        public Evsatra.Base.UserCrl.BaseCrl.DateTimeEx date_createtine;
        public Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtPriceSum;
        public System.Windows.Forms.ComboBox comboxshnehe;
        public System.Windows.Forms.ComboBox comboxpay;
        private System.Windows.Forms.Button btn_tijiao;
        private System.Windows.Forms.Button btn_del;
        private System.Windows.Forms.Button btn_tiqu;
    }
}
