using System;
using System.Windows.Forms;
using Evsatra.Frm.AppForm;

namespace Evsatra.Frm.BusinessMM.BatchBargainPrice
{
    public partial class frmBatchBargainPrice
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ucBargainGList1 = new BargainPrice.UcBargainGList();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ucBPSummary1 = new BargainPrice.UcBPSummary();
            this.tbMain = new System.Windows.Forms.TabControl();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tbMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ucBargainGList1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1051, 678);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "特价商品明细";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ucBargainGList1
            // 
            this.ucBargainGList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBargainGList1.Location = new System.Drawing.Point(3, 3);
            this.ucBargainGList1.Name = "ucBargainGList1";
            this.ucBargainGList1.Size = new System.Drawing.Size(1045, 672);
            this.ucBargainGList1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ucBPSummary1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1043, 660);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "批次特价汇总";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ucBPSummary1
            // 
            this.ucBPSummary1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBPSummary1.Location = new System.Drawing.Point(3, 3);
            this.ucBPSummary1.Name = "ucBPSummary1";
            this.ucBPSummary1.Size = new System.Drawing.Size(1037, 654);
            this.ucBPSummary1.TabIndex = 0;
            // 
            // tbMain
            // 
            this.tbMain.Controls.Add(this.tabPage1);
            this.tbMain.Controls.Add(this.tabPage2);
            this.tbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbMain.Location = new System.Drawing.Point(4, 28);
            this.tbMain.Name = "tbMain";
            this.tbMain.SelectedIndex = 0;
            this.tbMain.Size = new System.Drawing.Size(1051, 686);
            this.tbMain.TabIndex = 1;
            this.tbMain.SelectedIndexChanged += new System.EventHandler(this.tbMain_SelectedIndexChanged);
            // 
            // frmBatchBargainPrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1059, 718);
            this.Controls.Add(this.tbMain);
            this.Name = "frmBatchBargainPrice";
            this.Text = "商品批次特价";
            this.Controls.SetChildIndex(this.tbMain, 0);
            this.tabPage2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tbMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabControl tbMain;
        private BargainPrice.UcBargainGList ucBargainGList1;
        private BargainPrice.UcBPSummary ucBPSummary1;
    }
}
