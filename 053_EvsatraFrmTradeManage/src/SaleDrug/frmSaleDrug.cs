/*
 * Runs prescription drug sales across three tabs: tab 0 edits a prescription, tab 1 manages and
 * queries prescription headers, and tab 2 shows details. On load, and each time tab 0 is selected
 * again, the service fetches the last prescription header; if one exists it goes to the edit
 * control with Flag 1 before LoadEdit runs. currentPageIndex records the selected tab, which lets
 * Deselecting stop the user leaving the edit tab while isAgainSale is set.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
namespace Evsatra.Frm.TradeManage.SaleDrug
{
    /// <summary>
    /// 开方售药，零售处方，自动生成处方信息
    /// </summary>
    public partial class frmSaleDrug : frmManage
    {
        #region 变量
        /// <summary>
        /// Starts at 0 to match the designer's SelectedIndex, so the edit tab counts as current
        /// before any tab change.
        /// </summary>
        private int currentPageIndex = 0;
        SaleDrugService service = new SaleDrugService();
        #endregion

        #region 窗体事件
        public frmSaleDrug()
        {
           
            InitializeComponent();
        }

        private void frmSaleDrug_Load(object sender, EventArgs e)
        {
           JXC_Trd_RcpMain lastMain = service.GetLastRcpMainModel();
            // When no header comes back, the control keeps the designer-built default entity and
            // Flag 0.
            if (lastMain != null)
            {
                this.ucSaleDrugEdit1.mainModel = lastMain;
                this.ucSaleDrugEdit1.Flag = 1;
            }
            ucSaleDrugEdit1.LoadEdit();
        }

        private void tcSaleDrug_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.currentPageIndex = this.tcSaleDrgu.SelectedIndex;
            // Indexes follow the order the pages were added: tpEdit 0, tpMain 1, tpDetail 2.
            if (currentPageIndex == 0)
            {
                JXC_Trd_RcpMain lastMain = service.GetLastRcpMainModel();
                // When null, the previously assigned model is kept rather than reset.
                if (lastMain != null)
                {
                    this.ucSaleDrugEdit1.mainModel = lastMain;
                    this.ucSaleDrugEdit1.Flag = 1;
                }
                this.ucSaleDrugEdit1.LoadEdit();
            } 
            else if (currentPageIndex == 1)
            {
                this.ucSaleDrugMain1.LoadMain();
            }
            else if (currentPageIndex == 2)
            {
                this.ucSaleDrugList1.LoadList();
            }
        }

        private void tcEdit_Selecting(object sender, TabControlCancelEventArgs e)
        {
        }

        private void tcSaleDrgu_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // Deselecting fires before SelectedIndexChanged, so currentPageIndex still holds the
            // tab being left.
            if (currentPageIndex == 0 && ucSaleDrugEdit1.isAgainSale)
            {
                CommonUtil.ShowWarning("请修改处方销售金额");
                e.Cancel = true;
            }
        }
        #endregion
    }
}
