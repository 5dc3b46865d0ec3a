/*
 * Shows a two-tab window that fills the prize tab when the form loads, then reloads the selected
 * tab's user control on every tab switch, so each visit fetches its data again.
 */
using System;
using System.Windows.Forms;

using Evsatra.Busi.Entity;
namespace Evsatra.Frm.MemberManage.Integral
{
    public partial class frmIntegral : Form
    {
        //当前页
        private int currentPageIndex = 0;

        public frmIntegral()
        {
            InitializeComponent();
        }

        private void frmIntegral_Load(object sender, EventArgs e)
        {
            ucIntegralPrize1.LoadPrize();
        }

        private void tcIntegral_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index follows the order the pages were added: 0 is the prize page, 1 the list page.
            currentPageIndex = tcIntegral.SelectedIndex;
            if (currentPageIndex == 0)
            {
                ucIntegralPrize1.LoadPrize();
            }
            else if (currentPageIndex == 1)
            {
                ucIntegralList1.LoadList();
            }
        }
    }
}
