/*
 * Opens the imported drug inspection report for the current good when its button is clicked. The
 * good's code and the type code "JKYPJYBG" filter the image-file records: if none match, a warning
 * is shown; otherwise the first match's file in the ImgFiles folder under the startup path is
 * launched. Launch errors and lookup errors are logged separately.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;

using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.WebServHelper;
using Evsatra.Base.UserCrl.BaseForm;

namespace Evsatra.Frm.BaseInfoForm.GoodManage
{
    public partial class frmGoodDetail : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        #region 对话框

        /// <summary>
        /// 查看进口药品检验报告查看
        /// </summary>
        /// <date>2013-12-5 15:48:23</date>
        /// <param name="sender">事件对象</param>
        /// <param name="e">事件对象参数</param> 
        private void btnViewIDrugReport_Click(object sender, EventArgs e)
        {
            try
            {
                string strImgKey = string.Empty;
                // If EntityGoodInfo.GoodCode is null or empty, the code typed in txtBGoodCode is
                // used as the key instead.
                if (!String.IsNullOrEmpty(EntityGoodInfo.GoodCode))
                {
                    strImgKey = EntityGoodInfo.GoodCode;
                }
                else
                {
                    strImgKey = this.txtBGoodCode.Text;
                }

                // Doubling single quotes keeps a code like A'B inside the quoted filter literal as
                // A''B; a null key becomes empty.
                string strFilterKey = (strImgKey ?? string.Empty).Replace("'", "''");

                // Counting first means the [0] index below runs only when at least one record
                // matched.
                int iRows = BLLBaseInfo.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", strFilterKey, "JKYPJYBG"));

                if (iRows <= 0)
                {
                    CommonUtil.ShowWarning("没有该商品的进口药品检验报告！");
                    return;
                }

                // If several records match, only the first one returned is opened.
                JXC_S_ImgFiles EntityImgFiles = BLLBaseInfo.GetListImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", strFilterKey, "JKYPJYBG"), "")[0];

                string strPath = System.Windows.Forms.Application.StartupPath + "\\ImgFiles\\" + EntityImgFiles.FileName;

                ProcessStartInfo process = new ProcessStartInfo();
                process.WorkingDirectory = System.Windows.Forms.Application.StartupPath + "\\ImgFiles\\";
                process.FileName = strPath;
                try
                {
                    // Win32Exception, such as a missing file or no associated program, gets its
                    // own message; the outer catch covers the record lookups.
                    Process.Start(process);
                }
                catch (System.ComponentModel.Win32Exception eex)
                {
                    ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件打开失败！", eex, true);
                }
            }
            catch (Exception eex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "进口药品检验报告加载失败！", eex, true);
            }
        }

        #endregion

  
        private void chkBFirstApvTable_CheckStateChanged(object sender, EventArgs e)
        {

            if (chkBFirstApvTable.Checked == false)
            {
            }

        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, not from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
