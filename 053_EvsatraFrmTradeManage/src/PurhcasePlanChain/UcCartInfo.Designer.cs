namespace Evsatra.Frm.TradeManage.PurhcasePlanChain
{
    partial class UcCartInfo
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
            this.rtxCount = new System.Windows.Forms.RichTextBox();
            this.bgwLoadImg = new System.ComponentModel.BackgroundWorker();
            this.bgwGoodLoad = new System.ComponentModel.BackgroundWorker();
            this.bwgLoadCartInfo = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // rtxCount
            // 
            this.rtxCount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.rtxCount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxCount.Font = new System.Drawing.Font("宋体", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtxCount.Location = new System.Drawing.Point(607, 24);
            this.rtxCount.Margin = new System.Windows.Forms.Padding(0);
            this.rtxCount.Multiline = false;
            this.rtxCount.Name = "rtxCount";
            this.rtxCount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rtxCount.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtxCount.Size = new System.Drawing.Size(76, 24);
            this.rtxCount.TabIndex = 12;
            this.rtxCount.Text = "   10";
            this.rtxCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtxCount_KeyDown);
            this.rtxCount.Leave += new System.EventHandler(this.rtxCount_Leave);
            // 
            // bgwLoadImg
            // 
            this.bgwLoadImg.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadImg_DoWork);
            // 
            // bgwGoodLoad
            // 
            this.bgwGoodLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwGoodLoad_DoWork);
            // 
            // bwgLoadCartInfo
            // 
            this.bwgLoadCartInfo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwgLoadCartInfo_DoWork);
            // 
            // UcCartInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.rtxCount);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(5400, 100);
            this.MinimumSize = new System.Drawing.Size(750, 100);
            this.Name = "UcCartInfo";
            this.Size = new System.Drawing.Size(750, 100);
            this.Load += new System.EventHandler(this.UcGoodsInfo_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UcGoodsInfo_Paint);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UcGoodsInfo_MouseClick);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UcGoodsInfo_MouseMove);
            this.Resize += new System.EventHandler(this.UcGoodsInfo_Resize);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.RichTextBox rtxCount;
        private System.ComponentModel.BackgroundWorker bgwLoadImg;
        private System.ComponentModel.BackgroundWorker bgwGoodLoad;
        private System.ComponentModel.BackgroundWorker bwgLoadCartInfo;
    }
}
