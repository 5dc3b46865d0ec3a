namespace Evsatra.Frm.TradeManage.PurhcasePlanChain
{
    partial class FrmCartInfos
    {

        #region 窗体原有属性

        public Evsatra.Frm.TradeManage.PurhcasePlanChain.UcCartInfos ucCartInfos1;
        #endregion

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ucCartInfos1 = new Evsatra.Frm.TradeManage.PurhcasePlanChain.UcCartInfos();
            this.SuspendLayout();
            // 
            // ucCartInfos1
            // 
            this.ucCartInfos1.BackColor = System.Drawing.SystemColors.Control;
            this.ucCartInfos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCartInfos1.Location = new System.Drawing.Point(4, 28);
            this.ucCartInfos1.Name = "ucCartInfos1";
            this.ucCartInfos1.Size = new System.Drawing.Size(1046, 557);
            this.ucCartInfos1.TabIndex = 1;
            // 
            // FrmCartInfos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1054, 616);
            this.Controls.Add(this.ucCartInfos1);
            this.Name = "FrmCartInfos";
            this.Text = "购物车信息";
            this.Controls.SetChildIndex(this.ucCartInfos1, 0);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
