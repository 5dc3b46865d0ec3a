/*
 * Hosts the three tab pages that the designer declares, and loads each page's user control when
 * the form opens or when that tab is selected. At load, and each time the first tab is selected
 * again, the latest main record is fetched and given to the edit control. Its Flag is set from
 * ChkState before LoadEdit runs. The second and third tabs call LoadMain and LoadList on every
 * visit.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.TradeManage.DisDrug
{
    /// <summary>
    /// 调拨出库
    /// </summary>
    public partial class frmDisDrug : frmManage
    {
        private int currentPageIndex = 0;
        /// <summary>
        /// One service instance serves both the load handler and the tab handler.
        /// </summary>
        JXC_Trd_DisDrugService service = new JXC_Trd_DisDrugService();

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmDisDrug()
        {
            InitializeComponent();

        }

        #region 事件
        /// <summary>
        /// 主窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmRtn_Load(object sender, EventArgs e)
        {
            //加载控件
            Evsatra.Busi.Entity.JXC_Trd_DisDrugMain mainModel = service.GetLastDisDrugMainModel();
            // If no record comes back, Model and Flag keep their designer values of null and 0,
            // and LoadEdit still runs.
            if (mainModel != null)
            {
                ucRtnEdit1.Model = mainModel;
                // A ChkState of true puts the control in Add mode; false puts it in Modify mode on
                // the fetched record.
                if (mainModel.ChkState == true)
                {
                    this.ucRtnEdit1.Flag = (int)EntityOptStateConst.Add;
                }
                else
                {
                    this.ucRtnEdit1.Flag = (int)EntityOptStateConst.Modify;
                }
            }

            this.ucRtnEdit1.LoadEdit();

        }

        /// <summary>
        /// 选项卡换页事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tcRtnOut_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentPageIndex = this.tcRtnOut.SelectedIndex;
            // The index follows the order in which the designer added the pages: 0 is the edit
            // page, 1 the main page, 2 the detail page.
            if (currentPageIndex == 0)
            {
                //加载控件
                Evsatra.Busi.Entity.JXC_Trd_DisDrugMain mainModel = service.GetLastDisDrugMainModel();
                // Here a null result leaves whatever Model and Flag an earlier visit assigned, not
                // the designer values.
                if (mainModel != null)
                {
                    ucRtnEdit1.Model = mainModel;
                    if (mainModel.ChkState == true)
                    {
                        this.ucRtnEdit1.Flag = (int)EntityOptStateConst.Add;
                    }
                    else
                    {
                        this.ucRtnEdit1.Flag = (int)EntityOptStateConst.Modify;
                    }
                }                
                this.ucRtnEdit1.LoadEdit();
            }
            else if (currentPageIndex == 1)
            {
                this.ucRtnMain1.LoadMain();
            }
            else if (currentPageIndex == 2)
            {
                this.ucRtnList1.LoadList();
            }
        }

        /// <summary>
        /// 选项卡换页事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tcRtnOut_Selecting(object sender, TabControlCancelEventArgs e)
        {

        }

        #endregion

    }
}
