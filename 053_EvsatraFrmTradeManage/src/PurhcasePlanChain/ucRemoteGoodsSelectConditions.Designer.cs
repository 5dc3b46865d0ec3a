namespace Evsatra.Frm.TradeManage.PurhcasePlanChain
{
    partial class ucRemoteGoodsSelectConditions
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
            this.picSelect = new System.Windows.Forms.PictureBox();
            this.rtxInput = new System.Windows.Forms.RichTextBox();
            this.bgwLoadApiData = new System.ComponentModel.BackgroundWorker();
            this.pnlConditons = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.picSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // picSelect
            // 
            this.picSelect.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.picSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSelect.Image = global::Evsatra.Frm.TradeManage.Properties.Resources.Select;
            this.picSelect.Location = new System.Drawing.Point(565, -2);
            this.picSelect.Margin = new System.Windows.Forms.Padding(0);
            this.picSelect.Name = "picSelect";
            this.picSelect.Size = new System.Drawing.Size(100, 50);
            this.picSelect.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picSelect.TabIndex = 130;
            this.picSelect.TabStop = false;
            this.picSelect.Click += new System.EventHandler(this.picSelect_Click);
            // 
            // rtxInput
            // 
            this.rtxInput.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rtxInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtxInput.Font = new System.Drawing.Font("宋体", 20F);
            this.rtxInput.Location = new System.Drawing.Point(40, 1);
            this.rtxInput.Multiline = false;
            this.rtxInput.Name = "rtxInput";
            this.rtxInput.Size = new System.Drawing.Size(522, 45);
            this.rtxInput.TabIndex = 129;
            this.rtxInput.Text = "";
            // 
            // bgwLoadApiData
            // 
            this.bgwLoadApiData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadApiData_DoWork);
            // 
            // pnlConditons
            // 
            this.pnlConditons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlConditons.AutoSize = true;
            this.pnlConditons.BackColor = System.Drawing.Color.White;
            this.pnlConditons.Location = new System.Drawing.Point(3, 51);
            this.pnlConditons.Name = "pnlConditons";
            this.pnlConditons.Size = new System.Drawing.Size(698, 185);
            this.pnlConditons.TabIndex = 0;
            // 
            // ucRemoteGoodsSelectConditions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlConditons);
            this.Controls.Add(this.picSelect);
            this.Controls.Add(this.rtxInput);
            this.Name = "ucRemoteGoodsSelectConditions";
            this.Size = new System.Drawing.Size(704, 241);
            this.Load += new System.EventHandler(this.ucRemoteGoodsSelectConditions_Load);
            this.Resize += new System.EventHandler(this.ucRemoteGoodsSelectConditions_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.picSelect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox picSelect;
        private System.Windows.Forms.RichTextBox rtxInput;
        private System.ComponentModel.BackgroundWorker bgwLoadApiData;
        private System.Windows.Forms.Panel pnlConditons;
    }
}
