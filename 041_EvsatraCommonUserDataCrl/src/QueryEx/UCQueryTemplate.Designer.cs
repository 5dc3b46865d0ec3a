namespace Evsatra.Common.UserDataCrl.QueryEx
{
    partial class UCQueryTemplate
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.gbRight = new System.Windows.Forms.GroupBox();
            this.panelQueryBtn = new System.Windows.Forms.Panel();
            this.btnQuery = new System.Windows.Forms.Button();
            this.btnAddQuery = new System.Windows.Forms.Button();
            this.panelBtn = new System.Windows.Forms.Panel();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.gbRight.SuspendLayout();
            this.panelQueryBtn.SuspendLayout();
            this.panelBtn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            this.SuspendLayout();
            // 
            // gbRight
            // 
            this.gbRight.BackColor = System.Drawing.Color.Transparent;
            this.gbRight.Controls.Add(this.panelQueryBtn);
            this.gbRight.Controls.Add(this.panelBtn);
            this.gbRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbRight.Location = new System.Drawing.Point(0, 0);
            this.gbRight.Margin = new System.Windows.Forms.Padding(0);
            this.gbRight.Name = "gbRight";
            this.gbRight.Size = new System.Drawing.Size(280, 518);
            this.gbRight.TabIndex = 4;
            this.gbRight.TabStop = false;
            // 
            // panelQueryBtn
            // 
            this.panelQueryBtn.Controls.Add(this.btnQuery);
            this.panelQueryBtn.Controls.Add(this.btnAddQuery);
            this.panelQueryBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelQueryBtn.Location = new System.Drawing.Point(3, 35);
            this.panelQueryBtn.Name = "panelQueryBtn";
            this.panelQueryBtn.Size = new System.Drawing.Size(274, 25);
            this.panelQueryBtn.TabIndex = 4;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(141, 1);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 1;
            this.btnQuery.Text = "查 询";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnAddQuery
            // 
            this.btnAddQuery.Location = new System.Drawing.Point(61, 1);
            this.btnAddQuery.Name = "btnAddQuery";
            this.btnAddQuery.Size = new System.Drawing.Size(75, 23);
            this.btnAddQuery.TabIndex = 0;
            this.btnAddQuery.Text = "添 加";
            this.btnAddQuery.UseVisualStyleBackColor = true;
            this.btnAddQuery.Click += new System.EventHandler(this.btnAddQuery_Click);
            // 
            // panelBtn
            // 
            this.panelBtn.Controls.Add(this.pbClose);
            this.panelBtn.Controls.Add(this.Label6);
            this.panelBtn.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBtn.Location = new System.Drawing.Point(3, 17);
            this.panelBtn.Name = "panelBtn";
            this.panelBtn.Size = new System.Drawing.Size(274, 18);
            this.panelBtn.TabIndex = 3;
            // 
            // pbClose
            // 
            this.pbClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbClose.Location = new System.Drawing.Point(259, 3);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(12, 14);
            this.pbClose.TabIndex = 21;
            this.pbClose.TabStop = false;
            this.pbClose.Tag = "关闭";
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(3, 3);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(53, 12);
            this.Label6.TabIndex = 49;
            this.Label6.Text = "高级查询";
            // 
            // UCQueryTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gbRight);
            this.Name = "UCQueryTemplate";
            this.Size = new System.Drawing.Size(280, 518);
            this.gbRight.ResumeLayout(false);
            this.panelQueryBtn.ResumeLayout(false);
            this.panelBtn.ResumeLayout(false);
            this.panelBtn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbRight;
        private System.Windows.Forms.Panel panelQueryBtn;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Button btnAddQuery;
        private System.Windows.Forms.Panel panelBtn;
        private System.Windows.Forms.PictureBox pbClose;
        private System.Windows.Forms.Label Label6;
    }
}
