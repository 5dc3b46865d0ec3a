namespace Evsatra.Base.UserCrl.BaseForm
{
    partial class frmManageEx
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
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
            this.panelTop_Base.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelData.Location = new System.Drawing.Point(1, 47);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(644, 317);
            this.panelData.TabIndex = 0;
            // 
            // panelCenterRight_Base
            // 
            this.panelCenterRight_Base.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(135)))), ((int)(((byte)(135)))));
            this.panelCenterRight_Base.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelCenterRight_Base.Location = new System.Drawing.Point(645, 47);
            this.panelCenterRight_Base.Name = "panelCenterRight_Base";
            this.panelCenterRight_Base.Size = new System.Drawing.Size(1, 317);
            this.panelCenterRight_Base.TabIndex = 10;
            // 
            // panelCenterLeft_Base
            // 
            this.panelCenterLeft_Base.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(135)))), ((int)(((byte)(135)))));
            this.panelCenterLeft_Base.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelCenterLeft_Base.Location = new System.Drawing.Point(0, 47);
            this.panelCenterLeft_Base.Name = "panelCenterLeft_Base";
            this.panelCenterLeft_Base.Size = new System.Drawing.Size(1, 317);
            this.panelCenterLeft_Base.TabIndex = 9;
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Controls.Add(this.lbTitle);
            this.panelTop_Base.Controls.Add(this.panelTopRight_Base);
            this.panelTop_Base.Controls.Add(this.panelTopLeft_Base);
            this.panelTop_Base.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop_Base.Location = new System.Drawing.Point(0, 0);
            this.panelTop_Base.Name = "panelTop_Base";
            this.panelTop_Base.Size = new System.Drawing.Size(646, 47);
            this.panelTop_Base.TabIndex = 7;
            this.panelTop_Base.Visible = false;
            // 
            // lbTitle
            // 
            this.lbTitle.AutoSize = true;
            this.lbTitle.BackColor = System.Drawing.Color.Transparent;
            this.lbTitle.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTitle.ForeColor = System.Drawing.Color.White;
            this.lbTitle.Location = new System.Drawing.Point(49, 19);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(210, 14);
            this.lbTitle.TabIndex = 5;
            this.lbTitle.Text = "详细信息（带*号为必添项目）";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelTopRight_Base.Location = new System.Drawing.Point(617, 0);
            this.panelTopRight_Base.Name = "panelTopRight_Base";
            this.panelTopRight_Base.Size = new System.Drawing.Size(29, 47);
            this.panelTopRight_Base.TabIndex = 1;
            // 
            // panelTopLeft_Base
            // 
            this.panelTopLeft_Base.Location = new System.Drawing.Point(0, 0);
            this.panelTopLeft_Base.Name = "panelTopLeft_Base";
            this.panelTopLeft_Base.Size = new System.Drawing.Size(43, 47);
            this.panelTopLeft_Base.TabIndex = 0;
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Controls.Add(this.panelBottomRight_Base);
            this.panelBottom_Base.Controls.Add(this.panelBottomLeft_Base);
            this.panelBottom_Base.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 364);
            this.panelBottom_Base.Name = "panelBottom_Base";
            this.panelBottom_Base.Size = new System.Drawing.Size(646, 40);
            this.panelBottom_Base.TabIndex = 8;
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelBottomRight_Base.Location = new System.Drawing.Point(636, 0);
            this.panelBottomRight_Base.Name = "panelBottomRight_Base";
            this.panelBottomRight_Base.Size = new System.Drawing.Size(10, 40);
            this.panelBottomRight_Base.TabIndex = 1;
            // 
            // panelBottomLeft_Base
            // 
            this.panelBottomLeft_Base.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelBottomLeft_Base.Location = new System.Drawing.Point(0, 0);
            this.panelBottomLeft_Base.Name = "panelBottomLeft_Base";
            this.panelBottomLeft_Base.Size = new System.Drawing.Size(17, 40);
            this.panelBottomLeft_Base.TabIndex = 0;
            // 
            // frmManageEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(237)))), ((int)(((byte)(233)))));
            this.ClientSize = new System.Drawing.Size(646, 404);
            this.Controls.Add(this.panelData);
            this.Controls.Add(this.panelCenterRight_Base);
            this.Controls.Add(this.panelCenterLeft_Base);
            this.Controls.Add(this.panelTop_Base);
            this.Controls.Add(this.panelBottom_Base);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmManageEx";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmManageEx";
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel panelData;
        public System.Windows.Forms.Label lbTitle;
        public System.Windows.Forms.Panel panelBottom_Base;
        private System.Windows.Forms.Panel panelCenterLeft_Base;
        private System.Windows.Forms.Panel panelCenterRight_Base;
        public System.Windows.Forms.Panel panelTop_Base;
        public System.Windows.Forms.Panel panelTopRight_Base;
        public System.Windows.Forms.Panel panelTopLeft_Base;
        public System.Windows.Forms.Panel panelBottomRight_Base;
        public System.Windows.Forms.Panel panelBottomLeft_Base;
    }
}
