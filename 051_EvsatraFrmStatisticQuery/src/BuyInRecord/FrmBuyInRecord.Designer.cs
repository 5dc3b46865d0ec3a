namespace Evsatra.Frm.StatisticQuery.BuyInRecord
{
    partial class FrmBuyInRecord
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpXYRecord = new System.Windows.Forms.TabPage();
            this.tpZYRecord = new System.Windows.Forms.TabPage();
            this.ucBuyInRecordXY1 = new ucBuyInRecordXY();
            this.ucBuyInRecordZY1 = new ucBuyInRecordZY();
            this.tabControl1.SuspendLayout();
            this.tpXYRecord.SuspendLayout();
            this.tpZYRecord.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpXYRecord);
            this.tabControl1.Controls.Add(this.tpZYRecord);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(4, 28);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1198, 656);
            this.tabControl1.TabIndex = 1;
            // 
            // tpXYRecord
            // 
            this.tpXYRecord.Controls.Add(this.ucBuyInRecordXY1);
            this.tpXYRecord.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tpXYRecord.Location = new System.Drawing.Point(4, 22);
            this.tpXYRecord.Name = "tpXYRecord";
            this.tpXYRecord.Padding = new System.Windows.Forms.Padding(3);
            this.tpXYRecord.Size = new System.Drawing.Size(1190, 630);
            this.tpXYRecord.TabIndex = 0;
            this.tpXYRecord.Text = "验收记录（西药）";
            this.tpXYRecord.UseVisualStyleBackColor = true;
            // 
            // tpZYRecord
            // 
            this.tpZYRecord.Controls.Add(this.ucBuyInRecordZY1);
            this.tpZYRecord.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tpZYRecord.Location = new System.Drawing.Point(4, 22);
            this.tpZYRecord.Name = "tpZYRecord";
            this.tpZYRecord.Padding = new System.Windows.Forms.Padding(3);
            this.tpZYRecord.Size = new System.Drawing.Size(1190, 630);
            this.tpZYRecord.TabIndex = 1;
            this.tpZYRecord.Text = "验收记录（中药）";
            this.tpZYRecord.UseVisualStyleBackColor = true;
            // 
            // ucBuyInRecordXY1
            // 
            this.ucBuyInRecordXY1.BackColor = System.Drawing.Color.FromArgb(54, 165, 5);
            this.ucBuyInRecordXY1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBuyInRecordXY1.Location = new System.Drawing.Point(3, 3);
            this.ucBuyInRecordXY1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.ucBuyInRecordXY1.Name = "ucBuyInRecordXY1";
            this.ucBuyInRecordXY1.Size = new System.Drawing.Size(1184, 624);
            this.ucBuyInRecordXY1.TabIndex = 0;
            // 
            // ucBuyInRecordZY1
            // 
            this.ucBuyInRecordZY1.BackColor = System.Drawing.Color.FromArgb(54, 165, 5);
            this.ucBuyInRecordZY1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBuyInRecordZY1.Location = new System.Drawing.Point(3, 3);
            this.ucBuyInRecordZY1.Name = "ucBuyInRecordZY1";
            this.ucBuyInRecordZY1.Size = new System.Drawing.Size(1184, 624);
            this.ucBuyInRecordZY1.TabIndex = 0;
            // 
            // FrmBuyInRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1206, 715);
            this.Controls.Add(this.tabControl1);
            this.Name = "FrmBuyInRecord";
            this.Text = "收货验收记录";
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.tabControl1.ResumeLayout(false);
            this.tpXYRecord.ResumeLayout(false);
            this.tpZYRecord.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpXYRecord;
        private System.Windows.Forms.TabPage tpZYRecord;
        private ucBuyInRecordXY ucBuyInRecordXY1;
        private ucBuyInRecordZY ucBuyInRecordZY1;


    }
}
