namespace Evsatra.Frm.StatisticQuery.HisSearch.User
{
    partial class UCHisDetail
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
            this.txtlot_num = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.txtFactory = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase4 = new System.Windows.Forms.Label();
            this.txtApvNo = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase3 = new System.Windows.Forms.Label();
            this.txtGoodName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.cmbStyle = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.btnSearch = new System.Windows.Forms.Button();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.dgvHisDetailList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.trans_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pass_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goods_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drug_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.goods_menu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.drug_ename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.standard = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.form = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lot_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trans_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.prices = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trans_num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.report_amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.validate_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelTop.SuspendLayout();
            this.panelBottom.SuspendLayout();
            this.panelCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHisDetailList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.txtlot_num);
            this.panelTop.Controls.Add(this.label1);
            this.panelTop.Controls.Add(this.txtFactory);
            this.panelTop.Controls.Add(this.labelBase4);
            this.panelTop.Controls.Add(this.txtApvNo);
            this.panelTop.Controls.Add(this.labelBase3);
            this.panelTop.Controls.Add(this.txtGoodName);
            this.panelTop.Controls.Add(this.labelBase2);
            this.panelTop.Controls.Add(this.cmbStyle);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Controls.Add(this.labelBase1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(790, 64);
            this.panelTop.TabIndex = 22;
            // 
            // txtlot_num
            // 
            this.txtlot_num.Location = new System.Drawing.Point(570, 9);
            this.txtlot_num.Name = "txtlot_num";
            this.txtlot_num.Size = new System.Drawing.Size(100, 21);
            this.txtlot_num.TabIndex = 32;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(526, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 33;
            this.label1.Text = "批 号：";
            // 
            // txtFactory
            // 
            this.txtFactory.Location = new System.Drawing.Point(77, 35);
            this.txtFactory.Name = "txtFactory";
            this.txtFactory.Size = new System.Drawing.Size(239, 21);
            this.txtFactory.TabIndex = 4;
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(14, 39);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(65, 12);
            this.labelBase4.TabIndex = 31;
            this.labelBase4.Text = "生产厂家：";
            // 
            // txtApvNo
            // 
            this.txtApvNo.Location = new System.Drawing.Point(405, 8);
            this.txtApvNo.Name = "txtApvNo";
            this.txtApvNo.Size = new System.Drawing.Size(100, 21);
            this.txtApvNo.TabIndex = 3;
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(342, 12);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(65, 12);
            this.labelBase3.TabIndex = 29;
            this.labelBase3.Text = "批准文号：";
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(192, 8);
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(124, 21);
            this.txtGoodName.TabIndex = 2;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(140, 12);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(53, 12);
            this.labelBase2.TabIndex = 27;
            this.labelBase2.Text = "商品名：";
            // 
            // cmbStyle
            // 
            this.cmbStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStyle.FormattingEnabled = true;
            this.cmbStyle.Location = new System.Drawing.Point(40, 8);
            this.cmbStyle.Name = "cmbStyle";
            this.cmbStyle.SelectedValueEX = null;
            this.cmbStyle.SelectedValueEX_Int = null;
            this.cmbStyle.SelectedValueEX_Str = "";
            this.cmbStyle.Size = new System.Drawing.Size(81, 20);
            this.cmbStyle.TabIndex = 1;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(595, 34);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = "查  询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(3, 12);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(41, 12);
            this.labelBase1.TabIndex = 25;
            this.labelBase1.Text = "类型：";
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.page_list);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 450);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(790, 34);
            this.panelBottom.TabIndex = 23;
            // 
            // page_list
            // 
            this.page_list.BackColor = System.Drawing.Color.Transparent;
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.PagerFull;
            this.page_list.Dock = System.Windows.Forms.DockStyle.Right;
            this.page_list.Location = new System.Drawing.Point(342, 0);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.PageSize = 15;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(448, 34);
            this.page_list.TabIndex = 0;
            this.page_list.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.ImageBeforeText;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.dgvHisDetailList);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 64);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(790, 386);
            this.panelCenter.TabIndex = 24;
            // 
            // dgvHisDetailList
            // 
            this.dgvHisDetailList.AllowUserToAddRows = false;
            this.dgvHisDetailList.AllowUserToDeleteRows = false;
            this.dgvHisDetailList.AllowUserToOrderColumns = true;
            this.dgvHisDetailList.AllowUserToResizeRows = false;
            this.dgvHisDetailList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvHisDetailList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvHisDetailList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHisDetailList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvHisDetailList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHisDetailList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.trans_type,
            this.pass_num,
            this.goods_name,
            this.drug_name,
            this.goods_menu,
            this.drug_ename,
            this.standard,
            this.form,
            this.lot_num,
            this.uom,
            this.trans_amount,
            this.prices,
            this.trans_num,
            this.report_amount,
            this.validate_date});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHisDetailList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvHisDetailList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHisDetailList.EnableHeadersVisualStyles = false;
            this.dgvHisDetailList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvHisDetailList.Location = new System.Drawing.Point(0, 0);
            this.dgvHisDetailList.MultiSelect = false;
            this.dgvHisDetailList.Name = "dgvHisDetailList";
            this.dgvHisDetailList.ReadOnly = true;
            this.dgvHisDetailList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHisDetailList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvHisDetailList.RowHeadersVisible = false;
            this.dgvHisDetailList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvHisDetailList.RowTemplate.Height = 23;
            this.dgvHisDetailList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHisDetailList.Size = new System.Drawing.Size(790, 386);
            this.dgvHisDetailList.Sort = new string[] {
        "trans_type",
        ""};
            this.dgvHisDetailList.TabIndex = 0;
            this.dgvHisDetailList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHisDetailList_CellDoubleClick);
            this.dgvHisDetailList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvHisDetailList_BindingDataSourceChanged);
            this.dgvHisDetailList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvHisDetailList_CellFormatting);
            // 
            // trans_type
            // 
            this.trans_type.DataPropertyName = "trans_type";
            this.trans_type.HeaderText = "类型";
            this.trans_type.Name = "trans_type";
            this.trans_type.ReadOnly = true;
            // 
            // pass_num
            // 
            this.pass_num.DataPropertyName = "pass_num";
            this.pass_num.HeaderText = "批准文号";
            this.pass_num.Name = "pass_num";
            this.pass_num.ReadOnly = true;
            this.pass_num.Width = 150;
            // 
            // goods_name
            // 
            this.goods_name.DataPropertyName = "goods_name";
            this.goods_name.HeaderText = "商品名";
            this.goods_name.Name = "goods_name";
            this.goods_name.ReadOnly = true;
            this.goods_name.Width = 200;
            // 
            // drug_name
            // 
            this.drug_name.DataPropertyName = "drug_name";
            this.drug_name.HeaderText = "药品名";
            this.drug_name.Name = "drug_name";
            this.drug_name.ReadOnly = true;
            this.drug_name.Width = 200;
            // 
            // goods_menu
            // 
            this.goods_menu.DataPropertyName = "goods_menu";
            this.goods_menu.HeaderText = "生产厂家";
            this.goods_menu.Name = "goods_menu";
            this.goods_menu.ReadOnly = true;
            this.goods_menu.Width = 200;
            // 
            // drug_ename
            // 
            this.drug_ename.DataPropertyName = "drug_ename";
            this.drug_ename.HeaderText = "药品英文名";
            this.drug_ename.Name = "drug_ename";
            this.drug_ename.ReadOnly = true;
            this.drug_ename.Width = 200;
            // 
            // standard
            // 
            this.standard.DataPropertyName = "standard";
            this.standard.HeaderText = "规格";
            this.standard.Name = "standard";
            this.standard.ReadOnly = true;
            // 
            // form
            // 
            this.form.DataPropertyName = "form";
            this.form.HeaderText = "剂型";
            this.form.Name = "form";
            this.form.ReadOnly = true;
            // 
            // lot_num
            // 
            this.lot_num.DataPropertyName = "lot_num";
            this.lot_num.HeaderText = "批号";
            this.lot_num.Name = "lot_num";
            this.lot_num.ReadOnly = true;
            // 
            // uom
            // 
            this.uom.DataPropertyName = "uom";
            this.uom.HeaderText = "单位";
            this.uom.Name = "uom";
            this.uom.ReadOnly = true;
            // 
            // trans_amount
            // 
            this.trans_amount.DataPropertyName = "trans_amount";
            this.trans_amount.HeaderText = "数量";
            this.trans_amount.Name = "trans_amount";
            this.trans_amount.ReadOnly = true;
            // 
            // prices
            // 
            this.prices.DataPropertyName = "prices";
            this.prices.HeaderText = "价格";
            this.prices.Name = "prices";
            this.prices.ReadOnly = true;
            // 
            // trans_num
            // 
            this.trans_num.DataPropertyName = "trans_num";
            this.trans_num.HeaderText = "交易总额";
            this.trans_num.Name = "trans_num";
            this.trans_num.ReadOnly = true;
            // 
            // report_amount
            // 
            this.report_amount.DataPropertyName = "report_amount";
            this.report_amount.HeaderText = "剩余库存量";
            this.report_amount.Name = "report_amount";
            this.report_amount.ReadOnly = true;
            // 
            // validate_date
            // 
            this.validate_date.DataPropertyName = "validate_date";
            this.validate_date.HeaderText = "有效期";
            this.validate_date.Name = "validate_date";
            this.validate_date.ReadOnly = true;
            // 
            // UCHisDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.Name = "UCHisDetail";
            this.Size = new System.Drawing.Size(790, 484);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelBottom.ResumeLayout(false);
            this.panelCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHisDetailList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel panelBottom;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
        private System.Windows.Forms.Panel panelCenter;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvHisDetailList;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbStyle;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Label labelBase2;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtGoodName;
        private System.Windows.Forms.Label labelBase3;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtApvNo;
        private System.Windows.Forms.Label labelBase4;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtFactory;
        private System.Windows.Forms.DataGridViewTextBoxColumn trans_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn pass_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn goods_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn drug_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn goods_menu;
        private System.Windows.Forms.DataGridViewTextBoxColumn drug_ename;
        private System.Windows.Forms.DataGridViewTextBoxColumn standard;
        private System.Windows.Forms.DataGridViewTextBoxColumn form;
        private System.Windows.Forms.DataGridViewTextBoxColumn lot_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn uom;
        private System.Windows.Forms.DataGridViewTextBoxColumn trans_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn prices;
        private System.Windows.Forms.DataGridViewTextBoxColumn trans_num;
        private System.Windows.Forms.DataGridViewTextBoxColumn report_amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn validate_date;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtlot_num;
        private System.Windows.Forms.Label label1;
    }
}
