namespace Evsatra.Base.UserCrl.CommonCrl
{
    partial class UCSubMenu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSubMenu));
            this.pnlBImage = new System.Windows.Forms.Panel();
            this.lblBMenuName = new System.Windows.Forms.Label();
            this.pnlBImage.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBImage
            // 
            this.pnlBImage.Controls.Add(this.lblBMenuName);
            this.pnlBImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBImage.Location = new System.Drawing.Point(0, 0);
            this.pnlBImage.Name = "pnlBImage";
            this.pnlBImage.Size = new System.Drawing.Size(126, 27);
            this.pnlBImage.TabIndex = 0;
            this.pnlBImage.MouseLeave += new System.EventHandler(this.UCMainMenu_MouseLeave);
            this.pnlBImage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UCMainMenu_MouseMove);
            this.pnlBImage.Click += new System.EventHandler(this.uc_Click);
            // 
            // lblBMenuName
            // 
            this.lblBMenuName.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblBMenuName.AutoSize = true;
            this.lblBMenuName.BackColor = System.Drawing.Color.Transparent;
            this.lblBMenuName.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBMenuName.ForeColor = System.Drawing.Color.FromArgb(187, 187, 187);
            this.lblBMenuName.Location = new System.Drawing.Point(26, 7);
            this.lblBMenuName.Name = "lblBMenuName";
            this.lblBMenuName.Size = new System.Drawing.Size(77, 13);
            this.lblBMenuName.TabIndex = 0;
            this.lblBMenuName.Text = "小菜单名称";
            this.lblBMenuName.MouseLeave += new System.EventHandler(this.UCMainMenu_MouseLeave);
            this.lblBMenuName.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UCMainMenu_MouseMove);
            this.lblBMenuName.Click += new System.EventHandler(this.uc_Click);
            // 
            // UCSubMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlBImage);
            this.Name = "UCSubMenu";
            this.Size = new System.Drawing.Size(126, 27);
            this.pnlBImage.ResumeLayout(false);
            this.pnlBImage.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlBImage;
        private System.Windows.Forms.Label lblBMenuName;
    }
}
