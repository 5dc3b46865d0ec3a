namespace Evsatra.Frm.MemberManage.Integral
{
    partial class frmStartPrize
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
            this.lbGood = new System.Windows.Forms.Label();
            this.dgvBatch = new System.Windows.Forms.DataGridView();
            this.colBatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUsefulDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStkQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrizeQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatch)).BeginInit();
            this.SuspendLayout();
            // 
            // lbGood
            // 
            this.lbGood.AutoSize = true;
            this.lbGood.Location = new System.Drawing.Point(12, 15);
            this.lbGood.Name = "lbGood";
            // 
            // dgvBatch
            // 
            this.dgvBatch.AllowUserToAddRows = false;
            this.dgvBatch.AllowUserToDeleteRows = false;
            this.dgvBatch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBatchNo,
            this.colUsefulDate,
            this.colStkQty,
            this.colPrizeQty});
            this.dgvBatch.Location = new System.Drawing.Point(12, 40);
            this.dgvBatch.Name = "dgvBatch";
            this.dgvBatch.RowHeadersVisible = false;
            this.dgvBatch.Size = new System.Drawing.Size(420, 200);
            this.dgvBatch.TabIndex = 0;
            // 
            // colBatchNo
            // 
            this.colBatchNo.HeaderText = "批号";
            this.colBatchNo.Name = "colBatchNo";
            this.colBatchNo.ReadOnly = true;
            this.colBatchNo.Width = 120;
            // 
            // colUsefulDate
            // 
            this.colUsefulDate.HeaderText = "有效期";
            this.colUsefulDate.Name = "colUsefulDate";
            this.colUsefulDate.ReadOnly = true;
            this.colUsefulDate.Width = 100;
            // 
            // colStkQty
            // 
            this.colStkQty.HeaderText = "库存";
            this.colStkQty.Name = "colStkQty";
            this.colStkQty.ReadOnly = true;
            this.colStkQty.Width = 70;
            // 
            // colPrizeQty
            // 
            this.colPrizeQty.HeaderText = "兑换数量";
            this.colPrizeQty.Name = "colPrizeQty";
            this.colPrizeQty.ReadOnly = false;
            this.colPrizeQty.Width = 80;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(276, 250);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确认兑换";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(357, 250);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            // 
            // frmStartPrize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(444, 285);
            this.Controls.Add(this.lbGood);
            this.Controls.Add(this.dgvBatch);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStartPrize";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "积分兑换出库";
            this.Load += new System.EventHandler(this.frmStartPrize_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbGood;
        private System.Windows.Forms.DataGridView dgvBatch;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUsefulDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStkQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrizeQty;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
