namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
    partial class ucBarCodes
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
            this.pnlBarCodes = new System.Windows.Forms.Panel();
            this.picAddBarcode = new System.Windows.Forms.PictureBox();
            this.toolTipMain = new System.Windows.Forms.ToolTip();
            ((System.ComponentModel.ISupportInitialize)(this.picAddBarcode)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBarCodes
            // 
            this.pnlBarCodes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBarCodes.Location = new System.Drawing.Point(33, 0);
            this.pnlBarCodes.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBarCodes.Name = "pnlBarCodes";
            this.pnlBarCodes.Size = new System.Drawing.Size(258, 27);
            this.pnlBarCodes.TabIndex = 69;
            // 
            // picAddBarcode
            // 
            this.picAddBarcode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAddBarcode.Image = global::Evsatra.Frm.BaseInfoForm.Properties.Resources.add;
            this.picAddBarcode.Location = new System.Drawing.Point(0, 0);
            this.picAddBarcode.Name = "picAddBarcode";
            this.picAddBarcode.Size = new System.Drawing.Size(30, 25);
            this.picAddBarcode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picAddBarcode.TabIndex = 68;
            this.picAddBarcode.TabStop = false;
            this.picAddBarcode.Click += new System.EventHandler(this.picAddBarcode_Click);
            this.picAddBarcode.MouseHover += new System.EventHandler(this.picAddBarcode_MouseHover);
            // 
            // toolTipMain
            // 
            this.toolTipMain.ShowAlways = true;
            // 
            // ucBarCodes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlBarCodes);
            this.Controls.Add(this.picAddBarcode);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucBarCodes";
            this.Size = new System.Drawing.Size(295, 27);
            ((System.ComponentModel.ISupportInitialize)(this.picAddBarcode)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlBarCodes;
        private System.Windows.Forms.PictureBox picAddBarcode;
        private System.Windows.Forms.ToolTip toolTipMain;
    }
}
