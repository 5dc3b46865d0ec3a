namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Frm
{
    partial class FrmGoodsManualMapping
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pageSize1 = new EvsaTra.Elralor.Modul.YiBao.Ctrl.PageSize();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnBeiAn = new System.Windows.Forms.Button();
            this.btnMapping = new System.Windows.Forms.Button();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmbBAType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbMappingType = new System.Windows.Forms.ComboBox();
            this.txtInput = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnBeiAnPage = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pageSize1
            // 
            this.pageSize1.BackColor = System.Drawing.Color.Transparent;
            this.pageSize1.Location = new System.Drawing.Point(272, 3);
            this.pageSize1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pageSize1.MaximumSize = new System.Drawing.Size(480, 31);
            this.pageSize1.MinimumSize = new System.Drawing.Size(480, 31);
            this.pageSize1.Name = "pageSize1";
            this.pageSize1.Size = new System.Drawing.Size(480, 31);
            this.pageSize1.TabIndex = 0;
            this.pageSize1.PageSizeChange += new EvsaTra.Elralor.Modul.YiBao.Ctrl.PageSize.PageSizeChangeEventHandler(this.pageSize1_PageSizeChange);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnBeiAnPage);
            this.panel1.Controls.Add(this.btnBeiAn);
            this.panel1.Controls.Add(this.pageSize1);
            this.panel1.Controls.Add(this.btnMapping);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 460);
            this.panel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(803, 38);
            this.panel1.TabIndex = 1;
            // 
            // btnBeiAn
            // 
            this.btnBeiAn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBeiAn.Location = new System.Drawing.Point(87, 5);
            this.btnBeiAn.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnBeiAn.Name = "btnBeiAn";
            this.btnBeiAn.Size = new System.Drawing.Size(74, 26);
            this.btnBeiAn.TabIndex = 1;
            this.btnBeiAn.Text = "备案选中";
            this.btnBeiAn.UseVisualStyleBackColor = true;
            this.btnBeiAn.Click += new System.EventHandler(this.btnBeiAn_Click);
            // 
            // btnMapping
            // 
            this.btnMapping.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMapping.Location = new System.Drawing.Point(9, 5);
            this.btnMapping.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnMapping.Name = "btnMapping";
            this.btnMapping.Size = new System.Drawing.Size(74, 26);
            this.btnMapping.TabIndex = 0;
            this.btnMapping.Text = "匹配";
            this.btnMapping.UseVisualStyleBackColor = true;
            this.btnMapping.Click += new System.EventHandler(this.btnMapping_Click);
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgvData.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Location = new System.Drawing.Point(0, 54);
            this.dgvData.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowTemplate.Height = 27;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(803, 406);
            this.dgvData.TabIndex = 3;
            this.dgvData.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvData_CellMouseDoubleClick);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmbBAType);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.cmbMappingType);
            this.panel2.Controls.Add(this.txtInput);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.btnQuery);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(803, 50);
            this.panel2.TabIndex = 4;
            // 
            // cmbBAType
            // 
            this.cmbBAType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbBAType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBAType.FormattingEnabled = true;
            this.cmbBAType.Items.AddRange(new object[] {
            "未备案",
            "已备案"});
            this.cmbBAType.Location = new System.Drawing.Point(627, 16);
            this.cmbBAType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cmbBAType.Name = "cmbBAType";
            this.cmbBAType.Size = new System.Drawing.Size(92, 20);
            this.cmbBAType.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(582, 19);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "备案项";
            // 
            // cmbMappingType
            // 
            this.cmbMappingType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbMappingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMappingType.FormattingEnabled = true;
            this.cmbMappingType.Items.AddRange(new object[] {
            "未匹配",
            "已匹配"});
            this.cmbMappingType.Location = new System.Drawing.Point(472, 16);
            this.cmbMappingType.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cmbMappingType.Name = "cmbMappingType";
            this.cmbMappingType.Size = new System.Drawing.Size(92, 20);
            this.cmbMappingType.TabIndex = 3;
            // 
            // txtInput
            // 
            this.txtInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInput.Location = new System.Drawing.Point(226, 16);
            this.txtInput.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(191, 21);
            this.txtInput.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(427, 19);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "匹配项";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(221, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "商品编码/商品名称/本位码/厂家/助记码";
            // 
            // btnQuery
            // 
            this.btnQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQuery.Location = new System.Drawing.Point(723, 12);
            this.btnQuery.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(74, 26);
            this.btnQuery.TabIndex = 0;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnBeiAnPage
            // 
            this.btnBeiAnPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBeiAnPage.Location = new System.Drawing.Point(165, 5);
            this.btnBeiAnPage.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.btnBeiAnPage.Name = "btnBeiAnPage";
            this.btnBeiAnPage.Size = new System.Drawing.Size(74, 26);
            this.btnBeiAnPage.TabIndex = 2;
            this.btnBeiAnPage.Text = "备案本页";
            this.btnBeiAnPage.UseVisualStyleBackColor = true;
            this.btnBeiAnPage.Click += new System.EventHandler(this.btnBeiAnPage_Click);
            // 
            // FrmGoodsManualMapping
            // 
            this.AcceptButton = this.btnQuery;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(803, 498);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.panel1);
            this.Name = "FrmGoodsManualMapping";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品手动匹配";
            this.Load += new System.EventHandler(this.FrmGoodsManualMapping_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Ctrl.PageSize pageSize1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cmbMappingType;
        private System.Windows.Forms.TextBox txtInput;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnMapping;
        private System.Windows.Forms.Button btnBeiAn;
        private System.Windows.Forms.ComboBox cmbBAType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnBeiAnPage;
    }
}
