namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    partial class UcGoodItemList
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
            this.pnlGoodItems = new System.Windows.Forms.Panel();
            this.picOpenCart = new System.Windows.Forms.PictureBox();
            this.picPlaceOrder = new System.Windows.Forms.PictureBox();
            this.picSummarizing = new System.Windows.Forms.PictureBox();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.ucPaging = new Evsatra.Base.UserCrl.BaseCrl.WinFormPager();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.picNoThing = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picOpenCart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlaceOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSummarizing)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNoThing)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGoodItems
            // 
            this.pnlGoodItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGoodItems.BackColor = System.Drawing.SystemColors.Window;
            this.pnlGoodItems.Location = new System.Drawing.Point(2, 2);
            this.pnlGoodItems.Margin = new System.Windows.Forms.Padding(2);
            this.pnlGoodItems.Name = "pnlGoodItems";
            this.pnlGoodItems.Size = new System.Drawing.Size(974, 1);
            this.pnlGoodItems.TabIndex = 0;
            // 
            // picOpenCart
            // 
            this.picOpenCart.BackColor = System.Drawing.Color.Transparent;
            this.picOpenCart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picOpenCart.Location = new System.Drawing.Point(11, 13);
            this.picOpenCart.Margin = new System.Windows.Forms.Padding(2);
            this.picOpenCart.Name = "picOpenCart";
            this.picOpenCart.Size = new System.Drawing.Size(98, 31);
            this.picOpenCart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picOpenCart.TabIndex = 1;
            this.picOpenCart.TabStop = false;
            this.picOpenCart.Click += new System.EventHandler(this.picOpenCart_Click);
            // 
            // picPlaceOrder
            // 
            this.picPlaceOrder.BackColor = System.Drawing.Color.Transparent;
            this.picPlaceOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPlaceOrder.Location = new System.Drawing.Point(133, 13);
            this.picPlaceOrder.Margin = new System.Windows.Forms.Padding(2);
            this.picPlaceOrder.Name = "picPlaceOrder";
            this.picPlaceOrder.Size = new System.Drawing.Size(98, 31);
            this.picPlaceOrder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPlaceOrder.TabIndex = 1;
            this.picPlaceOrder.TabStop = false;
            this.picPlaceOrder.Click += new System.EventHandler(this.picPlaceOrder_Click);
            // 
            // picSummarizing
            // 
            this.picSummarizing.BackColor = System.Drawing.Color.Transparent;
            this.picSummarizing.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSummarizing.Location = new System.Drawing.Point(255, 13);
            this.picSummarizing.Margin = new System.Windows.Forms.Padding(2);
            this.picSummarizing.Name = "picSummarizing";
            this.picSummarizing.Size = new System.Drawing.Size(98, 31);
            this.picSummarizing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSummarizing.TabIndex = 1;
            this.picSummarizing.TabStop = false;
            this.picSummarizing.Click += new System.EventHandler(this.picSummarizing_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.SystemColors.Window;
            this.pnlBottom.Controls.Add(this.ucPaging);
            this.pnlBottom.Controls.Add(this.picSummarizing);
            this.pnlBottom.Controls.Add(this.picOpenCart);
            this.pnlBottom.Controls.Add(this.picPlaceOrder);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 335);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(986, 56);
            this.pnlBottom.TabIndex = 2;
            // 
            // ucPaging
            // 
            this.ucPaging.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ucPaging.BackColor = System.Drawing.Color.Transparent;
            this.ucPaging.BtnTextNext = "下页";
            this.ucPaging.BtnTextPrevious = "上页";
            this.ucPaging.IsMakeALL = true;
            this.ucPaging.Location = new System.Drawing.Point(503, 13);
            this.ucPaging.Name = "ucPaging";
            this.ucPaging.PageCount = 0;
            this.ucPaging.RecordCount = 0;
            this.ucPaging.Size = new System.Drawing.Size(480, 31);
            this.ucPaging.TabIndex = 2;
            this.ucPaging.PageIndexChanged += new Evsatra.Base.UserCrl.BaseCrl.WinFormPager.EventHandler(this.ucPaging_PageIndexChanged);
            // 
            // pnlTop
            // 
            this.pnlTop.AutoScroll = true;
            this.pnlTop.BackColor = System.Drawing.SystemColors.Window;
            this.pnlTop.Controls.Add(this.picNoThing);
            this.pnlTop.Controls.Add(this.pnlGoodItems);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(986, 335);
            this.pnlTop.TabIndex = 3;
            // 
            // picNoThing
            // 
            this.picNoThing.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picNoThing.Image = global::Evsatra.Frm.TradeManage.Properties.Resources.没有数据;
            this.picNoThing.Location = new System.Drawing.Point(368, 57);
            this.picNoThing.Name = "picNoThing";
            this.picNoThing.Size = new System.Drawing.Size(250, 250);
            this.picNoThing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picNoThing.TabIndex = 1;
            this.picNoThing.TabStop = false;
            // 
            // UcGoodItemList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "UcGoodItemList";
            this.Size = new System.Drawing.Size(986, 391);
            this.Load += new System.EventHandler(this.UcGoodList_Load);
            this.Resize += new System.EventHandler(this.UcGoodItemList_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.picOpenCart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlaceOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSummarizing)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picNoThing)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlGoodItems;
        private System.Windows.Forms.PictureBox picOpenCart;
        private System.Windows.Forms.PictureBox picPlaceOrder;
        private System.Windows.Forms.PictureBox picSummarizing;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlTop;
        private Base.UserCrl.BaseCrl.WinFormPager ucPaging;
        private System.Windows.Forms.PictureBox picNoThing;
    }
}
