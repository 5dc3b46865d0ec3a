/*
 * Embeds a child form into the selected page of a tab control. The constructor sets the captions
 * from the operation type and removes the second tab. Load and each tab change build the form for
 * the current page index and pass it to LoadFormToPage, which hosts it borderless and docked
 * inside that page.
 */
using Evsatra.Base.Utility;
using Evsatra.Frm.AppForm;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Evsatra.Frm.BaseInfoForm.Customer
{
    public partial class frmCustomerTapMenu : BaseFormNew
    {
        /// <summary>
        /// Set from the constructor argument.
        /// </summary>
        private int SourceFrom = 1;//操作来源，1供应商，2客商

        public frmCustomerTapMenu(int OpeType = 1)//1供应商新增2客商新增
        {
            InitializeComponent();
            SourceFrom = OpeType;
            if (OpeType == 2)
            {
                this.Text = "客商/委托人";
                tpSupplier.Text = "客商信息";
            }
            // With this page removed, only index 0 stays in the tab control.
            tcSupplierAndPrincipal.TabPages.Remove(tpPrincipal);
        }

        private void frmSupplierTapMenu_Load(object sender, EventArgs e)
        {
            // Called directly because the first page is already selected when the form opens, so
            // no selection-change event fires to fill it.
            tcSupplierAndPrincipal_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// 通过tabcontroler的选中页索引对应不同窗体
        /// </summary>
        private void tcSupplierAndPrincipal_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Form FormToLoad = null;
                int CurPageIndex = tcSupplierAndPrincipal.SelectedIndex;
                // Any other index, such as -1 when no tab is selected, leaves FormToLoad null, and
                // LoadFormToPage then does nothing.
                switch (CurPageIndex)
                {
                    case 0:
                        FormToLoad = new frmCustomerInfo();
                        break;
                    case 1:
                        FormToLoad = new frmPrincipal();
                        break;
                }
                LoadFormToPage(FormToLoad, CurPageIndex);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "窗体加载失败!", ex, true);
            }
        }

        /// <summary>
        /// 将窗体加载到tab页面中
        /// </summary>
        public void LoadFormToPage(Form inForm, int pageIndex)
        {
            if (inForm != null)
            {
                // A page that already holds controls counts as loaded, so each page gets at most
                // one embedded form.
                if (tcSupplierAndPrincipal.TabPages[pageIndex].Controls.Count > 0)
                {
                    return;
                }
                else
                {
                    inForm.Location = new System.Drawing.Point(0, 0);
                    // WinForms only lets a Form be parented to a control once TopLevel is false.
                    inForm.TopLevel = false;
                    inForm.TopMost = false;
                    inForm.ControlBox = false;
                    inForm.FormBorderStyle = FormBorderStyle.None;
                    inForm.StartPosition = FormStartPosition.WindowsDefaultLocation;
                    inForm.Parent = tcSupplierAndPrincipal.TabPages[pageIndex];
                    inForm.Dock = System.Windows.Forms.DockStyle.Fill;
                    inForm.AutoScroll = true;
                    tcSupplierAndPrincipal.TabPages[pageIndex].AutoScroll = true;

                    inForm.Visible = true;
                    inForm.Focus();
                }
            }
        }

    }
}
