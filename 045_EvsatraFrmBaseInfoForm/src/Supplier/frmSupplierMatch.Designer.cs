namespace Evsatra.Frm.BaseInfoForm.Supplier {
    partial class frmSupplierMatch {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.ucAreaInfo = new Evsatra.Common.UserDataCrl.Area.UCArea();
            this.cmbBFirstApv = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbBEntType = new Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx(this.components);
            this.labelBase2 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.txtBName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDrupLicenseCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnAutoMatch = new System.Windows.Forms.Button();
            this.lbTip = new System.Windows.Forms.Label();
            this.page = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.dgvSeller = new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx(this.components);
            this.SupplierName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DrupLicenseCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AreaCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierShotName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnMatch = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnNMatch = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CorpMonCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bgWorker = new System.ComponentModel.BackgroundWorker();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeller)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.ucAreaInfo);
            this.pnlTop.Controls.Add(this.cmbBFirstApv);
            this.pnlTop.Controls.Add(this.labelBase7);
            this.pnlTop.Controls.Add(this.label3);
            this.pnlTop.Controls.Add(this.cmbBEntType);
            this.pnlTop.Controls.Add(this.labelBase2);
            this.pnlTop.Controls.Add(this.btnQuery);
            this.pnlTop.Controls.Add(this.txtBName);
            this.pnlTop.Controls.Add(this.label2);
            this.pnlTop.Controls.Add(this.txtDrupLicenseCode);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(892, 73);
            this.pnlTop.TabIndex = 0;
            // 
            // ucAreaInfo
            // 
            this.ucAreaInfo.AreaCode = null;
            this.ucAreaInfo.BackColor = System.Drawing.Color.Transparent;
            this.ucAreaInfo.CityCode = null;
            this.ucAreaInfo.FullAreaName = null;
            this.ucAreaInfo.Location = new System.Drawing.Point(65, 35);
            this.ucAreaInfo.lx = 0;
            this.ucAreaInfo.Margin = new System.Windows.Forms.Padding(0);
            this.ucAreaInfo.Name = "ucAreaInfo";
            this.ucAreaInfo.ProvinceCode = null;
            this.ucAreaInfo.Size = new System.Drawing.Size(373, 20);
            this.ucAreaInfo.TabIndex = 41;
            // 
            // cmbBFirstApv
            // 
            this.cmbBFirstApv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBFirstApv.FormattingEnabled = true;
            this.cmbBFirstApv.Location = new System.Drawing.Point(554, 36);
            this.cmbBFirstApv.Name = "cmbBFirstApv";
            this.cmbBFirstApv.SelectedValueEX = null;
            this.cmbBFirstApv.SelectedValueEX_Int = null;
            this.cmbBFirstApv.SelectedValueEX_Str = "";
            this.cmbBFirstApv.Size = new System.Drawing.Size(88, 20);
            this.cmbBFirstApv.TabIndex = 40;
            // 
            // labelBase7
            // 
            this.labelBase7.AutoSize = true;
            this.labelBase7.Location = new System.Drawing.Point(469, 40);
            this.labelBase7.Name = "labelBase7";
            this.labelBase7.Size = new System.Drawing.Size(83, 12);
            this.labelBase7.TabIndex = 39;
            this.labelBase7.Text = "首营审批通过:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 38;
            this.label3.Text = "地 区:";
            // 
            // cmbBEntType
            // 
            this.cmbBEntType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBEntType.FormattingEnabled = true;
            this.cmbBEntType.Location = new System.Drawing.Point(66, 9);
            this.cmbBEntType.Name = "cmbBEntType";
            this.cmbBEntType.SelectedValueEX = null;
            this.cmbBEntType.SelectedValueEX_Int = null;
            this.cmbBEntType.SelectedValueEX_Str = "";
            this.cmbBEntType.Size = new System.Drawing.Size(122, 20);
            this.cmbBEntType.TabIndex = 36;
            // 
            // labelBase2
            // 
            this.labelBase2.AutoSize = true;
            this.labelBase2.Location = new System.Drawing.Point(7, 13);
            this.labelBase2.Name = "labelBase2";
            this.labelBase2.Size = new System.Drawing.Size(59, 12);
            this.labelBase2.TabIndex = 37;
            this.labelBase2.Text = "企业类型:";
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.Location = new System.Drawing.Point(805, 9);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "查 询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtBName
            // 
            this.txtBName.Location = new System.Drawing.Point(290, 9);
            this.txtBName.Name = "txtBName";
            this.txtBName.Size = new System.Drawing.Size(185, 21);
            this.txtBName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(217, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "供应商名称:";
            // 
            // txtDrupLicenseCode
            // 
            this.txtDrupLicenseCode.Location = new System.Drawing.Point(554, 9);
            this.txtDrupLicenseCode.Name = "txtDrupLicenseCode";
            this.txtDrupLicenseCode.Size = new System.Drawing.Size(185, 21);
            this.txtDrupLicenseCode.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(493, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "许可证号:";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Controls.Add(this.btnAutoMatch);
            this.pnlBottom.Controls.Add(this.lbTip);
            this.pnlBottom.Controls.Add(this.page);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 394);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(892, 40);
            this.pnlBottom.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(89, 9);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAutoMatch
            // 
            this.btnAutoMatch.Location = new System.Drawing.Point(10, 9);
            this.btnAutoMatch.Name = "btnAutoMatch";
            this.btnAutoMatch.Size = new System.Drawing.Size(75, 23);
            this.btnAutoMatch.TabIndex = 5;
            this.btnAutoMatch.Text = "自动匹配";
            this.btnAutoMatch.UseVisualStyleBackColor = true;
            this.btnAutoMatch.Click += new System.EventHandler(this.btnAutoMatch_Click);
            // 
            // lbTip
            // 
            this.lbTip.AutoSize = true;
            this.lbTip.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTip.ForeColor = System.Drawing.Color.Red;
            this.lbTip.Location = new System.Drawing.Point(172, 6);
            this.lbTip.Name = "lbTip";
            this.lbTip.Size = new System.Drawing.Size(489, 14);
            this.lbTip.TabIndex = 4;
            this.lbTip.Text = "药品和器械供应商请点击匹配，\\r\\n非药品和器械供应商请点击不需匹配";
            // 
            // page
            // 
            this.page.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.page.BackColor = System.Drawing.Color.Transparent;
            this.page.BtnTextNext = "下页";
            this.page.BtnTextPrevious = "上页";
            this.page.DisplayStyle = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.DisplayStyleEnum.Auto;
            this.page.Location = new System.Drawing.Point(462, 6);
            this.page.Name = "page";
            this.page.PageCount = 0;
            this.page.PageSize = 15;
            this.page.RecordCount = 0;
            this.page.Size = new System.Drawing.Size(430, 31);
            this.page.TabIndex = 3;
            this.page.TextImageRalitions = Evsatra.Base.UserCrl.BaseCrl.WinFormPager.TextImageRalitionEnum.ImageBeforeText;
            this.page.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.page_PageIndexChanged);
            // 
            // dgvSeller
            // 
            this.dgvSeller.AllowUserToDeleteRows = false;
            this.dgvSeller.AllowUserToResizeRows = false;
            this.dgvSeller.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvSeller.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvSeller.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(246)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSeller.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSeller.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSeller.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SupplierName,
            this.DrupLicenseCode,
            this.SupplierType,
            this.AreaCode,
            this.Address,
            this.SupplierShotName,
            this.btnMatch,
            this.btnNMatch,
            this.ID,
            this.CorpMonCode});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.DarkSlateBlue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSeller.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSeller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSeller.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvSeller.EnableHeadersVisualStyles = false;
            this.dgvSeller.GridColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgvSeller.Location = new System.Drawing.Point(0, 73);
            this.dgvSeller.MultiSelect = false;
            this.dgvSeller.Name = "dgvSeller";
            this.dgvSeller.ReadOnly = true;
            this.dgvSeller.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSeller.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSeller.RowHeadersVisible = false;
            this.dgvSeller.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvSeller.RowTemplate.Height = 23;
            this.dgvSeller.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSeller.Size = new System.Drawing.Size(892, 321);
            this.dgvSeller.Sort = new string[] {
        "VID",
        ""};
            this.dgvSeller.TabIndex = 44;
            this.dgvSeller.BindingDataSourceChanged += new Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx.EventHandler(this.dgvSeller_BindingDataSourceChanged);
            this.dgvSeller.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvSeller_CellFormatting);
            this.dgvSeller.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSeller_CellContentClick);
            // 
            // SupplierName
            // 
            this.SupplierName.DataPropertyName = "SupplierName";
            this.SupplierName.HeaderText = "名称";
            this.SupplierName.Name = "SupplierName";
            this.SupplierName.ReadOnly = true;
            this.SupplierName.Width = 200;
            // 
            // DrupLicenseCode
            // 
            this.DrupLicenseCode.DataPropertyName = "DrupLicenseCode";
            this.DrupLicenseCode.HeaderText = "许可证号";
            this.DrupLicenseCode.Name = "DrupLicenseCode";
            this.DrupLicenseCode.ReadOnly = true;
            this.DrupLicenseCode.Width = 140;
            // 
            // SupplierType
            // 
            this.SupplierType.DataPropertyName = "SupplierType";
            this.SupplierType.HeaderText = "供应商类型";
            this.SupplierType.Name = "SupplierType";
            this.SupplierType.ReadOnly = true;
            this.SupplierType.Width = 120;
            // 
            // AreaCode
            // 
            this.AreaCode.DataPropertyName = "AreaCode";
            this.AreaCode.HeaderText = "区域编码";
            this.AreaCode.Name = "AreaCode";
            this.AreaCode.ReadOnly = true;
            this.AreaCode.Visible = false;
            // 
            // Address
            // 
            this.Address.DataPropertyName = "Address";
            this.Address.HeaderText = "所在地";
            this.Address.Name = "Address";
            this.Address.ReadOnly = true;
            this.Address.Width = 250;
            // 
            // SupplierShotName
            // 
            this.SupplierShotName.DataPropertyName = "SupplierShotName";
            this.SupplierShotName.HeaderText = "简称";
            this.SupplierShotName.Name = "SupplierShotName";
            this.SupplierShotName.ReadOnly = true;
            this.SupplierShotName.Visible = false;
            // 
            // btnMatch
            // 
            this.btnMatch.HeaderText = "匹配";
            this.btnMatch.Name = "btnMatch";
            this.btnMatch.ReadOnly = true;
            this.btnMatch.Text = "匹配(药品和器械)";
            this.btnMatch.ToolTipText = "匹配(药品和器械)";
            this.btnMatch.UseColumnTextForButtonValue = true;
            this.btnMatch.Width = 110;
            // 
            // btnNMatch
            // 
            this.btnNMatch.HeaderText = "不需匹配";
            this.btnNMatch.Name = "btnNMatch";
            this.btnNMatch.ReadOnly = true;
            this.btnNMatch.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.btnNMatch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.btnNMatch.Text = "不需匹配(非药品和器械)";
            this.btnNMatch.ToolTipText = "不需匹配(非药品和器械)";
            this.btnNMatch.UseColumnTextForButtonValue = true;
            this.btnNMatch.Width = 160;
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Visible = false;
            // 
            // CorpMonCode
            // 
            this.CorpMonCode.DataPropertyName = "CorpMonCode";
            this.CorpMonCode.HeaderText = "监管码企业";
            this.CorpMonCode.Name = "CorpMonCode";
            this.CorpMonCode.ReadOnly = true;
            this.CorpMonCode.Visible = false;
            // 
            // bgWorker
            // 
            this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
            this.bgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorker_RunWorkerCompleted);
            // 
            // frmSupplierMatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(892, 434);
            this.Controls.Add(this.dgvSeller);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(900, 468);
            this.Name = "frmSupplierMatch";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "供应商匹配";
            this.Load += new System.EventHandler(this.frmSupplierMatch_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSupplierMatch_FormClosing);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSeller)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.TextBox txtDrupLicenseCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBName;
        private System.Windows.Forms.Label label2;
        private Evsatra.Base.UserCrl.BaseCrl.WinFormPager page;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBEntType;
        private System.Windows.Forms.Label labelBase2;
        private Evsatra.Base.UserCrl.BaseCrl.DataGridViewEx dgvSeller;
        private Evsatra.Base.UserCrl.BaseCrl.ComboBoxEx cmbBFirstApv;
        private System.Windows.Forms.Label labelBase7;
        private System.Windows.Forms.Label label3;
        private Evsatra.Common.UserDataCrl.Area.UCArea ucAreaInfo;
        private System.ComponentModel.BackgroundWorker bgWorker;
        private System.Windows.Forms.Label lbTip;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnAutoMatch;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierName;
        private System.Windows.Forms.DataGridViewTextBoxColumn DrupLicenseCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierType;
        private System.Windows.Forms.DataGridViewTextBoxColumn AreaCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Address;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierShotName;
        private System.Windows.Forms.DataGridViewButtonColumn btnMatch;
        private System.Windows.Forms.DataGridViewButtonColumn btnNMatch;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CorpMonCode;
    }
}
