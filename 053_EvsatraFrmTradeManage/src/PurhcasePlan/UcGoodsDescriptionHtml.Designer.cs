namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    partial class UcGoodsDescriptionHtml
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label13 = new System.Windows.Forms.Label();
            this.wbDescription = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.FromArgb(236, 236, 236);
            this.label13.Location = new System.Drawing.Point(0, 75);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(991, 1);
            this.label13.TabIndex = 16;
            // 
            // wbDescription
            // 
            this.wbDescription.Location = new System.Drawing.Point(0, 104);
            this.wbDescription.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbDescription.Name = "wbDescription";
            this.wbDescription.ScrollBarsEnabled = false;
            this.wbDescription.Size = new System.Drawing.Size(991, 43);
            this.wbDescription.TabIndex = 17;
            this.wbDescription.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbDescription_DocumentCompleted);
            // 
            // UcGoodsDescriptionHtml
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.wbDescription);
            this.Controls.Add(this.label13);
            this.Name = "UcGoodsDescriptionHtml";
            this.Size = new System.Drawing.Size(991, 150);
            this.Load += new System.EventHandler(this.UcGoodsDescription_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UcGoodsDescription_Paint);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UcGoodsDescription_MouseClick);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UcGoodsDescription_MouseMove);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.WebBrowser wbDescription;
    }
}
