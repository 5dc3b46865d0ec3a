namespace Evsatra.Common.UserDataCrl.QueryGood
{
    partial class frmQueryGood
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTop = new System.Windows.Forms.Panel();
            this.txtGoodCode = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.btnSearchEx = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.dgvExGood = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.GoodCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Factory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Style = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConvertRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoesType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailStkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RetailPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ApvNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GbCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MiType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SubType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DrgType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodBarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UseMonth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsImport = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FactoryAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MftDateAccuracy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValidPeriodAccuracy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GoodStdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSure = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ucQuery = new Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGood)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.dgvExGood);
            this.panelData.Controls.Add(this.panelTop);
            this.panelData.Controls.Add(this.ucQuery);
            this.panelData.Size = new System.Drawing.Size(924, 406);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(82, 14);
            this.lbTitle.Text = "请选择商品";
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.page);
            this.panelBottom_Base.Controls.Add(this.btnSure);
            this.panelBottom_Base.Controls.Add(this.btnCancel);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 453);
            this.panelBottom_Base.Size = new System.Drawing.Size(926, 40);
            this.panelBottom_Base.TabIndex = 0;
            this.panelBottom_Base.Controls.SetChildIndex(this.btnCancel, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnSure, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.page, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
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
            // panelTop
            // 
            this.panelTop.Controls.Add(this.txtGoodCode);
            this.panelTop.Controls.Add(this.labelBase4);
            this.panelTop.Controls.Add(this.labelBase1);
            this.panelTop.Controls.Add(this.txtGoodName);
            this.panelTop.Controls.Add(this.label4);
            this.panelTop.Controls.Add(this.btnSearchEx);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(924, 40);
            this.panelTop.TabIndex = 0;
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(209, 10);
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(115, 21);
            this.txtGoodCode.TabIndex = 0;
            this.txtGoodCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(5, 14);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(197, 12);
            this.labelBase4.TabIndex = 6;
            this.labelBase4.Text = "商品编码/条形码/助记码/批准文号:";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(573, 14);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(0, 12);
            this.labelBase1.TabIndex = 6;
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(466, 10);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(148, 21);
            this.txtGoodName.TabIndex = 1;
            this.txtGoodName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.control_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(349, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "商品名称/通用名称:";
            // 
            // btnSearchEx
            // 
            this.btnSearchEx.Location = new System.Drawing.Point(711, 9);
            this.btnSearchEx.Name = "btnSearchEx";
            this.btnSearchEx.Size = new System.Drawing.Size(75, 23);
            this.btnSearchEx.TabIndex = 3;
            this.btnSearchEx.Text = "高级查询";
            this.btnSearchEx.UseVisualStyleBackColor = true;
            this.btnSearchEx.Click += new System.EventHandler(this.btnSearchEx_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(630, 9);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查 询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // page
            // 
            this.page.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.IsMakeALL = true;
            this.page.Location = new System.Drawing.Point(492, 5);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(423, 31);
            this.page.TabIndex = 0;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.pageUser_PageIndexChanged);
            // 
            // dgvExGood
            // 
            this.dgvExGood.AllowUserToResizeRows = false;
            this.dgvExGood.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvExGood.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvExGood.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = System.Drawing.Color.Transparent;
            headerStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExGood.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgvExGood.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExGood.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GoodCode,
            this.GoodName,
            this.Factory,
            this.Style,
            this.SalePrice,
            this.ConvertRate,
            this.StkQty,
            this.Unit,
            this.DoesType,
            this.RetailStkQty,
            this.RetailUnit,
            this.RetailPrice,
            this.ApvNo,
            this.GbCode,
            this.ProductName,
            this.GoodType,
            this.BType,
            this.MiType,
            this.SubType,
            this.DrgType,
            this.GoodBarCode,
            this.DoCode,
            this.UseMonth,
            this.IsImport,
            this.FactoryAddr,
            this.MftDateAccuracy,
            this.ValidPeriodAccuracy,
            this.GoodStdCode});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.Color.Wheat;
            cellStyle.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExGood.DefaultCellStyle = cellStyle;
            this.dgvExGood.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExGood.EnableHeadersVisualStyles = false;
            this.dgvExGood.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvExGood.Location = new System.Drawing.Point(0, 40);
            this.dgvExGood.MultiSelect = false;
            this.dgvExGood.Name = "dgvExGood";
            this.dgvExGood.ReadOnly = true;
            this.dgvExGood.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Window;
            rowHeaderStyle.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvExGood.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgvExGood.RowHeadersVisible = false;
            this.dgvExGood.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvExGood.RowTemplate.Height = 23;
            this.dgvExGood.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExGood.Size = new System.Drawing.Size(924, 366);
            this.dgvExGood.Sort = new string[] {
        "GoodCode",
        ""};
            this.dgvExGood.TabIndex = 0;
            this.dgvExGood.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvExGood_BindingDataSourceChanged);
            this.dgvExGood.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExGood_CellDoubleClick);
            this.dgvExGood.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvExGood_CellFormatting);
            this.dgvExGood.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvExGood_KeyDown);
            // 
            // GoodCode
            // 
            this.GoodCode.DataPropertyName = "GoodCode";
            this.GoodCode.HeaderText = "商品码";
            this.GoodCode.Name = "GoodCode";
            this.GoodCode.ReadOnly = true;
            this.GoodCode.Width = 80;
            // 
            // GoodName
            // 
            this.GoodName.DataPropertyName = "GoodName";
            this.GoodName.HeaderText = "商品名称";
            this.GoodName.Name = "GoodName";
            this.GoodName.ReadOnly = true;
            this.GoodName.Width = 220;
            // 
            // Factory
            // 
            this.Factory.DataPropertyName = "Factory";
            this.Factory.HeaderText = "生产厂家";
            this.Factory.Name = "Factory";
            this.Factory.ReadOnly = true;
            this.Factory.Width = 220;
            // 
            // Style
            // 
            this.Style.DataPropertyName = "Style";
            this.Style.HeaderText = "规格";
            this.Style.Name = "Style";
            this.Style.ReadOnly = true;
            this.Style.Width = 120;
            // 
            // SalePrice
            // 
            this.SalePrice.DataPropertyName = "SalePrice";
            this.SalePrice.HeaderText = "零售价";
            this.SalePrice.Name = "SalePrice";
            this.SalePrice.ReadOnly = true;
            // 
            // ConvertRate
            // 
            this.ConvertRate.DataPropertyName = "ConvertRate";
            this.ConvertRate.HeaderText = "包装数量";
            this.ConvertRate.Name = "ConvertRate";
            this.ConvertRate.ReadOnly = true;
            this.ConvertRate.Width = 40;
            // 
            // StkQty
            // 
            this.StkQty.DataPropertyName = "StkQty";
            this.StkQty.HeaderText = "库存";
            this.StkQty.Name = "StkQty";
            this.StkQty.ReadOnly = true;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "单位";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 40;
            // 
            // DoesType
            // 
            this.DoesType.DataPropertyName = "DoesType";
            this.DoesType.HeaderText = "剂型";
            this.DoesType.Name = "DoesType";
            this.DoesType.ReadOnly = true;
            // 
            // RetailStkQty
            // 
            this.RetailStkQty.DataPropertyName = "RetailStkQty";
            this.RetailStkQty.HeaderText = "拆零库存";
            this.RetailStkQty.Name = "RetailStkQty";
            this.RetailStkQty.ReadOnly = true;
            // 
            // RetailUnit
            // 
            this.RetailUnit.DataPropertyName = "RetailUnit";
            this.RetailUnit.HeaderText = "拆零单位";
            this.RetailUnit.Name = "RetailUnit";
            this.RetailUnit.ReadOnly = true;
            // 
            // RetailPrice
            // 
            this.RetailPrice.DataPropertyName = "RetailPrice";
            this.RetailPrice.HeaderText = "拆零价";
            this.RetailPrice.Name = "RetailPrice";
            this.RetailPrice.ReadOnly = true;
            // 
            // ApvNo
            // 
            this.ApvNo.DataPropertyName = "ApvNo";
            this.ApvNo.HeaderText = "批准文号";
            this.ApvNo.Name = "ApvNo";
            this.ApvNo.ReadOnly = true;
            this.ApvNo.Width = 120;
            // 
            // GbCode
            // 
            this.GbCode.DataPropertyName = "GbCode";
            this.GbCode.HeaderText = "本位码";
            this.GbCode.Name = "GbCode";
            this.GbCode.ReadOnly = true;
            this.GbCode.Visible = false;
            // 
            // ProductName
            // 
            this.ProductName.DataPropertyName = "ProductName";
            this.ProductName.HeaderText = "产品名称";
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            this.ProductName.Visible = false;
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
            // DrgType
            // 
            this.DrgType.DataPropertyName = "DrgType";
            this.DrgType.HeaderText = "药品分类";
            this.DrgType.Name = "DrgType";
            this.DrgType.ReadOnly = true;
            this.DrgType.Visible = false;
            // 
            // GoodBarCode
            // 
            this.GoodBarCode.DataPropertyName = "GoodBarCode";
            this.GoodBarCode.HeaderText = "条码";
            this.GoodBarCode.Name = "GoodBarCode";
            this.GoodBarCode.ReadOnly = true;
            this.GoodBarCode.Visible = false;
            // 
            // DoCode
            // 
            this.DoCode.DataPropertyName = "DoCode";
            this.DoCode.HeaderText = "助记码";
            this.DoCode.Name = "DoCode";
            this.DoCode.ReadOnly = true;
            this.DoCode.Visible = false;
            // 
            // UseMonth
            // 
            this.UseMonth.DataPropertyName = "UseMonth";
            this.UseMonth.HeaderText = "有效期";
            this.UseMonth.Name = "UseMonth";
            this.UseMonth.ReadOnly = true;
            this.UseMonth.Visible = false;
            // 
            // IsImport
            // 
            this.IsImport.DataPropertyName = "IsImport";
            this.IsImport.HeaderText = "是否进口";
            this.IsImport.Name = "IsImport";
            this.IsImport.ReadOnly = true;
            this.IsImport.Visible = false;
            // 
            // FactoryAddr
            // 
            this.FactoryAddr.DataPropertyName = "FactoryAddr";
            this.FactoryAddr.HeaderText = "生产地址";
            this.FactoryAddr.Name = "FactoryAddr";
            this.FactoryAddr.ReadOnly = true;
            this.FactoryAddr.Visible = false;
            // 
            // MftDateAccuracy
            // 
            this.MftDateAccuracy.DataPropertyName = "MftDateAccuracy";
            this.MftDateAccuracy.HeaderText = "生产日期精确度";
            this.MftDateAccuracy.Name = "MftDateAccuracy";
            this.MftDateAccuracy.ReadOnly = true;
            this.MftDateAccuracy.Visible = false;
            // 
            // ValidPeriodAccuracy
            // 
            this.ValidPeriodAccuracy.DataPropertyName = "ValidPeriodAccuracy";
            this.ValidPeriodAccuracy.HeaderText = "有效期精确度";
            this.ValidPeriodAccuracy.Name = "ValidPeriodAccuracy";
            this.ValidPeriodAccuracy.ReadOnly = true;
            this.ValidPeriodAccuracy.Visible = false;
            // 
            // GoodStdCode
            // 
            this.GoodStdCode.DataPropertyName = "GoodStdCode";
            this.GoodStdCode.HeaderText = "标准码";
            this.GoodStdCode.Name = "GoodStdCode";
            this.GoodStdCode.ReadOnly = true;
            this.GoodStdCode.Visible = false;
            // 
            // btnSure
            // 
            this.btnSure.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnSure.Location = new System.Drawing.Point(23, 8);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(75, 23);
            this.btnSure.TabIndex = 2;
            this.btnSure.Text = "确  定";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(105, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "关 闭";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ucQuery
            // 
            this.ucQuery.BackColor = System.Drawing.Color.Transparent;
            this.ucQuery.Dock = System.Windows.Forms.DockStyle.Right;
            this.ucQuery.Location = new System.Drawing.Point(924, 0);
            this.ucQuery.Name = "ucQuery";
            this.ucQuery.Size = new System.Drawing.Size(0, 406);
            this.ucQuery.TabIndex = 7;
            // 
            // frmQueryGood
            // 
            this.AcceptButton = this.btnSure;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(926, 493);
            this.Name = "frmQueryGood";
            this.Text = "商品选择";
            this.Load += new System.EventHandler(this.frmQueryGood_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExGood)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelTop;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSearchEx;
        private System.Windows.Forms.Button btnSearch;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvExGood;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Common.UserDataCrl.QueryEx.UCQueryTemplate ucQuery;
        private System.Windows.Forms.Button btnSure;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Factory;
        private System.Windows.Forms.DataGridViewTextBoxColumn Style;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ConvertRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn StkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoesType;
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailStkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn RetailPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ApvNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn GbCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodType;
        private System.Windows.Forms.DataGridViewTextBoxColumn BType;
        private System.Windows.Forms.DataGridViewTextBoxColumn MiType;
        private System.Windows.Forms.DataGridViewTextBoxColumn SubType;
        private System.Windows.Forms.DataGridViewTextBoxColumn DrgType;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodBarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn UseMonth;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsImport;
        private System.Windows.Forms.DataGridViewTextBoxColumn FactoryAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn MftDateAccuracy;
        private System.Windows.Forms.DataGridViewTextBoxColumn ValidPeriodAccuracy;
        private System.Windows.Forms.DataGridViewTextBoxColumn GoodStdCode;
    }
}
