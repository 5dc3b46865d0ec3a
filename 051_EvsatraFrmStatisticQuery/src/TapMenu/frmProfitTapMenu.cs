/*
 * Groups five sales-statistics forms under one tab control and embeds each into its tab page on
 * first use. The Load handler and every tab change both go through
 * tcProfitMenu_SelectedIndexChanged. That handler builds the form for the selected index and
 * passes it to LoadFormToPage. LoadFormToPage attaches the form only while the page is still
 * empty, so the first instance stays in place for later visits.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseForm;

namespace Evsatra.Frm.StatisticQuery.TapMenu
{
    public class frmProfitTapMenu : frmManage
    {
        /// <summary>
        /// Page positions come from the Controls.Add order in InitializeComponent: tpProfits,
        /// tpRanking, tpfrmUnsalable, tpfrmBalance, tpfrmCard. The declaration order here plays no
        /// part.
        /// </summary>
        private TabControl tcProfitMenu;
        private TabPage tpProfits;
        private TabPage tpRanking;
        private System.ComponentModel.IContainer components = null;
        private TabPage tpfrmBalance;
        private TabPage tpfrmCard;
        private TabPage tpfrmUnsalable;

        public frmProfitTapMenu()
        {
            InitializeComponent();
        }

        private void frmProfitTapMenu_Load(object sender, EventArgs e)
        {
            try
            {
                // Passing nulls is enough because the handler ignores its arguments and reads
                // SelectedIndex, which is 0 at this point.
                tcProfitMenu_SelectedIndexChanged(null, null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体加载失败！", ex, true);
            }
        }



        private void tcProfitMenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Form frm = null;
                // The TabIndex values set on the pages (for example 4 on tpfrmUnsalable) affect
                // focus order only. The switch follows collection position, so tpfrmUnsalable at
                // position 2 gets frmUnsalable, and adding or reordering pages means updating
                // these cases to match.
                int pageIndex = tcProfitMenu.SelectedIndex;
                switch (pageIndex)
                {
                    case 0:
                        frm = new Evsatra.Frm.StatisticQuery.Profits.frmProfits();
                        break;
                    case 1:
                        frm = new Evsatra.Frm.StatisticQuery.SaleRanking.frmSaleRankings();
                        break;
                    case 2:
                        frm = new Evsatra.Frm.StatisticQuery.Unsalable.frmUnsalable();
                        break;
                    case 3:
                        frm = new Evsatra.Frm.StatisticQuery.Balance.frmBalance();
                        break;
                    case 4:
                        frm = new Evsatra.Frm.StatisticQuery.Card.frmCard();
                        break;
                }
                // Runs on every switch with a newly constructed form; whether it is used depends
                // on the page's control count.
                LoadFormToPage(frm,pageIndex);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "加载窗体失败!", ex, true);
            }
        }


        public void LoadFormToPage(Form inForm, int pageIndex)
        {

            if (inForm != null)
            {
                // Only a page with no controls receives the form, which keeps a revisited tab
                // showing its original instance and data.
                if (tcProfitMenu.TabPages[pageIndex].Controls.Count <= 0)
                {
                    inForm.Location = new System.Drawing.Point(0, 0);
                    // A Form must stop being top-level before it can be parented to the tab page a
                    // few lines below.
                    inForm.TopLevel = false;
                    inForm.TopMost = false;
                    inForm.ControlBox = false;
                    inForm.FormBorderStyle = FormBorderStyle.None;//取消子窗口的标题栏信息
                    inForm.StartPosition = FormStartPosition.WindowsDefaultLocation;
                    inForm.Parent = tcProfitMenu.TabPages[pageIndex];
                    inForm.Dock = DockStyle.Fill;
                    inForm.AutoScroll = true;
                    this.tcProfitMenu.TabPages[pageIndex].AutoScroll = true;
                    // Visible is set only after Parent and Dock, because an embedded form is not
                    // displayed through Show.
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
            this.tcProfitMenu = new System.Windows.Forms.TabControl();
            this.tpProfits = new System.Windows.Forms.TabPage();
            this.tpRanking = new System.Windows.Forms.TabPage();
            this.tpfrmUnsalable = new System.Windows.Forms.TabPage();
            this.tpfrmBalance = new System.Windows.Forms.TabPage();
            this.tpfrmCard = new System.Windows.Forms.TabPage();
            this.tcProfitMenu.SuspendLayout();
            this.SuspendLayout();

            // 
            // tcProfitMenu
            // 
            this.tcProfitMenu.Controls.Add(this.tpProfits);
            this.tcProfitMenu.Controls.Add(this.tpRanking);
            this.tcProfitMenu.Controls.Add(this.tpfrmUnsalable);
            this.tcProfitMenu.Controls.Add(this.tpfrmBalance);
            this.tcProfitMenu.Controls.Add(this.tpfrmCard);
            this.tcProfitMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcProfitMenu.Location = new System.Drawing.Point(0, 0);
            this.tcProfitMenu.Name = "tcProfitMenu";
            this.tcProfitMenu.SelectedIndex = 0;
            this.tcProfitMenu.Size = new System.Drawing.Size(487, 300);
            this.tcProfitMenu.TabIndex = 0;
            this.tcProfitMenu.SelectedIndexChanged += new System.EventHandler(this.tcProfitMenu_SelectedIndexChanged);
            // 
            // tpProfits
            // 
            this.tpProfits.Location = new System.Drawing.Point(4, 22);
            this.tpProfits.Name = "tpProfits";
            this.tpProfits.Padding = new System.Windows.Forms.Padding(3);
            this.tpProfits.Size = new System.Drawing.Size(479, 274);
            this.tpProfits.TabIndex = 0;
            this.tpProfits.Text = "销售利润查询";
            this.tpProfits.UseVisualStyleBackColor = true;
            // 
            // tpRanking
            // 
            this.tpRanking.Location = new System.Drawing.Point(4, 22);
            this.tpRanking.Name = "tpRanking";
            this.tpRanking.Padding = new System.Windows.Forms.Padding(3);
            this.tpRanking.Size = new System.Drawing.Size(479, 274);
            this.tpRanking.TabIndex = 1;
            this.tpRanking.Text = "销售排行榜";
            this.tpRanking.UseVisualStyleBackColor = true;
            // 
            // tpfrmUnsalable
            // 
            this.tpfrmUnsalable.Location = new System.Drawing.Point(4, 22);
            this.tpfrmUnsalable.Name = "tpfrmUnsalable";
            this.tpfrmUnsalable.Padding = new System.Windows.Forms.Padding(3);
            this.tpfrmUnsalable.Size = new System.Drawing.Size(479, 274);
            this.tpfrmUnsalable.TabIndex = 4;
            this.tpfrmUnsalable.Text = "滞销查询";
            this.tpfrmUnsalable.UseVisualStyleBackColor = true;
            // 
            // tpfrmBalance
            // 
            this.tpfrmBalance.Location = new System.Drawing.Point(4, 22);
            this.tpfrmBalance.Name = "tpfrmBalance";
            this.tpfrmBalance.Padding = new System.Windows.Forms.Padding(3);
            this.tpfrmBalance.Size = new System.Drawing.Size(479, 274);
            this.tpfrmBalance.TabIndex = 2;
            this.tpfrmBalance.Text = "销售金额查询";
            this.tpfrmBalance.UseVisualStyleBackColor = true;
            // 
            // tpfrmCard
            // 
            this.tpfrmCard.Location = new System.Drawing.Point(4, 22);
            this.tpfrmCard.Name = "tpfrmCard";
            this.tpfrmCard.Padding = new System.Windows.Forms.Padding(3);
            this.tpfrmCard.Size = new System.Drawing.Size(479, 274);
            this.tpfrmCard.TabIndex = 3;
            this.tpfrmCard.Text = "卡类消费统计";
            this.tpfrmCard.UseVisualStyleBackColor = true;
            // 
            // frmProfitTapMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 300);
            this.Controls.Add(this.tcProfitMenu);
            this.Name = "frmProfitTapMenu";
            this.ShowIcon = false;
            this.Tag = "利润导航查询";
            this.Text = "销售利润查询";
            this.Load += new System.EventHandler(this.frmProfitTapMenu_Load);
            this.tcProfitMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
