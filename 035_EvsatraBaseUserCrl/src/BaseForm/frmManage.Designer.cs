namespace Evsatra.Base.UserCrl.BaseForm
{
    partial class frmManage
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
            // frmManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(238, 237, 233);
            this.ClientSize = new System.Drawing.Size(487, 300);
            this.Name = "frmManage1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmManage1";
            this.Load += new System.EventHandler(this.frmManage1_Load);
            this.ResumeLayout(false);
        }
    }
}
