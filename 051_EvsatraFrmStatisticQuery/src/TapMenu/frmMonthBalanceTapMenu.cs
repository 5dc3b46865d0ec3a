/*
 * Shows two month-end forms as pages of one tab control, loading each into its page when that page
 * is first selected. Load calls the selection handler once to fill page 0, and each later tab
 * change calls it again. The handler picks a child form by index, and LoadFormToPage embeds it
 * only into a page that has no controls yet. As a result a page keeps the same form instance for
 * the lifetime of this window.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl.BaseForm;

namespace Evsatra.Frm.StatisticQuery.TapMenu
{
    public class frmMonthBalanceTapMenu : frmManage
    {
        private TabControl tcMonthBalanceMenu;
        private TabPage tpfrmMonthList;
        private TabPage tpfrmMonthBalance;
        private System.ComponentModel.IContainer components = null;

        public frmMonthBalanceTapMenu()
        {
            InitializeComponent();
        }

        private void frmMonthBalanceTapMenu_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs the same path as a tab click so the page the designer selects (index 0)
                // gets its form before the window is shown.
                tcMonthBalanceMenu_SelectedIndexChanged(null,null);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体加载失败！", ex, true);
            }
        }


        private void tcMonthBalanceMenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Form frm = null;
                // Index 0 is tpfrmMonthList and 1 is tpfrmMonthBalance, following the Controls.Add
                // order; any other value, including -1, leaves frm null.
                int pageIndex = tcMonthBalanceMenu.SelectedIndex;
                switch (pageIndex)
                {
                    case 0:
                         frm= new Evsatra.Frm.StatisticQuery.MonthList.frmMonthList();
                        break;
                    case 1:
                         frm= new Evsatra.Frm.StatisticQuery.MonthBalance.frmMonthBalance();
                        break;
                }
                // Called even when frm is null; the null check inside LoadFormToPage turns that
                // into a no-op.
                LoadFormToPage(frm, pageIndex);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.StatisticQuery", "窗体加载失败！", ex, true);
            }
        }



        public void LoadFormToPage(Form inForm, int pageIndex)
        {
            if (inForm != null)
            {
                // A count of 0 marks a page not yet loaded; when the page already has a control,
                // the freshly built form is left unattached.
                if (tcMonthBalanceMenu.TabPages[pageIndex].Controls.Count <= 0)
                {
                    inForm.Location = new System.Drawing.Point(0, 0);
                    // Clearing TopLevel first is what allows the Parent assignment below to
                    // succeed for a Form.
                    inForm.TopLevel = false;
                    inForm.TopMost = false;
                    inForm.ControlBox = false;
                    inForm.FormBorderStyle = FormBorderStyle.None;//取消子窗口的标题栏信息
                    inForm.StartPosition = FormStartPosition.WindowsDefaultLocation;
                    inForm.Parent = tcMonthBalanceMenu.TabPages[pageIndex];
                    // Fill docking, together with AutoScroll on both the child and the page, lets
                    // the child stretch with the page and scroll when its content is larger.
                    inForm.Dock = DockStyle.Fill;
                    inForm.AutoScroll = true;
                    this.tcMonthBalanceMenu.TabPages[pageIndex].AutoScroll = true;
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
            this.tcMonthBalanceMenu = new System.Windows.Forms.TabControl();
            this.tpfrmMonthList = new System.Windows.Forms.TabPage();
            this.tpfrmMonthBalance = new System.Windows.Forms.TabPage();
            this.tcMonthBalanceMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcMonthBalanceMenu
            // 
            this.tcMonthBalanceMenu.Controls.Add(this.tpfrmMonthList);
            this.tcMonthBalanceMenu.Controls.Add(this.tpfrmMonthBalance);
            this.tcMonthBalanceMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMonthBalanceMenu.Location = new System.Drawing.Point(0, 0);
            this.tcMonthBalanceMenu.Name = "tcMonthBalanceMenu";
            this.tcMonthBalanceMenu.SelectedIndex = 0;
            this.tcMonthBalanceMenu.Size = new System.Drawing.Size(487, 300);
            this.tcMonthBalanceMenu.TabIndex = 0;
            this.tcMonthBalanceMenu.SelectedIndexChanged += new System.EventHandler(this.tcMonthBalanceMenu_SelectedIndexChanged);
            // 
            // tpfrmMonthList
            // 
            this.tpfrmMonthList.Location = new System.Drawing.Point(4, 21);
            this.tpfrmMonthList.Name = "tpfrmMonthList";
            this.tpfrmMonthList.Padding = new System.Windows.Forms.Padding(3);
            this.tpfrmMonthList.Size = new System.Drawing.Size(479, 275);
            this.tpfrmMonthList.TabIndex = 0;
            this.tpfrmMonthList.Text = "月结";
            this.tpfrmMonthList.UseVisualStyleBackColor = true;
            // 
            // tpfrmMonthBalance
            // 
            this.tpfrmMonthBalance.Location = new System.Drawing.Point(4, 21);
            this.tpfrmMonthBalance.Name = "tpfrmMonthBalance";
            this.tpfrmMonthBalance.Padding = new System.Windows.Forms.Padding(3);
            this.tpfrmMonthBalance.Size = new System.Drawing.Size(479, 275);
            this.tpfrmMonthBalance.TabIndex = 1;
            this.tpfrmMonthBalance.Text = "月结数据查询";
            this.tpfrmMonthBalance.UseVisualStyleBackColor = true;
            // 
            // frmMonthBalanceTapMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 300);
            this.Controls.Add(this.tcMonthBalanceMenu);
            this.Name = "frmMonthBalanceTapMenu";
            this.ShowIcon = false;
            this.Text = "月结导航";
            this.Load += new System.EventHandler(this.frmMonthBalanceTapMenu_Load);
            this.tcMonthBalanceMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
