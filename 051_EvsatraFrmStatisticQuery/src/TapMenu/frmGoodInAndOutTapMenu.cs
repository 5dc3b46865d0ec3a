/*
 * Hosts three report forms as pages of one tab control, embedding each child form into its tab
 * page the first time that page is selected. InitializeComponent wires the tab control's selection
 * event and the form's Load event. Load runs the selection handler once so the initially selected
 * page 0 is filled, and every later tab switch runs it again. The handler maps the selected index
 * to a new child form and hands it to LoadFormToPage, which attaches it only to an empty page, so
 * each page keeps its first form and that form's state across switches.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseForm;

namespace Evsatra.Frm.StatisticQuery.TapMenu
{
    public class frmGoodInAndOutTapMenu : frmManage
    {
        /// <summary>
        /// At run time the pages' index order is the order InitializeComponent adds them
        /// (tpfrmInAndOut, tpfrmInAndOutQuery, tpfrmBuyInStatistics), not the order the fields are
        /// declared here.
        /// </summary>
        private TabControl tcInAndOutTapMenu;
        private TabPage tpfrmInAndOut;
        private TabPage tpfrmBuyInStatistics;
        private System.ComponentModel.IContainer components = null;
        private TabPage tpfrmInAndOutQuery;

        public frmGoodInAndOutTapMenu()
        {
            InitializeComponent();
        }

        private void frmGoodInAndOutTapMenu_Load(object sender, EventArgs e)
        {
            try
            {
                // Null sender and args are fine because the handler reads only SelectedIndex,
                // which the designer sets to 0 before Load fires.
                tcInAndOutTapMenu_SelectedIndexChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体加载失败!", ex, true);
            }
        }

        private void tcInAndOutTapMenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Form frm = null;
                // The index follows collection position, not the pages' TabIndex values:
                // tpfrmInAndOutQuery is added second, so index 1 builds frmInAndOutQuery. An index
                // with no case, such as -1 when nothing is selected, leaves frm null and nothing
                // is loaded.
                int pageIndex = tcInAndOutTapMenu.SelectedIndex;
                switch (pageIndex)
                {
                    case 0:
                        frm = new Evsatra.Frm.StatisticQuery.InAndOut.frmInAndOut();
                        break;
                    case 1:
                        frm = new Evsatra.Frm.StatisticQuery.InAndOut.frmInAndOutQuery();
                        break;
                    case 2:
                        frm = new Evsatra.Frm.StatisticQuery.BuyInStatistics.frmBuyInStatistics();
                        break;
                }
                // A new form is constructed on every selection, even when the page already holds
                // one; LoadFormToPage then leaves that instance unattached.
                LoadFormToPage(frm, pageIndex);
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
                // An empty page means nothing has been embedded yet, so each page is loaded once.
                if (tcInAndOutTapMenu.TabPages[pageIndex].Controls.Count <= 0)
                {
                    inForm.Location = new System.Drawing.Point(0, 0);
                    // TopLevel must be false before Parent is set, because Windows Forms rejects a
                    // top-level form as a child control.
                    inForm.TopLevel = false;
                    inForm.TopMost = false;
                    inForm.ControlBox = false;
                    inForm.FormBorderStyle = FormBorderStyle.None;//取消子窗口的标题栏信息
                    inForm.StartPosition = FormStartPosition.WindowsDefaultLocation;
                    inForm.Parent = tcInAndOutTapMenu.TabPages[pageIndex];
                    inForm.Dock = DockStyle.Fill;
                    inForm.AutoScroll = true;
                    this.tcInAndOutTapMenu.TabPages[pageIndex].AutoScroll = true;
                    // An embedded form is never shown through Show, so it stays hidden unless
                    // Visible is set here.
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
            this.tcInAndOutTapMenu = new System.Windows.Forms.TabControl();
            this.tpfrmInAndOut = new System.Windows.Forms.TabPage();
            this.tpfrmBuyInStatistics = new System.Windows.Forms.TabPage();
            this.tpfrmInAndOutQuery = new System.Windows.Forms.TabPage();
            this.tcInAndOutTapMenu.SuspendLayout();
            this.SuspendLayout();

            // 
            // tcInAndOutTapMenu
            // 
            this.tcInAndOutTapMenu.Controls.Add(this.tpfrmInAndOut);
            this.tcInAndOutTapMenu.Controls.Add(this.tpfrmInAndOutQuery);
            this.tcInAndOutTapMenu.Controls.Add(this.tpfrmBuyInStatistics);
            this.tcInAndOutTapMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcInAndOutTapMenu.Location = new System.Drawing.Point(0, 0);
            this.tcInAndOutTapMenu.Name = "tcInAndOutTapMenu";
            this.tcInAndOutTapMenu.SelectedIndex = 0;
            this.tcInAndOutTapMenu.Size = new System.Drawing.Size(487, 300);
            this.tcInAndOutTapMenu.TabIndex = 0;
            this.tcInAndOutTapMenu.SelectedIndexChanged += new System.EventHandler(this.tcInAndOutTapMenu_SelectedIndexChanged);
            // 
            // tpfrmInAndOut
            // 
            this.tpfrmInAndOut.Location = new System.Drawing.Point(4, 22);
            this.tpfrmInAndOut.Name = "tpfrmInAndOut";
            this.tpfrmInAndOut.Padding = new System.Windows.Forms.Padding(3);
            this.tpfrmInAndOut.Size = new System.Drawing.Size(479, 274);
            this.tpfrmInAndOut.TabIndex = 0;
            this.tpfrmInAndOut.Text = "商品进出情况明细";
            this.tpfrmInAndOut.UseVisualStyleBackColor = true;
            // 
            // tpfrmBuyInStatistics
            // 
            this.tpfrmBuyInStatistics.Location = new System.Drawing.Point(4, 22);
            this.tpfrmBuyInStatistics.Name = "tpfrmBuyInStatistics";
            this.tpfrmBuyInStatistics.Padding = new System.Windows.Forms.Padding(3);
            this.tpfrmBuyInStatistics.Size = new System.Drawing.Size(479, 274);
            this.tpfrmBuyInStatistics.TabIndex = 1;
            this.tpfrmBuyInStatistics.Text = "收货及验收统计表";
            this.tpfrmBuyInStatistics.UseVisualStyleBackColor = true;
            // 
            // tpfrmInAndOutQuery
            // 
            this.tpfrmInAndOutQuery.Location = new System.Drawing.Point(4, 22);
            this.tpfrmInAndOutQuery.Name = "tpfrmInAndOutQuery";
            this.tpfrmInAndOutQuery.Size = new System.Drawing.Size(479, 274);
            this.tpfrmInAndOutQuery.TabIndex = 2;
            this.tpfrmInAndOutQuery.Text = "商品进出情况查询";
            this.tpfrmInAndOutQuery.UseVisualStyleBackColor = true;
            // 
            // frmGoodInAndOutTapMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 300);
            this.Controls.Add(this.tcInAndOutTapMenu);
            this.Name = "frmGoodInAndOutTapMenu";
            this.ShowIcon = false;
            this.Text = "商品进出情况导航查询";
            this.Load += new System.EventHandler(this.frmGoodInAndOutTapMenu_Load);
            this.tcInAndOutTapMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
