namespace Evsatra.Frm.TradeManage.PurhcasePlanChain
{
    partial class UcLabel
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
            this.SuspendLayout();
            // 
            // UcLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "UcLabel";
            this.Size = new System.Drawing.Size(82, 29);
            this.Click += new System.EventHandler(this.UcLabel_Click);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UcLabel_Paint);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
