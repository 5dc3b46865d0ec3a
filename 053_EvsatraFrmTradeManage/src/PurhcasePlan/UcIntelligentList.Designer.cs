namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    partial class UcIntelligentList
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
            this.tabContent = new System.Windows.Forms.TabControl();
            this.tpHotSale = new System.Windows.Forms.TabPage();
            this.picNoThingHot = new System.Windows.Forms.PictureBox();
            this.pnlHot = new System.Windows.Forms.Panel();
            this.tpGeneralSale = new System.Windows.Forms.TabPage();
            this.picNoThingGeneral = new System.Windows.Forms.PictureBox();
            this.pnlGeneral = new System.Windows.Forms.Panel();
            this.tpColdSale = new System.Windows.Forms.TabPage();
            this.picNoThingCold = new System.Windows.Forms.PictureBox();
            this.pnlCold = new System.Windows.Forms.Panel();
            this.tabContent.SuspendLayout();
            this.tpHotSale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNoThingHot)).BeginInit();
            this.tpGeneralSale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNoThingGeneral)).BeginInit();
            this.tpColdSale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picNoThingCold)).BeginInit();
            this.SuspendLayout();
            // 
            // tabContent
            // 
            this.tabContent.Controls.Add(this.tpHotSale);
            this.tabContent.Controls.Add(this.tpGeneralSale);
            this.tabContent.Controls.Add(this.tpColdSale);
            this.tabContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabContent.Location = new System.Drawing.Point(0, 0);
            this.tabContent.Name = "tabContent";
            this.tabContent.SelectedIndex = 0;
            this.tabContent.Size = new System.Drawing.Size(881, 285);
            this.tabContent.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabContent.TabIndex = 0;
            this.tabContent.SelectedIndexChanged += new System.EventHandler(this.tabContent_SelectedIndexChanged);
            // 
            // tpHotSale
            // 
            this.tpHotSale.AutoScroll = true;
            this.tpHotSale.Controls.Add(this.picNoThingHot);
            this.tpHotSale.Controls.Add(this.pnlHot);
            this.tpHotSale.Location = new System.Drawing.Point(4, 22);
            this.tpHotSale.Name = "tpHotSale";
            this.tpHotSale.Padding = new System.Windows.Forms.Padding(3);
            this.tpHotSale.Size = new System.Drawing.Size(873, 259);
            this.tpHotSale.TabIndex = 0;
            this.tpHotSale.Text = "热销";
            this.tpHotSale.UseVisualStyleBackColor = true;
            // 
            // picNoThingHot
            // 
            this.picNoThingHot.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picNoThingHot.Image = global::Evsatra.Frm.TradeManage.Properties.Resources.没有数据;
            this.picNoThingHot.Location = new System.Drawing.Point(311, 4);
            this.picNoThingHot.Name = "picNoThingHot";
            this.picNoThingHot.Size = new System.Drawing.Size(250, 250);
            this.picNoThingHot.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picNoThingHot.TabIndex = 2;
            this.picNoThingHot.TabStop = false;
            // 
            // pnlHot
            // 
            this.pnlHot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHot.Location = new System.Drawing.Point(3, 3);
            this.pnlHot.Name = "pnlHot";
            this.pnlHot.Size = new System.Drawing.Size(867, 253);
            this.pnlHot.TabIndex = 3;
            // 
            // tpGeneralSale
            // 
            this.tpGeneralSale.AutoScroll = true;
            this.tpGeneralSale.Controls.Add(this.picNoThingGeneral);
            this.tpGeneralSale.Controls.Add(this.pnlGeneral);
            this.tpGeneralSale.Location = new System.Drawing.Point(4, 22);
            this.tpGeneralSale.Name = "tpGeneralSale";
            this.tpGeneralSale.Padding = new System.Windows.Forms.Padding(3);
            this.tpGeneralSale.Size = new System.Drawing.Size(873, 259);
            this.tpGeneralSale.TabIndex = 1;
            this.tpGeneralSale.Text = "普销";
            this.tpGeneralSale.UseVisualStyleBackColor = true;
            // 
            // picNoThingGeneral
            // 
            this.picNoThingGeneral.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picNoThingGeneral.Image = global::Evsatra.Frm.TradeManage.Properties.Resources.没有数据;
            this.picNoThingGeneral.Location = new System.Drawing.Point(311, 4);
            this.picNoThingGeneral.Name = "picNoThingGeneral";
            this.picNoThingGeneral.Size = new System.Drawing.Size(250, 250);
            this.picNoThingGeneral.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picNoThingGeneral.TabIndex = 2;
            this.picNoThingGeneral.TabStop = false;
            // 
            // pnlGeneral
            // 
            this.pnlGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGeneral.Location = new System.Drawing.Point(3, 3);
            this.pnlGeneral.Name = "pnlGeneral";
            this.pnlGeneral.Size = new System.Drawing.Size(867, 253);
            this.pnlGeneral.TabIndex = 3;
            // 
            // tpColdSale
            // 
            this.tpColdSale.AutoScroll = true;
            this.tpColdSale.Controls.Add(this.picNoThingCold);
            this.tpColdSale.Controls.Add(this.pnlCold);
            this.tpColdSale.Location = new System.Drawing.Point(4, 22);
            this.tpColdSale.Name = "tpColdSale";
            this.tpColdSale.Size = new System.Drawing.Size(873, 259);
            this.tpColdSale.TabIndex = 2;
            this.tpColdSale.Text = "冷销";
            this.tpColdSale.UseVisualStyleBackColor = true;
            // 
            // picNoThingCold
            // 
            this.picNoThingCold.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picNoThingCold.Image = global::Evsatra.Frm.TradeManage.Properties.Resources.没有数据;
            this.picNoThingCold.Location = new System.Drawing.Point(311, 4);
            this.picNoThingCold.Name = "picNoThingCold";
            this.picNoThingCold.Size = new System.Drawing.Size(250, 250);
            this.picNoThingCold.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picNoThingCold.TabIndex = 2;
            this.picNoThingCold.TabStop = false;
            // 
            // pnlCold
            // 
            this.pnlCold.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCold.Location = new System.Drawing.Point(0, 0);
            this.pnlCold.Name = "pnlCold";
            this.pnlCold.Size = new System.Drawing.Size(873, 259);
            this.pnlCold.TabIndex = 3;
            // 
            // UcIntelligentList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabContent);
            this.Name = "UcIntelligentList";
            this.Size = new System.Drawing.Size(881, 285);
            this.tabContent.ResumeLayout(false);
            this.tpHotSale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picNoThingHot)).EndInit();
            this.tpGeneralSale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picNoThingGeneral)).EndInit();
            this.tpColdSale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picNoThingCold)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabContent;
        private System.Windows.Forms.TabPage tpHotSale;
        private System.Windows.Forms.TabPage tpGeneralSale;
        private System.Windows.Forms.TabPage tpColdSale;
        private System.Windows.Forms.PictureBox picNoThingHot;
        private System.Windows.Forms.PictureBox picNoThingGeneral;
        private System.Windows.Forms.PictureBox picNoThingCold;
        private System.Windows.Forms.Panel pnlHot;
        private System.Windows.Forms.Panel pnlGeneral;
        private System.Windows.Forms.Panel pnlCold;
    }
}
