namespace Evsatra.Frm.StatisticQuery.Stock
{
    partial class FrmOftenDrug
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
            this.lbCount = new System.Windows.Forms.Label();
            this.numCount = new System.Windows.Forms.NumericUpDown();
            this.lbRemark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).BeginInit();
            this.SuspendLayout();
            // 
            // lbGood
            // 
            this.lbGood.Location = new System.Drawing.Point(12, 12);
            this.lbGood.Name = "lbGood";
            this.lbGood.Size = new System.Drawing.Size(330, 36);
            // 
            // lbCount
            // 
            this.lbCount.AutoSize = true;
            this.lbCount.Location = new System.Drawing.Point(12, 63);
            this.lbCount.Name = "lbCount";
            this.lbCount.Text = "缺货数量:";
            // 
            // numCount
            // 
            this.numCount.Location = new System.Drawing.Point(75, 60);
            this.numCount.Maximum = new decimal(new int[] {99999, 0, 0, 0});
            this.numCount.Name = "numCount";
            this.numCount.Size = new System.Drawing.Size(100, 21);
            this.numCount.TabIndex = 0;
            // 
            // lbRemark
            // 
            this.lbRemark.AutoSize = true;
            this.lbRemark.Location = new System.Drawing.Point(12, 93);
            this.lbRemark.Name = "lbRemark";
            this.lbRemark.Text = "备    注:";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(75, 90);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(267, 21);
            this.txtRemark.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(186, 125);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(267, 125);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            // 
            // FrmOftenDrug
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(356, 160);
            this.Controls.Add(this.lbGood);
            this.Controls.Add(this.lbCount);
            this.Controls.Add(this.numCount);
            this.Controls.Add(this.lbRemark);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmOftenDrug";
            this.Text = "缺货登记";
            this.Load += new System.EventHandler(this.FrmOftenDrug_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbGood;
        private System.Windows.Forms.Label lbCount;
        private System.Windows.Forms.NumericUpDown numCount;
        private System.Windows.Forms.Label lbRemark;
        private System.Windows.Forms.TextBox txtRemark;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
