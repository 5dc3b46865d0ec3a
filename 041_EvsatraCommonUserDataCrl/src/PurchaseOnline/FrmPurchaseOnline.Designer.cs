namespace Evsatra.Common.UserDataCrl.PurchaseOnline
{
    partial class FrmPurchaseOnline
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPurchaseOnline));
            this.SuspendLayout();
            // 
            // FrmPurchaseOnline
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmPurchaseOnline";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "线上采购";
            this.Load += new System.EventHandler(this.FrmPurchaseOnline_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmPurchaseOnline_Paint);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FrmPurchaseOnline_MouseClick);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FrmPurchaseOnline_MouseMove);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
