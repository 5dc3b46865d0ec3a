/*
 * Implements two groups of event handlers for the drug first-approval form. The approver combo
 * boxes share one rule: when password authorization is switched on and someone other than the
 * logged-in user is picked, that user's password must be confirmed in frmAutPwd; otherwise the box
 * goes back to the name stored in EntityFirstApv. The view buttons look up attached document
 * records through serviceFstApv, matching EntityGoodInfo.GoodCode and a type tag. They open the
 * first match from the ImgFiles folder under the startup path, or warn when there is none. Lookup
 * failures and open failures are logged separately.
 */
using System;
using System.Windows.Forms;
using Evsatra.Base.UserCrl;
using Evsatra.Base.UserCrl.BaseCrl;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using Evsatra.Common.UserDataCrl.AutPwd;
using Evsatra.Base.UserCrl.BaseForm;
using System.Diagnostics;
using System.ComponentModel;
using Evsatra.Base.WebServHelper;


namespace Evsatra.Common.UserDataCrl.DrugApv
{
    public partial class frmDrgFstApv : Evsatra.Base.UserCrl.BaseForm.frmEdit
    {
        /// <summary>
        /// Doubles each single quote so a value can be placed inside a quoted SQL literal in the
        /// filter strings built below. A null input is returned as null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            // Example: "AB'C" becomes "AB''C". When string.Format receives the null result, it
            // inserts an empty string, so the filter reads OrdID=''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 药品首营审核的买手的自选窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBBuyIn_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // When IsAutPwd is not true, any selection is accepted without a password prompt. The
            // same gate is used by every approver combo handler in this form.
            if (Global.GetInstance().IsAutPwd == true)
            {
                // Index 0 (the first entry) and -1 (nothing selected) skip the check. The "请选择"
                // text restored below stands for that unselected state.
                if (cmbBBuyIn.SelectedIndex > 0)
                {
                    // Both sides are trimmed before comparing, so a name that differs only by
                    // surrounding spaces counts as the current user and needs no password.
                    if (cmbBBuyIn.Text.Trim() != Global.GetInstance().UserInfo.UserName.Trim())
                    {
                        // The chosen name is handed to the dialog before ShowDialog, so the
                        // password is checked against the selected user, not the logged-in one.
                        frmAutPwd frmAut = new frmAutPwd();
                        frmAut.UserName = cmbBBuyIn.Text.Trim();
                        DialogResult result = frmAut.ShowDialog();
                        // Only OK accepts the new selection. Cancel, closing the dialog or any
                        // other result falls through to the revert branch.
                        if (result == DialogResult.OK)
                        {
                            CommonUtil.ShowInformation("验证通过!");
                        }
                        else
                        {
                            // Restores the buyer name saved on the approval entity. If
                            // BuyInUserName is null or empty, the box shows "请选择" instead. The
                            // selection therefore cannot stay on a user whose password was not
                            // confirmed.
                            cmbBBuyIn.Text = string.IsNullOrEmpty(this.EntityFirstApv.BuyInUserName) ? "请选择" : this.EntityFirstApv.BuyInUserName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 地区负责人的自选窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBBuyInDept_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (Global.GetInstance().IsAutPwd == true)
            {
                // Same check as the buyer box, applied to the regional manager selection.
                if (cmbBBuyInDept.SelectedIndex > 0)
                {
                    if (cmbBBuyInDept.Text.Trim() != Global.GetInstance().UserInfo.UserName.Trim())
                    {
                        frmAutPwd frmAut = new frmAutPwd();
                        frmAut.UserName = cmbBBuyInDept.Text.Trim();
                        DialogResult result = frmAut.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            CommonUtil.ShowInformation("验证通过!");
                        }
                        else
                        {
                            // On failure, reverts to BuyInMngDeptUserName, or to the placeholder
                            // when that value is empty.
                            cmbBBuyInDept.Text = string.IsNullOrEmpty(this.EntityFirstApv.BuyInMngDeptUserName) ? "请选择" : this.EntityFirstApv.BuyInMngDeptUserName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 经营部负责人的自选窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBPrcDept_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (Global.GetInstance().IsAutPwd == true)
            {
                // Same check, applied to the business department head.
                if (cmbBPrcDept.SelectedIndex > 0)
                {
                    if (cmbBPrcDept.Text.Trim() != Global.GetInstance().UserInfo.UserName.Trim())
                    {
                        frmAutPwd frmAut = new frmAutPwd();
                        frmAut.UserName = cmbBPrcDept.Text.Trim();
                        DialogResult result = frmAut.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            CommonUtil.ShowInformation("验证通过!");
                        }
                        else
                        {
                            // On failure, reverts to PrcDeptUserName, or to the placeholder.
                            cmbBPrcDept.Text = string.IsNullOrEmpty(this.EntityFirstApv.PrcDeptUserName) ? "请选择" : this.EntityFirstApv.PrcDeptUserName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 业务拓展部负责人的自选窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBSaleDept_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (Global.GetInstance().IsAutPwd == true)
            {
                // Same check, applied to the business development head.
                if (cmbBSaleDept.SelectedIndex > 0)
                {
                    if (cmbBSaleDept.Text.Trim() != Global.GetInstance().UserInfo.UserName.Trim())
                    {
                        frmAutPwd frmAut = new frmAutPwd();
                        frmAut.UserName = cmbBSaleDept.Text.Trim();
                        DialogResult result = frmAut.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            CommonUtil.ShowInformation("验证通过!");
                        }
                        else
                        {
                            // On failure, reverts to SaleDeptMngerName, or to the placeholder.
                            cmbBSaleDept.Text = string.IsNullOrEmpty(this.EntityFirstApv.SaleDeptMngerName) ? "请选择" : this.EntityFirstApv.SaleDeptMngerName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 质量管理部负责人的自选窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBQltyDept_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (Global.GetInstance().IsAutPwd == true)
            {
                // Same check, applied to the quality management department head.
                if (cmbBQltyDept.SelectedIndex > 0)
                {
                    if (cmbBQltyDept.Text.Trim() != Global.GetInstance().UserInfo.UserName.Trim())
                    {
                        frmAutPwd frmAut = new frmAutPwd();
                        frmAut.UserName = cmbBQltyDept.Text.Trim();
                        DialogResult result = frmAut.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            CommonUtil.ShowInformation("验证通过!");
                        }
                        else
                        {
                            // On failure, reverts to QltyDeptUserName, or to the placeholder.
                            cmbBQltyDept.Text = string.IsNullOrEmpty(this.EntityFirstApv.QltyDeptUserName) ? "请选择" : this.EntityFirstApv.QltyDeptUserName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 质量管理人负责人的自选窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBLeader_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (Global.GetInstance().IsAutPwd == true)
            {
                // Same check, applied to the quality leader selection.
                if (cmbBLeader.SelectedIndex > 0)
                {
                    if (cmbBLeader.Text.Trim() != Global.GetInstance().UserInfo.UserName.Trim())
                    {
                        frmAutPwd frmAut = new frmAutPwd();
                        frmAut.UserName = cmbBLeader.Text.Trim();
                        DialogResult result = frmAut.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            CommonUtil.ShowInformation("验证通过!");
                        }
                        else
                        {
                            // On failure, reverts to MngLeaderName, or to the placeholder.
                            cmbBLeader.Text = string.IsNullOrEmpty(this.EntityFirstApv.MngLeaderName) ? "请选择" : this.EntityFirstApv.MngLeaderName;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the packaging box or leaflet attachment for the current good. Each view handler
        /// below follows the same steps and differs only in its type tag, its warning text and, in
        /// places, its log message.
        /// </summary>
        private void btnViewPackingbox_Click(object sender, EventArgs e)
        {
            try
            {
                // Counts matching records first. The count guards the [0] index on the list call
                // below; without it, an empty result would fail on the index.
                int iFile = serviceFstApv.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", SqlEscape(EntityGoodInfo.GoodCode), "YPBZHSMS"));
                if (iFile > 0)
                {
                    // When several records match, only the first in the returned list is opened.
                    JXC_S_ImgFiles imgFiles = serviceFstApv.GetListImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'",
                        SqlEscape(EntityGoodInfo.GoodCode), "YPBZHSMS"), "")[0];
                    // The stored FileName is treated as relative to the ImgFiles folder. For
                    // example, a startup path D:\App and the file name a.jpg give
                    // D:\App\ImgFiles\a.jpg.
                    string fileName = Application.StartupPath + "\\ImgFiles\\" + imgFiles.FileName;

                    ProcessStartInfo info = new ProcessStartInfo();
                    // The working directory is the same ImgFiles folder, so the started program
                    // runs from where the file lives.
                    info.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                    info.FileName = fileName;
                    // A failure to start the file is caught here as Win32Exception and logged as
                    // an open failure. The form stays usable.
                    try
                    {
                        Process.Start(info);
                    }
                    catch (Win32Exception ex)
                    {
                        ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件打开失败！", ex, true);
                    }

                }
                else
                {
                    // Shown when the count is zero, including the case where GoodCode is null and
                    // the filter matches OrdID=''.
                    CommonUtil.ShowWarning("没有药品包装盒(说明书)！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件加载失败！", ex, true);
            }

        }

        /// <summary>
        /// Opens the quality standard copy. The steps match the packaging handler, with its own
        /// type tag and warning.
        /// </summary>
        private void btnViewQltStandard_Click(object sender, EventArgs e)
        {
            try
            {
                int iFile = serviceFstApv.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", SqlEscape(EntityGoodInfo.GoodCode), "YPZLBZ"));
                if (iFile > 0)
                {
                    JXC_S_ImgFiles imgFiles = serviceFstApv.GetListImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'",
                        SqlEscape(EntityGoodInfo.GoodCode), "YPZLBZ"), "")[0];
                    string fileName = Application.StartupPath + "\\ImgFiles\\" + imgFiles.FileName;

                    ProcessStartInfo info = new ProcessStartInfo();
                    info.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                    info.FileName = fileName;
                    try
                    {
                        Process.Start(info);
                    }
                    catch (Win32Exception ex)
                    {
                        ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件打开失败！", ex, true);
                    }

                }
                else
                {
                    CommonUtil.ShowWarning("没有药品质量标准复印件！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件加载失败！", ex, true);
            }

        }

        /// <summary>
        /// Opens the registration certificate copy. The count-then-first-record lookup is the same
        /// as the other view handlers.
        /// </summary>
        private void btnViewRegNo_Click(object sender, EventArgs e)
        {

            try
            {
                int iFile = serviceFstApv.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", SqlEscape(EntityGoodInfo.GoodCode), "YPZCZ"));
                if (iFile > 0)
                {
                    JXC_S_ImgFiles imgFiles = serviceFstApv.GetListImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'",
                        SqlEscape(EntityGoodInfo.GoodCode), "YPZCZ"), "")[0];
                    string fileName = Application.StartupPath + "\\ImgFiles\\" + imgFiles.FileName;

                    ProcessStartInfo info = new ProcessStartInfo();
                    info.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                    info.FileName = fileName;
                    try
                    {
                        Process.Start(info);
                    }
                    catch (Win32Exception ex)
                    {
                        ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件打开失败！", ex, true);
                    }

                }
                else
                {
                    CommonUtil.ShowWarning("没有药品注册证复印件！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件加载失败！", ex, true);
            }
        }

        /// <summary>
        /// Opens the provincial inspection report copy, using the same lookup and open steps.
        /// </summary>
        private void btnViewBPecReport_Click(object sender, EventArgs e)
        {
            try
            {
                int iFile = serviceFstApv.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", SqlEscape(EntityGoodInfo.GoodCode), "YPSJYSJYFYJ"));
                if (iFile > 0)
                {
                    JXC_S_ImgFiles imgFiles = serviceFstApv.GetListImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'",
                        SqlEscape(EntityGoodInfo.GoodCode), "YPSJYSJYFYJ"), "")[0];
                    string fileName = Application.StartupPath + "\\ImgFiles\\" + imgFiles.FileName;

                    ProcessStartInfo info = new ProcessStartInfo();
                    info.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                    info.FileName = fileName;
                    try
                    {
                        Process.Start(info);
                    }
                    catch (Win32Exception ex)
                    {
                        ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件打开失败！", ex, true);
                    }

                }
                else
                {
                    CommonUtil.ShowWarning("没有药品省检验所检验复印件！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件加载失败！", ex, true);
            }
        }

        /// <summary>
        /// Opens the inspection report from the first supplying manufacturer, using the same lookup
        /// and open steps.
        /// </summary>
        private void btnshowBfirstSuppReport_Click(object sender, EventArgs e)
        {
            try
            {
                int iFile = serviceFstApv.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", SqlEscape(EntityGoodInfo.GoodCode), "SCGHCJYBG"));
                if (iFile > 0)
                {
                    JXC_S_ImgFiles imgFiles = serviceFstApv.GetListImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'",
                        SqlEscape(EntityGoodInfo.GoodCode), "SCGHCJYBG"), "")[0];
                    string fileName = Application.StartupPath + "\\ImgFiles\\" + imgFiles.FileName;

                    ProcessStartInfo info = new ProcessStartInfo();
                    info.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                    info.FileName = fileName;
                    try
                    {
                        Process.Start(info);
                    }
                    catch (Win32Exception ex)
                    {
                        ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件打开失败！", ex, true);
                    }

                }
                else
                {
                    CommonUtil.ShowWarning("没有首次供货厂检验报告！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件加载失败！", ex, true);
            }
        }

        /// <summary>
        /// Opens the drug price approval document, using the same lookup and open steps.
        /// </summary>
        private void btnshowBPriceApproval_Click(object sender, EventArgs e)
        {
            try
            {
                int iFile = serviceFstApv.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", SqlEscape(EntityGoodInfo.GoodCode), "YPJGPW"));
                if (iFile > 0)
                {
                    JXC_S_ImgFiles imgFiles = serviceFstApv.GetListImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'",
                        SqlEscape(EntityGoodInfo.GoodCode), "YPJGPW"), "")[0];
                    string fileName = Application.StartupPath + "\\ImgFiles\\" + imgFiles.FileName;

                    ProcessStartInfo info = new ProcessStartInfo();
                    info.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                    info.FileName = fileName;
                    try
                    {
                        Process.Start(info);
                    }
                    catch (Win32Exception ex)
                    {
                        ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件打开失败！", ex, true);
                    }

                }
                else
                {
                    CommonUtil.ShowWarning("没有药品价格批文！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件加载失败！", ex, true);
            }
        }

        /// <summary>
        /// Opens the qualification certificate for the herbal pieces. It differs from the other
        /// handlers only in tag, warning and the outer log message.
        /// </summary>
        private void btnShowHGZS_Click(object sender, EventArgs e)
        {
            try
            {
                int iFile = serviceFstApv.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", SqlEscape(EntityGoodInfo.GoodCode), "ZYYPHGZS"));
                if (iFile > 0)
                {
                    JXC_S_ImgFiles imgFiles = serviceFstApv.GetListImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'",
                        SqlEscape(EntityGoodInfo.GoodCode), "ZYYPHGZS"), "")[0];
                    string fileName = Application.StartupPath + "\\ImgFiles\\" + imgFiles.FileName;

                    ProcessStartInfo info = new ProcessStartInfo();
                    info.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                    info.FileName = fileName;
                    try
                    {
                        Process.Start(info);
                    }
                    catch (Win32Exception ex)
                    {
                        ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件打开失败！", ex, true);
                    }

                }
                else
                {
                    CommonUtil.ShowWarning("没有该中药饮片的合格证书！");
                }
            }
            catch (Exception ex)
            {
                // Lookup failures here are logged with a certificate-specific message rather than
                // the generic load failure text.
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "中药饮片合格证书加载失败！", ex, true);
            }

        }

        /// <summary>
        /// Opens the imported drug inspection report. Unlike the other view handlers, it can still
        /// look up a record when the entity has no good code.
        /// </summary>
        private void btnViewIDrugReport_Click(object sender, EventArgs e)
        {
            try
            {
                string GoodCode = string.Empty;
                // Prefers the entity's code. If GoodCode is null or empty, it falls back to
                // whatever is typed in txtBGoodCode, untrimmed.
                if (!string.IsNullOrEmpty(EntityGoodInfo.GoodCode))
                {
                    GoodCode = EntityGoodInfo.GoodCode;
                }
                else
                {
                    GoodCode = txtBGoodCode.Text;
                }

                // The chosen code is escaped the same way as in the other handlers. Both the count
                // query and the list query use the same code, so they stay consistent.
                int iFile = serviceFstApv.GetCountImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'", SqlEscape(GoodCode), "JKYPJYBG"));
                if (iFile > 0)
                {
                    JXC_S_ImgFiles imgFiles = serviceFstApv.GetListImgFiles(string.Format(" OrdID='{0}' AND Type='{1}'",
                        SqlEscape(GoodCode), "JKYPJYBG"), "")[0];
                    string fileName = Application.StartupPath + "\\ImgFiles\\" + imgFiles.FileName;

                    ProcessStartInfo info = new ProcessStartInfo();
                    info.WorkingDirectory = Application.StartupPath + "\\ImgFiles\\";
                    info.FileName = fileName;
                    try
                    {
                        Process.Start(info);
                    }
                    catch (Win32Exception ex)
                    {
                        ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "文件打开失败！", ex, true);
                    }

                }
                else
                {
                    // Shown when no record matches either the entity code or the typed code.
                    CommonUtil.ShowWarning("没有该商品的进口药品检验报告！");
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("JXC.Frm.BaseInfoForm", "进口药品检验报告加载失败！", ex, true);
            }
        }

        /// <summary>
        /// Releases the designer's component container and then the base form's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose and only if the container was
            // created. The base call always runs, so the base form cleans up in both paths.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
