namespace Evsatra.Base.UserCrl.BaseForm
{
    partial class frmEdit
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
            this.panelCenter = new System.Windows.Forms.Panel();
            this.panelData = new System.Windows.Forms.Panel();
            this.panelCenterRight_Base = new System.Windows.Forms.Panel();
            this.panelCenterLeft_Base = new System.Windows.Forms.Panel();
            this.panelTop_Base = new System.Windows.Forms.Panel();
            this.lbTitle = new System.Windows.Forms.Label();
            this.panelTopRight_Base = new System.Windows.Forms.Panel();
            this.panelTopLeft_Base = new System.Windows.Forms.Panel();
            this.panelBottom_Base = new System.Windows.Forms.Panel();
            this.panelBottomRight_Base = new System.Windows.Forms.Panel();
            this.panelBottomLeft_Base = new System.Windows.Forms.Panel();
            this.panelCenter.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCenter
            // 
            this.panelCenter.Controls.Add(this.panelData);
            this.panelCenter.Controls.Add(this.panelCenterRight_Base);
            this.panelCenter.Controls.Add(this.panelCenterLeft_Base);
            this.panelCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCenter.Location = new System.Drawing.Point(0, 47);
            this.panelCenter.Name = "panelCenter";
            this.panelCenter.Size = new System.Drawing.Size(426, 220);
            this.panelCenter.TabIndex = 8;
            // 
            // panelData
            // 
            this.panelData.BackColor = System.Drawing.Color.AliceBlue;
            this.panelData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelData.Location = new System.Drawing.Point(1, 0);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(425, 220);
            this.panelData.TabIndex = 2;
            // 
            // panelCenterRight_Base
            // 
            this.panelCenterRight_Base.BackColor = System.Drawing.Color.FromArgb(135, 135, 135);
            this.panelCenterRight_Base.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelCenterRight_Base.Location = new System.Drawing.Point(426, 0);
            this.panelCenterRight_Base.Name = "panelCenterRight_Base";
            this.panelCenterRight_Base.Size = new System.Drawing.Size(0, 220);
            this.panelCenterRight_Base.TabIndex = 1;
            // 
            // panelCenterLeft_Base
            // 
            this.panelCenterLeft_Base.BackColor = System.Drawing.Color.FromArgb(135, 135, 135);
            this.panelCenterLeft_Base.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelCenterLeft_Base.Location = new System.Drawing.Point(0, 0);
            this.panelCenterLeft_Base.Name = "panelCenterLeft_Base";
            this.panelCenterLeft_Base.Size = new System.Drawing.Size(1, 220);
            this.panelCenterLeft_Base.TabIndex = 0;
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Controls.Add(this.lbTitle);
            this.panelTop_Base.Controls.Add(this.panelTopRight_Base);
            this.panelTop_Base.Controls.Add(this.panelTopLeft_Base);
            this.panelTop_Base.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop_Base.Location = new System.Drawing.Point(0, 0);
            this.panelTop_Base.Name = "panelTop_Base";
            this.panelTop_Base.Size = new System.Drawing.Size(426, 47);
            this.panelTop_Base.TabIndex = 6;
            this.panelTop_Base.Visible = false;
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTitle.Location = new System.Drawing.Point(64, 20);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(196, 14);
            this.lbTitle.TabIndex = 5;
            this.lbTitle.Text = "详细信息（带*号为必添项目）";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelTopRight_Base.Location = new System.Drawing.Point(395, 0);
            this.panelTopRight_Base.Name = "panelTopRight_Base";
            this.panelTopRight_Base.Size = new System.Drawing.Size(31, 47);
            this.panelTopRight_Base.TabIndex = 1;
            // 
            // panelTopLeft_Base
            // 
            this.panelTopLeft_Base.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelTopLeft_Base.Location = new System.Drawing.Point(0, 0);
            this.panelTopLeft_Base.Name = "panelTopLeft_Base";
            this.panelTopLeft_Base.Size = new System.Drawing.Size(45, 47);
            this.panelTopLeft_Base.TabIndex = 0;
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.panelBottomRight_Base);
            this.panelBottom_Base.Controls.Add(this.panelBottomLeft_Base);
            this.panelBottom_Base.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 267);
            this.panelBottom_Base.Name = "panelBottom_Base";
            this.panelBottom_Base.Size = new System.Drawing.Size(426, 38);
            this.panelBottom_Base.TabIndex = 7;
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomRight_Base.Location = new System.Drawing.Point(416, 0);
            this.panelBottomRight_Base.Name = "panelBottomRight_Base";
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 38);
            this.panelBottomRight_Base.TabIndex = 1;
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBottomLeft_Base.Location = new System.Drawing.Point(0, 0);
            this.panelBottomLeft_Base.Name = "panelBottomLeft_Base";
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(46, 38);
            this.panelBottomLeft_Base.TabIndex = 0;
            // 
            // frmEdit
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(426, 305);
            this.Controls.Add(this.panelCenter);
            this.Controls.Add(this.panelTop_Base);
            this.Controls.Add(this.panelBottom_Base);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "编辑窗体";
            this.panelCenter.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelCenterRight_Base;
        private System.Windows.Forms.Panel panelCenterLeft_Base;
        private System.Windows.Forms.Panel panelCenter;
    }
}
