namespace Evsatra.Frm.TradeManage.PurhcasePlanChain.BusinessActivities
{
    partial class UcBusActDetial
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.lblSpmc = new System.Windows.Forms.Label();
            this.lblContect = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.rtxSpe = new System.Windows.Forms.RichTextBox();
            this.lblshpgg = new System.Windows.Forms.Label();
            this.lblpihao = new System.Windows.Forms.Label();
            this.lbldw = new System.Windows.Forms.Label();
            this.lblsxrq = new System.Windows.Forms.Label();
            this.lblshpchd = new System.Windows.Forms.Label();
            this.lblzdshj = new System.Windows.Forms.Label();
            this.lbllshj = new System.Windows.Forms.Label();
            this.lblkcshl = new System.Windows.Forms.Label();
            this.lblLcoalStock = new System.Windows.Forms.Label();
            this.rtxCount = new System.Windows.Forms.RichTextBox();
            this.bgwLoadLocalStock = new System.ComponentModel.BackgroundWorker();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.picCart = new WindowsFormsApplicationGDI.CircleCornorPicutureBox();
            this.picAdd = new WindowsFormsApplicationGDI.CircleCornorPicutureBox();
            this.picReduce = new WindowsFormsApplicationGDI.CircleCornorPicutureBox();
            this.picImg = new WindowsFormsApplicationGDI.CircleCornorPicutureBox();
            this.ucLine = new UcLineHorizontal();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReduce)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSpmc
            // 
            this.lblSpmc.AutoSize = true;
            this.lblSpmc.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.lblSpmc.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSpmc.Location = new System.Drawing.Point(339, 18);
            this.lblSpmc.Name = "lblSpmc";
            this.lblSpmc.Size = new System.Drawing.Size(116, 31);
            this.lblSpmc.TabIndex = 1;
            this.lblSpmc.Tag = "商品名称:";
            this.lblSpmc.Text = "商品名称:";
            // 
            // lblContect
            // 
            this.lblContect.AutoSize = true;
            this.lblContect.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.lblContect.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblContect.Location = new System.Drawing.Point(336, 60);
            this.lblContect.Name = "lblContect";
            this.lblContect.Size = new System.Drawing.Size(130, 35);
            this.lblContect.TabIndex = 1;
            this.lblContect.Tag = "活动内容:";
            this.lblContect.Text = "活动内容:";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblDate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDate.Location = new System.Drawing.Point(340, 106);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(106, 30);
            this.lblDate.TabIndex = 1;
            this.lblDate.Tag = "活动时间:";
            this.lblDate.Text = "活动时间:";
            // 
            // rtxSpe
            // 
            this.rtxSpe.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rtxSpe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxSpe.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtxSpe.Location = new System.Drawing.Point(342, 147);
            this.rtxSpe.Name = "rtxSpe";
            this.rtxSpe.ReadOnly = true;
            this.rtxSpe.Size = new System.Drawing.Size(440, 59);
            this.rtxSpe.TabIndex = 2;
            this.rtxSpe.Tag = "详细信息:";
            this.rtxSpe.Text = "详细信息:";
            // 
            // lblshpgg
            // 
            this.lblshpgg.AutoSize = true;
            this.lblshpgg.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblshpgg.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblshpgg.Location = new System.Drawing.Point(24, 243);
            this.lblshpgg.Name = "lblshpgg";
            this.lblshpgg.Size = new System.Drawing.Size(62, 30);
            this.lblshpgg.TabIndex = 1;
            this.lblshpgg.Tag = "规格:";
            this.lblshpgg.Text = "规格:";
            // 
            // lblpihao
            // 
            this.lblpihao.AutoSize = true;
            this.lblpihao.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblpihao.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblpihao.Location = new System.Drawing.Point(24, 287);
            this.lblpihao.Name = "lblpihao";
            this.lblpihao.Size = new System.Drawing.Size(62, 30);
            this.lblpihao.TabIndex = 1;
            this.lblpihao.Tag = "批号:";
            this.lblpihao.Text = "批号:";
            // 
            // lbldw
            // 
            this.lbldw.AutoSize = true;
            this.lbldw.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lbldw.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbldw.Location = new System.Drawing.Point(24, 331);
            this.lbldw.Name = "lbldw";
            this.lbldw.Size = new System.Drawing.Size(62, 30);
            this.lbldw.TabIndex = 1;
            this.lbldw.Tag = "单位:";
            this.lbldw.Text = "单位:";
            // 
            // lblsxrq
            // 
            this.lblsxrq.AutoSize = true;
            this.lblsxrq.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblsxrq.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblsxrq.Location = new System.Drawing.Point(24, 375);
            this.lblsxrq.Name = "lblsxrq";
            this.lblsxrq.Size = new System.Drawing.Size(62, 30);
            this.lblsxrq.TabIndex = 1;
            this.lblsxrq.Tag = "效期:";
            this.lblsxrq.Text = "效期:";
            // 
            // lblshpchd
            // 
            this.lblshpchd.AutoSize = true;
            this.lblshpchd.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblshpchd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblshpchd.Location = new System.Drawing.Point(24, 419);
            this.lblshpchd.Name = "lblshpchd";
            this.lblshpchd.Size = new System.Drawing.Size(84, 30);
            this.lblshpchd.TabIndex = 1;
            this.lblshpchd.Tag = "生产商:";
            this.lblshpchd.Text = "生产商:";
            // 
            // lblzdshj
            // 
            this.lblzdshj.AutoSize = true;
            this.lblzdshj.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblzdshj.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblzdshj.Location = new System.Drawing.Point(321, 243);
            this.lblzdshj.Name = "lblzdshj";
            this.lblzdshj.Size = new System.Drawing.Size(84, 30);
            this.lblzdshj.TabIndex = 1;
            this.lblzdshj.Tag = "采购价:";
            this.lblzdshj.Text = "采购价:";
            // 
            // lbllshj
            // 
            this.lbllshj.AutoSize = true;
            this.lbllshj.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lbllshj.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbllshj.Location = new System.Drawing.Point(321, 284);
            this.lbllshj.Name = "lbllshj";
            this.lbllshj.Size = new System.Drawing.Size(128, 30);
            this.lbllshj.TabIndex = 1;
            this.lbllshj.Tag = "建议零售价:";
            this.lbllshj.Text = "建议零售价:";
            // 
            // lblkcshl
            // 
            this.lblkcshl.AutoSize = true;
            this.lblkcshl.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblkcshl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblkcshl.Location = new System.Drawing.Point(321, 325);
            this.lblkcshl.Name = "lblkcshl";
            this.lblkcshl.Size = new System.Drawing.Size(62, 30);
            this.lblkcshl.TabIndex = 1;
            this.lblkcshl.Tag = "库存:";
            this.lblkcshl.Text = "库存:";
            // 
            // lblLcoalStock
            // 
            this.lblLcoalStock.AutoSize = true;
            this.lblLcoalStock.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblLcoalStock.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLcoalStock.Location = new System.Drawing.Point(321, 366);
            this.lblLcoalStock.Name = "lblLcoalStock";
            this.lblLcoalStock.Size = new System.Drawing.Size(106, 30);
            this.lblLcoalStock.TabIndex = 1;
            this.lblLcoalStock.Tag = "本地库存:";
            this.lblLcoalStock.Text = "本地库存:";
            // 
            // rtxCount
            // 
            this.rtxCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxCount.Font = new System.Drawing.Font("宋体", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtxCount.Location = new System.Drawing.Point(600, 243);
            this.rtxCount.Multiline = false;
            this.rtxCount.Name = "rtxCount";
            this.rtxCount.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtxCount.Size = new System.Drawing.Size(138, 44);
            this.rtxCount.TabIndex = 3;
            this.rtxCount.Text = "5";
            this.rtxCount.TextChanged += new System.EventHandler(this.rtxCount_TextChanged);
            this.rtxCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtxCount_KeyDown);
            this.rtxCount.Leave += new System.EventHandler(this.rtxCount_Leave);
            // 
            // bgwLoadLocalStock
            // 
            this.bgwLoadLocalStock.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadLocalStock_DoWork);
            // 
            // picClose
            // 
            this.picClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picClose.BackColor = System.Drawing.Color.Gainsboro;
            this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClose.Image = global::Evsatra.Frm.TradeManage.Properties.Resources.Delete;
            this.picClose.Location = new System.Drawing.Point(770, 8);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(30, 30);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picClose.TabIndex = 6;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // picCart
            // 
            this.picCart.BorderColor = System.Drawing.Color.Black;
            this.picCart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCart.Image = global::Evsatra.Frm.TradeManage.Properties.Resources.CartAdd;
            this.picCart.Location = new System.Drawing.Point(573, 325);
            this.picCart.Name = "picCart";
            this.picCart.Randus = 10;
            this.picCart.Size = new System.Drawing.Size(202, 52);
            this.picCart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCart.TabIndex = 4;
            this.picCart.TabStop = false;
            this.picCart.Click += new System.EventHandler(this.picCart_Click);
            // 
            // picAdd
            // 
            this.picAdd.BorderColor = System.Drawing.Color.Black;
            this.picAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAdd.Image = global::Evsatra.Frm.TradeManage.Properties.Resources.CountAdd;
            this.picAdd.Location = new System.Drawing.Point(749, 243);
            this.picAdd.Name = "picAdd";
            this.picAdd.Randus = 20;
            this.picAdd.Size = new System.Drawing.Size(42, 44);
            this.picAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAdd.TabIndex = 0;
            this.picAdd.TabStop = false;
            this.picAdd.Click += new System.EventHandler(this.picAdd_Click);
            // 
            // picReduce
            // 
            this.picReduce.BorderColor = System.Drawing.Color.Black;
            this.picReduce.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picReduce.Image = global::Evsatra.Frm.TradeManage.Properties.Resources.CountReduce;
            this.picReduce.Location = new System.Drawing.Point(549, 244);
            this.picReduce.Name = "picReduce";
            this.picReduce.Randus = 20;
            this.picReduce.Size = new System.Drawing.Size(42, 44);
            this.picReduce.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picReduce.TabIndex = 0;
            this.picReduce.TabStop = false;
            this.picReduce.Click += new System.EventHandler(this.picReduce_Click);
            // 
            // picImg
            // 
            this.picImg.BackColor = System.Drawing.Color.WhiteSmoke;
            this.picImg.BorderColor = System.Drawing.Color.Black;
            this.picImg.Image = global::Evsatra.Frm.TradeManage.Properties.Resources.NoPicture;
            this.picImg.Location = new System.Drawing.Point(38, 8);
            this.picImg.Name = "picImg";
            this.picImg.Randus = 20;
            this.picImg.Size = new System.Drawing.Size(272, 198);
            this.picImg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picImg.TabIndex = 0;
            this.picImg.TabStop = false;
            // 
            // ucLine
            // 
            this.ucLine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.ucLine.LineWith = 1;
            this.ucLine.Location = new System.Drawing.Point(6, 213);
            this.ucLine.MaximumSize = new System.Drawing.Size(20000, 3);
            this.ucLine.MinimumSize = new System.Drawing.Size(200, 3);
            this.ucLine.Name = "ucLine";
            this.ucLine.Size = new System.Drawing.Size(800, 3);
            this.ucLine.TabIndex = 7;
            // 
            // UcBusActDetial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.ucLine);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.picCart);
            this.Controls.Add(this.rtxCount);
            this.Controls.Add(this.rtxSpe);
            this.Controls.Add(this.lblshpchd);
            this.Controls.Add(this.lblLcoalStock);
            this.Controls.Add(this.lblsxrq);
            this.Controls.Add(this.lblkcshl);
            this.Controls.Add(this.lbldw);
            this.Controls.Add(this.lbllshj);
            this.Controls.Add(this.lblzdshj);
            this.Controls.Add(this.lblpihao);
            this.Controls.Add(this.lblshpgg);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblContect);
            this.Controls.Add(this.lblSpmc);
            this.Controls.Add(this.picAdd);
            this.Controls.Add(this.picReduce);
            this.Controls.Add(this.picImg);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.Name = "UcBusActDetial";
            this.Size = new System.Drawing.Size(812, 471);
            this.Load += new System.EventHandler(this.UcBusActDetial_Load);
            this.BackColorChanged += new System.EventHandler(this.UcBusActDetial_BackColorChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.UcBusActDetial_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.UcBusActDetial_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.UcBusActDetial_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UcBusActDetial_MouseUp);
            this.Resize += new System.EventHandler(this.UcBusActDetial_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReduce)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private WindowsFormsApplicationGDI.CircleCornorPicutureBox picImg;
        private System.Windows.Forms.Label lblSpmc;
        private System.Windows.Forms.Label lblContect;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.RichTextBox rtxSpe;
        private System.Windows.Forms.Label lblshpgg;
        private System.Windows.Forms.Label lblpihao;
        private System.Windows.Forms.Label lbldw;
        private System.Windows.Forms.Label lblsxrq;
        private System.Windows.Forms.Label lblshpchd;
        private System.Windows.Forms.Label lblzdshj;
        private System.Windows.Forms.Label lbllshj;
        private System.Windows.Forms.Label lblkcshl;
        private System.Windows.Forms.Label lblLcoalStock;
        private System.Windows.Forms.RichTextBox rtxCount;
        private WindowsFormsApplicationGDI.CircleCornorPicutureBox picCart;
        private WindowsFormsApplicationGDI.CircleCornorPicutureBox picReduce;
        private WindowsFormsApplicationGDI.CircleCornorPicutureBox picAdd;
        private System.ComponentModel.BackgroundWorker bgwLoadLocalStock;
        private System.Windows.Forms.PictureBox picClose;
        private UcLineHorizontal ucLine;
    }
}
