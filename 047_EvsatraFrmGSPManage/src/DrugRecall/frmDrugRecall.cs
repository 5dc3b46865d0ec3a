/*
 * Hosts a drug-recall entry editor (ucDREdit1) on tab 0 and a summary list (ucDRMain1) on tab 1.
 * The static mainModel carries a record between them: returning to tab 0 hands it to the editor,
 * if set, before the editor reloads. Opening tab 1 clears both copies, then loads the list. Load
 * and tab-switch errors are logged through ErrorHandler, not rethrown.
 */
using System;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Frm.GSPManage.DrugRecall.user;

namespace Evsatra.Frm.GSPManage.DrugRecall
{
    public partial class frmDrugRecall : Form
    {
        /// <summary>
        /// Static, so every instance of this form shares one value.
        /// </summary>
        public static JXC_Gsp_DrugRecallMain mainModel;
        private int currentPageIndex = 0;

        /// <summary>
        /// 构造
        /// </summary>
        public frmDrugRecall()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmDrugRecall_Load(object sender, EventArgs e)
        {
            try
            {
                ucDREdit1.LoadEdit();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "窗体初始化失败！", ex, true);
            }
        }
        /// <summary>
        /// 切换选项卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbDR_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                currentPageIndex = tbDR.SelectedIndex;
                if (currentPageIndex == 0)
                {
                    if (mainModel != null)
                    {
                        ucDREdit1.mainModel = mainModel;
                    }
                    // Runs even when mainModel is null, so the editor reloads with whatever model
                    // it already holds.
                    ucDREdit1.LoadEdit();
                }
                else if (currentPageIndex == 1)
                {
                    // Clearing both copies means a later return to tab 0 starts without a record
                    // unless mainModel is set again meanwhile.
                    ucDREdit1.mainModel = null;
                    frmDrugRecall.mainModel = null;
                    ucDRMain1.LoadMain();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.GSPManage", "切换选项卡出错!", ex, true);
            }
        }
    }
}
