namespace Evsatra.Frm.StatisticQuery.SpecialDrugs
{
    partial class frmSpecialDrugs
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
            this.ucSpecialDrugQuery1 = new Evsatra.Frm.StatisticQuery.SpecialDrugs.UcSpecialDrugQuery();
            this.SuspendLayout();
            // 
            // ucSpecialDrugQuery1
            // 
            this.ucSpecialDrugQuery1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSpecialDrugQuery1.Location = new System.Drawing.Point(0, 0);
            this.ucSpecialDrugQuery1.Name = "ucSpecialDrugQuery1";
            this.ucSpecialDrugQuery1.Size = new System.Drawing.Size(1100, 600);
            this.ucSpecialDrugQuery1.TabIndex = 0;
            // 
            // frmSpecialDrugs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Controls.Add(this.ucSpecialDrugQuery1);
            this.Name = "frmSpecialDrugs";
            this.Text = "特殊药品使用记录查询";
            this.ResumeLayout(false);

        }

        #endregion

        private UcSpecialDrugQuery ucSpecialDrugQuery1;
    }
}
