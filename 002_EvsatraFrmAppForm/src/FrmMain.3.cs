/*
 * Opens module forms from the main window's menu buttons by asking a module's ModulProtal for a
 * form keyed by an EnumFrm value and passing it to a new BaseForm through LoadFormToPanel. Backup
 * and restore store the chosen file in the shared filename field and run BackgroundWorkers that
 * call DataBaseControl, while the modal gifProcess dialog stays open until a completion handler
 * sets its DialogResult. Supervision-code handling imports corporation codes from an XML file into
 * jxc_s_corpmoncode in one transaction, moves pending XML files into the client's input folder and
 * launches the client, with the install path taken from Global.MCDPath or else the registry.
 * BuildMonCodeFile writes a report file for a trade number chosen by its two-letter prefix and
 * then flags that trade's header row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;

using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Base.UserCrl;
using Evsatra.Common.SysCommon;
using Evsatra.Common.SysCommon.Model;
using Evsatra.Base.UserCrl.CommonFrm;
using Evsatra.Frm.AppForm.About;

using Evsatra.Busi.Entity;

using System.ServiceProcess;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace Evsatra.Frm.AppForm
{
    public partial class FrmMain : CCWin.CCSkinMain
    {
        #region 统计查询

        /// <summary>
        /// Shows the frmOther picker modally. On OK, its strSF text is compared against a fixed set
        /// of labels, and the first exact match decides which query or report form goes into a new
        /// BaseForm panel. A label that matches none of them loads nothing.
        /// </summary>
        private void but_Other_Click(object sender, EventArgs e)
        {
            StatisticQuery.Other.frmOther frm = new StatisticQuery.Other.frmOther();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (frm.strSF.Equals("处方登记查询"))
                {
                    Form frmTemp = StatisticQuery.ModulProtal.GetTargetForm(Evsatra.Common.SysCommon.EnumFrm.frmRecipeRegQuery);
                    BaseForm mainForm = new BaseForm();
                    mainForm.LoadFormToPanel(frmTemp);
                }
                else if (frm.strSF.Equals("交班记录查询"))
                {
                    Form frmTemp = StatisticQuery.ModulProtal.GetTargetForm(Evsatra.Common.SysCommon.EnumFrm.frmChangeListQuery);
                    BaseForm mainForm = new BaseForm();
                    mainForm.LoadFormToPanel(frmTemp);
                }
                else if (frm.strSF.Equals("访问流通"))
                {
                    Form frmTemp = StatisticQuery.ModulProtal.GetTargetForm(Evsatra.Common.SysCommon.EnumFrm.frmInquiryServeQuery);
                    BaseForm mainForm = new BaseForm();
                    mainForm.LoadFormToPanel(frmTemp);
                }
                else if (frm.strSF.Equals("山东济南数据上报"))
                {
                    // The two data-report forms are constructed directly instead of being fetched
                    // from ModulProtal by an EnumFrm key.
                    StatisticQuery.SDDataReport.frmSDDataReport frmTemp = new StatisticQuery.SDDataReport.frmSDDataReport();
                    BaseForm mainForm = new BaseForm();
                    mainForm.LoadFormToPanel(frmTemp);
                }
                else if (frm.strSF.Equals("江苏南京数据上报"))
                {
                    StatisticQuery.NJDataReport.frmNJDataReport frmTemp = new StatisticQuery.NJDataReport.frmNJDataReport();
                    BaseForm mainForm = new BaseForm();
                    mainForm.LoadFormToPanel(frmTemp);
                }
                else if (frm.strSF.Equals("修改记录查询"))
                {
                    Form frmTemp = StatisticQuery.ModulProtal.GetTargetForm(Evsatra.Common.SysCommon.EnumFrm.frmModifyRecordQuery);
                    BaseForm mainForm = new BaseForm();
                    mainForm.LoadFormToPanel(frmTemp);
                }
                else if (frm.strSF.Equals("操作日志查询"))
                {
                    Form frmTemp = StatisticQuery.ModulProtal.GetTargetForm(Evsatra.Common.SysCommon.EnumFrm.frmOperationLogQuery);
                    BaseForm mainForm = new BaseForm();
                    mainForm.LoadFormToPanel(frmTemp);
                }
                else if (frm.strSF.Equals("特殊药品登记查询"))
                {
                    Form frmTemp = StatisticQuery.ModulProtal.GetTargetForm(Evsatra.Common.SysCommon.EnumFrm.frmSpePerRegQuery);
                    BaseForm mainForm = new BaseForm();
                    mainForm.LoadFormToPanel(frmTemp);
                }
                else if (frm.strSF.Equals("医保月结单查询"))
                {
                    Form frmTemp = StatisticQuery.ModulProtal.GetTargetForm(Evsatra.Common.SysCommon.EnumFrm.frmMedInsurMonthQuery);
                    BaseForm mainForm = new BaseForm();
                    mainForm.LoadFormToPanel(frmTemp);
                }
                // The picker is disposed on both the OK and the cancel paths, because nothing
                // reads strSF after this point.
                frm.Dispose();
            }
            else
            {
                frm.Dispose();
            }
        }

        /// <summary>
        /// Follows the same pattern as the other menu buttons: look up the target form by its
        /// EnumFrm key, then host it in a fresh BaseForm.
        /// </summary>
        private void but_MonCodeQuery_Click(object sender, EventArgs e)
        {
            Form frmTemp = StatisticQuery.ModulProtal.GetTargetForm(Evsatra.Common.SysCommon.EnumFrm.frmMonCodeQuery);
            BaseForm mainForm = new BaseForm();
            mainForm.LoadFormToPanel(frmTemp);
        }

        #endregion

        #region 基础信息

        /// <summary>
        /// Each base-info button builds its own BaseForm and fetches the form from
        /// BaseInfoForm.ModulProtal. The order of these two steps does not matter, since neither
        /// depends on the other.
        /// </summary>
        private void but_DataParamEdit_Click(object sender, EventArgs e)
        {
            BaseForm mainForm = new BaseForm();
            Form frmTemp = BaseInfoForm.ModulProtal.GetTargetForm(Evsatra.Common.SysCommon.EnumFrm.frmDataParamEdit);
            mainForm.LoadFormToPanel(frmTemp);
        }
       
        private void but_BaseSetting_Click(object sender, EventArgs e)
        {
            Form frmTemp = BaseInfoForm.ModulProtal.GetTargetForm(Evsatra.Common.SysCommon.EnumFrm.frmBaseSettingEdit);
            BaseForm mainForm = new BaseForm();
            mainForm.LoadFormToPanel(frmTemp);
        }
       
        private void but_GoodAdjPrc_Click(object sender, EventArgs e)
        {
            Form frmTemp = BaseInfoForm.ModulProtal.GetTargetForm(Evsatra.Common.SysCommon.EnumFrm.frmGoodsPriceAdj);
            BaseForm mainForm = new BaseForm();
            mainForm.LoadFormToPanel(frmTemp);
        }
       
        private void but_PresentInfo_Click(object sender, EventArgs e)
        {
            Form frmTemp = BaseInfoForm.ModulProtal.GetTargetForm(Evsatra.Common.SysCommon.EnumFrm.frmPrintInfoEdit);
            BaseForm mainForm = new BaseForm();
            mainForm.LoadFormToPanel(frmTemp);
        }
      
        private void but_GoodInfo_Click(object sender, EventArgs e)
        {
            Form frmTemp = BaseInfoForm.ModulProtal.GetTargetForm(Evsatra.Common.SysCommon.EnumFrm.frmGoods);
            BaseForm mainForm = new BaseForm();
            mainForm.LoadFormToPanel(frmTemp);
        }
       
        private void but_SupplierTapMenu_Click(object sender, EventArgs e)
        {
            Form frmTemp = BaseInfoForm.ModulProtal.GetTargetForm(Evsatra.Common.SysCommon.EnumFrm.frmSupplier);
            BaseForm mainForm = new BaseForm();
            mainForm.LoadFormToPanel(frmTemp);
        }

        #endregion

        #region 会员业务

        /// <summary>
        /// The member-menu button opens the form registered under the frmSalesman key in
        /// MemberManage.ModulProtal.
        /// </summary>
        private void but_MemMenu_Click(object sender, EventArgs e)
        {
            Form frmTemp = MemberManage.ModulProtal.GetTargetForm(Evsatra.Common.SysCommon.EnumFrm.frmSalesman);
            BaseForm mainForm = new BaseForm();
            mainForm.LoadFormToPanel(frmTemp);
        }

        /// <summary>
        /// Opens the form keyed frmMemDrugCardTrd from MemberManage.ModulProtal.
        /// </summary>
        private void but_IntegralInfo_Click(object sender, EventArgs e)
        {
            Form frmTemp = MemberManage.ModulProtal.GetTargetForm(Evsatra.Common.SysCommon.EnumFrm.frmMemDrugCardTrd);
            BaseForm mainForm = new BaseForm();
            mainForm.LoadFormToPanel(frmTemp);
        }

        #endregion

        #region 信息维护

        /// <summary>
        /// The user and role maintenance forms both come from SysManage.ModulProtal.
        /// </summary>
        private void but_User_Click(object sender, EventArgs e)
        {
            Form frmTemp = SysManage.ModulProtal.GetTargetForm(Evsatra.Common.SysCommon.EnumFrm.frmUser);
            BaseForm mainForm = new BaseForm();
            mainForm.LoadFormToPanel(frmTemp);
        }

        private void but_RoleInfo_Click(object sender, EventArgs e)
        {
            Form frmTemp = SysManage.ModulProtal.GetTargetForm(Evsatra.Common.SysCommon.EnumFrm.frmRole);
            BaseForm mainForm = new BaseForm();
            mainForm.LoadFormToPanel(frmTemp);
        }
        #endregion

        #region 系统设置

        /// <summary>
        /// The password form receives the current session user from Global. It is shown at a fixed
        /// 329x254 size, and LoadFormToPanel returns its DialogResult.
        /// </summary>
        private void but_EditPwd_Click(object sender, EventArgs e)
        {
            Evsatra.Common.UserDataCrl.frmEditPwd frmPwd = new Evsatra.Common.UserDataCrl.frmEditPwd();
            frmPwd.Model = Global.GetInstance().UserInfo;
            BaseForm mainForm = new BaseForm();
            DialogResult dr = mainForm.LoadFormToPanel(frmPwd, new Size(329, 254));

            // The possibly changed Model is written back to Global.UserInfo only on OK, so
            // cancelling leaves the session user untouched.
            if (dr == DialogResult.OK)
            {
                Global.GetInstance().UserInfo = frmPwd.Model;
            }
        }

        /// <summary>
        /// The user picks a .bak target, starting in StartupPath\Backup. The path is stored in the
        /// form field filename, which bgwBackup_DoWork reads on the worker thread, so it has to be
        /// assigned before RunWorkerAsync. The state argument is passed but DoWork never reads
        /// e.Argument.
        /// </summary>
        private void but_FBBackUp_Click(object sender, EventArgs e) {
            try {
                string dBackdirectory = Application.StartupPath + "\\Backup";
                SaveFileDialog sf = new SaveFileDialog();
                sf.InitialDirectory = dBackdirectory;
                sf.Title = "备份文件";
                sf.DefaultExt = "bak";
                sf.Filter = "备份文件(*.bak)|*.bak|所有文件(*.*)|*.*";
                DialogResult dr = sf.ShowDialog();
                if (dr == DialogResult.OK) {
                    filename = sf.FileName;
                    int state = 1;
                    bgwBackup.RunWorkerAsync(state);
                    // Called after the worker has started, and blocks on the modal progress dialog
                    // until bgwBackup_RunWorkerCompleted closes it.
                    showProcess();
                }
            } catch (Exception ex) {
                CommonUtil.ShowWarning("备份数据库失败！");
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "btnBackUp_Click", ex, false);
            }
        }

        /// <summary>
        /// Stores the chosen file in filename and starts bgwRestore. Unlike backup, this handler
        /// does not call showProcess.
        /// </summary>
        private void but_FBRestore_Click(object sender, EventArgs e) {
            try {
                OpenFileDialog of = new OpenFileDialog();
                of.InitialDirectory = Application.StartupPath + "\\Backup";
                of.Title = "还原";
                of.Filter = "还原文件(*.bak)|*.bak|所有文件(*.*)|*.*";
               
                DialogResult dr = of.ShowDialog();
                if (dr == DialogResult.OK) {
                    filename = of.FileName;
                    int state = 1;
                    bgwRestore.RunWorkerAsync(state);
                }
            } catch (Exception ex) {
                CommonUtil.ShowWarning("还原数据库失败！");
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "btnRestore_Click", ex, false);
            }
        }

        /// <summary>
        /// Shows the backup-configuration form in a BaseForm panel at a fixed 472x262 size.
        /// </summary>
        private void but_FBDBBackSet_Click(object sender, EventArgs e) {
            Evsatra.Common.UserDataCrl.DBBackConfig.frmDBBackConfig frm = new Common.UserDataCrl.DBBackConfig.frmDBBackConfig();
            BaseForm mainForm = new BaseForm();
            mainForm.LoadFormToPanel(frm, new Size(472, 262));
        }

        /// <summary>
        /// isFirsEnter is set to false before the account form is hosted.
        /// </summary>
        private void but_Account_Click(object sender, EventArgs e) {
            Evsatra.Common.UserDataCrl.Account.frmAccount frm = new Evsatra.Common.UserDataCrl.Account.frmAccount();
            frm.ShowInTaskbar = false;
            frm.isFirsEnter = false;
            BaseForm mainForm = new BaseForm();
            mainForm.LoadFormToPanel(frm);
        }

        /// <summary>
        /// This form is shown with its own ShowDialog instead of through a BaseForm, and it is
        /// disposed once that call returns.
        /// </summary>
        private void but_CommodityInitialization_Click(object sender, EventArgs e) {
            Form frmTemp = SysManage.ModulProtal.GetTargetForm(Evsatra.Common.SysCommon.EnumFrm.frmCommodityInitialization);
            frmTemp.ShowDialog();
            frmTemp.Dispose();
        }

        /// <summary>
        /// Reuses frmQueryBatch by giving it this window text and title, and setting flag to 0
        /// before it is hosted. What flag 0 selects is decided inside frmQueryBatch.
        /// </summary>
        private void but_ClrSto_Click(object sender, EventArgs e) {
            Evsatra.Common.UserDataCrl.QueryBatch.frmQueryBatch frmTemp = new Common.UserDataCrl.QueryBatch.frmQueryBatch();
            frmTemp.Text = "清除零负库存";
            frmTemp.lbTitle.Text = "清除零负库存";
            frmTemp.flag = 0;

            BaseForm mainForm = new BaseForm();
            mainForm.LoadFormToPanel(frmTemp);
        }

        /// <summary>
        /// The data-node form is created directly and kept out of the taskbar before it is hosted.
        /// </summary>
        private void but_year_Click(object sender, EventArgs e) {
            Evsatra.Frm.SysManage.DaNode.frmDataNode frm = new Evsatra.Frm.SysManage.DaNode.frmDataNode();
            frm.ShowInTaskbar = false;
            BaseForm mainForm = new BaseForm();
            mainForm.LoadFormToPanel(frm);
        }

        #endregion

        #region 其他

        /// <summary>
        /// Runs only when Global.IsPunchCard is set. If GetUcPunchCard returns null, nothing is
        /// shown, and any exception is only logged.
        /// </summary>
        private void but_PunchCard_Click(object sender, EventArgs e) {
            try {
                if (Evsatra.Common.SysCommon.Global.GetInstance().IsPunchCard) {
                    Evsatra.Common.SysCommon.WebServiceSet GetPunchCard = new Evsatra.Common.SysCommon.WebServiceSet();
                    com.his.dll.AppFingerPrint.frmMain frmTemp = GetPunchCard.GetUcPunchCard();
                    if (frmTemp != null) {
                        BaseForm mainForm = new BaseForm();
                        mainForm.LoadFormToPanel(frmTemp);
                    }
                }
            } catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "指纹打卡初始化失败！", ex, true);
            }
        }

        #endregion

        #region 一药一码

        /// <summary>
        /// Uses Global.MCDPath if it is set, otherwise the registry value from GetDrugFiles. An
        /// empty result means nothing happens and no message appears.
        /// </summary>
        private void but_MonCodeImport_Click(object sender, EventArgs e)
        {
            try
            {
                string path = string.Empty;
                if (!string.IsNullOrEmpty(Global.GetInstance().MCDPath))
                {
                    path = Global.GetInstance().MCDPath;
                }
                else
                {
                    path = GetDrugFiles();
                }
                if (!string.IsNullOrEmpty(path))
                {
                    // Only the first three characters are kept, taken as the drive root. For
                    // example "D:\App\client.exe" becomes "D:\", which gives
                    // "D:\DRUGFILES\OUTPUT\Corporations.xml". A path shorter than three characters
                    // throws here, and the catch below logs it.
                    string url = path.Substring(0, 3);
                    if (!string.IsNullOrEmpty(path))
                    {
                        url += "DRUGFILES\\OUTPUT";
                    }
                    string monCodeFilePath = url + "\\Corporations.xml";
                    // If the XML file is missing, the method ends silently without importing
                    // anything.
                    if (File.Exists(monCodeFilePath))
                    {
                        List<JXC_S_CorpMonCode> lstMonCode = new List<JXC_S_CorpMonCode>();
                        System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                        xmldoc.Load(monCodeFilePath);

                        // Only the direct children of /Document/Event are read. If that node is
                        // absent the list stays empty, and AddMoncode gets no insert statements.
                        System.Xml.XmlNode alarmNode = xmldoc.SelectSingleNode("/Document/Event");
                        if (alarmNode != null)
                        {
                            foreach (System.Xml.XmlNode node in alarmNode.ChildNodes)
                            {
                                // A model is added for every child node. Nodes not named
                                // Corporation go in with CorpName and MonCodeID unset, and a
                                // Corporation node that lacks either attribute throws, which ends
                                // up in the catch.
                                JXC_S_CorpMonCode monCode = new JXC_S_CorpMonCode();
                                if (node.Name == "Corporation")
                                {
                                    monCode.CorpName = node.Attributes["CorpName"].Value.ToString();
                                    monCode.MonCodeID = node.Attributes["CorpID"].Value.ToString();
                                }
                                lstMonCode.Add(monCode);
                            }
                        }
                        // After a successful transaction, the supplier-match form opens with
                        // OperType 1, but only when GetMonCanMatchSupplyCount finds at least one
                        // code to match. Otherwise only a success message is shown.
                        if (AddMoncode(lstMonCode))
                        {
                            //更新成功后打开对照界面
                            BaseInfoForm.Supplier.frmSupplierMatch frmMatch = new BaseInfoForm.Supplier.frmSupplierMatch();
                            //导入参数
                            frmMatch.OperType = 1;
                            //查看是否有可对应的监管码厂商
                            if (frmMatch.GetMonCanMatchSupplyCount() > 0)
                            {
                                frmMatch.ShowDialog();
                            }
                            else
                            {
                                CommonUtil.ShowInformation("导入成功！");
                            }
                        }
                        else
                        {
                            CommonUtil.ShowInformation("导入失败！");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "监管码供商导入失败!", ex, false);
            }
        }

        /// <summary>
        /// Fetches the records that come after Global.MonCodeNowTime. If there are any, it starts
        /// bgwMonUpload and waits on the progress dialog. It then moves the timestamp forward,
        /// resolves the client's install path, moves the pending XML files and launches the client.
        /// </summary>
        private void but_MonCode_Click(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(Application.StartupPath + "\\MonCode"))
                {
                    dsMon = new System.Data.DataSet();
                    dsMon = bll.GetMonCodeFalse(Common.SysCommon.Global.GetInstance().MonCodeNowTime);
                    // Assumes GetMonCodeFalse returns a DataSet that has at least one table.
                    if (dsMon.Tables[0].Rows.Count > 0)
                    {
                        int state = 1;
                        bgwMonUpload.RunWorkerAsync(state);
                        // bgwMonUpload_RunWorkerCompleted closes the dialog only when dsMon has
                        // rows. That condition is true on this branch, so the modal wait ends.
                        showProcess();
                    }
                    // The timestamp advances even when no rows were found, so the next query
                    // starts from this moment. It is saved as a quoted string into the
                    // jxc_s_dataparam row whose ColumnName is MonCodeNowTime.
                    Common.SysCommon.Global.GetInstance().MonCodeNowTime = DateTime.Now;
                    commonService.UpdateFieldValue("jxc_s_dataparam", "ColumnValue", "'" + Common.SysCommon.Global.GetInstance().MonCodeNowTime + "'",
                        string.Format("ColumnName = 'MonCodeNowTime'"));
                    // The archive folder under StartupPath\MonCode is named from year, month and
                    // day without zero padding. For example month 3, day 5 appear as "3月5日".
                    string strURL = string.Empty, str = DateTime.Now.Year + "年" + DateTime.Now.Month + "月" + DateTime.Now.Day + "日";
                    strURL = Application.StartupPath + "\\MonCode\\" + str;
                    if (!Directory.Exists(strURL))
                    {
                        Directory.CreateDirectory(strURL);
                    }
                    string path = string.Empty;
                    if (!string.IsNullOrEmpty(Global.GetInstance().MCDPath))
                    {
                        path = Global.GetInstance().MCDPath;
                    }
                    else
                    {
                        // If the registry gives nothing, the user is asked to pick the client's
                        // .exe. Cancelling returns before any file is copied, but after the new
                        // timestamp has already been stored.
                        path = GetDrugFiles();
                        if (string.IsNullOrEmpty(path))
                        {
                            if (string.IsNullOrEmpty(Common.SysCommon.Global.GetInstance().MCDPath))
                            {
                                Evsatra.Base.Utility.CommonUtil.ShowInformation("找不到电子监管码安装地址,请手动选择电子监管网安装路径！");
                                OpenFileDialog openFile = new OpenFileDialog();
                                // Multiple selection is allowed, but only FileName, the first
                                // selected file, is used.
                                openFile.Multiselect = true;
                                openFile.Title = "请选择文件";
                                openFile.Filter = "exe文件|*.exe";
                                if (openFile.ShowDialog() == DialogResult.OK)
                                {
                                    // A picked file becomes MCDPath, and UpdateList is called
                                    // below before the path is used.
                                    Common.SysCommon.Global.GetInstance().MCDPath = openFile.FileName;
                                }
                                if (string.IsNullOrEmpty(Common.SysCommon.Global.GetInstance().MCDPath))
                                {
                                    return;
                                }
                                else
                                {
                                    Evsatra.Common.SysCommon.Global.GetInstance().UpdateList();
                                    path = Common.SysCommon.Global.GetInstance().MCDPath;
                                }
                            }
                            else
                            {
                                path = Common.SysCommon.Global.GetInstance().MCDPath;
                            }
                        }
                        else
                        {
                            // The registry path is a folder. The name of the first .exe longer than 7
                            // characters is appended to it, and the result is saved as MCDPath.
                            DirectoryInfo folder = new DirectoryInfo(path);
                            FileInfo[] files = folder.GetFiles();
                            for (int i = 0; i < files.Length; i++)
                            {
                                FileInfo file = files[i];
                                // The extension test compares the last four characters exactly, so
                                // ".EXE" in upper case does not match.
                                if (file.Name.ToString().Substring(file.Name.Length - 4).Equals(".exe") && file.Name.Length > 7)
                                {
                                    path = path + "\\" + file.Name;
                                    break;
                                }
                            }
                            // If no file qualifies, path stays the folder itself and that folder
                            // is saved as MCDPath.
                            Common.SysCommon.Global.GetInstance().MCDPath = path;
                            Evsatra.Common.SysCommon.Global.GetInstance().UpdateList();
                        }
                    }
                    // The input folder sits at the root of the same drive. For example
                    // "C:\Client\run.exe" gives "C:\DRUGFILES\INPUT".
                    string url = path.Substring(0, 3);
                    url += "DRUGFILES\\INPUT";
                    DirectoryInfo d = new DirectoryInfo(Application.StartupPath + "\\MonCode");
                    FileInfo[] finfo = d.GetFiles();
                    for (int i = 0; i < finfo.Length; i++)
                    {
                        FileInfo ff = finfo[i];
                        // Only the .xml files directly in StartupPath\MonCode are handled. Each
                        // one is copied to the input folder without overwrite, so an existing file
                        // with the same name throws and stops the loop. It is then copied into the
                        // dated archive with overwrite, and is deleted only after both copies
                        // succeed.
                        if (ff.Name.ToString().Substring(ff.Name.Length - 4).Equals(".xml"))
                        {
                            ff.CopyTo(url + "\\" + ff.Name);
                            ff.CopyTo(strURL + "\\" + ff.Name, true);
                            ff.Delete();
                        }
                    }
                    // Starts the resolved path once the files are in place.
                    System.Diagnostics.Process.Start(path);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "监管码数据上报失败!", ex, false);
            }
        }

        #endregion

        #region 废弃方法

        /// <summary>
        /// Opens the sales-settings form from TradeManage.ModulProtal in a BaseForm panel.
        /// </summary>
        private void skinButton7_Click(object sender, EventArgs e) {
            Form frmTemp = TradeManage.ModulProtal.GetTargetForm(Evsatra.Common.SysCommon.EnumFrm.frmSalesSet);
            BaseForm mainForm = new BaseForm();
            mainForm.LoadFormToPanel(frmTemp);
        }

        private void skinButton2_Click(object sender, EventArgs e) {

            // Opens the corporation-info form modally, passing true to its constructor.
            Common.UserDataCrl.CorpInfo.frmCorpInfo frmTemp = new Common.UserDataCrl.CorpInfo.frmCorpInfo(true);
            frmTemp.ShowDialog();
        }

        #endregion

        #region 事件

        #region 备份

        /// <summary>
        /// Backs up the database named in DbConst on its host under the current account name, to
        /// filename. The success or failure message is shown inside DoWork, and e.Result is never
        /// set, so the completion handler only closes the progress dialog.
        /// </summary>
        private void bgwBackup_DoWork(object sender, DoWorkEventArgs e) {
            try {
                if (!DataBaseControl.Backup(filename, DbConst.GetInstance().HostName, DbConst.GetInstance().DbName, DbConst.GetInstance().CurrentAccName)) {
                    CommonUtil.ShowWarning("备份数据库失败！");
                    return;
                } else {
                    CommonUtil.ShowInformation("备份数据库成功");
                }
            } catch (Exception ex) {
                CommonUtil.ShowWarning("备份数据库失败！");
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "btnRestore_Click", ex, false);
                return;
            }
        }

        /// <summary>
        /// Setting DialogResult on the modal gifProcess ends the ShowDialog call that is waiting in
        /// showProcess.
        /// </summary>
        private void bgwBackup_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            gifProcess.DialogResult = DialogResult.OK;
        }
        #endregion
        #region 上传
        private void bgwMonUpload_DoWork(object sender, DoWorkEventArgs e) {
        }

        /// <summary>
        /// Closes the progress dialog only when dsMon has rows. That matches but_MonCode_Click,
        /// which starts this worker and shows the dialog only in that case.
        /// </summary>
        private void bgwMonUpload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (dsMon.Tables[0].Rows.Count > 0)
            {
                gifProcess.DialogResult = DialogResult.OK;
            }
           
        }
        #endregion
        #region 还原

        /// <summary>
        /// Picks the restore method by the text after the last dot in filename. For example
        /// "data.2.rar" gives "rar" and goes to RestoreTables, while ".RAR" or a name without a dot
        /// goes to Restore. Success sets Global.isImmediateClose and e.Result to true.
        /// </summary>
        private void bgwRestore_DoWork(object sender, DoWorkEventArgs e) {
            try {
                String[] file = filename.Split('.');
                String FFileName = "";
                // Split always returns at least one element, so this condition always holds. A
                // name without a dot yields the whole name.
                if (file.Length >= 1) {
                    FFileName = file[file.Length - 1];
                }
                if (FFileName == "rar") {
                    if (!DataBaseControl.RestoreTables(filename, DbConst.GetInstance().HostName, DbConst.GetInstance().DbName)) {
                        CommonUtil.ShowWarning("还原数据库失败！");
                        return;
                    } else {
                        CommonUtil.ShowInformation("还原数据库成功，需要重新登陆系统！");
                        Global.isImmediateClose = true;
                        e.Result = true;
                    }
                } else {
                    if (!DataBaseControl.Restore(filename, DbConst.GetInstance().HostName, DbConst.GetInstance().DbName)) {
                        CommonUtil.ShowWarning("还原数据库失败！");
                        return;
                    } else {
                        CommonUtil.ShowInformation("还原数据库成功，需要重新登陆系统！");
                        Global.isImmediateClose = true;
                        e.Result = true;
                    }
                }
            } catch (Exception ex) {
                CommonUtil.ShowWarning("还原数据库失败！");
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "btnRestore_Click", ex, false);
                return;
            }
        }

        /// <summary>
        /// Closes the progress dialog, then restarts the application only if DoWork finished
        /// without an unhandled error and set Result to true. Any failure path leaves Result null,
        /// so the application keeps running.
        /// </summary>
        private void bgwRestore_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            gifProcess.DialogResult = DialogResult.OK;
            if (e.Error == null && e.Result is bool && (bool)e.Result) {
                Application.Restart();
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// ShowDialog blocks until a worker's completion handler sets gifProcess.DialogResult.
        /// DoEvents then runs once after the dialog has closed.
        /// </summary>
        private void showProcess() {
            gifProcess.ShowDialog();
            Application.DoEvents();
        }

        /// <summary>
        /// 取得电子监管网安装路径
        /// </summary>
        /// <returns></returns>
        private string GetDrugFiles() {
            // Opens a fixed subkey under HKEY_LOCAL_MACHINE and returns the data of the first
            // value whose name is longer than 10 characters, in the order GetValueNames gives. If
            // the key is missing, OpenSubKey returns null, the next call throws, and the catch
            // logs it and returns an empty string.
            try {
                Microsoft.Win32.RegistryKey drugfiles = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("software\\ej-technologies\\install4j\\installations");
                String[] DrugFileDir = drugfiles.GetValueNames();
                for (int i = 0; i < DrugFileDir.Length; i++) {
                    String FileValue = DrugFileDir[i];
                    if (FileValue.Length > 10) {
                        return drugfiles.GetValue(FileValue).ToString();
                    }
                }
                return string.Empty;
            }
            catch (Exception ex) {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "读取注册表信息失败", ex, false);
                return string.Empty;
            }
        }
        /// <summary>
        /// 更新或者新增监管码生产厂商编码
        /// </summary>
        /// <param name="lstMonCode"></param>
        /// <returns></returns>
        private bool AddMoncode(List<JXC_S_CorpMonCode> lstMonCode)
        {
            // Builds one insert for each code whose MonCodeID is not yet in jxc_s_corpmoncode,
            // with Attribution empty. Codes already present are skipped, not updated. Each
            // existence check runs before any insert, so an ID that appears twice in the list gets
            // two inserts. All statements run in one transaction, and the method returns its
            // result.
            List<string> lstSql = new List<string>();
            foreach (var model in lstMonCode)
            {
                StringBuilder strSql = new StringBuilder();
                // The ID is quote-escaped before it is placed in the WHERE text. For example A'B
                // becomes A''B.
                int count = GetCountMonCode(" MonCodeID='" + EscapeSql(model.MonCodeID) + "' ");
                if (count <= 0)
                {
                    strSql.Append("insert into jxc_s_corpmoncode(");
                    strSql.Append("CorpName,MonCodeID,Attribution");
                    strSql.Append(") values (");
                    strSql.Append("'" + EscapeSql(model.CorpName) + "','" + EscapeSql(model.MonCodeID) + "','" + string.Empty + "' ");
                    strSql.Append(");");
                    lstSql.Add(strSql.ToString());
                }
            }
            return DBHelper.ExecuteNonQueryTran(lstSql);
        }
        /// <summary>
        /// 获得数据行数
        /// </summary>
        private int GetCountMonCode(string query)
        {
            // The query text is appended verbatim after WHERE, so callers must escape its values.
            // An empty query counts every row, and a null scalar counts as 0.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_s_corpmoncode ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, (DbParameter[])null);
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote for use inside a SQL string literal. Null passes through
            // as null, which string concatenation then treats as empty.
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion
        /// <summary>
        /// 生成监管码文件
        /// </summary>
        /// <param name="TrdNo"></param>
        public void BuildMonCodeFile(string TrdNo)
        {
            // Does nothing unless Global.IsUseMonCode is set. The first two characters of TrdNo
            // choose the trade table, so a TrdNo shorter than two characters throws and is logged
            // by the catch.
            try
            {
                if (Evsatra.Common.SysCommon.Global.GetInstance().IsUseMonCode)
                {
                    MainMonCodeInfo model = new MainMonCodeInfo();
                    List<MonCodeInfo> modeDetal = new List<MonCodeInfo>();
                    if (TrdNo.Substring(0, 2).Equals("XS"))
                    {
                        JXC_Trd_SaleMain saleModel = new JXC_Trd_SaleMain();
                        saleModel = bll.GetSaleMainModel(TrdNo);

                    }
                    else if (TrdNo.Substring(0, 2).Equals("GJ"))
                    {
                        JXC_Trd_BuyMain buyModel = new JXC_Trd_BuyMain();
                        buyModel = bll.GetBuyMainModel(TrdNo);

                    }
                    else if (TrdNo.Substring(0, 2).Equals("TR"))
                    {
                        JXC_Trd_RtnInMain rtninModel = new JXC_Trd_RtnInMain();
                        rtninModel = bll.GetRtnInMainModel(TrdNo);

                    }
                    else if (TrdNo.Substring(0, 2).Equals("TC"))
                    {
                        JXC_Trd_RtnOutMain rtnoutModel = new JXC_Trd_RtnOutMain();
                        rtnoutModel = bll.GetRtnOutMainModel(TrdNo);

                    }
                    else if (TrdNo.Substring(0, 2).Equals("XH"))
                    {
                        JXC_Trd_LOMain lOModel = new JXC_Trd_LOMain();
                        lOModel = bll.GetLOMainModel(TrdNo);

                    }
                    else if (TrdNo.Substring(0, 2).Equals("CJ"))
                    {
                        JXC_Trd_LOMain CheOutModel = new JXC_Trd_LOMain();
                        CheOutModel = bll.GetLOMainModel(TrdNo);
                    }
                    // The header and detail models for the file are built from TrdNo. The file is
                    // produced only when there is at least one detail and the header is not null.
                    // Otherwise the method ends with no message.
                    model = ConvertToMainMonModel(TrdNo);
                    modeDetal = ConvToMonCodeInfo(TrdNo);
                    if (modeDetal != null && modeDetal.Count > 0)
                    {
                        if (model != null)
                        {
                            if (!bll.BuildMonCodeFile(model, modeDetal))
                            {
                                CommonUtil.ShowInformation("监管码上报文件生成失败！");
                            }
                            else
                            {
                                // Once the file has been built, IsBuildMCDFile is set to true on
                                // the matching header row: XS uses SaleNo in JXC_Trd_SaleMain, GJ
                                // uses InStkNo in JXC_Trd_BuyMain, TR and TC use RtnNo in their
                                // return tables, and XH and CJ both use LoNo in JXC_Trd_LOMain.
                                if (TrdNo.Substring(0, 2).Equals("XS"))
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_SaleMain", "IsBuildMCDFile", "true",
                                           string.Format("SaleNo='{0}'", EscapeSql(TrdNo)));
                                }
                                else if (TrdNo.Substring(0, 2).Equals("GJ"))
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_BuyMain", "IsBuildMCDFile", "true",
                                          string.Format("InStkNo='{0}'", EscapeSql(TrdNo)));
                                }
                                else if (TrdNo.Substring(0, 2).Equals("TR"))
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_RtnInMain", "IsBuildMCDFile", "true",
                                          string.Format("RtnNo='{0}'", EscapeSql(TrdNo)));
                                }
                                else if (TrdNo.Substring(0, 2).Equals("TC"))
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_RtnOutMain", "IsBuildMCDFile", "true",
                                          string.Format("RtnNo='{0}'", EscapeSql(TrdNo)));
                                }
                                else if (TrdNo.Substring(0, 2).Equals("XH") || TrdNo.Substring(0, 2).Equals("CJ"))
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_LOMain", "IsBuildMCDFile", "true",
                                         string.Format("LoNo='{0}'", EscapeSql(TrdNo)));
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Errors are logged under the Evsatra.Frm.TradeManage source name, not the AppForm
                // name used elsewhere in this class.
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Frm.TradeManage", "监管码上报文件生成失败！", ex, true);
            }
        }
        #endregion
    }
}
