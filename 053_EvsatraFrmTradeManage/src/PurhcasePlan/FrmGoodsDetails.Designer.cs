namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    partial class FrmGoodsDetails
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.goodsDetails = new Evsatra.Frm.TradeManage.PurhcasePlan.UcGoodsDetails();
            this.goodsDescription = new Evsatra.Frm.TradeManage.PurhcasePlan.UcGoodsDescriptionHtml();
            this.SuspendLayout();
            this.goodsDetails.Anchor = (System.Windows.Forms.AnchorStyles.Top);
            this.goodsDetails.BackColor = System.Drawing.SystemColors.Window;
            this.goodsDetails.LocalStock = "0.00";
            this.goodsDetails.Location = new System.Drawing.Point(20, 19);
            this.goodsDetails.Name = "goodsDetails";
            this.goodsDetails.Size = new System.Drawing.Size(991, 408);
            this.goodsDetails.TabIndex = 0;
            this.goodsDescription.Anchor = (System.Windows.Forms.AnchorStyles.Top);
            this.goodsDescription.BackColor = System.Drawing.SystemColors.Window;
            this.goodsDescription.Location = new System.Drawing.Point(20, 449);
            this.goodsDescription.Name = "goodsDescription";
            this.goodsDescription.Size = new System.Drawing.Size(991, 150);
            this.goodsDescription.TabIndex = 1;
            // 
            // FrmGoodsDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1030, 710);
            this.Controls.Add(this.goodsDescription);
            this.Controls.Add(this.goodsDetails);
            this.Name = "FrmGoodsDetails";
            this.ShowIcon = false;
            this.Text = "商品详情";
            this.Load += new System.EventHandler(this.FrmGoodsDetails_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private UcGoodsDetails goodsDetails;
        private UcGoodsDescriptionHtml goodsDescription;
    }
}
