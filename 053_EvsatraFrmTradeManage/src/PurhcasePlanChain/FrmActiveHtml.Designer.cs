using Evsatra.Common.UserDataCrl;
using EvsaTra.Base.Busi.Api.Chain;

namespace Evsatra.Frm.TradeManage.PurhcasePlanChain
{
    partial class FrmActiveHtml
    {
        private ChainApiReturnData<ChainApiNewProductInfo> newProduct;
        private ChainApiReturnData<ChainApiProductInfoActive> activeProduct;

        private readonly string activeUrl;
        private readonly string newProductUrl;
        #region 窗体原有属性

        private System.Windows.Forms.Panel pnlLayout;
        private System.Windows.Forms.TabControl tcActive;
        private System.Windows.Forms.TabPage tpActive;
        private System.Windows.Forms.TabPage tpNewProduct;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.WebBrowser wbsActive;
        private System.Windows.Forms.WebBrowser wbsNewProduct;
        private MyOpaqueLayer myLoading;
        private System.ComponentModel.IContainer components = null;
        #endregion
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
            this.pnlLayout = new System.Windows.Forms.Panel();
            this.myLoading = new Evsatra.Common.UserDataCrl.MyOpaqueLayer();
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.tcActive = new System.Windows.Forms.TabControl();
            this.tpActive = new System.Windows.Forms.TabPage();
            this.wbsActive = new System.Windows.Forms.WebBrowser();
            this.tpNewProduct = new System.Windows.Forms.TabPage();
            this.wbsNewProduct = new System.Windows.Forms.WebBrowser();
            this.pnlLayout.SuspendLayout();
            this.tcActive.SuspendLayout();
            this.tpActive.SuspendLayout();
            this.tpNewProduct.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlLayout
            // 
            this.pnlLayout.BackColor = System.Drawing.SystemColors.Control;
            this.pnlLayout.Controls.Add(this.myLoading);
            this.pnlLayout.Controls.Add(this.btnSelect);
            this.pnlLayout.Controls.Add(this.btnRefresh);
            this.pnlLayout.Controls.Add(this.tcActive);
            this.pnlLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLayout.Location = new System.Drawing.Point(4, 28);
            this.pnlLayout.Name = "pnlLayout";
            this.pnlLayout.Size = new System.Drawing.Size(1151, 587);
            this.pnlLayout.TabIndex = 1;
            // 
            // myLoading
            // 
            this.myLoading.Alpha = 125;
            this.myLoading.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.myLoading.Location = new System.Drawing.Point(541, 258);
            this.myLoading.Name = "myLoading";
            this.myLoading.Size = new System.Drawing.Size(45, 41);
            this.myLoading.TabIndex = 6;
            this.myLoading.Text = "myOpaqueLayer1";
            this.myLoading.TransparentBG = true;
            this.myLoading.Visible = false;
            // 
            // btnSelect
            // 
            this.btnSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelect.Location = new System.Drawing.Point(921, 557);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(103, 23);
            this.btnSelect.TabIndex = 4;
            this.btnSelect.Text = "完成";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefresh.Location = new System.Drawing.Point(1041, 557);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(103, 23);
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.Text = "重 置";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // tcActive
            // 
            this.tcActive.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcActive.Controls.Add(this.tpActive);
            this.tcActive.Controls.Add(this.tpNewProduct);
            this.tcActive.Location = new System.Drawing.Point(0, 0);
            this.tcActive.Name = "tcActive";
            this.tcActive.SelectedIndex = 0;
            this.tcActive.Size = new System.Drawing.Size(1148, 551);
            this.tcActive.TabIndex = 0;
            // 
            // tpActive
            // 
            this.tpActive.Controls.Add(this.wbsActive);
            this.tpActive.Location = new System.Drawing.Point(4, 25);
            this.tpActive.Name = "tpActive";
            this.tpActive.Padding = new System.Windows.Forms.Padding(3);
            this.tpActive.Size = new System.Drawing.Size(1140, 522);
            this.tpActive.TabIndex = 0;
            this.tpActive.Text = "商家活动";
            this.tpActive.UseVisualStyleBackColor = true;
            // 
            // wbsActive
            // 
            this.wbsActive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbsActive.Location = new System.Drawing.Point(3, 3);
            this.wbsActive.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbsActive.Name = "wbsActive";
            this.wbsActive.ScriptErrorsSuppressed = true;
            this.wbsActive.Size = new System.Drawing.Size(1134, 516);
            this.wbsActive.TabIndex = 0;
            this.wbsActive.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbsActive_DocumentCompleted);
            // 
            // tpNewProduct
            // 
            this.tpNewProduct.Controls.Add(this.wbsNewProduct);
            this.tpNewProduct.Location = new System.Drawing.Point(4, 25);
            this.tpNewProduct.Name = "tpNewProduct";
            this.tpNewProduct.Padding = new System.Windows.Forms.Padding(3);
            this.tpNewProduct.Size = new System.Drawing.Size(1140, 522);
            this.tpNewProduct.TabIndex = 1;
            this.tpNewProduct.Text = "新品上市";
            this.tpNewProduct.UseVisualStyleBackColor = true;
            // 
            // wbsNewProduct
            // 
            this.wbsNewProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbsNewProduct.Location = new System.Drawing.Point(3, 3);
            this.wbsNewProduct.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbsNewProduct.Name = "wbsNewProduct";
            this.wbsNewProduct.Size = new System.Drawing.Size(1134, 516);
            this.wbsNewProduct.TabIndex = 0;
            this.wbsNewProduct.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.wbsNewProduct_DocumentCompleted);
            // 
            // FrmActiveHtml
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1159, 646);
            this.Controls.Add(this.pnlLayout);
            this.MinimumSize = new System.Drawing.Size(0, 0);
            this.Name = "FrmActiveHtml";
            this.Text = "商家活动";
            this.Load += new System.EventHandler(this.FrmActiveHtml_Load);
            this.Controls.SetChildIndex(this.pnlLayout, 0);
            this.pnlLayout.ResumeLayout(false);
            this.tcActive.ResumeLayout(false);
            this.tpActive.ResumeLayout(false);
            this.tpNewProduct.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
