namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    partial class UcSupplierItem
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
            this.SuspendLayout();
            // 
            // UcSupplierItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Name = "UcSupplierItem";
            this.Size = new System.Drawing.Size(492, 38);
            this.Load += new System.EventHandler(this.UcSupplierItem_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UcSupplierItem_Paint);
            this.MouseLeave += new System.EventHandler(this.UcSupplierItem_MouseLeave);
            this.MouseHover += new System.EventHandler(this.UcSupplierItem_MouseHover);
            this.Resize += new System.EventHandler(this.UcSupplierItem_Resize);
            this.ResumeLayout(false);
        }
    }
}
