namespace Evsatra.Frm.TradeManage.SupplierPayMain
{
    partial class frmPaymainIn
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
            this.tabControlpay = new System.Windows.Forms.TabControl();
            this.tabPageadd = new System.Windows.Forms.TabPage();
            this.tabPagewait = new System.Windows.Forms.TabPage();
            this.tabPagepay = new System.Windows.Forms.TabPage();
            this.tabControlpay.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlpay
            // 
            this.tabControlpay.Controls.Add(this.tabPageadd);
            this.tabControlpay.Controls.Add(this.tabPagewait);
            this.tabControlpay.Controls.Add(this.tabPagepay);
            this.tabControlpay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlpay.Location = new System.Drawing.Point(4, 28);
            this.tabControlpay.Name = "tabControlpay";
            this.tabControlpay.SelectedIndex = 0;
            this.tabControlpay.Size = new System.Drawing.Size(1094, 745);
            this.tabControlpay.TabIndex = 1;
            this.tabControlpay.SelectedIndexChanged += new System.EventHandler(this.tabControlpay_SelectedIndexChanged);
            this.tabControlpay.Click += new System.EventHandler(this.tabControlwait_Click);
            // 
            // tabPageadd
            // 
            this.tabPageadd.Location = new System.Drawing.Point(4, 22);
            this.tabPageadd.Name = "tabPageadd";
            this.tabPageadd.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageadd.Size = new System.Drawing.Size(1086, 719);
            this.tabPageadd.TabIndex = 0;
            this.tabPageadd.Text = "新增结算单据";
            this.tabPageadd.UseVisualStyleBackColor = true;
            // 
            // tabPagewait
            // 
            this.tabPagewait.Location = new System.Drawing.Point(4, 22);
            this.tabPagewait.Name = "tabPagewait";
            this.tabPagewait.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagewait.Size = new System.Drawing.Size(1086, 719);
            this.tabPagewait.TabIndex = 1;
            this.tabPagewait.Text = "待结算商品";
            this.tabPagewait.UseVisualStyleBackColor = true;
            // 
            // tabPagepay
            // 
            this.tabPagepay.Location = new System.Drawing.Point(4, 22);
            this.tabPagepay.Name = "tabPagepay";
            this.tabPagepay.Size = new System.Drawing.Size(1086, 719);
            this.tabPagepay.TabIndex = 2;
            this.tabPagepay.Text = "结算记录";
            this.tabPagepay.UseVisualStyleBackColor = true;
            // 
            // frmPaymainIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1102, 804);
            this.Controls.Add(this.tabControlpay);
            this.Name = "frmPaymainIn";
            this.Text = "供应商结算单据";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPaymainIn_FormClosing);
            this.Load += new System.EventHandler(this.frmPaymainIn_Load);
            this.Controls.SetChildIndex(this.tabControlpay, 0);
            this.tabControlpay.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControlpay;
        private System.Windows.Forms.TabPage tabPageadd;
        private System.Windows.Forms.TabPage tabPagewait;
        private System.Windows.Forms.TabPage tabPagepay;
    }
}
