namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    partial class FrmGeneralizedCart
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
            this.ucCarGoodsItemList1 = new Evsatra.Frm.TradeManage.PurhcasePlan.UcCarGoodsItemList();
            this.SuspendLayout();
            // 
            // ucCarGoodsItemList1
            // 
            this.ucCarGoodsItemList1.BackColor = System.Drawing.SystemColors.Window;
            this.ucCarGoodsItemList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCarGoodsItemList1.GroupItemMarginTop = 10;
            this.ucCarGoodsItemList1.GroupMarginLeft = 15;
            this.ucCarGoodsItemList1.GroupMarginRight = 15;
            this.ucCarGoodsItemList1.GroupPaddingLeft = 5;
            this.ucCarGoodsItemList1.GroupPaddingRight = 5;
            this.ucCarGoodsItemList1.ItemBackColor = System.Drawing.Color.AliceBlue;
            this.ucCarGoodsItemList1.Location = new System.Drawing.Point(0, 0);
            this.ucCarGoodsItemList1.Margin = new System.Windows.Forms.Padding(5);
            this.ucCarGoodsItemList1.Name = "ucCarGoodsItemList1";
            this.ucCarGoodsItemList1.PanelBackColor = System.Drawing.SystemColors.Window;
            this.ucCarGoodsItemList1.Size = new System.Drawing.Size(1459, 764);
            this.ucCarGoodsItemList1.TabIndex = 1;
            // 
            // FrmGeneralizedCart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1459, 764);
            this.Controls.Add(this.ucCarGoodsItemList1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "FrmGeneralizedCart";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "采购计划购物车";
            this.ResumeLayout(false);

        }

        #endregion

        private UcCarGoodsItemList ucCarGoodsItemList1;
    }
}
