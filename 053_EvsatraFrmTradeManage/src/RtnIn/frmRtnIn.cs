/*
 * Hosts the sales-return screen as three tabs: registration, summary management and query, and
 * detail list, each filled by a docked user control. On load, and each time the registration tab
 * is chosen again, the latest return record is fetched from the service and given to the edit
 * control before LoadEdit runs. Picking either of the other tabs only tells its control to reload.
 */
using System;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.TradeManage.RtnIn
{
    public partial class frmRtnIn : frmManage
    {

        #region Fields
        /// <summary>
        /// Index of the selected tab, matching the order the pages are added: 0 registration, 1
        /// summary, 2 detail.
        /// </summary>
        private int currentPageIndex = 0;
        private JXC_Trd_RtnInService service = new JXC_Trd_RtnInService();
        #endregion

        public frmRtnIn() { InitializeComponent(); }
        private void frmRtnIn_Load(object sender, EventArgs e)
        {
            JXC_Trd_RtnInMain model = service.GetLastRtnInMainModel();
            // With no record, Model and Flag keep their designer values of null and 0.
            if (model != null)
            {
                ucRtnInEdit1.Model = model;
                if (model.ChkState == true)
                    ucRtnInEdit1.Flag = 0;
                else
                    ucRtnInEdit1.Flag = 1;
            }
            ucRtnInEdit1.LoadEdit();
        }

        private void tcEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentPageIndex = tcRtnIn.SelectedIndex;
            if (currentPageIndex == 0)
            {
                JXC_Trd_RtnInMain model = service.GetLastRtnInMainModel();
                // Flag follows the same rule as on load: 0 for a checked record or none, 1 for an unchecked one.
                if (model != null)
                {
                    ucRtnInEdit1.Model = model;
                    ucRtnInEdit1.Flag = model.ChkState == true ? 0 : 1;
                }
                else
                    ucRtnInEdit1.Flag = 0;
                ucRtnInEdit1.LoadEdit();
            }
            else if (currentPageIndex == 1)
            {
                ucRtnInMain1.LoadMain();
            }
            else if (currentPageIndex == 2)
            {
                ucRtnInList1.LoadList();
            }
        }

        private void tcEdit_Selecting(object sender, TabControlCancelEventArgs e)
        {
        }
    }
}
