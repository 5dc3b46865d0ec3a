namespace Evsatra.Frm.StatisticQuery.BusiAnalysis
{
    partial class frmBusiAnalysis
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.panelTop = new System.Windows.Forms.Panel();
            this.lbStart = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.lbEnd = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.btnQuery = new System.Windows.Forms.Button();
            this.dgvAnalysis = new System.Windows.Forms.DataGridView();
            this.colBusi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBillCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGoodCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRetailCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbStock = new System.Windows.Forms.Label();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnalysis)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lbStart);
            this.panelTop.Controls.Add(this.dtpStart);
            this.panelTop.Controls.Add(this.lbEnd);
            this.panelTop.Controls.Add(this.dtpEnd);
            this.panelTop.Controls.Add(this.btnQuery);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(800, 50);
            this.panelTop.TabIndex = 0;
            // 
            // lbStart
            // 
            this.lbStart.AutoSize = true;
            this.lbStart.Location = new System.Drawing.Point(12, 19);
            this.lbStart.Name = "lbStart";
            this.lbStart.Text = "业务日期:";
            // 
            // dtpStart
            // 
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(75, 15);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(110, 21);
            this.dtpStart.TabIndex = 1;
            // 
            // lbEnd
            // 
            this.lbEnd.AutoSize = true;
            this.lbEnd.Location = new System.Drawing.Point(190, 19);
            this.lbEnd.Name = "lbEnd";
            this.lbEnd.Text = "至";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(210, 15);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(110, 21);
            this.dtpEnd.TabIndex = 2;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(335, 14);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 3;
            this.btnQuery.Text = "查 询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dgvAnalysis
            // 
            this.dgvAnalysis.AllowUserToAddRows = false;
            this.dgvAnalysis.AllowUserToDeleteRows = false;
            this.dgvAnalysis.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBusi,
            this.colBillCount,
            this.colGoodCount,
            this.colRetailCount,
            this.colSum});
            this.dgvAnalysis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAnalysis.Name = "dgvAnalysis";
            this.dgvAnalysis.ReadOnly = true;
            this.dgvAnalysis.RowHeadersVisible = false;
            this.dgvAnalysis.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvAnalysis.TabIndex = 1;
            this.dgvAnalysis.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAnalysis_CellDoubleClick);
            // 
            // colBusi
            // 
            this.colBusi.HeaderText = "业务";
            this.colBusi.Name = "colBusi";
            this.colBusi.Width = 150;
            // 
            // colBillCount
            // 
            this.colBillCount.HeaderText = "单据数";
            this.colBillCount.Name = "colBillCount";
            this.colBillCount.Width = 100;
            // 
            // colGoodCount
            // 
            this.colGoodCount.HeaderText = "数量(非拆零)";
            this.colGoodCount.Name = "colGoodCount";
            this.colGoodCount.Width = 110;
            // 
            // colRetailCount
            // 
            this.colRetailCount.HeaderText = "数量(拆零)";
            this.colRetailCount.Name = "colRetailCount";
            this.colRetailCount.Width = 110;
            // 
            // colSum
            // 
            this.colSum.HeaderText = "金额";
            this.colSum.Name = "colSum";
            this.colSum.Width = 130;
            // 
            // lbStock
            // 
            this.lbStock.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbStock.Name = "lbStock";
            this.lbStock.Padding = new System.Windows.Forms.Padding(12, 0, 0, 0);
            this.lbStock.Size = new System.Drawing.Size(800, 40);
            this.lbStock.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmBusiAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 330);
            this.Controls.Add(this.dgvAnalysis);
            this.Controls.Add(this.lbStock);
            this.Controls.Add(this.panelTop);
            this.Name = "frmBusiAnalysis";
            this.Text = "企业经营状况分析";
            this.Load += new System.EventHandler(this.frmBusiAnalysis_Load);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnalysis)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Label lbStart;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label lbEnd;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.DataGridView dgvAnalysis;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBusi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBillCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGoodCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRetailCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSum;
        private System.Windows.Forms.Label lbStock;
    }
}
