/*
 * Handles the main window's menu buttons for statistics, base data, members, system management and
 * drug monitoring codes, and runs the background work for database backup, restore and code
 * upload. Most handlers ask a module's ModulProtal for a form by EnumFrm value and hand it to a
 * new BaseForm, whose LoadFormToPanel displays it. Backup and restore pass the chosen path to a
 * BackgroundWorker through the shared filename field. The modal gifProcess dialog stays open until
 * a RunWorkerCompleted handler sets its DialogResult. The monitoring-code routines find the
 * external client's drive through Global MCDPath or the registry, exchange XML files under that
 * drive's DRUGFILES folder, and record imports and built files in database tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Busi.Entity;
using System.ComponentModel;
using Evsatra.Common.SysCommon;
using System.Drawing;
using System.IO;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Frm.StatisticQuery.Other;
using Evsatra.Frm.StatisticQuery.SDDataReport;
using Evsatra.Frm.StatisticQuery.NJDataReport;
using System.Diagnostics;
using System.Xml;
using Microsoft.Win32;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;
using System.Text;

namespace Evsatra.Frm.AppForm
{
    public partial class FrmMain : CCWin.CCSkinMain
    {
        #region 系统管理模块
        /// <summary>
        /// 统计查询
        /// </summary>
        private void but_Other_Click(object sender, EventArgs e)
        {
            // frmOther works as a chooser: after OK, its strSF text names the report to open. Each
            // branch below maps one exact caption to a target form, and a caption that matches no
            // branch opens nothing.
            frmOther frm = new frmOther();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Equals compares ordinally, so each caption must match the string set by frmOther
                // character for character.
                if (frm.strSF.Equals("处方登记查询"))
                {
                    Form form = StatisticQuery.ModulProtal.GetTargetForm(EnumFrm.frmPrescMedicineReportQuery);
                    BaseForm baseForm = new BaseForm();
                    baseForm.LoadFormToPanel(form);
                }
                else if (frm.strSF.Equals("交班记录查询"))
                {
                    Form form = StatisticQuery.ModulProtal.GetTargetForm(EnumFrm.frmShiftSummary_Query);
                    BaseForm baseForm = new BaseForm();
                    baseForm.LoadFormToPanel(form);
                }
                else if (frm.strSF.Equals("访问流通"))
                {
                    Form form = StatisticQuery.ModulProtal.GetTargetForm(EnumFrm.frmVisitLiuTong);
                    BaseForm baseForm = new BaseForm();
                    baseForm.LoadFormToPanel(form);
                }
                else if (frm.strSF.Equals("山东济南数据上报"))
                {
                    // The Shandong and Jiangsu report forms are constructed directly instead of
                    // through ModulProtal, but they are hosted the same way.
                    frmSDDataReport frmTestReport = new frmSDDataReport();
                    BaseForm baseform = new BaseForm();
                    baseform.LoadFormToPanel(frmTestReport);
                }
                else if (frm.strSF.Equals("江苏南京数据上报"))
                {
                    frmNJDataReport frmTestReport = new frmNJDataReport();
                    BaseForm baseform = new BaseForm();
                    baseform.LoadFormToPanel(frmTestReport);
                }
                else if (frm.strSF.Equals("修改记录查询"))
                {
                    Form form = StatisticQuery.ModulProtal.GetTargetForm(EnumFrm.frmCommonUpdateRecordQuery);
                    BaseForm baseForm = new BaseForm();
                    baseForm.LoadFormToPanel(form);
                }
                else if (frm.strSF.Equals("操作日志查询"))
                {
                    Form form = StatisticQuery.ModulProtal.GetTargetForm(EnumFrm.frmCommonOperLogQuery);
                    BaseForm baseForm = new BaseForm();
                    baseForm.LoadFormToPanel(form);
                }
                else if (frm.strSF.Equals("特殊药品登记查询"))
                {
                    Form form = StatisticQuery.ModulProtal.GetTargetForm(EnumFrm.frmSpecialMedicineReportQuery);
                    BaseForm baseForm = new BaseForm();
                    baseForm.LoadFormToPanel(form);
                }
                else if (frm.strSF.Equals("医保月结单查询"))
                {
                    Form form = StatisticQuery.ModulProtal.GetTargetForm(EnumFrm.MonthBalanceQuery);
                    BaseForm baseForm = new BaseForm();
                    baseForm.LoadFormToPanel(form);
                }
                // The chooser is disposed on both the OK path and the cancel path, after any
                // target form has been loaded.
                frm.Dispose();
            }
            else
            {
                frm.Dispose();
            }
        }

        /// <summary>
        /// 电子监管码查询
        /// </summary>
        private void but_MonCodeQuery_Click(object sender, EventArgs e)
        {
            // GetTargetForm returns the form for the given EnumFrm value, and LoadFormToPanel
            // shows it inside a fresh BaseForm host. Most handlers below repeat this pattern with
            // other modules and values.
            Form form = StatisticQuery.ModulProtal.GetTargetForm(EnumFrm.frmMonCodeQuery);
            BaseForm baseForm = new BaseForm();
            baseForm.LoadFormToPanel(form);
        }
        #endregion

        #region 基础资料模块
        /// <summary>
        /// 基础数据设置
        /// </summary>
        private void but_DataParamEdit_Click(object sender, EventArgs e)
        {
            BaseForm baseForm = new BaseForm();
            Form form = BaseInfoForm.ModulProtal.GetTargetForm(Common.SysCommon.EnumFrm.frmDataParam);
            baseForm.LoadFormToPanel(form);
        }

        /// <summary>
        /// 药品基础设置
        /// </summary>
        private void but_BaseSetting_Click(object sender, EventArgs e)
        {
            // Base-data forms come from the BaseInfoForm module's portal, keyed by EnumFrm values
            // in Common.SysCommon.
            Form form = BaseInfoForm.ModulProtal.GetTargetForm(Common.SysCommon.EnumFrm.frmBaseSetting);
            BaseForm baseForm = new BaseForm();
            baseForm.LoadFormToPanel(form);
        }

        /// <summary>
        /// 价格调整审核
        /// </summary>
        private void but_GoodAdjPrc_Click(object sender, EventArgs e)
        {
            Form form = BaseInfoForm.ModulProtal.GetTargetForm(Common.SysCommon.EnumFrm.frmGoodAdjPrc);
            BaseForm baseForm = new BaseForm();
            baseForm.LoadFormToPanel(form);
        }

        /// <summary>
        /// 其他信息
        /// </summary>
        private void but_PresentInfo_Click(object sender, EventArgs e)
        {
            Form form = BaseInfoForm.ModulProtal.GetTargetForm(Common.SysCommon.EnumFrm.frmPresentSet);
            BaseForm baseForm = new BaseForm();
            baseForm.LoadFormToPanel(form);
        }


        /// <summary>
        /// 库存数据
        /// </summary>
        private void but_GoodInfo_Click(object sender, EventArgs e)
        {
            Form form = BaseInfoForm.ModulProtal.GetTargetForm(Common.SysCommon.EnumFrm.frmGoodInfo);
            BaseForm baseForm = new BaseForm();
            baseForm.LoadFormToPanel(form);
        }
        /// <summary>
        /// 供应商资料
        /// </summary>
        private void but_SupplierTapMenu_Click(object sender, EventArgs e)
        {
            Form form = BaseInfoForm.ModulProtal.GetTargetForm(Common.SysCommon.EnumFrm.frmSupplier);
            BaseForm baseForm = new BaseForm();
            baseForm.LoadFormToPanel(form);
        }
        #endregion

        #region 会员管理
        /// <summary>
        /// 会员档案资料
        /// </summary>
        private void but_MemMenu_Click(object sender, EventArgs e)
        {
            // Member forms come from the MemberManage portal and are keyed the same way as the
            // base-data forms.
            Form form = MemberManage.ModulProtal.GetTargetForm(Common.SysCommon.EnumFrm.frmMemQuery);
            BaseForm baseForm = new BaseForm();
            baseForm.LoadFormToPanel(form);
        }

        /// <summary>
        /// 会员积分查询
        /// </summary>
        private void but_IntegralInfo_Click(object sender, EventArgs e)
        {
            Form form = MemberManage.ModulProtal.GetTargetForm(Common.SysCommon.EnumFrm.frmIntegralExchangeSet);
            BaseForm baseForm = new BaseForm();
            baseForm.LoadFormToPanel(form);
        }
        #endregion

        #region 系统管理
        /// <summary>
        /// 用户管理
        /// </summary>
        private void but_User_Click(object sender, EventArgs e)
        {
            // User and role administration forms come from the SysManage portal.
            Form form = SysManage.ModulProtal.GetTargetForm(Common.SysCommon.EnumFrm.UserManagementForm);
            BaseForm baseForm = new BaseForm();
            baseForm.LoadFormToPanel(form);
        }

        /// <summary>
        /// 角色管理
        /// </summary>
        private void but_RoleInfo_Click(object sender, EventArgs e)
        {
            Form form = SysManage.ModulProtal.GetTargetForm(Common.SysCommon.EnumFrm.RolePermissionForm);
            BaseForm baseForm = new BaseForm();
            baseForm.LoadFormToPanel(form);
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        private void but_EditPwd_Click(object sender, EventArgs e)
        {
            // The current user's info object is handed to the form as Model before the form is
            // shown.
            var form = new Common.UserDataCrl.frmEditPwd(); ;
            form.Model = Global.GetInstance().UserInfo;
            BaseForm baseForm = new BaseForm();
            // This LoadFormToPanel overload takes a fixed size of 329 by 254 and returns the
            // hosted form's DialogResult. Only on OK is form.Model written back to Global
            // UserInfo; on any other result the global reference is not reassigned.
            DialogResult dr = baseForm.LoadFormToPanel(form, new Size(329, 254));
            if (dr == DialogResult.OK)
            {
                Global.GetInstance().UserInfo = form.Model;
            }
        }

        /// <summary>
        /// 备份
        /// </summary>
        private void but_FBBackUp_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog opens in the Backup folder beside the executable, and its file type
                // defaults to .bak.
                string path = Application.StartupPath + "\\Backup";
                SaveFileDialog savefile = new SaveFileDialog();
                savefile.InitialDirectory = path;
                savefile.Title = "备份文件";
                savefile.DefaultExt = "bak";
                savefile.Filter = "备份文件(*.bak)|*.bak|所有文件(*.*)|*.*";
                if (savefile.ShowDialog() == DialogResult.OK)
                {
                    // filename is a form field that bgwBackup_DoWork reads on the worker thread,
                    // so it must be set before RunWorkerAsync is called.
                    filename = savefile.FileName;
                    int flag = 1;
                    bgwBackup.RunWorkerAsync(flag);
                    // showProcess blocks on the modal progress dialog until
                    // bgwBackup_RunWorkerCompleted sets its DialogResult, which is why the worker
                    // is started first.
                    showProcess();
                }
            }
            catch (Exception ex)
            {
                // Only failures while preparing the dialog or starting the worker reach this
                // catch; errors during the backup itself are reported inside bgwBackup_DoWork.
                CommonUtil.ShowWarning("备份数据库失败！");
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "btnBackUp_Click", ex, false);
            }
        }

        /// <summary>
        /// 还原
        /// </summary>
        private void but_FBRestore_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog openfile = new OpenFileDialog();
                openfile.InitialDirectory = Application.StartupPath + "\\Backup";
                openfile.Title = "还原";
                openfile.Filter = "还原文件(*.bak)|*.bak|所有文件(*.*)|*.*";
                if (openfile.ShowDialog() == DialogResult.OK)
                {
                    // This uses the same filename field as backup, and bgwRestore_DoWork picks the
                    // restore routine from this path's extension. Unlike backup, this handler
                    // shows no progress dialog.
                    filename = openfile.FileName;
                    int flag = 1;
                    bgwRestore.RunWorkerAsync(flag);
                }
            }
            catch (Exception ex)
            {
                CommonUtil.ShowWarning("还原数据库失败！");
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "btnRestore_Click", ex, false);
            }
        }

        /// <summary>
        /// 备份配置
        /// </summary>
        private void but_FBDBBackSet_Click(object sender, EventArgs e)
        {
            // Backup settings are edited in a configuration form hosted at a fixed size of 472 by
            // 262.
            Common.UserDataCrl.DBBackConfig.frmDBBackConfig frm = new Common.UserDataCrl.DBBackConfig.frmDBBackConfig();
            BaseForm baseForm = new BaseForm();
            baseForm.LoadFormToPanel(frm, new Size(472, 262));
        }

        /// <summary>
        /// 账套管理
        /// </summary>
        private void but_Account_Click(object sender, EventArgs e)
        {
            Common.UserDataCrl.Account.frmAccount frm = new Common.UserDataCrl.Account.frmAccount();
            frm.ShowInTaskbar = false;
            // Both properties are set on the account form before it is handed to the host.
            frm.isFirsEnter = false;
            BaseForm baseForm = new BaseForm();
            baseForm.LoadFormToPanel(frm);
        }

        /// <summary>
        /// 商品导入
        /// </summary>
        private void but_CommodityInitialization_Click(object sender, EventArgs e)
        {
            Form form = SysManage.ModulProtal.GetTargetForm(Common.SysCommon.EnumFrm.BatchDrgInitial);
            // Unlike the other handlers, this import form is shown as a plain modal dialog without
            // a BaseForm host, and it is disposed once it closes.
            form.ShowDialog();
            form.Dispose();
        }

        /// <summary>
        /// 清楚零负库存
        /// </summary>
        private void but_ClrSto_Click(object sender, EventArgs e)
        {
            Common.UserDataCrl.QueryBatch.frmQueryBatch frm = new Common.UserDataCrl.QueryBatch.frmQueryBatch()
            {
                Text = "清除零负库存"
            };
            // The batch query form is reused here. Its window caption and its lbTitle label are
            // both set to the clear-stock title, and flag is set to 0 before hosting.
            frm.lbTitle.Text = "清除零负库存";
            frm.flag = 0;
            Form form = frm;
            BaseForm baseForm = new BaseForm();
            baseForm.LoadFormToPanel(form);
        }
        /// <summary>
        /// 药监局更新地址
        /// </summary>
        private void but_year_Click(object sender, EventArgs e)
        {
            // The data node form is constructed directly, kept out of the taskbar and then hosted.
            SysManage.DaNode.frmDataNode frm = new SysManage.DaNode.frmDataNode();
            frm.ShowInTaskbar = false;
            BaseForm baseForm = new BaseForm();
            baseForm.LoadFormToPanel(frm);
        }

        /// <summary>
        /// 指纹打卡
        /// </summary>
        private void but_PunchCard_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens unless IsPunchCard is on in Global. If GetUcPunchCard returns
                // null, nothing is shown either.
                if (Global.GetInstance().IsPunchCard)
                {
                    Evsatra.Common.SysCommon.WebServiceSet webServiceSet = new Evsatra.Common.SysCommon.WebServiceSet();
                    com.his.dll.AppFingerPrint.frmMain FingerPrintCard = webServiceSet.GetUcPunchCard();
                    if (FingerPrintCard != null)
                    {
                        BaseForm baseForm = new BaseForm();
                        baseForm.LoadFormToPanel(FingerPrintCard);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or hosting the fingerprint form is caught and logged
                // here.
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "指纹打卡初始化失败！", ex, true);
            }
        }
        #endregion
        #region 电子监管码
        /// <summary>
        /// Imports supplier monitoring codes from the external client's Corporations.xml into
        /// jxc_s_corpmoncode, then offers supplier matching. If the resolved path is empty or the
        /// XML file is missing, the import ends without any message.
        /// </summary>
        private void but_MonCodeImport_Click(object sender, EventArgs e)
        {
            try
            {
                string strPath = string.Empty;

                // A stored MCDPath is preferred. The registry is consulted only when MCDPath is
                // empty, and this handler does not store the registry result.
                if (!string.IsNullOrEmpty(Global.GetInstance().MCDPath))
                {
                    strPath = Global.GetInstance().MCDPath;
                }
                else
                {
                    strPath = GetDrugFiles();
                }

                if (!string.IsNullOrEmpty(strPath))
                {
                    // Only the first three characters, the drive root, are kept. For example,
                    // "D:\Client\app.exe" becomes "D:\" and then
                    // "D:\DRUGFILES\OUTPUT\Corporations.xml", so MCDPath may hold either a folder
                    // or an executable path. A path shorter than three characters throws, and the
                    // outer catch logs it.
                    string path = strPath.Substring(0, 3);
                    if (!string.IsNullOrEmpty(strPath))
                    {
                        path += "DRUGFILES\\OUTPUT";
                    }
                    string strPathItem = path + "\\Corporations.xml";

                    if (File.Exists(strPathItem))
                    {
                        List<JXC_S_CorpMonCode> lstCorpMon = new List<JXC_S_CorpMonCode>();
                        XmlDocument doc = new XmlDocument();
                        doc.Load(strPathItem);
                        // Entries are read from the children of the /Document/Event element; a
                        // document without that element yields an empty list.
                        XmlNode node = doc.SelectSingleNode("/Document/Event");
                        if (node != null)
                        {
                            // Every child adds an item to the list, but only elements named
                            // Corporation have CorpName and MonCodeID filled, from their CorpName
                            // and CorpID attributes.
                            foreach (XmlNode child in node.ChildNodes)
                            {
                                JXC_S_CorpMonCode item = new JXC_S_CorpMonCode();
                                if (child.Name == "Corporation")
                                {
                                    item.CorpName = child.Attributes["CorpName"].Value.ToString();
                                    item.MonCodeID = child.Attributes["CorpID"].Value.ToString();
                                }
                                lstCorpMon.Add(item);
                            }
                        }

                        // AddMoncode inserts only codes that are not already stored, all in one
                        // transaction. Its result decides between the matching step and the
                        // failure message.
                        if (AddMoncode(lstCorpMon))
                        {
                            // 导入成功
                            Frm.BaseInfoForm.Supplier.frmSupplierMatch dg = new BaseInfoForm.Supplier.frmSupplierMatch();
                            // OperType 1 is set before GetMonCanMatchSupplyCount is read. The
                            // matching dialog appears only when that count is positive; otherwise
                            // a plain success message is shown.
                            dg.OperType = 1;
                            if (dg.GetMonCanMatchSupplyCount() > 0)
                            {
                                dg.ShowDialog();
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
                // Any exception in the steps above ends the import and is logged here.
                Base.Utility.ErrorHandler.LogError("Evsatra.Frm.AppForm", "监管码供商导入失败!", ex, false);
            }
        }

        /// <summary>
        /// 电子监管码数据上报
        /// </summary>
        private void but_MonCode_Click(object sender, EventArgs e)
        {
            // Loads pending monitoring-code records since the stored MonCodeNowTime and starts the
            // upload worker when there are any. It then stamps a new time and resolves the client
            // path. Finally it moves the generated XML files from the MonCode folder into the
            // client's DRUGFILES\INPUT folder, keeps a dated archive copy of each, and starts the
            // client.
            try
            {
                if (!string.IsNullOrEmpty(Application.StartupPath + "\\MonCode"))
                {
                    dsMon = new DataSet();
                    // dsMon is a form field that bgwMonUpload_RunWorkerCompleted also reads. It is
                    // filled with the records returned for the last stored MonCodeNowTime.
                    dsMon = bll.GetMonCodeFalse(Global.GetInstance().MonCodeNowTime);
                    // The progress dialog is shown only when rows exist, which matches the
                    // completed handler closing it only under the same condition.
                    if (dsMon.Tables[0].Rows.Count > 0)
                    {
                        int flag = 1;
                        bgwMonUpload.RunWorkerAsync(flag);
                        showProcess();
                    }
                    // The new time is set after the query, so the next run asks for data from this
                    // moment on. It is saved as text in the jxc_s_dataparam row whose ColumnName
                    // is MonCodeNowTime.
                    Global.GetInstance().MonCodeNowTime = DateTime.Now;
                    ////更新时间
                    commonService.UpdateFieldValue("jxc_s_dataparam", "ColumnValue", "'" + Global.GetInstance().MonCodeNowTime.ToString() + "'", string.Format("ColumnName = 'MonCodeNowTime'"));
                    DirectoryInfo dir;
                    // There is one archive folder per day, named from the unpadded year, month and
                    // day plus their unit characters, so month 3 gives "3月" rather than "03月".
                    string strDirName = Application.StartupPath + "\\MonCode\\" + DateTime.Now.Year + "年" + DateTime.Now.Month + "月" + DateTime.Now.Day + "日";
                    if (!Directory.Exists(strDirName))
                    {
                        Directory.CreateDirectory(strDirName);
                    }
                    //查询电子监管码目录是否存在
                    string strMonCodeDir = string.Empty;
                    // The client's executable path is resolved in this order: a stored MCDPath,
                    // then the registry, then a file chosen by the user.
                    if (!string.IsNullOrEmpty(Global.GetInstance().MCDPath))
                    {
                        strMonCodeDir = Global.GetInstance().MCDPath;
                    }
                    else
                    {
                        strMonCodeDir = GetDrugFiles();
                        if (string.IsNullOrEmpty(strMonCodeDir))
                        {
                            if (string.IsNullOrEmpty(Global.GetInstance().MCDPath))
                            {
                                // With no stored path and no registry entry, the user picks the
                                // executable. If the user cancels, MCDPath stays empty and the
                                // method returns before any XML file is moved.
                                CommonUtil.ShowInformation("找不到电子监管码安装地址,请手动选择电子监管网安装路径！");
                                OpenFileDialog dg = new OpenFileDialog();
                                dg.Multiselect = true;
                                dg.Title = "请选择文件";
                                dg.Filter = "exe文件|*.exe";
                                if (dg.ShowDialog() == DialogResult.OK)
                                {
                                    Global.GetInstance().MCDPath = dg.FileName;
                                }
                                if (string.IsNullOrEmpty(Global.GetInstance().MCDPath))
                                {
                                    return;
                                }
                                // UpdateList is called on the global instance after MCDPath
                                // changes, both here and in the registry branch below.
                                Evsatra.Common.SysCommon.Global.GetInstance().UpdateList();
                                strMonCodeDir = Global.GetInstance().MCDPath;
                            }
                            else
                            {
                                strMonCodeDir = Global.GetInstance().MCDPath;
                            }
                        }
                        else
                        {
                            // The registry gives a folder, so its files are scanned for the
                            // executable and the combined path is stored as MCDPath. If no file
                            // qualifies, the folder path itself is stored.
                            DirectoryInfo direexe = new DirectoryInfo(strMonCodeDir);
                            FileInfo[] smonfi = direexe.GetFiles();
                            for (int i = 0; i < smonfi.Length; i++)
                            {
                                FileInfo areFileDetail = smonfi[i];
                                // A file is taken as the program only when its name ends in ".exe"
                                // and is longer than seven characters; the first match is appended
                                // to the folder path.
                                if (areFileDetail.Name.ToString().Substring(areFileDetail.Name.Length - 4).Equals(".exe") && areFileDetail.Name.Length > 7)
                                {
                                    strMonCodeDir = strMonCodeDir + "\\" + areFileDetail.Name;
                                    break;
                                }
                            }
                            Global.GetInstance().MCDPath = strMonCodeDir;
                            Evsatra.Common.SysCommon.Global.GetInstance().UpdateList();
                        }
                    }

                    // As in the import, only the drive root is kept; for example,
                    // "D:\Client\app.exe" yields "D:\DRUGFILES\INPUT".
                    string strMonCodePath = strMonCodeDir.Substring(0, 3);
                    strMonCodePath += "DRUGFILES\\INPUT";
                    dir = new DirectoryInfo(Application.StartupPath + "\\MonCode");
                    FileInfo[] fi = dir.GetFiles();
                    for (int i = 0; i < fi.Length; i++)
                    {
                        FileInfo areFileDetail = fi[i];
                        // Only files whose last four characters are ".xml" are moved. The
                        // comparison is case-sensitive, so a file ending in ".XML" stays where it
                        // is.
                        if (areFileDetail.Name.ToString().Substring(areFileDetail.Name.Length - 4).Equals(".xml"))
                        {
                            // The copy into INPUT does not overwrite, so an existing file of the
                            // same name there throws, and the outer catch ends the run before the
                            // client starts. The archive copy does overwrite. The source file is
                            // deleted only after both copies succeed.
                            areFileDetail.CopyTo(strMonCodePath + "\\" + areFileDetail.Name);
                            areFileDetail.CopyTo(strDirName + "\\" + areFileDetail.Name, true);
                            areFileDetail.Delete();
                        }
                    }
                    //运行电子监管码
                    Process.Start(strMonCodeDir);
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the run here and is logged, so the steps after the failing
                // one, including starting the client, are skipped.
                Base.Utility.ErrorHandler.LogError("Evsatra.Frm.AppForm", "监管码数据上报失败!", ex, false);
            }
        }
        #endregion
        private void skinButton7_Click(object sender, EventArgs e)
        {
            // Opens the drug sales form from the TradeManage portal in a BaseForm host.
            Form form = TradeManage.ModulProtal.GetTargetForm(Common.SysCommon.EnumFrm.SaleDrug);
            BaseForm baseForm = new BaseForm();
            baseForm.LoadFormToPanel(form);
        }

        private void skinButton2_Click(object sender, EventArgs e)
        {
            // The company information form is constructed with true and shown as a plain modal
            // dialog.
            Common.UserDataCrl.CorpInfo.frmCorpInfo frm = new Common.UserDataCrl.CorpInfo.frmCorpInfo(true);
            frm.ShowDialog();
        }

        /// <summary>
        /// Runs on the worker thread and backs up the database named in DbConst to the path in
        /// filename, reporting the outcome with CommonUtil messages.
        /// </summary>
        private void bgwBackup_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Backup receives the host, database name and current account name from the
                // DbConst singleton. A false return and an exception both lead to the failure
                // warning.
                if (!DataBaseControl.Backup(filename, DbConst.GetInstance().HostName, DbConst.GetInstance().DbName
                    , DbConst.GetInstance().CurrentAccName))
                {
                    CommonUtil.ShowWarning("备份数据库失败！");
                }
                else
                {
                    CommonUtil.ShowInformation("备份数据库成功");
                }
            }
            catch (Exception ex)
            {
                CommonUtil.ShowWarning("备份数据库失败！");
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "btnRestore_Click", ex, false);
            }
        }

        private void bgwBackup_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Setting DialogResult closes the modal progress dialog opened by showProcess, which
            // returns control to the backup click handler.
            gifProcess.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void bgwMonUpload_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// Closes the progress dialog only when dsMon had rows, the only case in which
        /// but_MonCode_Click opened it.
        /// </summary>
        private void bgwMonUpload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (dsMon.Tables[0].Rows.Count > 0)
            {
                gifProcess.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Picks the restore routine from the text after the last dot. For example,
        /// "D:\Backup\a.b.rar" splits into three parts and gives "rar", so RestoreTables is used.
        /// Any other ending, including a path with no dot at all, goes to Restore.
        /// </summary>
        private void bgwRestore_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string[] filenames = filename.Split('.');
                string filetype = "";
                if (filenames.Length >= 1)
                {
                    filetype = filenames[filenames.Length - 1];
                }
                // The comparison is case-sensitive, so a file ending in ".RAR" is handled by
                // Restore.
                if (filetype == "rar")
                {
                    if (!DataBaseControl.RestoreTables(filename, DbConst.GetInstance().HostName, DbConst.GetInstance().DbName))
                    {
                        CommonUtil.ShowWarning("还原数据库失败！");
                    }
                    else
                    {
                        CommonUtil.ShowInformation("还原数据库成功，需要重新登陆系统！");
                        // On success, isImmediateClose is raised in Global and e.Result becomes
                        // true; the completed handler reads that result to restart the
                        // application.
                        Global.isImmediateClose = true;
                        e.Result = true;
                    }
                }
                else
                {
                    if (!DataBaseControl.Restore(filename, DbConst.GetInstance().HostName, DbConst.GetInstance().DbName))
                    {
                        CommonUtil.ShowWarning("还原数据库失败！");
                    }
                    else
                    {
                        CommonUtil.ShowInformation("还原数据库成功，需要重新登陆系统！");
                        Global.isImmediateClose = true;
                        e.Result = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure e.Result stays unset, so no restart follows.
                CommonUtil.ShowWarning("还原数据库失败！");
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "btnRestore_Click", ex, false);
            }
        }

        private void bgwRestore_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The progress dialog is told to close first. Application.Restart then runs only when
            // DoWork finished without an unhandled error and set a true result.
            gifProcess.DialogResult = System.Windows.Forms.DialogResult.OK;
            if (e.Error == null && e.Result is bool && (bool)e.Result)
            {
                Application.Restart();
            }
        }


        /// <summary>
        /// Opens the modal progress dialog. The call blocks until a completed handler sets
        /// gifProcess.DialogResult, after which pending window messages are processed.
        /// </summary>
        private void showProcess()
        {
            gifProcess.ShowDialog();
            Application.DoEvents();
        }

        /// <summary>
        /// 监管码目录
        /// </summary>
        /// <returns></returns>
        private string GetDrugFiles()
        {
            // Returns the value of the first registry value name longer than ten characters under
            // the key opened below; callers use it as the client folder. If no such name exists,
            // or reading fails, the result is an empty string, and failures are logged.
            string strReturn;
            try
            {
                RegistryKey reg = Registry.LocalMachine.OpenSubKey("software\\ej-technologies\\install4j\\installations");
                // If the key is missing, OpenSubKey returns null and this call throws; the catch
                // turns that into an empty result.
                String[] strNames = reg.GetValueNames();

                foreach (string rt in strNames)
                {
                    if (rt.Length > 10)
                    {
                        strReturn = reg.GetValue(rt).ToString();
                        return strReturn;
                    }
                }
                strReturn = string.Empty;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "读取注册表信息失败", ex, false);
                strReturn = string.Empty;
            }
            return strReturn;
        }

        /// <summary>
        /// 导入药监码
        /// </summary>
        /// <param name="lstMonCode"></param>
        private bool AddMoncode(List<JXC_S_CorpMonCode> lstMonCode)
        {
            // For each code, GetCountMonCode checks whether its MonCodeID is already stored, and
            // only missing codes get an insert statement, with Attribution left empty. All
            // statements run in one transaction through ExecuteNonQueryTran, whose result is
            // returned.
            List<string> lstInsertSql = new List<string>();
            foreach (JXC_S_CorpMonCode mon in lstMonCode)
            {
                StringBuilder strSql = new StringBuilder();
                // Entries are checked only against the database, not against each other, so two
                // list entries with the same ID both produce insert statements.
                int iCount = GetCountMonCode(" MonCodeID='" + EscapeSql(mon.MonCodeID) + "' ");
                if (iCount <= 0)
                {
                    strSql.Append("insert into jxc_s_corpmoncode(");
                    strSql.Append("CorpName,MonCodeID,Attribution");
                    strSql.Append(") values (");
                    strSql.Append("'" + EscapeSql(mon.CorpName) + "','" + EscapeSql(mon.MonCodeID) + "','" + string.Empty + "' ");
                    strSql.Append(");");
                    lstInsertSql.Add(strSql.ToString());
                }
            }
            return DBHelper.ExecuteNonQueryTran(lstInsertSql);
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal; for
            // example, "a'b" becomes "a''b". A null value is returned as null, which becomes an
            // empty string when concatenated, giving ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 取监管码注册记录数
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        private int GetCountMonCode(string query)
        {
            // Counts rows in jxc_s_corpmoncode, filtered by the given condition text when it is
            // not empty. The caller must pass a complete condition with its values already
            // escaped. A null scalar result counts as 0.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_s_corpmoncode ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim());
            if (obj == null)
            {
                return 0;
            }
            else
            {
                return Convert.ToInt32(obj);
            }
        }
        /// <summary>
        /// 生成监管码上报文件
        /// </summary>
        /// <param name="TrdNo"></param>
        public void BuildMonCodeFile(string TrdNo)
        {
            // Builds the monitoring-code upload file for one trade document, but only when
            // IsUseMonCode is on. frmMonCodeReportInfo converts the document into a header model
            // and a list of code lines. A file is built only when the header exists and the list
            // is not empty, and on success the document's IsBuildMCDFile column is set to true.
            try
            {
                if (Global.GetInstance().IsUseMonCode)
                {
                    MainMonCodeInfo mon = new MainMonCodeInfo();
                    List<MonCodeInfo> lstMon = new List<MonCodeInfo>();
                    // The first two characters of TrdNo pick the document type: XS for sale, GJ
                    // for purchase, TR and TC for the two return types, and XH and CJ for
                    // documents read through GetLOMainModel. A TrdNo shorter than two characters
                    // throws, and the catch below logs it.
                    if (TrdNo.Substring(0, 2).Equals("XS"))//销售
                    {
                        JXC_Trd_SaleMain model = new JXC_Trd_SaleMain();
                        model = bll.GetSaleMainModel(TrdNo);
                    }
                    else if (TrdNo.Substring(0, 2).Equals("GJ"))//采购
                    {
                        JXC_Trd_BuyMain model = new JXC_Trd_BuyMain();
                        model = bll.GetBuyMainModel(TrdNo);
                    }
                    else if (TrdNo.Substring(0, 2).Equals("TR"))//退厂
                    {
                        JXC_Trd_RtnInMain model = new JXC_Trd_RtnInMain();
                        model = bll.GetRtnInMainModel(TrdNo);
                    }
                    else if (TrdNo.Substring(0, 2).Equals("TC"))//退单
                    {
                        JXC_Trd_RtnOutMain model = new JXC_Trd_RtnOutMain();
                        model = bll.GetRtnOutMainModel(TrdNo);
                    }
                    else if (TrdNo.Substring(0, 2).Equals("XH"))//销毁
                    {
                        JXC_Trd_LOMain model = new JXC_Trd_LOMain();
                        model = bll.GetLOMainModel(TrdNo);
                    }
                    else if (TrdNo.Substring(0, 2).Equals("CJ"))//残检
                    {
                        JXC_Trd_LOMain model = new JXC_Trd_LOMain();
                        model = bll.GetLOMainModel(TrdNo);
                    }

                    // The report form is used only for its two conversion methods, and the using
                    // block disposes it right after them.
                    using (Evsatra.Frm.MonCodeManage.MonCodeReport.frmMonCodeReportInfo info = new Evsatra.Frm.MonCodeManage.MonCodeReport.frmMonCodeReportInfo())
                    {
                        mon = info.ConvertToMainMonModel(TrdNo);
                        lstMon = info.ConvToMonCodeInfo(TrdNo);
                    }
                    if (lstMon != null && lstMon.Count > 0)
                    {
                        if (mon != null)
                        {
                            if (!bll.BuildMonCodeFile(mon, lstMon))
                            {
                                CommonUtil.ShowInformation("监管码上报文件生成失败！");
                            }
                            else
                            {
                                // Each prefix maps to its table and key column: XS to SaleNo, GJ
                                // to InStkNo, TR and TC to RtnNo in their return tables, and XH
                                // and CJ both to LoNo in JXC_Trd_LOMain. For any other prefix no
                                // flag is set, even when the file was built.
                                if (TrdNo.Substring(0, 2).Equals("XS"))//销售
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_SaleMain", "IsBuildMCDFile", "true", string.Format("SaleNo='{0}'", EscapeSql(TrdNo)));
                                }
                                else if (TrdNo.Substring(0, 2).Equals("GJ"))//采购
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_BuyMain", "IsBuildMCDFile", "true", string.Format("InStkNo='{0}'", EscapeSql(TrdNo)));
                                }
                                else if (TrdNo.Substring(0, 2).Equals("TR"))//退厂
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_RtnInMain", "IsBuildMCDFile", "true", string.Format("RtnNo='{0}'", EscapeSql(TrdNo)));
                                }
                                else if (TrdNo.Substring(0, 2).Equals("TC"))//退单
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_RtnOutMain", "IsBuildMCDFile", "true", string.Format("RtnNo='{0}'", EscapeSql(TrdNo)));
                                }
                                else if (TrdNo.Substring(0, 2).Equals("XH"))//销毁
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_LOMain", "IsBuildMCDFile", "true", string.Format("LoNo='{0}'", EscapeSql(TrdNo)));
                                }
                                else if (TrdNo.Substring(0, 2).Equals("CJ"))//残检
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_LOMain", "IsBuildMCDFile", "true", string.Format("LoNo='{0}'", EscapeSql(TrdNo)));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged under the TradeManage module name, with true as the last
                // argument.
                ErrorHandler.LogError("Evsatra.Frm.TradeManage", "监管码上报文件生成失败！", ex, true);
            }
        }
    }
}
