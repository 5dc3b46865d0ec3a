/*
 * Presents frmSaleMain and frmSalePay as two tabs, embedding each form into its tab page the first
 * time that tab is selected. Load fires the selection handler once for the default page 0, and
 * later clicks run the same handler. The handler creates the form for the chosen index and passes
 * it to LoadFormToPage. LoadFormToPage skips any page that already holds a control, so the first
 * form and its state are kept.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseForm;
namespace Evsatra.Frm.StatisticQuery.TapMenu
{
    public class frmSaleMainTapMenu : frmManage
    {
        private TabControl tcfrmSaleMain;
        private TabPage tpfrmSaleMain;
        private TabPage tpfrmSalePay;
        private System.ComponentModel.IContainer components = null;

        public frmSaleMainTapMenu()
        {
            InitializeComponent();
        }

        private void frmSaleMainTapMenu_Load(object sender, EventArgs e)
        {
            try
            {
                // Loads the default page through the same code a tab click uses; the handler needs
                // no sender or event data.
                tcfrmSaleMain_SelectedIndexChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体加载失败!", ex, true);
            }
        }


        private void tcfrmSaleMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Form frm = null;
                // Position 0 is tpfrmSaleMain and 1 is tpfrmSalePay, per the Controls.Add order;
                // any other index leaves frm null.
                int pageIndex = tcfrmSaleMain.SelectedIndex;
                switch (pageIndex)
                {
                    case 0:
                        frm = new Evsatra.Frm.StatisticQuery.SaleMain.frmSaleMain();
                        break;
                    case 1:
                        frm = new Evsatra.Frm.StatisticQuery.SalePay.frmSalePay(); 
                        break;
                }
                // With a null frm, or a page that was already filled, this call changes nothing.
                LoadFormToPage(frm,pageIndex);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体加载失败!", ex, true);
            }
        }


        public void LoadFormToPage(Form inForm, int pageIndex)
        {
            if (inForm != null)
            {
                // The control count acts as the page's loaded flag, so a form is embedded at most
                // once per page.
                if (tcfrmSaleMain.TabPages[pageIndex].Controls.Count <= 0)
                {
                    inForm.Location = new System.Drawing.Point(0, 0);
                    // Setting TopLevel to false first is required for the Parent assignment that
                    // follows to be accepted.
                    inForm.TopLevel = false;
                    inForm.TopMost = false;
                    inForm.ControlBox = false;
                    inForm.FormBorderStyle = FormBorderStyle.None;//取消子窗口的标题栏信息
                    inForm.StartPosition = FormStartPosition.WindowsDefaultLocation;
                    inForm.Parent = tcfrmSaleMain.TabPages[pageIndex];
                    inForm.Dock = DockStyle.Fill;
                    inForm.AutoScroll = true;
                    // AutoScroll on the page as well as the child lets content wider than the tab
                    // be reached.
                    this.tcfrmSaleMain.TabPages[pageIndex].AutoScroll = true;
                    inForm.Visible = true;
                    inForm.Focus();
                }
            }
        }


        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is released here; the embedded forms are
            // children of the tab pages.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tcfrmSaleMain = new System.Windows.Forms.TabControl();
            this.tpfrmSaleMain = new System.Windows.Forms.TabPage();
            this.tpfrmSalePay = new System.Windows.Forms.TabPage();
            this.tcfrmSaleMain.SuspendLayout();
            this.SuspendLayout();

            // 
            // tcfrmSaleMain
            // 
            this.tcfrmSaleMain.Controls.Add(this.tpfrmSaleMain);
            this.tcfrmSaleMain.Controls.Add(this.tpfrmSalePay);
            this.tcfrmSaleMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcfrmSaleMain.Location = new System.Drawing.Point(0, 0);
            this.tcfrmSaleMain.Name = "tcfrmSaleMain";
            this.tcfrmSaleMain.SelectedIndex = 0;
            this.tcfrmSaleMain.Size = new System.Drawing.Size(487, 300);
            this.tcfrmSaleMain.TabIndex = 0;
            this.tcfrmSaleMain.SelectedIndexChanged += new System.EventHandler(this.tcfrmSaleMain_SelectedIndexChanged);
            // 
            // tpfrmSaleMain
            // 
            this.tpfrmSaleMain.Location = new System.Drawing.Point(4, 21);
            this.tpfrmSaleMain.Name = "tpfrmSaleMain";
            this.tpfrmSaleMain.Padding = new System.Windows.Forms.Padding(3);
            this.tpfrmSaleMain.Size = new System.Drawing.Size(479, 275);
            this.tpfrmSaleMain.TabIndex = 0;
            this.tpfrmSaleMain.Text = "销售主单查询";
            this.tpfrmSaleMain.UseVisualStyleBackColor = true;
            // 
            // tpfrmSalePay
            // 
            this.tpfrmSalePay.Location = new System.Drawing.Point(4, 21);
            this.tpfrmSalePay.Name = "tpfrmSalePay";
            this.tpfrmSalePay.Padding = new System.Windows.Forms.Padding(3);
            this.tpfrmSalePay.Size = new System.Drawing.Size(479, 275);
            this.tpfrmSalePay.TabIndex = 1;
            this.tpfrmSalePay.Text = "支付明细查询";
            this.tpfrmSalePay.UseVisualStyleBackColor = true;
            // 
            // frmSaleMainTapMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 300);
            this.Controls.Add(this.tcfrmSaleMain);
            this.Name = "frmSaleMainTapMenu";
            this.Tag = "销售主单/支付明细导航查询";
            this.Text = "销售主单/支付明细导航查询";
            this.Load += new System.EventHandler(this.frmSaleMainTapMenu_Load);
            this.tcfrmSaleMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
