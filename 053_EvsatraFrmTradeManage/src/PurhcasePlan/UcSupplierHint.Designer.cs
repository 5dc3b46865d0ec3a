namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    partial class UcSupplierHint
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
            this.components = new System.ComponentModel.Container();
            this.ttpTitle = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // UcSupplierHint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "UcSupplierHint";
            this.Size = new System.Drawing.Size(150, 30);
            this.Load += new System.EventHandler(this.UcSupplierHint_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UcSupplierHint_Paint);
            this.Resize += new System.EventHandler(this.UcSupplierHint_Resize);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ToolTip ttpTitle;
    }
}
