namespace Evsatra.Frm.TradeManage.PurhcasePlanChain
{
    partial class UcLineHorizontal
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
            // UcLineHorizontal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.MaximumSize = new System.Drawing.Size(20000, 3);
            this.MinimumSize = new System.Drawing.Size(200, 3);
            this.Name = "UcLineHorizontal";
            this.Size = new System.Drawing.Size(200, 3);
            this.Load += new System.EventHandler(this.UcLineHorizontal_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UcLineHorizontal_Paint);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
