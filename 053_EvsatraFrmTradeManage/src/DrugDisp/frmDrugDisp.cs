/*
 * Shows the outpatient drug dispensing screen as three tabs, each holding a user control that is
 * loaded when its tab is selected. When the form loads, and each time the first tab is selected
 * again, the form fetches the latest dispensing header from the service. It hands that header to
 * the edit control, with a flag derived from its check state, and then reloads the control.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Common.WCF;
using Evsatra.TelService;

namespace Evsatra.Frm.TradeManage.DrugDisp
{
    /// <summary>
    /// 门诊发药
    /// </summary>
    public partial class frmDrugDisp : frmManage
    {
        public frmDrugDisp()
        {
            InitializeComponent();
        }

        #region 内部属性

        /// <summary>
        /// Holds the tab control's selected index; it is written only in the selection handler and
        /// read right after.
        /// </summary>
        private int currentPageIndex = 0;

        /// <summary>
        /// A single service instance, shared by the load handler and the tab handler.
        /// </summary>
        JXC_Trd_DrugDispService service = new JXC_Trd_DrugDispService();
        #endregion

        #region 加载事件处理

        private void frmSaleDrug_Load(object sender, EventArgs e)
        {
            JXC_Trd_DrugDispMain model = service.GetLastDrugDispMainModel();
            // If the service returns null, mainModel and Flag keep their designer values (null and
            // 0), and LoadEdit still runs.
            if (model!=null)
            {
                ucDrugDispEdit1.mainModel = model;
                // Flag is 0 for a checked header and 1 for an unchecked one.
                if (model.ChkState)
                {
                    ucDrugDispEdit1.Flag = 0;
                }
                else
                {
                    ucDrugDispEdit1.Flag = 1;
                }
            }
            ucDrugDispEdit1.LoadEdit();
        }
        #endregion

        private void tcSaleDrug_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentPageIndex = tcSaleDrgu.SelectedIndex;
            if (currentPageIndex == 0)
            {
                JXC_Trd_DrugDispMain model = service.GetLastDrugDispMainModel();
                // Unlike at form load, a null here leaves the edit control holding the model it
                // got earlier.
                if (model != null)
                {
                    ucDrugDispEdit1.mainModel = model;
                    if (model.ChkState)
                    {
                        ucDrugDispEdit1.Flag = 0;
                    }
                    else
                    {
                        ucDrugDispEdit1.Flag = 1;
                    }
                }
                ucDrugDispEdit1.LoadEdit();
            }
            else if (currentPageIndex == 1)
            {
                // Pages 1 and 2 call their control's load method again on every selection.
                ucDrugDispMain1.LoadMain();
            }
            else if (currentPageIndex == 2)
            {
                ucDrugDispList1.LoadList();
            }
        }

        private void tcEdit_Selecting(object sender, TabControlCancelEventArgs e)
        {
        }
    }
}
