namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Frm
{
    partial class FrmDayBill
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDayBill));
            this.dtpBillTime = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnDZ = new System.Windows.Forms.Button();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.SaleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrdTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Payment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SBPayAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PayChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PayBusinessNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbReadType = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDZResult = new System.Windows.Forms.Label();
            this.lblDZResultDesc = new System.Windows.Forms.Label();
            this.lblSaleCount = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnQueryFlow = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpBillTime
            // 
            this.dtpBillTime.Location = new System.Drawing.Point(81, 15);
            this.dtpBillTime.Name = "dtpBillTime";
            this.dtpBillTime.Size = new System.Drawing.Size(130, 21);
            this.dtpBillTime.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "对账日期";
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(451, 10);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 2;
            this.btnQuery.Text = "查询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnDZ
            // 
            this.btnDZ.Location = new System.Drawing.Point(532, 10);
            this.btnDZ.Name = "btnDZ";
            this.btnDZ.Size = new System.Drawing.Size(75, 23);
            this.btnDZ.TabIndex = 3;
            this.btnDZ.Text = "对账";
            this.btnDZ.UseVisualStyleBackColor = true;
            this.btnDZ.Click += new System.EventHandler(this.btnDZ_Click);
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
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SaleNo,
            this.TrdTime,
            this.Payment,
            this.SBPayAmt,
            this.PayChannel,
            this.PayBusinessNo});
            this.dgvData.Location = new System.Drawing.Point(1, 46);
            this.dgvData.Margin = new System.Windows.Forms.Padding(2);
            this.dgvData.MultiSelect = false;
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowTemplate.Height = 27;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(695, 359);
            this.dgvData.TabIndex = 4;
            // 
            // SaleNo
            // 
            this.SaleNo.DataPropertyName = "SaleNo";
            this.SaleNo.HeaderText = "销售单号";
            this.SaleNo.Name = "SaleNo";
            this.SaleNo.ReadOnly = true;
            this.SaleNo.Width = 150;
            // 
            // TrdTime
            // 
            this.TrdTime.DataPropertyName = "TrdTime";
            this.TrdTime.HeaderText = "销售时间";
            this.TrdTime.Name = "TrdTime";
            this.TrdTime.ReadOnly = true;
            // 
            // Payment
            // 
            this.Payment.DataPropertyName = "Payment";
            this.Payment.HeaderText = "收银总额";
            this.Payment.Name = "Payment";
            this.Payment.ReadOnly = true;
            // 
            // SBPayAmt
            // 
            this.SBPayAmt.DataPropertyName = "SBPayAmt";
            this.SBPayAmt.HeaderText = "医保金额";
            this.SBPayAmt.Name = "SBPayAmt";
            this.SBPayAmt.ReadOnly = true;
            // 
            // PayChannel
            // 
            this.PayChannel.DataPropertyName = "PayChannel";
            this.PayChannel.HeaderText = "交易渠道";
            this.PayChannel.Name = "PayChannel";
            this.PayChannel.ReadOnly = true;
            // 
            // PayBusinessNo
            // 
            this.PayBusinessNo.DataPropertyName = "PayBusinessNo";
            this.PayBusinessNo.HeaderText = "结算业务号";
            this.PayBusinessNo.Name = "PayBusinessNo";
            this.PayBusinessNo.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(245, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "交易渠道";
            // 
            // cmbReadType
            // 
            this.cmbReadType.FormattingEnabled = true;
            this.cmbReadType.Location = new System.Drawing.Point(305, 15);
            this.cmbReadType.Name = "cmbReadType";
            this.cmbReadType.Size = new System.Drawing.Size(121, 20);
            this.cmbReadType.TabIndex = 6;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lblSaleCount);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.lblDZResultDesc);
            this.groupBox1.Controls.Add(this.lblDZResult);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(1, 410);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(695, 83);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "对账结果";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "对账结果:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "结果说明:";
            // 
            // lblDZResult
            // 
            this.lblDZResult.Location = new System.Drawing.Point(75, 19);
            this.lblDZResult.Name = "lblDZResult";
            this.lblDZResult.Size = new System.Drawing.Size(172, 12);
            this.lblDZResult.TabIndex = 4;
            this.lblDZResult.Text = "--";
            // 
            // lblDZResultDesc
            // 
            this.lblDZResultDesc.Location = new System.Drawing.Point(75, 42);
            this.lblDZResultDesc.Name = "lblDZResultDesc";
            this.lblDZResultDesc.Size = new System.Drawing.Size(606, 36);
            this.lblDZResultDesc.TabIndex = 5;
            this.lblDZResultDesc.Text = "--";
            // 
            // lblSaleCount
            // 
            this.lblSaleCount.Location = new System.Drawing.Point(362, 19);
            this.lblSaleCount.Name = "lblSaleCount";
            this.lblSaleCount.Size = new System.Drawing.Size(96, 12);
            this.lblSaleCount.TabIndex = 7;
            this.lblSaleCount.Text = "--";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(298, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "交易次数:";
            // 
            // btnQueryFlow
            // 
            this.btnQueryFlow.Location = new System.Drawing.Point(613, 10);
            this.btnQueryFlow.Name = "btnQueryFlow";
            this.btnQueryFlow.Size = new System.Drawing.Size(75, 23);
            this.btnQueryFlow.TabIndex = 8;
            this.btnQueryFlow.Text = "查看流水";
            this.btnQueryFlow.UseVisualStyleBackColor = true;
            this.btnQueryFlow.Click += new System.EventHandler(this.btnQueryFlow_Click);
            // 
            // FrmDayBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(697, 497);
            this.Controls.Add(this.btnQueryFlow);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cmbReadType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.btnDZ);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpBillTime);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmDayBill";
            this.Text = "日终对账-DZ001";
            this.Load += new System.EventHandler(this.FrmDayBill_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DateTimePicker dtpBillTime;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnDZ;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn TrdTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn Payment;
        private System.Windows.Forms.DataGridViewTextBoxColumn SBPayAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayBusinessNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbReadType;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblDZResultDesc;
        private System.Windows.Forms.Label lblDZResult;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblSaleCount;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnQueryFlow;
    }
}
