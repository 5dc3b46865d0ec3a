namespace Evsatra.Frm.TradeManage.BuyIn
{
    partial class frmImportBillList
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.dgvBuyInList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.IsChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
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
            this.UnqlfRsn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.FaceQlty = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.PackCase = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.QltyCase = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.VerifyRst = new System.Windows.Forms.DataGridViewComboBoxColumn();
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
            this.BtnUseMonCode = new System.Windows.Forms.DataGridViewButtonColumn();
            this.DoesType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactoryAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbALL = new System.Windows.Forms.CheckBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.ucMonCode1 = new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode();
            this.btnCanelSync = new System.Windows.Forms.Button();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnHandSync = new System.Windows.Forms.Button();
            this.btnAutoSync = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyInList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.ucMonCode1);
            this.panelData.Controls.Add(this.dgvBuyInList);
            this.panelData.Margin = new System.Windows.Forms.Padding(4);
            this.panelData.Size = new System.Drawing.Size(890, 479);
            // 
            // lbTitle
            // 
            this.lbTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbTitle.Size = new System.Drawing.Size(67, 14);
            this.lbTitle.Text = "详细信息";
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnOk);
            this.panelBottom_Base.Controls.Add(this.btnCancel);
            this.panelBottom_Base.Controls.Add(this.cbALL);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 526);
            this.panelBottom_Base.Margin = new System.Windows.Forms.Padding(4);
            this.panelBottom_Base.Size = new System.Drawing.Size(892, 40);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.cbALL, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnOk, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Controls.Add(this.btnAutoSync);
            this.panelTop_Base.Controls.Add(this.btnCanelSync);
            this.panelTop_Base.Controls.Add(this.txtFilePath);
            this.panelTop_Base.Controls.Add(this.label1);
            this.panelTop_Base.Controls.Add(this.btnImport);
            this.panelTop_Base.Controls.Add(this.btnHandSync);
            this.panelTop_Base.Margin = new System.Windows.Forms.Padding(4);
            this.panelTop_Base.Size = new System.Drawing.Size(892, 47);
            this.panelTop_Base.Controls.SetChildIndex(this.panelTopLeft_Base, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.panelTopRight_Base, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.lbTitle, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.btnHandSync, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.btnImport, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.label1, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.txtFilePath, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.btnCanelSync, 0);
            this.panelTop_Base.Controls.SetChildIndex(this.btnAutoSync, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(863, 0);
            this.panelTopRight_Base.Margin = new System.Windows.Forms.Padding(4);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(882, 0);
            this.panelBottomRight_Base.Margin = new System.Windows.Forms.Padding(4);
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
            this.IsChecked,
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
            this.RetailRate,
            this.BtnUseMonCode,
            this.DoesType,
            this.ApvNo,
            this.FactoryAddr});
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
            this.dgvBuyInList.Location = new System.Drawing.Point(0, 0);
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
            this.dgvBuyInList.Size = new System.Drawing.Size(890, 479);
            this.dgvBuyInList.Sort = new string[] {
        "GoodCode",
        " "};
            this.dgvBuyInList.TabIndex = 3;
            this.dgvBuyInList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvBuyInList_BindingDataSourceChanged);
            this.dgvBuyInList.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvBuyInList_CellBeginEdit);
            this.dgvBuyInList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBuyInList_CellClick);
            this.dgvBuyInList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBuyInList_CellDoubleClick);
            this.dgvBuyInList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvBuyInList_CellFormatting);
            this.dgvBuyInList.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBuyInList_CellLeave);
            this.dgvBuyInList.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvBuyInList_CellValidating);
            this.dgvBuyInList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBuyInList_CellValueChanged);
            this.dgvBuyInList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvBuyInList_DataError);
            this.dgvBuyInList.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvBuyInList_EditingControlShowing);
            // 
            // IsChecked
            // 
            this.IsChecked.HeaderText = "";
            this.IsChecked.Name = "IsChecked";
            this.IsChecked.ReadOnly = true;
            this.IsChecked.Width = 30;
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
            this.Quantity.HeaderText = "送货数量";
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
            // 
            // UnqlfQty
            // 
            this.UnqlfQty.DataPropertyName = "UnqlfQty";
            this.UnqlfQty.HeaderText = "不合格数量";
            this.UnqlfQty.Name = "UnqlfQty";
            this.UnqlfQty.ReadOnly = true;
            this.UnqlfQty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.UnqlfQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // UnqlfRsn
            // 
            this.UnqlfRsn.DataPropertyName = "UnqlfRsn";
            this.UnqlfRsn.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.UnqlfRsn.HeaderText = "不合格原因";
            this.UnqlfRsn.Name = "UnqlfRsn";
            this.UnqlfRsn.ReadOnly = true;
            this.UnqlfRsn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // FaceQlty
            // 
            this.FaceQlty.DataPropertyName = "FaceQlty";
            this.FaceQlty.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.FaceQlty.HeaderText = "外观质量";
            this.FaceQlty.Name = "FaceQlty";
            this.FaceQlty.ReadOnly = true;
            this.FaceQlty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // PackCase
            // 
            this.PackCase.DataPropertyName = "PackCase";
            this.PackCase.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.PackCase.HeaderText = "包装情况";
            this.PackCase.Name = "PackCase";
            this.PackCase.ReadOnly = true;
            this.PackCase.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // QltyCase
            // 
            this.QltyCase.DataPropertyName = "QltyCase";
            this.QltyCase.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.QltyCase.HeaderText = "质量状况";
            this.QltyCase.Name = "QltyCase";
            this.QltyCase.ReadOnly = true;
            this.QltyCase.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // VerifyRst
            // 
            this.VerifyRst.DataPropertyName = "VerifyRst";
            this.VerifyRst.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.VerifyRst.HeaderText = "验收结论";
            this.VerifyRst.Name = "VerifyRst";
            this.VerifyRst.ReadOnly = true;
            this.VerifyRst.Resizable = System.Windows.Forms.DataGridViewTriState.True;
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
            // BtnUseMonCode
            // 
            this.BtnUseMonCode.HeaderText = "使用监管码";
            this.BtnUseMonCode.Name = "BtnUseMonCode";
            this.BtnUseMonCode.ReadOnly = true;
            this.BtnUseMonCode.Text = "使用监管码";
            this.BtnUseMonCode.UseColumnTextForButtonValue = true;
            // 
            // DoesType
            // 
            this.DoesType.DataPropertyName = "DoesType";
            this.DoesType.HeaderText = "剂型";
            this.DoesType.Name = "DoesType";
            this.DoesType.ReadOnly = true;
            this.DoesType.Visible = false;
            // 
            // ApvNo
            // 
            this.ApvNo.DataPropertyName = "ApvNo";
            this.ApvNo.HeaderText = "批准文号";
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.ReadOnly = true;
            this.ApvNo.Visible = false;
            // 
            // FactoryAddr
            // 
            this.FactoryAddr.DataPropertyName = "FactoryAddr";
            this.FactoryAddr.HeaderText = "产地";
            this.FactoryAddr.Name = "FactoryAddr";
            this.FactoryAddr.ReadOnly = true;
            this.FactoryAddr.Visible = false;
            // 
            // cbALL
            // 
            this.cbALL.AutoSize = true;
            this.cbALL.BackColor = System.Drawing.Color.Transparent;
            this.cbALL.Location = new System.Drawing.Point(17, 12);
            this.cbALL.Name = "cbALL";
            this.cbALL.Size = new System.Drawing.Size(48, 16);
            this.cbALL.TabIndex = 22;
            this.cbALL.Text = "全选";
            this.cbALL.UseVisualStyleBackColor = false;
            this.cbALL.CheckedChanged += new System.EventHandler(this.cbALL_CheckedChanged);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Location = new System.Drawing.Point(721, 8);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 23;
            this.btnOk.Text = "确 定";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(802, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 24;
            this.btnCancel.Text = "关 闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ucMonCode1
            // 
            this.ucMonCode1.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ucMonCode1.Location = new System.Drawing.Point(725, 265);
            this.ucMonCode1.Margin = new System.Windows.Forms.Padding(4);
            this.ucMonCode1.Model = null;
            this.ucMonCode1.Name = "ucMonCode1";
            this.ucMonCode1.OldHeigth = 0;
            this.ucMonCode1.OldWidth = 0;
            this.ucMonCode1.Size = new System.Drawing.Size(161, 195);
            this.ucMonCode1.strTrdID = null;
            this.ucMonCode1.strTrdNo = null;
            this.ucMonCode1.TabIndex = 25;
            this.ucMonCode1.Delete += new Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode.EventHandler(this.ucMonCode1_Delete);
            // 
            // btnCanelSync
            // 
            this.btnCanelSync.Location = new System.Drawing.Point(726, 15);
            this.btnCanelSync.Name = "btnCanelSync";
            this.btnCanelSync.Size = new System.Drawing.Size(75, 23);
            this.btnCanelSync.TabIndex = 31;
            this.btnCanelSync.Text = "取消匹配";
            this.btnCanelSync.UseVisualStyleBackColor = true;
            this.btnCanelSync.Click += new System.EventHandler(this.btnCanelSync_Click);
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(113, 17);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(351, 21);
            this.txtFilePath.TabIndex = 30;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(51, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 29;
            this.label1.Text = "订单文件";
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(480, 15);
            this.btnImport.Margin = new System.Windows.Forms.Padding(2);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(78, 22);
            this.btnImport.TabIndex = 27;
            this.btnImport.Text = "导入订单";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnHandSync
            // 
            this.btnHandSync.Location = new System.Drawing.Point(644, 15);
            this.btnHandSync.Margin = new System.Windows.Forms.Padding(2);
            this.btnHandSync.Name = "btnHandSync";
            this.btnHandSync.Size = new System.Drawing.Size(78, 22);
            this.btnHandSync.TabIndex = 26;
            this.btnHandSync.Text = "手动匹配";
            this.btnHandSync.UseVisualStyleBackColor = true;
            this.btnHandSync.Click += new System.EventHandler(this.btnHandSync_Click);
            // 
            // btnAutoSync
            // 
            this.btnAutoSync.Location = new System.Drawing.Point(562, 15);
            this.btnAutoSync.Margin = new System.Windows.Forms.Padding(2);
            this.btnAutoSync.Name = "btnAutoSync";
            this.btnAutoSync.Size = new System.Drawing.Size(78, 22);
            this.btnAutoSync.TabIndex = 32;
            this.btnAutoSync.Text = "自动匹配";
            this.btnAutoSync.UseVisualStyleBackColor = true;
            this.btnAutoSync.Click += new System.EventHandler(this.btnAutoSync_Click);
            // 
            // frmImportBillList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(892, 566);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmImportBillList";
            this.Text = "订单商品导入选择";
            this.Load += new System.EventHandler(this.frmImportBillList_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelBottom_Base.PerformLayout();
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBuyInList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvBuyInList;
        public System.Windows.Forms.CheckBox cbALL;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private Evsatra.Common.UserDataCrl.UcMonCode.UcMonCode ucMonCode1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsChecked;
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
        private System.Windows.Forms.DataGridViewComboBoxColumn UnqlfRsn;
        private System.Windows.Forms.DataGridViewComboBoxColumn FaceQlty;
        private System.Windows.Forms.DataGridViewComboBoxColumn PackCase;
        private System.Windows.Forms.DataGridViewComboBoxColumn QltyCase;
        private System.Windows.Forms.DataGridViewComboBoxColumn VerifyRst;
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
        private System.Windows.Forms.DataGridViewButtonColumn BtnUseMonCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoesType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn FactoryAddr;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Button btnCanelSync;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnHandSync;
        private System.Windows.Forms.Button btnAutoSync;
    }
}
