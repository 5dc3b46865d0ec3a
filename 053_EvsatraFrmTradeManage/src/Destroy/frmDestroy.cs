/*
 * Hosts three destroy-record tabs: an edit page, a summary page and a detail list. On form load,
 * and whenever the edit tab is shown again, it gets the latest main record from the service, gives
 * it to the edit control with a flag based on its check state, then calls LoadEdit. The other two
 * tabs each reload their own control when selected.
 */
using System;
using System.Windows.Forms;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.TradeManage.Destroy
{
    public partial class frmDestroy : Evsatra.Base.UserCrl.BaseForm.frmManage
    {
        /// <summary>
        /// 当前头页为:0编辑页，1总信息管理页，2明细页
        /// </summary>
        private int currentPageIndex = 0;

        /// <summary>
        /// 销毁服务
        /// </summary>
        JXC_Trd_DestroyService service = new JXC_Trd_DestroyService();

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmDestroy()
        {
            InitializeComponent();
        }

        #region 页面效果方法
        /// <summary>
        /// 窗口的加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmLO_Load(object sender, EventArgs e)
        {
            JXC_Trd_LOMain model = service.GetLastLOMainModel();
            // When no record comes back, the edit control keeps its current Model and Flag, which
            // on first load are the designer defaults of null and 0.
            if (model!=null)
            {
                ucLOEdit1.Model = model;
                // A checked record gives Flag 0; an unchecked one (ChkState false) gives Flag 1.
                if (model.ChkState)
                {
                    ucLOEdit1.Flag = 0;
                }
                else
                {
                    ucLOEdit1.Flag = 1;
                }
            }
            // LoadEdit runs after Model and Flag are set, so it sees the new values.
            ucLOEdit1.LoadEdit();     
        }

        /// <summary>
        /// 当选页发生改变时

        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tcEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            //记录为,0为修改页或新增页（编辑页面板）,1总信息管理,2明细
           currentPageIndex = tcBuyIn.SelectedIndex;

           // Indices follow the designer's tab order: 0 edit, 1 summary, 2 detail.
           if (currentPageIndex == 0)
           {
               JXC_Trd_LOMain model = service.GetLastLOMainModel();
               if (model!=null)
               {
                   ucLOEdit1.Model = model;
                   if (model.ChkState)
                   {
                       ucLOEdit1.Flag = 0;
                   }
                   else
                   {
                       ucLOEdit1.Flag = 1;
                   }
               }
               ucLOEdit1.LoadEdit();
           }
           else if (currentPageIndex == 1)
           {
               ucLOtMain1.LoadMain();
           }
           else if (currentPageIndex == 2)
           {
               ucLOList1.LoadList();
           }

        }

        /// <summary>
        /// Wired to the Selecting event but cancels nothing, so every tab change goes through.
        /// </summary>
        private void tcEdit_Selecting(object sender, TabControlCancelEventArgs e)
        {
            
        }
        #endregion      
    }
}
