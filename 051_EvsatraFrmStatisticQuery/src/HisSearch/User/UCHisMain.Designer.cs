namespace Evsatra.Frm.StatisticQuery.HisSearch.User
{
    partial class UCHisMain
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
            this.panelBottom = new System.Windows.Forms.Panel();
            this.page_list = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.btnImport = new System.Windows.Forms.Button();
            this.panelTop = new System.Windows.Forms.Panel();
            this.txtSupplierName = new Evsatra.Base.UserCrl.BaseCrl.TextBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.cmbStyle = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase1 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.panelCenter = new System.Windows.Forms.Panel();
            this.dgvHisMainList = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.trans_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ent_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trans_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.report_user = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_licence_no = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_city_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_boro_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_boro_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s_ent_address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            this.panelCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHisMainList)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.page_list);
            this.panelBottom.Controls.Add(this.btnImport);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 482);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(903, 34);
            this.panelBottom.TabIndex = 2;
            // 
            // page_list
            // 
            this.page_list.BackColor = System.Drawing.Color.Transparent;
            this.page_list.BtnTextNext = "下页";
            this.page_list.BtnTextPrevious = "上页";
            this.page_list.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Text;
            this.page_list.Dock = System.Windows.Forms.DockStyle.Right;
            this.page_list.Location = new System.Drawing.Point(455, 0);
            this.page_list.Name = "page_list";
            this.page_list.PageCount = 0;
            this.page_list.PageSize = 15;
            this.page_list.RecordCount = 0;
            this.page_list.Size = new System.Drawing.Size(448, 34);
            this.page_list.TabIndex = 15;
            this.page_list.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.TextBeforeImage;
            this.page_list.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_list_PageIndexChanged);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(17, 5);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 0;
            this.btnImport.Text = "导入数据";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.txtSupplierName);
            this.panelTop.Controls.Add(this.labelBase2);
            this.panelTop.Controls.Add(this.cmbStyle);
            this.panelTop.Controls.Add(this.labelBase1);
            this.panelTop.Controls.Add(this.btnSearch);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(903, 33);
            this.panelTop.TabIndex = 1;
            // 
            // txtSupplierName
            // 
            this.txtSupplierName.Location = new System.Drawing.Point(284, 6);
            this.txtSupplierName.Name = "txtSupplierName";
            this.txtSupplierName.Size = new System.Drawing.Size(100, 21);
            this.txtSupplierName.TabIndex = 1;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(201, 10);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(77, 12);
            this.labelBase2.TabIndex = 10;
            this.labelBase2.Text = "供应商名称：";
            // 
            // cmbStyle
            // 
            this.cmbStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStyle.FormattingEnabled = true;
            this.cmbStyle.Location = new System.Drawing.Point(62, 6);
            this.cmbStyle.Name = "cmbStyle";
            this.cmbStyle.SelectedValueEX = null;
            this.cmbStyle.SelectedValueEX_Int = null;
            this.cmbStyle.SelectedValueEX_Str = "";
            this.cmbStyle.Size = new System.Drawing.Size(121, 20);
            this.cmbStyle.TabIndex = 0;
            // 
            // labelBase1
            // 
            this.labelBase1.AutoSize = true;
            this.labelBase1.Location = new System.Drawing.Point(15, 10);
            this.labelBase1.Name = "labelBase1";
            this.labelBase1.Size = new System.Drawing.Size(41, 12);
            this.labelBase1.TabIndex = 8;
            this.labelBase1.Text = "类型：";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(404, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Text = "查  询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.dgvHisMainList);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 33);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(903, 449);
            this.panelCenter.TabIndex = 22;
            // 
            // dgvHisMainList
            // 
            this.dgvHisMainList.AllowUserToAddRows = false;
            this.dgvHisMainList.AllowUserToDeleteRows = false;
            this.dgvHisMainList.AllowUserToOrderColumns = true;
            this.dgvHisMainList.AllowUserToResizeRows = false;
            this.dgvHisMainList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvHisMainList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvHisMainList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHisMainList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvHisMainList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHisMainList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.trans_type,
            this.s_ent_name,
            this.trans_date,
            this.report_user,
            this.s_licence_no,
            this.s_city_name,
            this.s_boro_id,
            this.s_boro_name,
            this.s_ent_address});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvHisMainList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvHisMainList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHisMainList.EnableHeadersVisualStyles = false;
            this.dgvHisMainList.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvHisMainList.Location = new System.Drawing.Point(0, 0);
            this.dgvHisMainList.MultiSelect = false;
            this.dgvHisMainList.Name = "dgvHisMainList";
            this.dgvHisMainList.ReadOnly = true;
            this.dgvHisMainList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHisMainList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvHisMainList.RowHeadersVisible = false;
            this.dgvHisMainList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.dgvHisMainList.RowTemplate.Height = 23;
            this.dgvHisMainList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHisMainList.Size = new System.Drawing.Size(903, 449);
            this.dgvHisMainList.Sort = new string[] {
        "trans_type",
        ""};
            this.dgvHisMainList.TabIndex = 0;
            this.dgvHisMainList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHisMainList_CellDoubleClick);
            this.dgvHisMainList.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvHisMainList_BindingDataSourceChanged);
            this.dgvHisMainList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvHisMainList_CellFormatting);
            // 
            // trans_type
            // 
            this.trans_type.DataPropertyName = "trans_type";
            this.trans_type.HeaderText = "类型";
            this.trans_type.Name = "trans_type";
            this.trans_type.ReadOnly = true;
            // 
            // s_ent_name
            // 
            this.s_ent_name.DataPropertyName = "s_ent_name";
            this.s_ent_name.HeaderText = "供应商名称";
            this.s_ent_name.Name = "s_ent_name";
            this.s_ent_name.ReadOnly = true;
            this.s_ent_name.Width = 150;
            // 
            // trans_date
            // 
            this.trans_date.DataPropertyName = "trans_date";
            this.trans_date.HeaderText = "日期";
            this.trans_date.Name = "trans_date";
            this.trans_date.ReadOnly = true;
            // 
            // report_user
            // 
            this.report_user.DataPropertyName = "report_user";
            this.report_user.HeaderText = "导入人";
            this.report_user.Name = "report_user";
            this.report_user.ReadOnly = true;
            // 
            // s_licence_no
            // 
            this.s_licence_no.DataPropertyName = "s_licence_no";
            this.s_licence_no.HeaderText = "供货企业许可证";
            this.s_licence_no.Name = "s_licence_no";
            this.s_licence_no.ReadOnly = true;
            this.s_licence_no.Width = 150;
            // 
            // s_city_name
            // 
            this.s_city_name.DataPropertyName = "s_city_name";
            this.s_city_name.HeaderText = "供货企业所属市区辖区";
            this.s_city_name.Name = "s_city_name";
            this.s_city_name.ReadOnly = true;
            this.s_city_name.Width = 150;
            // 
            // s_boro_id
            // 
            this.s_boro_id.DataPropertyName = "s_boro_id";
            this.s_boro_id.HeaderText = "供货企业所属县区辖区";
            this.s_boro_id.Name = "s_boro_id";
            this.s_boro_id.ReadOnly = true;
            // 
            // s_boro_name
            // 
            this.s_boro_name.DataPropertyName = "s_boro_name";
            this.s_boro_name.HeaderText = "供货企业所属县区辖区";
            this.s_boro_name.Name = "s_boro_name";
            this.s_boro_name.ReadOnly = true;
            // 
            // s_ent_address
            // 
            this.s_ent_address.DataPropertyName = "s_ent_address";
            this.s_ent_address.HeaderText = "供货企业地址";
            this.s_ent_address.Name = "s_ent_address";
            this.s_ent_address.ReadOnly = true;
            this.s_ent_address.Width = 350;
            // 
            // UCHisMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.Name = "UCHisMain";
            this.Size = new System.Drawing.Size(903, 516);
            this.panelBottom.ResumeLayout(false);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.panelCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvHisMainList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelBottom;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Panel panelCenter;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvHisMainList;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.DataGridViewTextBoxColumn trans_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ent_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn trans_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn report_user;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_licence_no;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_city_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_boro_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_boro_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn s_ent_address;
        private System.Windows.Forms.Label labelBase1;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbStyle;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page_list;
        private System.Windows.Forms.Label labelBase2;
        private Evsatra.Base.UserCrl.BaseCrl.TextBoxEx txtSupplierName;
    }
}
