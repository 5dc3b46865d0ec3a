namespace Evsatra.Frm.TradeManage.RtnOut
{
    partial class UcRtnOutList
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelBottom_list = new System.Windows.Forms.Panel();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.btnSetColumn = new System.Windows.Forms.Button();
            this.panelTop_list = new System.Windows.Forms.Panel();
            this.btnReport = new System.Windows.Forms.Button();
            this.timeSpan1 = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.txtRtnNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase6 = new System.Windows.Forms.Label();
            this.txtBatchNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.txtFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.btnSupplier = new System.Windows.Forms.Button();
            this.txtSupplier = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.btnSearchEx = new System.Windows.Forms.Button();
            this.btnSearch_list = new System.Windows.Forms.Button();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.dgvRtnList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DrugName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MftDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UsefulDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsRetailUnit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnqlfQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QlfQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnqlfRsn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FaceQlty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackCase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StdGoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QltyCase = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VerifyRst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackLevel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PackRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MonCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrdTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.State = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ucQuery = new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate();
            this.btnSelectGoodCode = new System.Windows.Forms.Button();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.panelBottom_list.SuspendLayout();
            this.panelTop_list.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRtnList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom_list
            // 
            this.panelBottom_list.Controls.Add(this.page);
            this.panelBottom_list.Controls.Add(this.btnSetColumn);
            this.panelBottom_list.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom_list.Location = new System.Drawing.Point(0, 447);
            this.panelBottom_list.Name = "panelBottom_list";
            this.panelBottom_list.Size = new System.Drawing.Size(980, 32);
            this.panelBottom_list.TabIndex = 2;
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Text;
            this.page.Location = new System.Drawing.Point(570, 1);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(408, 31);
            this.page.TabIndex = 0;
            this.page.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.ImageBeforeText;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // btnSetColumn
            // 
            this.btnSetColumn.Location = new System.Drawing.Point(8, 4);
            this.btnSetColumn.Name = "btnSetColumn";
            this.btnSetColumn.Size = new System.Drawing.Size(75, 23);
            this.btnSetColumn.TabIndex = 52;
            this.btnSetColumn.Text = "设 置 列";
            this.btnSetColumn.UseVisualStyleBackColor = true;
            this.btnSetColumn.Click += new System.EventHandler(this.btnSetColumn_Click);
            // 
            // panelTop_list
            // 
            this.panelTop_list.BackColor = System.Drawing.Color.Transparent;
            this.panelTop_list.Controls.Add(this.btnSelectGoodCode);
            this.panelTop_list.Controls.Add(this.txtGoodCode);
            this.panelTop_list.Controls.Add(this.label1);
            this.panelTop_list.Controls.Add(this.btnReport);
            this.panelTop_list.Controls.Add(this.timeSpan1);
            this.panelTop_list.Controls.Add(this.labelBase5);
            this.panelTop_list.Controls.Add(this.txtRtnNo);
            this.panelTop_list.Controls.Add(this.labelBase6);
            this.panelTop_list.Controls.Add(this.txtBatchNo);
            this.panelTop_list.Controls.Add(this.labelBase4);
            this.panelTop_list.Controls.Add(this.txtFactory);
            this.panelTop_list.Controls.Add(this.labelBase3);
            this.panelTop_list.Controls.Add(this.btnSupplier);
            this.panelTop_list.Controls.Add(this.txtSupplier);
            this.panelTop_list.Controls.Add(this.labelBase2);
            this.panelTop_list.Controls.Add(this.btnSearchEx);
            this.panelTop_list.Controls.Add(this.btnSearch_list);
            this.panelTop_list.Controls.Add(this.txtGoodName);
            this.panelTop_list.Controls.Add(this.labelBase1);
            this.panelTop_list.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop_list.Location = new System.Drawing.Point(0, 0);
            this.panelTop_list.Name = "panelTop_list";
            this.panelTop_list.Size = new System.Drawing.Size(980, 56);
            this.panelTop_list.TabIndex = 0;
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(864, 5);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 9;
            this.btnReport.Text = "导出报表";
            this.btnReport.UseVisualStyleBackColor = true;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // timeSpan1
            // 
            this.timeSpan1.BackColor = System.Drawing.Color.Transparent;
            this.timeSpan1.customFormat = "yyyy-MM-dd";
            this.timeSpan1.EndDate = new System.DateTime(2012, 12, 4, 23, 59, 59, 0);
            this.timeSpan1.Location = new System.Drawing.Point(443, 28);
            this.timeSpan1.Margin = new System.Windows.Forms.Padding(0);
            this.timeSpan1.Name = "timeSpan1";
            this.timeSpan1.Size = new System.Drawing.Size(263, 27);
            this.timeSpan1.StartDate = new System.DateTime(2012, 12, 4, 0, 0, 0, 0);
            this.timeSpan1.TabIndex = 6;
            this.timeSpan1.eventTimeSpanChanged += new Evsatra.Base.UserCrl.BaseCrl.TimeSpan.TimeSpanChanged(this.timeSpan1_eventTimeSpanChanged);
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(387, 35);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(59, 12);
            this.labelBase5.TabIndex = 51;
            this.labelBase5.Text = "退货日期:";
            // 
            // txtRtnNo
            // 
            this.txtRtnNo.Location = new System.Drawing.Point(58, 6);
            this.txtRtnNo.Name = "txtRtnNo";
            this.txtRtnNo.Size = new System.Drawing.Size(133, 21);
            this.txtRtnNo.TabIndex = 0;
            this.txtRtnNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(1, 10);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(59, 12);
            this.labelBase6.TabIndex = 49;
            this.labelBase6.Text = "退货单号:";
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.Location = new System.Drawing.Point(249, 31);
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(133, 21);
            this.txtBatchNo.TabIndex = 5;
            this.txtBatchNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(210, 34);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(41, 12);
            this.labelBase4.TabIndex = 49;
            this.labelBase4.Text = "批 号:";
            // 
            // txtFactory
            // 
            this.txtFactory.Location = new System.Drawing.Point(58, 29);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.Size = new System.Drawing.Size(133, 21);
            this.txtFactory.TabIndex = 2;
            this.txtFactory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(1, 33);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(59, 12);
            this.labelBase3.TabIndex = 47;
            this.labelBase3.Text = "生产厂家:";
            // 
            // btnSupplier
            // 
            this.btnSupplier.Location = new System.Drawing.Point(562, 5);
            this.btnSupplier.Name = "btnSupplier";
            this.btnSupplier.Size = new System.Drawing.Size(27, 23);
            this.btnSupplier.TabIndex = 4;
            this.btnSupplier.Text = "...";
            this.btnSupplier.UseVisualStyleBackColor = true;
            this.btnSupplier.Click += new System.EventHandler(this.btnSupplier_Click);
            // 
            // txtSupplier
            // 
            this.txtSupplier.Location = new System.Drawing.Point(443, 6);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.Size = new System.Drawing.Size(120, 21);
            this.txtSupplier.TabIndex = 3;
            this.txtSupplier.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(399, 10);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(47, 12);
            this.labelBase2.TabIndex = 45;
            this.labelBase2.Text = "供应商:";
            // 
            // btnSearchEx
            // 
            this.btnSearchEx.Location = new System.Drawing.Point(864, 29);
            this.btnSearchEx.Name = "btnSearchEx";
            this.btnSearchEx.Size = new System.Drawing.Size(75, 23);
            this.btnSearchEx.TabIndex = 8;
            this.btnSearchEx.Text = "高级查询";
            this.btnSearchEx.UseVisualStyleBackColor = true;
            this.btnSearchEx.Click += new System.EventHandler(this.btnSearchEx_Click);
            // 
            // btnSearch_list
            // 
            this.btnSearch_list.Location = new System.Drawing.Point(783, 29);
            this.btnSearch_list.Name = "btnSearch_list";
            this.btnSearch_list.Size = new System.Drawing.Size(75, 23);
            this.btnSearch_list.TabIndex = 7;
            this.btnSearch_list.Text = "查 询";
            this.btnSearch_list.UseVisualStyleBackColor = true;
            this.btnSearch_list.Click += new System.EventHandler(this.btnSearch_list_Click);
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(249, 6);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(129, 21);
            this.txtGoodName.TabIndex = 1;
            this.txtGoodName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Control_KeyDown);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(192, 10);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(59, 12);
            this.labelBase1.TabIndex = 3;
            this.labelBase1.Text = "商品名称:";
            // 
            // dgvRtnList
            // 
            this.dgvRtnList.AllowUserToOrderColumns = true;
            this.dgvRtnList.AllowUserToResizeRows = false;
            this.dgvRtnList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvRtnList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRtnList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRtnList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRtnList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRtnList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodCode,
            this.GoodName,
            this.Factory,
            this.DrugName,
            this.BatchNo,
            this.MftDate,
            this.UsefulDate,
            this.Unit,
            this.IsRetailUnit,
            this.Quantity,
            this.UnqlfQty,
            this.QlfQty,
            this.Price,
            this.RetailPrice,
            this.dataGridViewTextBoxColumn2,
            this.UnqlfRsn,
            this.ID,
            this.FaceQlty,
            this.PackCase,
            this.GoodType,
            this.StdGoodCode,
            this.QltyCase,
            this.VerifyRst,
            this.PackLevel,
            this.PackRate,
            this.MonCode,
            this.TrdTime,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.State,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRtnList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRtnList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRtnList.EnableHeadersVisualStyles = false;
            this.dgvRtnList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvRtnList.Location = new System.Drawing.Point(0, 56);
            this.dgvRtnList.MultiSelect = false;
            this.dgvRtnList.Name = "dgvRtnList";
            this.dgvRtnList.ReadOnly = true;
            this.dgvRtnList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRtnList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRtnList.RowHeadersVisible = false;
            this.dgvRtnList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvRtnList.RowTemplate.Height = 23;
            this.dgvRtnList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRtnList.Size = new System.Drawing.Size(980, 391);
            this.dgvRtnList.Sort = new string[] {
        "GoodCode",
        null};
            this.dgvRtnList.TabIndex = 1;
            this.dgvRtnList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRtnList_CellDoubleClick);
            this.dgvRtnList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvRtnList_BindingDataSourceChanged);
            this.dgvRtnList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRtnList_CellFormatting);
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
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            // 
            // DrugName
            // 
            this.DrugName.DataPropertyName = "DrugName";
            this.DrugName.HeaderText = "药品名称";
            this.DrugName.Name = "DrugName";
            this.DrugName.ReadOnly = true;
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
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            // 
            // IsRetailUnit
            // 
            this.IsRetailUnit.DataPropertyName = "IsRetailUnit";
            this.IsRetailUnit.HeaderText = "是否拆零单位";
            this.IsRetailUnit.Name = "IsRetailUnit";
            this.IsRetailUnit.ReadOnly = true;
            // 
            // Quantity
            // 
            this.Quantity.DataPropertyName = "Quantity";
            this.Quantity.HeaderText = "数量";
            this.Quantity.Name = "Quantity";
            this.Quantity.ReadOnly = true;
            // 
            // UnqlfQty
            // 
            this.UnqlfQty.DataPropertyName = "UnqlfQty";
            this.UnqlfQty.HeaderText = "不合格数量";
            this.UnqlfQty.Name = "UnqlfQty";
            this.UnqlfQty.ReadOnly = true;
            // 
            // QlfQty
            // 
            this.QlfQty.DataPropertyName = "QlfQty";
            this.QlfQty.HeaderText = "合格数量";
            this.QlfQty.Name = "QlfQty";
            this.QlfQty.ReadOnly = true;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            this.Price.HeaderText = "最新进价";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            // 
            // RetailPrice
            // 
            this.RetailPrice.DataPropertyName = "RetailPrice";
            this.RetailPrice.HeaderText = "最新拆零进价";
            this.RetailPrice.Name = "RetailPrice";
            this.RetailPrice.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "TotalAmt";
            this.dataGridViewTextBoxColumn2.HeaderText = "合计金额";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // UnqlfRsn
            // 
            this.UnqlfRsn.DataPropertyName = "UnqlfRsn";
            this.UnqlfRsn.HeaderText = "不合格原因";
            this.UnqlfRsn.Name = "UnqlfRsn";
            this.UnqlfRsn.ReadOnly = true;
            this.UnqlfRsn.Visible = false;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // FaceQlty
            // 
            this.FaceQlty.DataPropertyName = "FaceQlty";
            this.FaceQlty.HeaderText = "外观质量";
            this.FaceQlty.Name = "FaceQlty";
            this.FaceQlty.ReadOnly = true;
            this.FaceQlty.Visible = false;
            // 
            // PackCase
            // 
            this.PackCase.DataPropertyName = "PackCase";
            this.PackCase.HeaderText = "包装情况";
            this.PackCase.Name = "PackCase";
            this.PackCase.ReadOnly = true;
            this.PackCase.Visible = false;
            // 
            // GoodType
            // 
            this.GoodType.DataPropertyName = "GoodType";
            this.GoodType.HeaderText = "商品类型";
            this.GoodType.Name = "GoodType";
            this.GoodType.ReadOnly = true;
            this.GoodType.Visible = false;
            // 
            // StdGoodCode
            // 
            this.StdGoodCode.DataPropertyName = "StdGoodCode";
            this.StdGoodCode.HeaderText = "商品标准编码";
            this.StdGoodCode.Name = "StdGoodCode";
            this.StdGoodCode.ReadOnly = true;
            this.StdGoodCode.Visible = false;
            this.StdGoodCode.Width = 120;
            // 
            // QltyCase
            // 
            this.QltyCase.DataPropertyName = "QltyCase";
            this.QltyCase.HeaderText = "质量状况";
            this.QltyCase.Name = "QltyCase";
            this.QltyCase.ReadOnly = true;
            this.QltyCase.Visible = false;
            // 
            // VerifyRst
            // 
            this.VerifyRst.DataPropertyName = "VerifyRst";
            this.VerifyRst.HeaderText = "验收结论";
            this.VerifyRst.Name = "VerifyRst";
            this.VerifyRst.ReadOnly = true;
            this.VerifyRst.Visible = false;
            // 
            // PackLevel
            // 
            this.PackLevel.DataPropertyName = "PackLevel";
            this.PackLevel.HeaderText = "包装级别";
            this.PackLevel.Name = "PackLevel";
            this.PackLevel.ReadOnly = true;
            this.PackLevel.Visible = false;
            // 
            // PackRate
            // 
            this.PackRate.DataPropertyName = "PackRate";
            this.PackRate.HeaderText = "包装比例";
            this.PackRate.Name = "PackRate";
            this.PackRate.ReadOnly = true;
            this.PackRate.Visible = false;
            // 
            // MonCode
            // 
            this.MonCode.DataPropertyName = "MonCode";
            this.MonCode.HeaderText = "监管码";
            this.MonCode.Name = "MonCode";
            this.MonCode.ReadOnly = true;
            this.MonCode.Visible = false;
            // 
            // TrdTime
            // 
            this.TrdTime.DataPropertyName = "TrdTime";
            this.TrdTime.HeaderText = "交易时间";
            this.TrdTime.Name = "TrdTime";
            this.TrdTime.ReadOnly = true;
            this.TrdTime.Visible = false;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "FirstChkTime";
            this.dataGridViewTextBoxColumn3.HeaderText = "首次审核时间";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Visible = false;
            this.dataGridViewTextBoxColumn3.Width = 120;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "AdjSubmitTime";
            this.dataGridViewTextBoxColumn4.HeaderText = "调整提交时间";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            this.dataGridViewTextBoxColumn4.Width = 120;
            // 
            // State
            // 
            this.State.DataPropertyName = "State";
            this.State.HeaderText = "状态";
            this.State.Name = "State";
            this.State.ReadOnly = true;
            this.State.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "SupplierID";
            this.dataGridViewTextBoxColumn5.HeaderText = "供商ID";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "SupplierName";
            this.dataGridViewTextBoxColumn6.HeaderText = "供应商";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Visible = false;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "InStkNo";
            this.dataGridViewTextBoxColumn7.HeaderText = "入库单号";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Visible = false;
            // 
            // ucQuery
            // 
            this.ucQuery.BackColor = System.Drawing.Color.Transparent;
            this.ucQuery.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucQuery.Location = new System.Drawing.Point(980, 0);
            this.ucQuery.Name = "ucQuery";
            this.ucQuery.Size = new System.Drawing.Size(20, 479);
            this.ucQuery.TabIndex = 41;
            // 
            // btnSelectGoodCode
            // 
            this.btnSelectGoodCode.Location = new System.Drawing.Point(831, 5);
            this.btnSelectGoodCode.Name = "btnSelectGoodCode";
            this.btnSelectGoodCode.Size = new System.Drawing.Size(27, 23);
            this.btnSelectGoodCode.TabIndex = 87;
            this.btnSelectGoodCode.Text = "...";
            this.btnSelectGoodCode.UseVisualStyleBackColor = true;
            this.btnSelectGoodCode.Click += new System.EventHandler(this.btnSelectGoodCode_Click);
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(721, 6);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(110, 21);
            this.txtGoodCode.TabIndex = 86;
            this.txtGoodCode.Leave += new System.EventHandler(this.txtGoodCode_Leave);
            this.txtGoodCode.MouseEnter += new System.EventHandler(this.txtGoodCode_MouseEnter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(602, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(119, 12);
            this.label1.TabIndex = 85;
            this.label1.Text = "商品码/条码/助记码:";
            // 
            // UcRtnOutList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvRtnList);
            this.Controls.Add(this.panelBottom_list);
            this.Controls.Add(this.panelTop_list);
            this.Controls.Add(this.ucQuery);
            this.Name = "UcRtnOutList";
            this.Size = new System.Drawing.Size(1000, 479);
            this.Load += new System.EventHandler(this.UcRtnList_Load);
            this.panelBottom_list.ResumeLayout(false);
            this.panelTop_list.ResumeLayout(false);
            this.panelTop_list.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRtnList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelBottom_list;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private System.Windows.Forms.Panel panelTop_list;
        private System.Windows.Forms.Button btnSearchEx;
        private System.Windows.Forms.Button btnSearch_list;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Button btnSupplier;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSupplier;
        private System.Windows.Forms.Label labelBase2;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvRtnList;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtBatchNo;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFactory;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn DrugName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MftDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn UsefulDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsRetailUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnqlfQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn QlfQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnqlfRsn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn FaceQlty;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackCase;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodType;
        private System.Windows.Forms.DataGridViewTextBoxColumn StdGoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn QltyCase;
        private System.Windows.Forms.DataGridViewTextBoxColumn VerifyRst;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn PackRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn MonCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrdTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn State;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.Button btnSetColumn;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan timeSpan1;
        private Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate ucQuery;
        private System.Windows.Forms.Button btnReport;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtRtnNo;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Button btnSelectGoodCode;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodCode;
        private System.Windows.Forms.Label label1;
    }
}
