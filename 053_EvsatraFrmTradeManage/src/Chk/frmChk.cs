/*
 * Hosts three check user controls on tabs and reloads the one on the selected tab each time the
 * tab changes. The static mainModel carries a record into the edit control whenever the first tab
 * is shown again.
 */
using System;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Frm.TradeManage;

namespace Evsatra.Frm.TradeManage.Chk
{
    public partial class frmChk : Evsatra.Base.UserCrl.BaseForm.frmManage
    {
        /// <summary>
        /// Static, so every instance of the form shares it.
        /// </summary>
        public static JXC_Trd_ChkMain mainModel;


        public frmChk()
        {
            InitializeComponent();
        }

        private void frmChk_Load(object sender, EventArgs e)
        {
            ucChkEdit1.LoadEdit();
        }

        private int currentPageIndex = 0;
        /// <summary>
        /// Tab indices follow the order the pages were added: 0 is edit, 1 is summary, 2 is detail
        /// list.
        /// </summary>
        private void tcChk_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentPageIndex = tcChk.SelectedIndex;
            if (currentPageIndex == 0)
            {
                if (frmChk.mainModel != null)
                {
                    ucChkEdit1.mainModel = frmChk.mainModel;
                }
                ucChkEdit1.LoadEdit();
            }
            else if (currentPageIndex == 1)
            {
                // Clears the edit control's model on leaving the edit tab, so returning there
                // reloads with frmChk.mainModel if it is set, or with no model.
                ucChkEdit1.mainModel = null;
                ucChkMain1.LoadMain();
            }
            else if (currentPageIndex == 2)
            {
                ucChkList1.LoadList();
            }
              
        }

        private void tcChk_Selecting(object sender, TabControlCancelEventArgs e)
        {

        }
 
    }
}
