namespace Evsatra.Frm.TradeManage.PurhcasePlanChain
{
    partial class UcGoodsInfoControl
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
            this.rtxCount = new System.Windows.Forms.RichTextBox();
            this.picCountAdd = new System.Windows.Forms.PictureBox();
            this.picCountReduce = new System.Windows.Forms.PictureBox();
            this.picImg = new System.Windows.Forms.PictureBox();
            this.lblSalePrice = new System.Windows.Forms.Label();
            this.lblLocalStock = new System.Windows.Forms.Label();
            this.lblStock = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.lblBatchNo = new System.Windows.Forms.Label();
            this.lblZbz = new System.Windows.Forms.Label();
            this.lblStyle = new System.Windows.Forms.Label();
            this.lblFactory = new System.Windows.Forms.Label();
            this.lblSupplier = new System.Windows.Forms.Label();
            this.lblGoodsName = new System.Windows.Forms.Label();
            this.lblContacts = new System.Windows.Forms.Label();
            this.lblContactsTel = new System.Windows.Forms.Label();
            this.picCart = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picCountAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCountReduce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCart)).BeginInit();
            this.SuspendLayout();
            // 
            // rtxCount
            // 
            this.rtxCount.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.rtxCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxCount.Font = new System.Drawing.Font("宋体", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtxCount.Location = new System.Drawing.Point(836, 54);
            this.rtxCount.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.rtxCount.Multiline = false;
            this.rtxCount.Name = "rtxCount";
            this.rtxCount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rtxCount.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtxCount.Size = new System.Drawing.Size(68, 26);
            this.rtxCount.TabIndex = 12;
            this.rtxCount.Text = "10";
            this.rtxCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rtxCount_KeyPress);
            // 
            // picCountAdd
            // 
            this.picCountAdd.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picCountAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCountAdd.Image = global::Evsatra.Frm.TradeManage.Properties.Resources.CountAdd;
            this.picCountAdd.Location = new System.Drawing.Point(911, 53);
            this.picCountAdd.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.picCountAdd.Name = "picCountAdd";
            this.picCountAdd.Size = new System.Drawing.Size(24, 26);
            this.picCountAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCountAdd.TabIndex = 14;
            this.picCountAdd.TabStop = false;
            // 
            // picCountReduce
            // 
            this.picCountReduce.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picCountReduce.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCountReduce.Image = global::Evsatra.Frm.TradeManage.Properties.Resources.CountReduce;
            this.picCountReduce.Location = new System.Drawing.Point(805, 53);
            this.picCountReduce.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.picCountReduce.Name = "picCountReduce";
            this.picCountReduce.Size = new System.Drawing.Size(24, 26);
            this.picCountReduce.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCountReduce.TabIndex = 13;
            this.picCountReduce.TabStop = false;
            // 
            // picImg
            // 
            this.picImg.Dock = System.Windows.Forms.DockStyle.Left;
            this.picImg.Location = new System.Drawing.Point(0, 0);
            this.picImg.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.picImg.MaximumSize = new System.Drawing.Size(150, 160);
            this.picImg.MinimumSize = new System.Drawing.Size(150, 160);
            this.picImg.Name = "picImg";
            this.picImg.Size = new System.Drawing.Size(150, 160);
            this.picImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picImg.TabIndex = 0;
            this.picImg.TabStop = false;
            // 
            // lblSalePrice
            // 
            this.lblSalePrice.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblSalePrice.AutoSize = true;
            this.lblSalePrice.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSalePrice.Location = new System.Drawing.Point(696, 62);
            this.lblSalePrice.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSalePrice.Name = "lblSalePrice";
            this.lblSalePrice.Size = new System.Drawing.Size(87, 19);
            this.lblSalePrice.TabIndex = 25;
            this.lblSalePrice.Tag = "零售价：";
            this.lblSalePrice.Text = "零售价：20";
            // 
            // lblLocalStock
            // 
            this.lblLocalStock.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblLocalStock.AutoSize = true;
            this.lblLocalStock.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLocalStock.Location = new System.Drawing.Point(696, 122);
            this.lblLocalStock.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblLocalStock.Name = "lblLocalStock";
            this.lblLocalStock.Size = new System.Drawing.Size(102, 19);
            this.lblLocalStock.TabIndex = 24;
            this.lblLocalStock.Tag = "本地库存：";
            this.lblLocalStock.Text = "本地库存：20";
            // 
            // lblStock
            // 
            this.lblStock.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblStock.AutoSize = true;
            this.lblStock.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStock.Location = new System.Drawing.Point(696, 92);
            this.lblStock.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(72, 19);
            this.lblStock.TabIndex = 23;
            this.lblStock.Tag = "库存：";
            this.lblStock.Text = "库存：20";
            // 
            // lblPrice
            // 
            this.lblPrice.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblPrice.AutoSize = true;
            this.lblPrice.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPrice.Location = new System.Drawing.Point(695, 33);
            this.lblPrice.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(87, 19);
            this.lblPrice.TabIndex = 22;
            this.lblPrice.Tag = "采购价：";
            this.lblPrice.Text = "采购价：20";
            // 
            // lblBatchNo
            // 
            this.lblBatchNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblBatchNo.AutoSize = true;
            this.lblBatchNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBatchNo.Location = new System.Drawing.Point(501, 28);
            this.lblBatchNo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblBatchNo.Name = "lblBatchNo";
            this.lblBatchNo.Size = new System.Drawing.Size(66, 17);
            this.lblBatchNo.TabIndex = 21;
            this.lblBatchNo.Tag = "批次号：";
            this.lblBatchNo.Text = "批次号：--";
            // 
            // lblZbz
            // 
            this.lblZbz.AutoSize = true;
            this.lblZbz.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblZbz.Location = new System.Drawing.Point(182, 132);
            this.lblZbz.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblZbz.Name = "lblZbz";
            this.lblZbz.Size = new System.Drawing.Size(75, 17);
            this.lblZbz.TabIndex = 20;
            this.lblZbz.Tag = "中包装：";
            this.lblZbz.Text = "中包装：1盒";
            // 
            // lblStyle
            // 
            this.lblStyle.AutoSize = true;
            this.lblStyle.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStyle.Location = new System.Drawing.Point(182, 107);
            this.lblStyle.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblStyle.Name = "lblStyle";
            this.lblStyle.Size = new System.Drawing.Size(162, 17);
            this.lblStyle.TabIndex = 19;
            this.lblStyle.Tag = "规格：";
            this.lblStyle.Text = "规格：0.2285g(7：1)*120袋";
            // 
            // lblFactory
            // 
            this.lblFactory.AutoSize = true;
            this.lblFactory.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFactory.Location = new System.Drawing.Point(182, 82);
            this.lblFactory.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblFactory.Name = "lblFactory";
            this.lblFactory.Size = new System.Drawing.Size(128, 17);
            this.lblFactory.TabIndex = 18;
            this.lblFactory.Tag = "生产厂家：";
            this.lblFactory.Text = "生产厂家：示例厂家";
            // 
            // lblSupplier
            // 
            this.lblSupplier.AutoSize = true;
            this.lblSupplier.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSupplier.Location = new System.Drawing.Point(182, 58);
            this.lblSupplier.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(188, 17);
            this.lblSupplier.TabIndex = 17;
            this.lblSupplier.Tag = "供应商：";
            this.lblSupplier.Text = "供应商：示例供应商";
            // 
            // lblGoodsName
            // 
            this.lblGoodsName.AutoSize = true;
            this.lblGoodsName.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGoodsName.Location = new System.Drawing.Point(178, 13);
            this.lblGoodsName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblGoodsName.Name = "lblGoodsName";
            this.lblGoodsName.Size = new System.Drawing.Size(254, 31);
            this.lblGoodsName.TabIndex = 16;
            this.lblGoodsName.Text = "阿莫西林克拉维酸钾片";
            // 
            // lblContacts
            // 
            this.lblContacts.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblContacts.AutoSize = true;
            this.lblContacts.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblContacts.Location = new System.Drawing.Point(501, 55);
            this.lblContacts.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblContacts.Name = "lblContacts";
            this.lblContacts.Size = new System.Drawing.Size(66, 17);
            this.lblContacts.TabIndex = 26;
            this.lblContacts.Tag = "联系人：";
            this.lblContacts.Text = "联系人：--";
            // 
            // lblContactsTel
            // 
            this.lblContactsTel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblContactsTel.AutoSize = true;
            this.lblContactsTel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblContactsTel.Location = new System.Drawing.Point(501, 82);
            this.lblContactsTel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblContactsTel.Name = "lblContactsTel";
            this.lblContactsTel.Size = new System.Drawing.Size(90, 17);
            this.lblContactsTel.TabIndex = 27;
            this.lblContactsTel.Tag = "联系人电话：";
            this.lblContactsTel.Text = "联系人电话：--";
            // 
            // picCart
            // 
            this.picCart.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.picCart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCart.Image = global::Evsatra.Frm.TradeManage.Properties.Resources.CartAdd;
            this.picCart.Location = new System.Drawing.Point(836, 119);
            this.picCart.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.picCart.Name = "picCart";
            this.picCart.Size = new System.Drawing.Size(123, 38);
            this.picCart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCart.TabIndex = 15;
            this.picCart.TabStop = false;
            // 
            // UcGoodsInfoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Controls.Add(this.lblContactsTel);
            this.Controls.Add(this.lblContacts);
            this.Controls.Add(this.lblSalePrice);
            this.Controls.Add(this.lblLocalStock);
            this.Controls.Add(this.lblStock);
            this.Controls.Add(this.lblPrice);
            this.Controls.Add(this.lblBatchNo);
            this.Controls.Add(this.lblZbz);
            this.Controls.Add(this.lblStyle);
            this.Controls.Add(this.lblFactory);
            this.Controls.Add(this.lblSupplier);
            this.Controls.Add(this.lblGoodsName);
            this.Controls.Add(this.picCart);
            this.Controls.Add(this.picCountAdd);
            this.Controls.Add(this.picCountReduce);
            this.Controls.Add(this.rtxCount);
            this.Controls.Add(this.picImg);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MaximumSize = new System.Drawing.Size(5400, 160);
            this.MinimumSize = new System.Drawing.Size(750, 160);
            this.Name = "UcGoodsInfoControl";
            this.Size = new System.Drawing.Size(962, 160);
            this.Load += new System.EventHandler(this.UcGoodsInfo_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UcGoodsInfo_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.picCountAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCountReduce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCart)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picImg;
        private System.Windows.Forms.RichTextBox rtxCount;
        private System.Windows.Forms.PictureBox picCountReduce;
        private System.Windows.Forms.PictureBox picCountAdd;
        private System.Windows.Forms.Label lblSalePrice;
        private System.Windows.Forms.Label lblLocalStock;
        private System.Windows.Forms.Label lblStock;
        private System.Windows.Forms.Label lblPrice;
        private System.Windows.Forms.Label lblBatchNo;
        private System.Windows.Forms.Label lblZbz;
        private System.Windows.Forms.Label lblStyle;
        private System.Windows.Forms.Label lblFactory;
        private System.Windows.Forms.Label lblSupplier;
        private System.Windows.Forms.Label lblGoodsName;
        private System.Windows.Forms.Label lblContacts;
        private System.Windows.Forms.Label lblContactsTel;
        private System.Windows.Forms.PictureBox picCart;
    }
}
