/*
 * Shows receipt records on four tabs (an editor, a header list, a detail list and a rejection
 * list) and reloads the chosen tab each time the selection changes. On form load, and whenever the
 * first tab is selected again, the service returns the last header record; if there is one it goes
 * to the editor with Flag 0 when ChkState is true and Flag 1 otherwise, and the editor then
 * reloads. The fourth tab holds a separate form placed inside the page, which LoadFormToPage sets
 * up only once.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using DevExpress.XtraGrid.Views.Grid;

namespace Evsatra.Frm.TradeManage.BuyIn
{
    /// <summary>
    /// 【采购入库】窗体
    /// </summary>
    public partial class frmBuyIn : frmManage
    {
        /// <summary>
        /// Copied from tcBuyIn.SelectedIndex on each change; 0 to 3 follow the order in which the
        /// pages were added to the tab control.
        /// </summary>
        int currentPageIndex = 0;
        /// <summary>
        /// One service instance serves both the form load and the tab switch.
        /// </summary>
        JXC_Trd_BuyInService service = new JXC_Trd_BuyInService();
        #region ---------------- 窗体构造 ----------------

        /// <summary>
        /// 【采购入库】窗体构造函数
        /// </summary>
        public frmBuyIn()
        {
            InitializeComponent();
        }

        #endregion

        #region --------------- 窗体控件事件 ---------------

        /// <summary>
        /// “实例化”入库单表头对象
        /// </summary>
        private void frm_Load(object sender, EventArgs e)
        {
            JXC_Trd_BuyMain model = service.GetLastBuyMainModel();

            // With no last record the editor keeps its current Model and Flag (null and 0 from the
            // designer on first load), and LoadEdit still runs.
            if (model != null)
            {
                this.ucBuyEdit1.Model = model;

                //已审核
                if (model.ChkState)
                {
                    // For example, a record whose ChkState is false opens with Flag 1.
                    this.ucBuyEdit1.Flag = 0;
                }
                else//未审核，即编辑状态
                {
                    this.ucBuyEdit1.Flag = 1;
                }
            }

            //载入显示
            this.ucBuyEdit1.LoadEdit(); 
        }


        #endregion

        /// <summary>
        /// 切换标签页动作，重新加载页面
        /// </summary>
        private void tcEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentPageIndex = tcBuyIn.SelectedIndex;
            if (currentPageIndex == 0)
            {
                //实例化入库单对象
                JXC_Trd_BuyMain model = service.GetLastBuyMainModel();

                //检查收货单的存在
                if (model != null)
                {
                    // Repeats the load logic so that coming back to the first tab shows the newest
                    // record and not a stale one.
                    this.ucBuyEdit1.Model = model;

                    //已审核
                    if (model.ChkState)
                    {
                        this.ucBuyEdit1.Flag = 0;
                    }
                    else//未审核，即编辑状态
                    {
                        this.ucBuyEdit1.Flag = 1;
                    }
                }

                //重新加载后原"Model,Flag"值失效，需重新设置！  //刷新当前页面
                this.ucBuyEdit1.LoadEdit();
            }
            else if (currentPageIndex == 1)
            {   //入库单维护
                this.ucBuyMain1.LoadMain();
            }
            else if (currentPageIndex == 2)
            {   //入库单明细
                this.ucBuyList1.LoadList();
            }
            else if (currentPageIndex == 3)
            {   //拒收单查询
                // A new form is built on every visit, but it is embedded only while the page is
                // still empty.
                LoadFormToPage(new frmRejectionList(), currentPageIndex);
            }
        }      
       
        /// <summary>
        /// It never sets e.Cancel, so every tab switch goes ahead.
        /// </summary>
        private void tcEdit_Selecting(object sender, TabControlCancelEventArgs e)
        {
        }

        /// <summary>
        /// 载入子窗体
        /// </summary>
        /// <param name="inForm"></param>
        /// <param name="pageIndex"></param>
        public void LoadFormToPage(Form inForm, int pageIndex)
        {
            if (inForm != null)
            {
                // On a second visit to the page, the form embedded the first time is already
                // there, so nothing is done.
                if (tcBuyIn.TabPages[pageIndex].Controls.Count <= 0)
                {
                    inForm.Location = new Point(0, 0);
                    // A top-level form cannot be given a parent control, so TopLevel must be false
                    // before Parent is set below.
                    inForm.TopLevel = false;
                    inForm.TopMost = false;
                    inForm.ControlBox = false;
                    inForm.FormBorderStyle = FormBorderStyle.None;
                    inForm.StartPosition = FormStartPosition.WindowsDefaultLocation;
                    inForm.Parent = tcBuyIn.TabPages[pageIndex];
                    inForm.Dock = DockStyle.Fill;
                    inForm.AutoScroll = true;
                    tcBuyIn.TabPages[pageIndex].AutoScroll = true;
                    inForm.Visible = true;
                    inForm.Focus();
                }
            }
        }

        private void ucBuyList1_Load(object sender, EventArgs e)
        {

        }

         
    }
}
