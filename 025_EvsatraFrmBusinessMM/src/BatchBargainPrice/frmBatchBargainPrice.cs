/*
 * Shows two tabs, a summary tab and a goods-detail tab, each filled by a docked user control.
 * Switching tabs only records the selected index in currentPageIndex.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.AppForm;

namespace Evsatra.Frm.BusinessMM.BatchBargainPrice
{
    public partial class frmBatchBargainPrice : BaseFormNew
    {
        public static JXC_Gsp_MTMain mainModel;
        int currentPageIndex = 0;
        public frmBatchBargainPrice()
        {
            InitializeComponent();
        }
        public object UcBPSummary { get; private set; }

        private void tbMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentPageIndex = tbMain.SelectedIndex;
            if(currentPageIndex == 0)
            {
            }
            else if(currentPageIndex == 1)
            {
            }
        }
    }
}
