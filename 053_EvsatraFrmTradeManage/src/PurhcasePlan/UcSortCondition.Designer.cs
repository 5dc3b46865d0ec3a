namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    partial class UcSortCondition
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
            // UcSortCondition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "UcSortCondition";
            this.Size = new System.Drawing.Size(321, 29);
            this.Load += new System.EventHandler(this.UcSortCondition_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UcSortCondition_Paint);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UcSortCondition_MouseClick);
            this.Resize += new System.EventHandler(this.UcSortCondition_Resize);
            this.ResumeLayout(false);
        }
    }
}
