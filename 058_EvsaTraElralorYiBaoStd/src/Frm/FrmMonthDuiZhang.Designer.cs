namespace EvsaTra.Elralor.YiBao.Std.Frm
{
    partial class FrmMonthDuiZhang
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDaYin = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbIntype = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnDuizhang = new System.Windows.Forms.Button();
            this.dtp_endtime = new System.Windows.Forms.DateTimePicker();
            this.dtp_begntime = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtShowMsg = new System.Windows.Forms.RichTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvSaleInfo = new System.Windows.Forms.DataGridView();
            this.Param11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Param16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel1.Controls.Add(this.btnDaYin);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmbIntype);
            this.panel1.Controls.Add(this.btnSearch);
            this.panel1.Controls.Add(this.btnDuizhang);
            this.panel1.Controls.Add(this.dtp_endtime);
            this.panel1.Controls.Add(this.dtp_begntime);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Location = new System.Drawing.Point(2, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(909, 73);
            this.panel1.TabIndex = 3;
            // 
            // btnDaYin
            // 
            this.btnDaYin.Location = new System.Drawing.Point(812, 47);
            this.btnDaYin.Margin = new System.Windows.Forms.Padding(2);
            this.btnDaYin.Name = "btnDaYin";
            this.btnDaYin.Size = new System.Drawing.Size(86, 23);
            this.btnDaYin.TabIndex = 59;
            this.btnDaYin.Text = "打印";
            this.btnDaYin.UseVisualStyleBackColor = true;
            this.btnDaYin.Visible = false;
            this.btnDaYin.Click += new System.EventHandler(this.btnDaYin_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(521, 27);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 41;
            this.label1.Text = "清算类别：";
            // 
            // cmbIntype
            // 
            this.cmbIntype.FormattingEnabled = true;
            this.cmbIntype.Location = new System.Drawing.Point(591, 22);
            this.cmbIntype.Name = "cmbIntype";
            this.cmbIntype.Size = new System.Drawing.Size(121, 20);
            this.cmbIntype.TabIndex = 58;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(637, 47);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 57;
            this.btnSearch.Text = "查询";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnDuizhang
            // 
            this.btnDuizhang.Location = new System.Drawing.Point(717, 48);
            this.btnDuizhang.Margin = new System.Windows.Forms.Padding(2);
            this.btnDuizhang.Name = "btnDuizhang";
            this.btnDuizhang.Size = new System.Drawing.Size(86, 23);
            this.btnDuizhang.TabIndex = 56;
            this.btnDuizhang.Text = "对账";
            this.btnDuizhang.UseVisualStyleBackColor = true;
            this.btnDuizhang.Click += new System.EventHandler(this.btnDuizhang_Click);
            // 
            // dtp_endtime
            // 
            this.dtp_endtime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtp_endtime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_endtime.Location = new System.Drawing.Point(356, 22);
            this.dtp_endtime.Name = "dtp_endtime";
            this.dtp_endtime.Size = new System.Drawing.Size(153, 21);
            this.dtp_endtime.TabIndex = 55;
            // 
            // dtp_begntime
            // 
            this.dtp_begntime.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtp_begntime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtp_begntime.Location = new System.Drawing.Point(96, 22);
            this.dtp_begntime.Name = "dtp_begntime";
            this.dtp_begntime.Size = new System.Drawing.Size(151, 21);
            this.dtp_begntime.TabIndex = 54;
            this.dtp_begntime.Value = new System.DateTime(2020, 1, 1, 0, 1, 0, 0);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(262, 27);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(89, 12);
            this.label12.TabIndex = 40;
            this.label12.Text = "对账结束日期：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(7, 30);
            this.label14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(89, 12);
            this.label14.TabIndex = 36;
            this.label14.Text = "对账开始日期：";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox1.Controls.Add(this.txtShowMsg);
            this.groupBox1.Location = new System.Drawing.Point(2, 76);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(911, 135);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "对账结果";
            // 
            // txtShowMsg
            // 
            this.txtShowMsg.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtShowMsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtShowMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtShowMsg.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtShowMsg.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtShowMsg.Location = new System.Drawing.Point(2, 16);
            this.txtShowMsg.Name = "txtShowMsg";
            this.txtShowMsg.ReadOnly = true;
            this.txtShowMsg.Size = new System.Drawing.Size(907, 117);
            this.txtShowMsg.TabIndex = 1;
            this.txtShowMsg.Text = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.groupBox2.Controls.Add(this.dgvSaleInfo);
            this.groupBox2.Location = new System.Drawing.Point(2, 201);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox2.Size = new System.Drawing.Size(907, 269);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "对账明细";
            // 
            // dgvSaleInfo
            // 
            this.dgvSaleInfo.AllowUserToAddRows = false;
            this.dgvSaleInfo.AllowUserToDeleteRows = false;
            this.dgvSaleInfo.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSaleInfo.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dgvSaleInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSaleInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Param11,
            this.Param16,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column11});
            this.dgvSaleInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSaleInfo.Location = new System.Drawing.Point(2, 16);
            this.dgvSaleInfo.Name = "dgvSaleInfo";
            this.dgvSaleInfo.ReadOnly = true;
            this.dgvSaleInfo.RowHeadersVisible = false;
            this.dgvSaleInfo.RowHeadersWidth = 51;
            this.dgvSaleInfo.RowTemplate.Height = 23;
            this.dgvSaleInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSaleInfo.Size = new System.Drawing.Size(903, 251);
            this.dgvSaleInfo.TabIndex = 5;
            this.dgvSaleInfo.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvSaleInfo_CellFormatting);
            // 
            // Param11
            // 
            this.Param11.DataPropertyName = "Param11";
            this.Param11.HeaderText = "险种类型";
            this.Param11.MinimumWidth = 6;
            this.Param11.Name = "Param11";
            this.Param11.ReadOnly = true;
            // 
            // Param16
            // 
            this.Param16.DataPropertyName = "Param16";
            this.Param16.HeaderText = "清算类别";
            this.Param16.MinimumWidth = 6;
            this.Param16.Name = "Param16";
            this.Param16.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "YlTotalAmt";
            this.Column7.HeaderText = "医疗费总额";
            this.Column7.MinimumWidth = 6;
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "Param31";
            this.Column8.HeaderText = "基金支付总额";
            this.Column8.MinimumWidth = 6;
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "Param33";
            this.Column9.HeaderText = "个人账户支付金额";
            this.Column9.MinimumWidth = 6;
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "TrdTime";
            this.Column11.HeaderText = "结算时间";
            this.Column11.MinimumWidth = 6;
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // FrmMonthDuiZhang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(911, 472);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "FrmMonthDuiZhang";
            this.Text = "医药机构费用结算对总账";
            this.Load += new System.EventHandler(this.FrmMonthDuiZhang_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSaleInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnDuizhang;
        private System.Windows.Forms.DateTimePicker dtp_endtime;
        private System.Windows.Forms.DateTimePicker dtp_begntime;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RichTextBox txtShowMsg;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dgvSaleInfo;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn Param11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Param16;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbIntype;
        private System.Windows.Forms.Button btnDaYin;
    }
}
