namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    partial class UcCarGoodsItemList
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
            this.pnlGoodsItemList = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnClear = new System.Windows.Forms.Button();
            this.picSettle = new System.Windows.Forms.PictureBox();
            this.txtPayTotalMoney = new System.Windows.Forms.TextBox();
            this.txtCarTotalMoney = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.picNoThing = new System.Windows.Forms.PictureBox();
            this.pnlBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSettle)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNoThing)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGoodsItemList
            // 
            this.pnlGoodsItemList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGoodsItemList.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.pnlGoodsItemList.Location = new System.Drawing.Point(24, 21);
            this.pnlGoodsItemList.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlGoodsItemList.Name = "pnlGoodsItemList";
            this.pnlGoodsItemList.Size = new System.Drawing.Size(979, 0);
            this.pnlGoodsItemList.TabIndex = 0;
            // 
            // pnlBottom
            // 
            this.pnlBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlBottom.Controls.Add(this.btnClear);
            this.pnlBottom.Controls.Add(this.picSettle);
            this.pnlBottom.Controls.Add(this.txtPayTotalMoney);
            this.pnlBottom.Controls.Add(this.txtCarTotalMoney);
            this.pnlBottom.Controls.Add(this.label2);
            this.pnlBottom.Controls.Add(this.label1);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 405);
            this.pnlBottom.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1029, 66);
            this.pnlBottom.TabIndex = 1;
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = global::Evsatra.Frm.TradeManage.Properties.Resources.btnClick;
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Location = new System.Drawing.Point(621, 12);
            this.btnClear.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(105, 39);
            this.btnClear.TabIndex = 11;
            this.btnClear.Text = "清除购物车";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // picSettle
            // 
            this.picSettle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.picSettle.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSettle.Location = new System.Drawing.Point(883, 12);
            this.picSettle.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.picSettle.Name = "picSettle";
            this.picSettle.Size = new System.Drawing.Size(105, 39);
            this.picSettle.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSettle.TabIndex = 10;
            this.picSettle.TabStop = false;
            this.picSettle.Click += new System.EventHandler(this.picSettle_Click);
            // 
            // txtPayTotalMoney
            // 
            this.txtPayTotalMoney.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPayTotalMoney.Location = new System.Drawing.Point(461, 14);
            this.txtPayTotalMoney.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtPayTotalMoney.Name = "txtPayTotalMoney";
            this.txtPayTotalMoney.Size = new System.Drawing.Size(132, 35);
            this.txtPayTotalMoney.TabIndex = 9;
            // 
            // txtCarTotalMoney
            // 
            this.txtCarTotalMoney.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCarTotalMoney.Location = new System.Drawing.Point(153, 14);
            this.txtCarTotalMoney.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtCarTotalMoney.Name = "txtCarTotalMoney";
            this.txtCarTotalMoney.Size = new System.Drawing.Size(132, 35);
            this.txtCarTotalMoney.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(367, 24);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 15);
            this.label2.TabIndex = 7;
            this.label2.Text = "结算金额：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 24);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 15);
            this.label1.TabIndex = 6;
            this.label1.Text = "购物车金额：";
            // 
            // pnlTop
            // 
            this.pnlTop.AutoScroll = true;
            this.pnlTop.Controls.Add(this.picNoThing);
            this.pnlTop.Controls.Add(this.pnlGoodsItemList);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1029, 405);
            this.pnlTop.TabIndex = 2;
            // 
            // picNoThing
            // 
            this.picNoThing.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picNoThing.Image = global::Evsatra.Frm.TradeManage.Properties.Resources.没有数据;
            this.picNoThing.Location = new System.Drawing.Point(340, 71);
            this.picNoThing.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.picNoThing.Name = "picNoThing";
            this.picNoThing.Size = new System.Drawing.Size(333, 312);
            this.picNoThing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picNoThing.TabIndex = 1;
            this.picNoThing.TabStop = false;
            this.picNoThing.Visible = false;
            // 
            // UcCarGoodsItemList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "UcCarGoodsItemList";
            this.Size = new System.Drawing.Size(1029, 471);
            this.Load += new System.EventHandler(this.UcCarGoodsItemList_Load);
            this.Resize += new System.EventHandler(this.UcCarGoodsItemList_Resize);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSettle)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picNoThing)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlGoodsItemList;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.TextBox txtPayTotalMoney;
        private System.Windows.Forms.TextBox txtCarTotalMoney;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox picSettle;
        private System.Windows.Forms.PictureBox picNoThing;
        private System.Windows.Forms.Button btnClear;
    }
}
