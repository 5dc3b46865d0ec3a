namespace Evsatra.Common.UserDataCrl.QueryGood
{
    partial class frmGoodStd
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvExGoodInfo = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.cbDisplayALL = new System.Windows.Forms.CheckBox();
            this.btnBSureAll = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodBarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DrugType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UseMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MftDateAccuracy = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ValidPeriodAccuracy = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.SalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StmType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.StorageCdtion = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CuringWay = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.IsChinaReame = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsFirstApvTable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MaxStcQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinStkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CommMethod = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CommQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.State = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.StkNo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ShelfNo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.BtnSureGood = new System.Windows.Forms.DataGridViewButtonColumn();
            this.DoCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StkNo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShelfNo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactoryAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MiType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoesType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Packing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConvertRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsImport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinSalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RxType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaintanceFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodStdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GbCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGoodInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvExGoodInfo);
            this.panelData.Size = new System.Drawing.Size(927, 394);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.page);
            this.panelBottom_Base.Controls.Add(this.label1);
            this.panelBottom_Base.Controls.Add(this.btnBSureAll);
            this.panelBottom_Base.Controls.Add(this.cbDisplayALL);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 441);
            this.panelBottom_Base.Size = new System.Drawing.Size(928, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.cbDisplayALL, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnBSureAll, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.label1, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.page, 0);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(189, 14);
            this.lbTitle.Text = "修改商品信息，点击确定保存";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(918, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(897, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(928, 47);
            // 
            // dgvExGoodInfo
            // 
            this.dgvExGoodInfo.AllowDrop = true;
            this.dgvExGoodInfo.AllowUserToAddRows = false;
            this.dgvExGoodInfo.AllowUserToOrderColumns = true;
            this.dgvExGoodInfo.AllowUserToResizeRows = false;
            this.dgvExGoodInfo.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExGoodInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExGoodInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExGoodInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExGoodInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExGoodInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodCode,
            this.ProductName,
            this.Factory,
            this.ApvNo,
            this.GoodBarCode,
            this.DrugType,
            this.Style,
            this.UseMonth,
            this.MftDateAccuracy,
            this.ValidPeriodAccuracy,
            this.SalePrice,
            this.StmType,
            this.StorageCdtion,
            this.CuringWay,
            this.IsChinaReame,
            this.IsFirstApvTable,
            this.MaxStcQty,
            this.MinStkQty,
            this.CommMethod,
            this.CommQty,
            this.State,
            this.StkNo,
            this.ShelfNo,
            this.BtnSureGood,
            this.DoCode,
            this.StkNo2,
            this.ShelfNo2,
            this.GoodType,
            this.FactoryAddr,
            this.BType,
            this.MiType,
            this.SubType,
            this.DoesType,
            this.Packing,
            this.Unit,
            this.ConvertRate,
            this.IsImport,
            this.RetailUnit,
            this.RetailRate,
            this.RetailPrice,
            this.MinSalePrice,
            this.RxType,
            this.MaintanceFlag,
            this.GoodStdCode,
            this.GbCode,
            this.GoodName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExGoodInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvExGoodInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExGoodInfo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvExGoodInfo.EnableHeadersVisualStyles = false;
            this.dgvExGoodInfo.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExGoodInfo.Location = new System.Drawing.Point(0, 0);
            this.dgvExGoodInfo.MultiSelect = false;
            this.dgvExGoodInfo.Name = "dgvExGoodInfo";
            this.dgvExGoodInfo.ReadOnly = true;
            this.dgvExGoodInfo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExGoodInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvExGoodInfo.RowHeadersVisible = false;
            this.dgvExGoodInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvExGoodInfo.RowTemplate.Height = 23;
            this.dgvExGoodInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExGoodInfo.Size = new System.Drawing.Size(927, 394);
            this.dgvExGoodInfo.Sort = new string[] {
        "GoodCode",
        ""};
            this.dgvExGoodInfo.TabIndex = 47;
            this.dgvExGoodInfo.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvExGoodInfo_BindingDataSourceChanged);
            this.dgvExGoodInfo.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExGoodInfo_CellContentClick);
            this.dgvExGoodInfo.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvExGoodInfo_CellFormatting);
            this.dgvExGoodInfo.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvExGoodInfo_CellValidating);
            this.dgvExGoodInfo.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExGoodInfo_CellValueChanged);
            this.dgvExGoodInfo.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvExGoodInfo_DataError);
            this.dgvExGoodInfo.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvExGoodInfo_EditingControlShowing);
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.IsMakeALL = true;
            this.page.Location = new System.Drawing.Point(488, 4);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(441, 31);
            this.page.TabIndex = 2;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_main_PageIndexChanged);
            // 
            // cbDisplayALL
            // 
            this.cbDisplayALL.AutoSize = true;
            this.cbDisplayALL.BackColor = System.Drawing.Color.Transparent;
            this.cbDisplayALL.Location = new System.Drawing.Point(8, 12);
            this.cbDisplayALL.Name = "cbDisplayALL";
            this.cbDisplayALL.Size = new System.Drawing.Size(72, 16);
            this.cbDisplayALL.TabIndex = 0;
            this.cbDisplayALL.Text = "显示所有";
            this.cbDisplayALL.UseVisualStyleBackColor = false;
            this.cbDisplayALL.CheckedChanged += new System.EventHandler(this.cbDisplayALL_CheckedChanged);
            // 
            // btnBSureAll
            // 
            this.btnBSureAll.Location = new System.Drawing.Point(78, 7);
            this.btnBSureAll.Name = "btnBSureAll";
            this.btnBSureAll.Size = new System.Drawing.Size(76, 23);
            this.btnBSureAll.TabIndex = 3;
            this.btnBSureAll.Text = "批量保存";
            this.btnBSureAll.UseVisualStyleBackColor = true;
            this.btnBSureAll.Click += new System.EventHandler(this.btnBSureAll_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(161, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(322, 14);
            this.label1.TabIndex = 4;
            this.label1.Text = "多条记录修改需满足所有行中可编辑列的值有效";
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.Frozen = true;
            this.GoodCode.HeaderText = "商品码";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            this.GoodCode.Width = 40;
            // 
            // ProductName
            // 
            this.ProductName.DataPropertyName = "ProductName";
            this.ProductName.Frozen = true;
            this.ProductName.HeaderText = "产品名称";
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            // 
            // ApvNo
            // 
            this.ApvNo.DataPropertyName = "ApvNo";
            this.ApvNo.HeaderText = "批准文号";
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.ReadOnly = true;
            // 
            // GoodBarCode
            // 
            this.GoodBarCode.DataPropertyName = "GoodBarCode";
            this.GoodBarCode.HeaderText = "条码";
            this.GoodBarCode.Name = "GoodBarCode";
            this.GoodBarCode.ReadOnly = true;
            // 
            // DrugType
            // 
            this.DrugType.DataPropertyName = "DrugType";
            this.DrugType.HeaderText = "药品分类";
            this.DrugType.Name = "DrugType";
            this.DrugType.ReadOnly = true;
            this.DrugType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DrugType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "包装规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            this.Style.Width = 80;
            // 
            // UseMonth
            // 
            this.UseMonth.DataPropertyName = "UseMonth";
            dataGridViewCellStyle4.Format = "N0";
            this.UseMonth.DefaultCellStyle = dataGridViewCellStyle4;
            this.UseMonth.HeaderText = "有效期";
            this.UseMonth.Name = "UseMonth";
            this.UseMonth.ReadOnly = true;
            this.UseMonth.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.UseMonth.Width = 60;
            // 
            // MftDateAccuracy
            // 
            this.MftDateAccuracy.DataPropertyName = "MftDateAccuracy";
            this.MftDateAccuracy.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.MftDateAccuracy.HeaderText = "生产日期精度";
            this.MftDateAccuracy.Name = "MftDateAccuracy";
            this.MftDateAccuracy.ReadOnly = true;
            this.MftDateAccuracy.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MftDateAccuracy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.MftDateAccuracy.Width = 60;
            // 
            // ValidPeriodAccuracy
            // 
            this.ValidPeriodAccuracy.DataPropertyName = "ValidPeriodAccuracy";
            this.ValidPeriodAccuracy.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.ValidPeriodAccuracy.HeaderText = "有效期精度";
            this.ValidPeriodAccuracy.Name = "ValidPeriodAccuracy";
            this.ValidPeriodAccuracy.ReadOnly = true;
            this.ValidPeriodAccuracy.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ValidPeriodAccuracy.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ValidPeriodAccuracy.Width = 60;
            // 
            // SalePrice
            // 
            this.SalePrice.DataPropertyName = "SalePrice";
            this.SalePrice.HeaderText = "零售价";
            this.SalePrice.Name = "SalePrice";
            this.SalePrice.ReadOnly = true;
            this.SalePrice.Width = 60;
            // 
            // StmType
            // 
            this.StmType.DataPropertyName = "StmType";
            this.StmType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.StmType.HeaderText = "结算方式";
            this.StmType.Name = "StmType";
            this.StmType.ReadOnly = true;
            this.StmType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.StmType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.StmType.Width = 60;
            // 
            // StorageCdtion
            // 
            this.StorageCdtion.DataPropertyName = "StorageCdtion";
            this.StorageCdtion.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.StorageCdtion.HeaderText = "储存条件";
            this.StorageCdtion.Name = "StorageCdtion";
            this.StorageCdtion.ReadOnly = true;
            this.StorageCdtion.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.StorageCdtion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.StorageCdtion.Width = 60;
            // 
            // CuringWay
            // 
            this.CuringWay.DataPropertyName = "CuringWay";
            this.CuringWay.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.CuringWay.HeaderText = "养护方式";
            this.CuringWay.Name = "CuringWay";
            this.CuringWay.ReadOnly = true;
            this.CuringWay.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CuringWay.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.CuringWay.Width = 60;
            // 
            // IsChinaReame
            // 
            this.IsChinaReame.DataPropertyName = "IsChinaReame";
            this.IsChinaReame.HeaderText = "中文说明书";
            this.IsChinaReame.Name = "IsChinaReame";
            this.IsChinaReame.ReadOnly = true;
            this.IsChinaReame.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsChinaReame.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.IsChinaReame.Width = 60;
            // 
            // IsFirstApvTable
            // 
            this.IsFirstApvTable.DataPropertyName = "IsFirstApvTable";
            this.IsFirstApvTable.HeaderText = "首营审批表";
            this.IsFirstApvTable.Name = "IsFirstApvTable";
            this.IsFirstApvTable.ReadOnly = true;
            this.IsFirstApvTable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsFirstApvTable.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.IsFirstApvTable.Width = 60;
            // 
            // MaxStcQty
            // 
            this.MaxStcQty.DataPropertyName = "MaxStcQty";
            this.MaxStcQty.HeaderText = "最大库存";
            this.MaxStcQty.Name = "MaxStcQty";
            this.MaxStcQty.ReadOnly = true;
            // 
            // MinStkQty
            // 
            this.MinStkQty.DataPropertyName = "MinStkQty";
            this.MinStkQty.HeaderText = "最小库存";
            this.MinStkQty.Name = "MinStkQty";
            this.MinStkQty.ReadOnly = true;
            // 
            // CommMethod
            // 
            this.CommMethod.DataPropertyName = "CommMethod";
            this.CommMethod.HeaderText = "提成类型";
            this.CommMethod.Name = "CommMethod";
            this.CommMethod.ReadOnly = true;
            // 
            // CommQty
            // 
            this.CommQty.DataPropertyName = "CommQty";
            this.CommQty.HeaderText = "提成金额（提成比例%）";
            this.CommQty.Name = "CommQty";
            this.CommQty.ReadOnly = true;
            this.CommQty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CommQty.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // State
            // 
            this.State.DataPropertyName = "State";
            this.State.HeaderText = "状态";
            this.State.Name = "State";
            this.State.ReadOnly = true;
            this.State.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.State.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // StkNo
            // 
            this.StkNo.DataPropertyName = "StkNo";
            this.StkNo.HeaderText = "仓位号";
            this.StkNo.Name = "StkNo";
            this.StkNo.ReadOnly = true;
            // 
            // ShelfNo
            // 
            this.ShelfNo.DataPropertyName = "ShelfNo";
            this.ShelfNo.HeaderText = "货架号";
            this.ShelfNo.Name = "ShelfNo";
            this.ShelfNo.ReadOnly = true;
            // 
            // BtnSureGood
            // 
            this.BtnSureGood.HeaderText = "确 定";
            this.BtnSureGood.Name = "BtnSureGood";
            this.BtnSureGood.ReadOnly = true;
            this.BtnSureGood.Text = "确 定";
            this.BtnSureGood.ToolTipText = "修改商品信息";
            this.BtnSureGood.UseColumnTextForButtonValue = true;
            this.BtnSureGood.Width = 60;
            // 
            // DoCode
            // 
            this.DoCode.DataPropertyName = "DoCode";
            this.DoCode.HeaderText = "助记码";
            this.DoCode.Name = "DoCode";
            this.DoCode.ReadOnly = true;
            this.DoCode.Visible = false;
            this.DoCode.Width = 80;
            // 
            // StkNo2
            // 
            this.StkNo2.HeaderText = "仓位号";
            this.StkNo2.Name = "StkNo2";
            this.StkNo2.ReadOnly = true;
            this.StkNo2.Visible = false;
            // 
            // ShelfNo2
            // 
            this.ShelfNo2.HeaderText = "货架号";
            this.ShelfNo2.Name = "ShelfNo2";
            this.ShelfNo2.ReadOnly = true;
            this.ShelfNo2.Visible = false;
            // 
            // GoodType
            // 
            this.GoodType.DataPropertyName = "GoodType";
            this.GoodType.HeaderText = "类型";
            this.GoodType.Name = "GoodType";
            this.GoodType.ReadOnly = true;
            this.GoodType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.GoodType.Visible = false;
            // 
            // FactoryAddr
            // 
            this.FactoryAddr.DataPropertyName = "FactoryAddr";
            this.FactoryAddr.HeaderText = "生产地址";
            this.FactoryAddr.Name = "FactoryAddr";
            this.FactoryAddr.ReadOnly = true;
            this.FactoryAddr.Visible = false;
            // 
            // BType
            // 
            this.BType.DataPropertyName = "BType";
            this.BType.HeaderText = "大分类";
            this.BType.Name = "BType";
            this.BType.ReadOnly = true;
            this.BType.Visible = false;
            // 
            // MiType
            // 
            this.MiType.DataPropertyName = "MiType";
            this.MiType.HeaderText = "中分类";
            this.MiType.Name = "MiType";
            this.MiType.ReadOnly = true;
            this.MiType.Visible = false;
            // 
            // SubType
            // 
            this.SubType.DataPropertyName = "SubType";
            this.SubType.HeaderText = "小分类";
            this.SubType.Name = "SubType";
            this.SubType.ReadOnly = true;
            this.SubType.Visible = false;
            // 
            // DoesType
            // 
            this.DoesType.DataPropertyName = "DoesType";
            this.DoesType.HeaderText = "剂型";
            this.DoesType.Name = "DoesType";
            this.DoesType.ReadOnly = true;
            this.DoesType.Visible = false;
            // 
            // Packing
            // 
            this.Packing.DataPropertyName = "Packing";
            this.Packing.HeaderText = "包装";
            this.Packing.Name = "Packing";
            this.Packing.ReadOnly = true;
            this.Packing.Visible = false;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "包装单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Unit.Visible = false;
            this.Unit.Width = 40;
            // 
            // ConvertRate
            // 
            this.ConvertRate.DataPropertyName = "ConvertRate";
            this.ConvertRate.HeaderText = "包装数量";
            this.ConvertRate.Name = "ConvertRate";
            this.ConvertRate.ReadOnly = true;
            this.ConvertRate.Visible = false;
            this.ConvertRate.Width = 40;
            // 
            // IsImport
            // 
            this.IsImport.DataPropertyName = "IsImport";
            this.IsImport.HeaderText = "是否进口";
            this.IsImport.Name = "IsImport";
            this.IsImport.ReadOnly = true;
            this.IsImport.Visible = false;
            // 
            // RetailUnit
            // 
            this.RetailUnit.DataPropertyName = "RetailUnit";
            this.RetailUnit.HeaderText = "拆零单位";
            this.RetailUnit.Name = "RetailUnit";
            this.RetailUnit.ReadOnly = true;
            this.RetailUnit.Visible = false;
            // 
            // RetailRate
            // 
            this.RetailRate.DataPropertyName = "RetailRate";
            this.RetailRate.HeaderText = "拆零比例";
            this.RetailRate.Name = "RetailRate";
            this.RetailRate.ReadOnly = true;
            this.RetailRate.Visible = false;
            // 
            // RetailPrice
            // 
            this.RetailPrice.DataPropertyName = "RetailPrice";
            this.RetailPrice.HeaderText = "拆零价";
            this.RetailPrice.Name = "RetailPrice";
            this.RetailPrice.ReadOnly = true;
            this.RetailPrice.Visible = false;
            // 
            // MinSalePrice
            // 
            this.MinSalePrice.DataPropertyName = "MinSalePrice";
            this.MinSalePrice.HeaderText = "最低售价";
            this.MinSalePrice.Name = "MinSalePrice";
            this.MinSalePrice.ReadOnly = true;
            this.MinSalePrice.Visible = false;
            // 
            // RxType
            // 
            this.RxType.DataPropertyName = "RxType";
            this.RxType.HeaderText = "经营范围分类";
            this.RxType.Name = "RxType";
            this.RxType.ReadOnly = true;
            this.RxType.Visible = false;
            // 
            // MaintanceFlag
            // 
            this.MaintanceFlag.DataPropertyName = "MaintanceFlag";
            this.MaintanceFlag.HeaderText = "维护标识";
            this.MaintanceFlag.Name = "MaintanceFlag";
            this.MaintanceFlag.ReadOnly = true;
            this.MaintanceFlag.Visible = false;
            // 
            // GoodStdCode
            // 
            this.GoodStdCode.DataPropertyName = "GoodStdCode";
            this.GoodStdCode.HeaderText = "标准码";
            this.GoodStdCode.Name = "GoodStdCode";
            this.GoodStdCode.ReadOnly = true;
            this.GoodStdCode.Visible = false;
            // 
            // GbCode
            // 
            this.GbCode.DataPropertyName = "GbCode";
            this.GbCode.HeaderText = "本位码";
            this.GbCode.Name = "GbCode";
            this.GbCode.ReadOnly = true;
            this.GbCode.Visible = false;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "商品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            this.GoodName.Visible = false;
            // 
            // frmGoodStd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(928, 479);
            this.Name = "frmGoodStd";
            this.Text = "修改商品信息";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmGoodStd_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelBottom_Base.PerformLayout();
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGoodInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExGoodInfo;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private System.Windows.Forms.CheckBox cbDisplayALL;
        private System.Windows.Forms.Button btnBSureAll;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodBarCode;
        private System.Windows.Forms.DataGridViewComboBoxColumn DrugType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewTextBoxColumn UseMonth;
        private System.Windows.Forms.DataGridViewComboBoxColumn MftDateAccuracy;
        private System.Windows.Forms.DataGridViewComboBoxColumn ValidPeriodAccuracy;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalePrice;
        private System.Windows.Forms.DataGridViewComboBoxColumn StmType;
        private System.Windows.Forms.DataGridViewComboBoxColumn StorageCdtion;
        private System.Windows.Forms.DataGridViewComboBoxColumn CuringWay;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsChinaReame;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsFirstApvTable;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaxStcQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinStkQty;
        private System.Windows.Forms.DataGridViewComboBoxColumn CommMethod;
        private System.Windows.Forms.DataGridViewTextBoxColumn CommQty;
        private System.Windows.Forms.DataGridViewComboBoxColumn State;
        private System.Windows.Forms.DataGridViewComboBoxColumn StkNo;
        private System.Windows.Forms.DataGridViewComboBoxColumn ShelfNo;
        private System.Windows.Forms.DataGridViewButtonColumn BtnSureGood;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn StkNo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ShelfNo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodType;
        private System.Windows.Forms.DataGridViewTextBoxColumn FactoryAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn BType;
        private System.Windows.Forms.DataGridViewTextBoxColumn MiType;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubType;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoesType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Packing;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConvertRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsImport;
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn RxType;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaintanceFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodStdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GbCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
    }
}
