namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    partial class FrmPurchaseOrderPlan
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tpPurchasePlan = new System.Windows.Forms.TabPage();
            this.webUrl = new System.Windows.Forms.WebBrowser();
            this.tpPurchaseOrder = new System.Windows.Forms.TabPage();
            this.tcMain.SuspendLayout();
            this.tpPurchasePlan.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tpPurchasePlan);
            this.tcMain.Controls.Add(this.tpPurchaseOrder);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.ItemSize = new System.Drawing.Size(96, 25);
            this.tcMain.Location = new System.Drawing.Point(4, 28);
            this.tcMain.Name = "tcMain";
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(867, 548);
            this.tcMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tcMain.TabIndex = 1;
            // 
            // tpPurchasePlan
            // 
            this.tpPurchasePlan.Controls.Add(this.webUrl);
            this.tpPurchasePlan.Location = new System.Drawing.Point(4, 29);
            this.tpPurchasePlan.Name = "tpPurchasePlan";
            this.tpPurchasePlan.Padding = new System.Windows.Forms.Padding(3);
            this.tpPurchasePlan.Size = new System.Drawing.Size(859, 515);
            this.tpPurchasePlan.TabIndex = 0;
            this.tpPurchasePlan.Text = "采购计划";
            this.tpPurchasePlan.UseVisualStyleBackColor = true;
            // 
            // webUrl
            // 
            this.webUrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webUrl.Location = new System.Drawing.Point(3, 3);
            this.webUrl.MinimumSize = new System.Drawing.Size(20, 20);
            this.webUrl.Name = "webUrl";
            this.webUrl.Size = new System.Drawing.Size(853, 509);
            this.webUrl.TabIndex = 0;
            // 
            // tpPurchaseOrder
            // 
            this.tpPurchaseOrder.Location = new System.Drawing.Point(4, 23);
            this.tpPurchaseOrder.Name = "tpPurchaseOrder";
            this.tpPurchaseOrder.Padding = new System.Windows.Forms.Padding(3);
            this.tpPurchaseOrder.Size = new System.Drawing.Size(859, 521);
            this.tpPurchaseOrder.TabIndex = 1;
            this.tpPurchaseOrder.Text = "下载计划";
            this.tpPurchaseOrder.UseVisualStyleBackColor = true;
            // 
            // FrmPurchaseOrderPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(875, 607);
            this.Controls.Add(this.tcMain);
            this.Font = new System.Drawing.Font("宋体", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Name = "FrmPurchaseOrderPlan";
            this.Text = "采购计划";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPurchaseOrderPlan_FormClosing);
            this.Load += new System.EventHandler(this.FrmPurchaseOrderPlan_Load);
            this.Controls.SetChildIndex(this.tcMain, 0);
            this.tcMain.ResumeLayout(false);
            this.tpPurchasePlan.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tcMain;
        private System.Windows.Forms.TabPage tpPurchasePlan;
        private System.Windows.Forms.TabPage tpPurchaseOrder;
        private System.Windows.Forms.WebBrowser webUrl;

    }
}
