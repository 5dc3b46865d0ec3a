namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    partial class UcGoodItem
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

        private void InitializeComponent()
        {
            this.bgwLoadImg = new System.ComponentModel.BackgroundWorker();
            this.bgwLoadLocalStock = new System.ComponentModel.BackgroundWorker();
            this.rtxCount = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // bgwLoadImg
            // 
            this.bgwLoadImg.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadImg_DoWork);
            // 
            // bgwLoadLocalStock
            // 
            this.bgwLoadLocalStock.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadLocalStock_DoWork);
            // 
            // rtxCount
            // 
            this.rtxCount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.rtxCount.Font = new System.Drawing.Font("宋体", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtxCount.Location = new System.Drawing.Point(638, 47);
            this.rtxCount.Margin = new System.Windows.Forms.Padding(2);
            this.rtxCount.Multiline = false;
            this.rtxCount.Name = "rtxCount";
            this.rtxCount.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtxCount.Size = new System.Drawing.Size(76, 26);
            this.rtxCount.TabIndex = 0;
            this.rtxCount.TabStop = false;
            this.rtxCount.Text = "   10";
            this.rtxCount.TextChanged += new System.EventHandler(this.rtxCount_TextChanged);
            this.rtxCount.Leave += new System.EventHandler(this.rtxCount_Leave);
            // 
            // UcGoodItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.rtxCount);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximumSize = new System.Drawing.Size(5400, 120);
            this.MinimumSize = new System.Drawing.Size(750, 120);
            this.Name = "UcGoodItem";
            this.Size = new System.Drawing.Size(750, 120);
            this.Load += new System.EventHandler(this.UcGoodItem_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UcGoodItem_Paint);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UcGoodItem_MouseClick);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UcGoodItem_MouseMove);
            this.Resize += new System.EventHandler(this.UcGoodItem_Resize);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.BackgroundWorker bgwLoadImg;
        private System.ComponentModel.BackgroundWorker bgwLoadLocalStock;
        private System.Windows.Forms.RichTextBox rtxCount;
    }
}
