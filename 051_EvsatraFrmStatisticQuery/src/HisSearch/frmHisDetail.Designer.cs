namespace Evsatra.Frm.StatisticQuery.HisSearch
{
    partial class frmHisDetail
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelTop = new System.Windows.Forms.Panel();
            this.lbls_ent_address = new System.Windows.Forms.Label();
            this.labelBase8 = new System.Windows.Forms.Label();
            this.lbls_boro_name = new System.Windows.Forms.Label();
            this.labelBase7 = new System.Windows.Forms.Label();
            this.lbls_city_name = new System.Windows.Forms.Label();
            this.labelBase6 = new System.Windows.Forms.Label();
            this.lbls_licence_no = new System.Windows.Forms.Label();
            this.labelBase5 = new System.Windows.Forms.Label();
            this.lblreport_user = new System.Windows.Forms.Label();
            this.labelBase4 = new System.Windows.Forms.Label();
            this.lbltrans_date = new System.Windows.Forms.Label();
            this.labelBase3 = new System.Windows.Forms.Label();
            this.lbls_ent_name = new System.Windows.Forms.Label();
            this.labelBase2 = new System.Windows.Forms.Label();
            this.lbltrans_type = new System.Windows.Forms.Label();
            this.labelBase1 = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.panelFill = new System.Windows.Forms.Panel();
            this.panelPage = new System.Windows.Forms.Panel();
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.panelList = new System.Windows.Forms.Panel();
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
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelFill.SuspendLayout();
            this.panelPage.SuspendLayout();
            this.panelList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHisDetailList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.panelFill);
            this.panelData.Controls.Add(this.panelTop);
            this.panelData.Size = new System.Drawing.Size(854, 477);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.btnExit);
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 524);
            this.panelBottom_Base.Size = new System.Drawing.Size(855, 38);
            this.panelBottom_Base.Controls.SetChildIndex(this.btnExit, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomLeft_Base, 0);
            this.panelBottom_Base.Controls.SetChildIndex(this.panelBottomRight_Base, 0);
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(845, 0);
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.TabIndex = 1;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lbls_ent_address);
            this.panelTop.Controls.Add(this.labelBase8);
            this.panelTop.Controls.Add(this.lbls_boro_name);
            this.panelTop.Controls.Add(this.labelBase7);
            this.panelTop.Controls.Add(this.lbls_city_name);
            this.panelTop.Controls.Add(this.labelBase6);
            this.panelTop.Controls.Add(this.lbls_licence_no);
            this.panelTop.Controls.Add(this.labelBase5);
            this.panelTop.Controls.Add(this.lblreport_user);
            this.panelTop.Controls.Add(this.labelBase4);
            this.panelTop.Controls.Add(this.lbltrans_date);
            this.panelTop.Controls.Add(this.labelBase3);
            this.panelTop.Controls.Add(this.lbls_ent_name);
            this.panelTop.Controls.Add(this.labelBase2);
            this.panelTop.Controls.Add(this.lbltrans_type);
            this.panelTop.Controls.Add(this.labelBase1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(854, 106);
            this.panelTop.TabIndex = 0;
            // 
            // lbls_ent_address
            // 
            this.lbls_ent_address.AutoSize = true;
            this.lbls_ent_address.Location = new System.Drawing.Point(111, 84);
            this.lbls_ent_address.Name = "lbls_ent_address";
            this.lbls_ent_address.Size = new System.Drawing.Size(65, 12);
            this.lbls_ent_address.TabIndex = 15;
            this.lbls_ent_address.Text = "labelBase2";
            // 
            // labelBase8
            // 
            this.labelBase8.AutoSize = true;
            this.labelBase8.Location = new System.Drawing.Point(16, 84);
            this.labelBase8.Name = "labelBase8";
            this.labelBase8.Size = new System.Drawing.Size(89, 12);
            this.labelBase8.TabIndex = 14;
            this.labelBase8.Text = "供货企业地址：";
            // 
            // lbls_boro_name
            // 
            this.lbls_boro_name.AutoSize = true;
            this.lbls_boro_name.Location = new System.Drawing.Point(680, 50);
            this.lbls_boro_name.Name = "lbls_boro_name";
            this.lbls_boro_name.Size = new System.Drawing.Size(65, 12);
            this.lbls_boro_name.TabIndex = 13;
            this.lbls_boro_name.Text = "labelBase2";
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(537, 50);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(137, 12);
            this.labelBase7.TabIndex = 12;
            this.labelBase7.Text = "供货企业所属县区辖区：";
            // 
            // lbls_city_name
            // 
            this.lbls_city_name.AutoSize = true;
            this.lbls_city_name.Location = new System.Drawing.Point(680, 84);
            this.lbls_city_name.Name = "lbls_city_name";
            this.lbls_city_name.Size = new System.Drawing.Size(65, 12);
            this.lbls_city_name.TabIndex = 11;
            this.lbls_city_name.Text = "labelBase2";
            // 
            // labelBase6
            // 
            this.labelBase6.AutoSize = true;
            this.labelBase6.Location = new System.Drawing.Point(537, 84);
            this.labelBase6.Name = "labelBase6";
            this.labelBase6.Size = new System.Drawing.Size(137, 12);
            this.labelBase6.TabIndex = 10;
            this.labelBase6.Text = "供货企业所属市区辖区：";
            // 
            // lbls_licence_no
            // 
            this.lbls_licence_no.AutoSize = true;
            this.lbls_licence_no.Location = new System.Drawing.Point(408, 50);
            this.lbls_licence_no.Name = "lbls_licence_no";
            this.lbls_licence_no.Size = new System.Drawing.Size(65, 12);
            this.lbls_licence_no.TabIndex = 9;
            this.lbls_licence_no.Text = "labelBase2";
            // 
            // labelBase5
            // 
            this.labelBase5.AutoSize = true;
            this.labelBase5.Location = new System.Drawing.Point(301, 50);
            this.labelBase5.Name = "labelBase5";
            this.labelBase5.Size = new System.Drawing.Size(101, 12);
            this.labelBase5.TabIndex = 8;
            this.labelBase5.Text = "供货企业许可证：";
            // 
            // lblreport_user
            // 
            this.lblreport_user.AutoSize = true;
            this.lblreport_user.Location = new System.Drawing.Point(680, 17);
            this.lblreport_user.Name = "lblreport_user";
            this.lblreport_user.Size = new System.Drawing.Size(65, 12);
            this.lblreport_user.TabIndex = 7;
            this.lblreport_user.Text = "labelBase2";
            // 
            // labelBase4
            // 
            this.labelBase4.AutoSize = true;
            this.labelBase4.Location = new System.Drawing.Point(621, 17);
            this.labelBase4.Name = "labelBase4";
            this.labelBase4.Size = new System.Drawing.Size(53, 12);
            this.labelBase4.TabIndex = 6;
            this.labelBase4.Text = "导入人：";
            // 
            // lbltrans_date
            // 
            this.lbltrans_date.AutoSize = true;
            this.lbltrans_date.Location = new System.Drawing.Point(408, 17);
            this.lbltrans_date.Name = "lbltrans_date";
            this.lbltrans_date.Size = new System.Drawing.Size(65, 12);
            this.lbltrans_date.TabIndex = 5;
            this.lbltrans_date.Text = "labelBase2";
            // 
            // labelBase3
            // 
            this.labelBase3.AutoSize = true;
            this.labelBase3.Location = new System.Drawing.Point(361, 17);
            this.labelBase3.Name = "labelBase3";
            this.labelBase3.Size = new System.Drawing.Size(41, 12);
            this.labelBase3.TabIndex = 4;
            this.labelBase3.Text = "日期：";
            // 
            // lbls_ent_name
            // 
            this.lbls_ent_name.AutoSize = true;
            this.lbls_ent_name.Location = new System.Drawing.Point(111, 50);
            this.lbls_ent_name.Name = "lbls_ent_name";
            this.lbls_ent_name.Size = new System.Drawing.Size(65, 12);
            this.lbls_ent_name.TabIndex = 3;
            this.lbls_ent_name.Text = "labelBase2";
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(28, 50);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(77, 12);
            this.labelBase2.TabIndex = 2;
            this.labelBase2.Text = "供应商名称：";
            // 
            // lbltrans_type
            // 
            this.lbltrans_type.AutoSize = true;
            this.lbltrans_type.Location = new System.Drawing.Point(111, 17);
            this.lbltrans_type.Name = "lbltrans_type";
            this.lbltrans_type.Size = new System.Drawing.Size(65, 12);
            this.lbltrans_type.TabIndex = 1;
            this.lbltrans_type.Text = "labelBase2";
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(64, 17);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(41, 12);
            this.labelBase1.TabIndex = 0;
            this.labelBase1.Text = "类型：";
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(764, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "关  闭";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // panelFill
            // 
            this.panelFill.Controls.Add(this.panelPage);
            this.panelFill.Controls.Add(this.panelList);
            this.panelFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFill.Location = new System.Drawing.Point(0, 106);
            this.panelFill.Name = "panelFill";
            this.panelFill.Size = new System.Drawing.Size(854, 371);
            this.panelFill.TabIndex = 1;
            // 
            // panelPage
            // 
            this.panelPage.Controls.Add(this.page_list);
            this.panelPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPage.Location = new System.Drawing.Point(0, 338);
            this.panelPage.Name = "panelPage";
            this.panelPage.Size = new System.Drawing.Size(854, 33);
            this.panelPage.TabIndex = 1;
            // 
            // page_list
            // 
            this.page_list.BackColor = System.Drawing.Color.Transparent;
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Text;
            this.page_list.Dock = System.Windows.Forms.DockStyle.Right;
            this.page_list.Location = new System.Drawing.Point(406, 0);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.PageSize = 15;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(448, 33);
            this.page_list.TabIndex = 0;
            this.page_list.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.TextBeforeImage;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // panelList
            // 
            this.panelList.Controls.Add(this.dgvHisDetailList);
            this.panelList.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelList.Location = new System.Drawing.Point(0, 0);
            this.panelList.Name = "panelList";
            this.panelList.Size = new System.Drawing.Size(854, 338);
            this.panelList.TabIndex = 0;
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
            this.dgvHisDetailList.Size = new System.Drawing.Size(854, 338);
            this.dgvHisDetailList.Sort = new string[] {
        "trans_type",
        ""};
            this.dgvHisDetailList.TabIndex = 1;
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
            // frmHisDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(855, 562);
            this.Name = "frmHisDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "详细信息";
            this.Load += new System.EventHandler(this.frmHisDetail_Load);
            this.panelData.ResumeLayout(false);
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelFill.ResumeLayout(false);
            this.panelPage.ResumeLayout(false);
            this.panelList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHisDetailList)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label labelBase1;
        private System.Windows.Forms.Label lbltrans_type;
        private System.Windows.Forms.Label labelBase2;
        private System.Windows.Forms.Label lbls_ent_name;
        private System.Windows.Forms.Label labelBase3;
        private System.Windows.Forms.Label lbltrans_date;
        private System.Windows.Forms.Label labelBase4;
        private System.Windows.Forms.Label lblreport_user;
        private System.Windows.Forms.Label labelBase5;
        private System.Windows.Forms.Label lbls_licence_no;
        private System.Windows.Forms.Label labelBase6;
        private System.Windows.Forms.Label lbls_city_name;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Label lbls_boro_name;
        private System.Windows.Forms.Label labelBase8;
        private System.Windows.Forms.Label lbls_ent_address;
        private System.Windows.Forms.Panel panelFill;
        private System.Windows.Forms.Panel panelList;
        private System.Windows.Forms.Panel panelPage;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvHisDetailList;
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
    }
}
