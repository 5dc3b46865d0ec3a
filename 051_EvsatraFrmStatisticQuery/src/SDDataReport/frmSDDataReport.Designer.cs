namespace Evsatra.Frm.StatisticQuery.SDDataReport
{
    partial class frmSDDataReport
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
            this.lbTrdTime = new System.Windows.Forms.Label();
            this.tsTrdTime = new Evsatra.Base.UserCrl.BaseCrl.TimeSpan();
            this.cbBuyIn = new System.Windows.Forms.CheckBox();
            this.cbStock = new System.Windows.Forms.CheckBox();
            this.cbSale = new System.Windows.Forms.CheckBox();
            this.gbTrdType = new System.Windows.Forms.GroupBox();
            this.btnSure = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panelData.SuspendLayout();
            this.panelBottom_Base.SuspendLayout();
            this.panelTop_Base.SuspendLayout();
            this.gbTrdType.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.btnClose);
            this.panelData.Controls.Add(this.btnSure);
            this.panelData.Controls.Add(this.gbTrdType);
            this.panelData.Controls.Add(this.tsTrdTime);
            this.panelData.Controls.Add(this.lbTrdTime);
            this.panelData.Size = new System.Drawing.Size(393, 191);
            // 
            // panelBottom_Base
            // 
            this.panelBottom_Base.Location = new System.Drawing.Point(0, 238);
            this.panelBottom_Base.Size = new System.Drawing.Size(394, 38);
            // 
            // lbTitle
            // 
            this.lbTitle.Size = new System.Drawing.Size(91, 14);
            this.lbTitle.Text = "山东数据上报";
            // 
            // panelBottomRight_Base
            // 
            this.panelBottomRight_Base.Location = new System.Drawing.Point(384, 0);
            // 
            // panelTopRight_Base
            // 
            this.panelTopRight_Base.Location = new System.Drawing.Point(363, 0);
            // 
            // panelTop_Base
            // 
            this.panelTop_Base.Size = new System.Drawing.Size(394, 47);
            // 
            // lbTrdTime
            // 
            this.lbTrdTime.AutoSize = true;
            this.lbTrdTime.BackColor = System.Drawing.Color.Transparent;
            this.lbTrdTime.Location = new System.Drawing.Point(38, 18);
            this.lbTrdTime.Name = "lbTrdTime";
            this.lbTrdTime.Size = new System.Drawing.Size(53, 12);
            this.lbTrdTime.TabIndex = 0;
            this.lbTrdTime.Text = "单据时间";
            // 
            // tsTrdTime
            // 
            this.tsTrdTime.BackColor = System.Drawing.Color.Transparent;
            this.tsTrdTime.customFormat = "yyyy-MM-dd";
            this.tsTrdTime.EndDate = new System.DateTime(2014, 3, 21, 23, 59, 59, 0);
            this.tsTrdTime.Location = new System.Drawing.Point(91, 11);
            this.tsTrdTime.Margin = new System.Windows.Forms.Padding(0);
            this.tsTrdTime.Name = "tsTrdTime";
            this.tsTrdTime.Size = new System.Drawing.Size(263, 27);
            this.tsTrdTime.StartDate = new System.DateTime(2014, 3, 21, 0, 0, 0, 0);
            this.tsTrdTime.TabIndex = 1;
            // 
            // cbBuyIn
            // 
            this.cbBuyIn.AutoSize = true;
            this.cbBuyIn.BackColor = System.Drawing.Color.Transparent;
            this.cbBuyIn.Location = new System.Drawing.Point(22, 31);
            this.cbBuyIn.Name = "cbBuyIn";
            this.cbBuyIn.Size = new System.Drawing.Size(108, 16);
            this.cbBuyIn.TabIndex = 2;
            this.cbBuyIn.Text = "收货及验收单据";
            this.cbBuyIn.UseVisualStyleBackColor = false;
            // 
            // cbStock
            // 
            this.cbStock.AutoSize = true;
            this.cbStock.BackColor = System.Drawing.Color.Transparent;
            this.cbStock.Location = new System.Drawing.Point(22, 63);
            this.cbStock.Name = "cbStock";
            this.cbStock.Size = new System.Drawing.Size(72, 16);
            this.cbStock.TabIndex = 2;
            this.cbStock.Text = "库存信息";
            this.cbStock.UseVisualStyleBackColor = false;
            // 
            // cbSale
            // 
            this.cbSale.AutoSize = true;
            this.cbSale.BackColor = System.Drawing.Color.Transparent;
            this.cbSale.Location = new System.Drawing.Point(188, 31);
            this.cbSale.Name = "cbSale";
            this.cbSale.Size = new System.Drawing.Size(72, 16);
            this.cbSale.TabIndex = 2;
            this.cbSale.Text = "销售单据";
            this.cbSale.UseVisualStyleBackColor = false;
            // 
            // gbTrdType
            // 
            this.gbTrdType.BackColor = System.Drawing.Color.Transparent;
            this.gbTrdType.Controls.Add(this.cbSale);
            this.gbTrdType.Controls.Add(this.cbBuyIn);
            this.gbTrdType.Controls.Add(this.cbStock);
            this.gbTrdType.Location = new System.Drawing.Point(38, 44);
            this.gbTrdType.Name = "gbTrdType";
            this.gbTrdType.Size = new System.Drawing.Size(316, 100);
            this.gbTrdType.TabIndex = 3;
            this.gbTrdType.TabStop = false;
            this.gbTrdType.Text = "单据类型";
            // 
            // btnSure
            // 
            this.btnSure.BackColor = System.Drawing.Color.Transparent;
            this.btnSure.Location = new System.Drawing.Point(38, 156);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(100, 23);
            this.btnSure.TabIndex = 4;
            this.btnSure.Text = "生成上报文件";
            this.btnSure.UseVisualStyleBackColor = false;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(153, 156);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关 闭";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSDDataReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(394, 276);
            this.Name = "frmSDDataReport";
            this.ShowIcon = false;
            this.Text = "山东数据上报";
            this.Load += new System.EventHandler(this.frmSDDataReport_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelBottom_Base.ResumeLayout(false);
            this.panelTop_Base.ResumeLayout(false);
            this.panelTop_Base.PerformLayout();
            this.gbTrdType.ResumeLayout(false);
            this.gbTrdType.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox cbSale;
        private System.Windows.Forms.CheckBox cbStock;
        private System.Windows.Forms.CheckBox cbBuyIn;
        private Evsatra.Base.UserCrl.BaseCrl.TimeSpan tsTrdTime;
        private System.Windows.Forms.Label lbTrdTime;
        private System.Windows.Forms.GroupBox gbTrdType;
        private System.Windows.Forms.Button btnSure;
        private System.Windows.Forms.Button btnClose;

    }
}
