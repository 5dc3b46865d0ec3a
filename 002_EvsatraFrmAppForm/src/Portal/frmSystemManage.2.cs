/*
 * Provides the system-management screen: a panel of ten function buttons for backup, restore,
 * automatic-backup settings, goods initialisation, account sets, clearing zero and negative stock,
 * supervision-code upload and supplier import, fingerprint punch-in and data nodes. On load, the
 * buttons get their images and, for non-system users, a permission check on each button. Backup,
 * restore and supervision-code upload run on BackgroundWorkers while the UI thread blocks in a
 * modal progress dialog. Each worker's RunWorkerCompleted handler closes that dialog by setting
 * its DialogResult. The worker inputs are the `filename` and `dsMon` fields, which the click
 * handlers write before calling RunWorkerAsync. The upload path builds a header and a line list
 * for each trade number, hands them to SystemService to write a file, and then moves the XML files
 * from the MonCode folder into an external program's input folder before launching that program.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using Evsatra.Base.UserCrl.BaseForm;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Frm.SysManage;
using Evsatra.Busi.Entity;
using com.his.dll.AppFingerPrint;


namespace Evsatra.Frm.AppForm.Portal
{
    /// <summary>
    /// 系统管理
    /// </summary>
    public class frmSystemManage : frmManage
    {
        /// <summary>
        /// One progress dialog is shared by all three workers. showProcess blocks on it, and a
        /// completion handler ends the block by setting DialogResult, which closes a modal form.
        /// </summary>
        private Evsatra.Base.UserCrl.CommonFrm.GifProcess gifProcess = new Evsatra.Base.UserCrl.CommonFrm.GifProcess(); //进度条窗口
        /// <summary>
        /// Holds the backup or restore path chosen in a file dialog. The click handler writes it on
        /// the UI thread before RunWorkerAsync, and the worker's DoWork reads it.
        /// </summary>
        private string filename = "";
        /// <summary>
        /// Used for single-column updates on document and parameter tables, and for reading the
        /// current time through GetNow.
        /// </summary>
        private Evsatra.Base.DBUtility.CommonService commonService = new Evsatra.Base.DBUtility.CommonService();
        private SystemService bll = new SystemService();
        /// <summary>
        /// Holds the trade numbers still waiting for upload. ucMonCode_Click replaces it before
        /// starting bgwMonUpload. The upload worker and its completion handler read only the first
        /// column of the first table.
        /// </summary>
        private DataSet dsMon = new DataSet();

        public frmSystemManage()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Called right after RunWorkerAsync. ShowDialog does not return until a completion handler
        /// closes the dialog, so the DoEvents call only processes messages that queued up while the
        /// dialog was open.
        /// </summary>
        void showProcess()
        {
            gifProcess.ShowDialog();
            System.Windows.Forms.Application.DoEvents();
        }
        #region 加载数据
        /// <summary>
        /// Runs once when the form loads. It loads the button images, makes sure a Backup folder
        /// exists under the startup path, centres the hidden button panel and then shows it. It
        /// also hides account-set management unless IsUseBooks is set, and applies per-button
        /// permissions for users who are not system users.
        /// </summary>
        private void frmSystemManage_Load(object sender, EventArgs e)
        {
            LoadingPictures();
            // The Backup folder is the initial directory for both the backup SaveFileDialog and
            // the restore OpenFileDialog, so it is created here if it does not exist yet.
            string backpath = Application.StartupPath + "\\Backup";
            if (!Directory.Exists(backpath))
            {
                Directory.CreateDirectory(backpath);
            }
            // Centres the panel horizontally in the parent container and depends on Parent being
            // set at load time. For example, a parent 1028 wide and a panel 958 wide give Left =
            // (1028 - 958) / 2 = 35.
            pnlBtns.Left = (this.Parent.Width - pnlBtns.Width) / 2;
            pnlBtns.Visible = true;
            ucAccount.Visible = Evsatra.Common.SysCommon.Global.GetInstance().IsUseBooks;
            #region 权限控制
            // System users skip this block, so every button keeps the Enabled value set by the
            // designer.
            if (!Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.IsSys)
            {
                PortalHandler _PHandler = new PortalHandler();
                //用户有哪几个权限
                List<string> permiss = new List<string>();
                // When there is no current user or the user has no ID, permiss stays an empty
                // list, and that empty list is what ControlEnable receives for every button.
                if (Evsatra.Common.SysCommon.Global.GetInstance().UserInfo != null && Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.ID.HasValue)
                {
                    permiss = _PHandler.GetUserPermiss(Convert.ToInt32(Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.ID));
                }
                // Each button's Tag, which is its caption text set in InitializeComponent, is the
                // key that ControlEnable compares against the user's permission list.
                ucFBBackUp.Enabled = _PHandler.ControlEnable(ucFBBackUp.Tag, permiss);
                ucFBDBBackSet.Enabled = _PHandler.ControlEnable(ucFBDBBackSet.Tag, permiss);
                ucFBRestore.Enabled = _PHandler.ControlEnable(ucFBRestore.Tag, permiss);
                ucInital.Enabled = _PHandler.ControlEnable(ucInital.Tag, permiss);
                ucAccount.Enabled = _PHandler.ControlEnable(ucAccount.Tag, permiss);
                ucClrSto.Enabled = _PHandler.ControlEnable(ucClrSto.Tag, permiss);
                ucMonCode.Enabled = _PHandler.ControlEnable(ucMonCode.Tag, permiss);
                ucMonCodeImport.Enabled = _PHandler.ControlEnable(ucMonCodeImport.Tag, permiss);
                ucPunchCard.Enabled = _PHandler.ControlEnable(ucPunchCard.Tag, permiss);
                ucNode.Enabled = _PHandler.ControlEnable(ucNode.Tag, permiss);
            }
            #endregion
        }
        /// <summary>
        /// 加载按钮样式
        /// </summary>
        private void LoadingPictures()
        {
            // Every UCFuncBtn in the panel gets three images, and controls of any other type are
            // skipped. The file name is Global.PicPath followed by the Tag and then "01.png"
            // (mouse leave), "02.png" (mouse enter) or "03.png" (disabled), so a Tag of "数据备份"
            // needs "数据备份01.png", "数据备份02.png" and "数据备份03.png". Image.FromFile throws when a file
            // is missing, and nothing in this method catches it.
            for (int i = 0; i < pnlBtns.Controls.Count; i++)
            {
                Control item = pnlBtns.Controls[i];
                if (item is Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn)
                {
                    Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucFunBtn = item as Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn;
                    ucFunBtn.MouseLeaveImage = Image.FromFile(Global.PicPath + ucFunBtn.Tag?.ToString() + "01.png");
                    ucFunBtn.MouseEnterImage = Image.FromFile(Global.PicPath + ucFunBtn.Tag?.ToString() + "02.png");
                    ucFunBtn.DisabledImage = Image.FromFile(Global.PicPath + ucFunBtn.Tag?.ToString() + "03.png");
                }
            }
        }
        #endregion

        #region 数据还原
        /// <summary>
        /// 执行恢复数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwRestore_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Picks the restore routine from the text after the last dot of the chosen path. For
            // "D:\Backup\a.b.rar" the split gives "D:\Backup\a", "b" and "rar", so RestoreTables
            // runs. A ".bak" file, a name without a dot, or an upper-case ".RAR" goes to Restore,
            // because the comparison is exact and case-sensitive.
            try
            {
                string[] names = filename.Split('.');
                string name = "";
                if (names.Length >= 1)
                {
                    name = names[names.Length - 1];
                }
                if (name == "rar")
                {
                    if (!DataBaseControl.RestoreTables(filename, DbConst.GetInstance().HostName, DbConst.GetInstance().DbName))
                    {
                        CommonUtil.ShowWarning("还原数据库失败！");
                        return;
                    }
                    else
                    {
                        CommonUtil.ShowInformation("还原数据库成功，需要重新登陆系统！");
                        // The flag is set before the completion handler restarts the application.
                        // e.Result = true is the only signal that makes
                        // bgwRestore_RunWorkerCompleted call Application.Restart, while a failed
                        // restore leaves Result null.
                        Global.isImmediateClose = true;
                        e.Result = true;
                    }
                }
                else
                {
                    if (!DataBaseControl.Restore(filename, DbConst.GetInstance().HostName, DbConst.GetInstance().DbName))
                    {
                        CommonUtil.ShowWarning("还原数据库失败！");
                        return;
                    }
                    else
                    {
                        CommonUtil.ShowInformation("还原数据库成功，需要重新登陆系统！");
                        Global.isImmediateClose = true;
                        e.Result = true;
                    }
                }
            }
            catch (Exception error)
            {
                CommonUtil.ShowWarning("还原数据库失败！");
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Frm.AppForm", "btnRestore_Click", error);
            }
        }
        /// <summary>
        /// 处理结束RunWorkerCompleted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwRestore_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Closing the dialog releases the UI thread from showProcess. The restart needs both a
            // null Error and a boxed boolean true in Result.
            gifProcess.DialogResult = DialogResult.OK;
            if (e.Error == null && e.Result is bool && (bool)e.Result)
            {
                Application.Restart();
            }
        }
        #endregion

        #region 执行数据备份
        /// <summary>
        /// 执行备份数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwBackup_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The backup call also passes the current account-set name along with the host and
            // database names. Success and failure are reported only through message boxes, because
            // e.Result is never set.
            try
            {
                //包含账套备份
                if (!DataBaseControl.Backup(filename, DbConst.GetInstance().HostName, DbConst.GetInstance().DbName, DbConst.GetInstance().CurrentAccName))
                {
                    CommonUtil.ShowWarning("备份数据库失败！");
                    return;
                }
                else
                {
                    CommonUtil.ShowInformation("备份数据库成功");
                    return;
                }
            }
            catch (Exception error)
            {
                CommonUtil.ShowWarning("备份数据库失败！");
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Frm.AppForm", "btnRestore_Click", error);
            }
        }
        /// <summary>
        /// 处理结束RunWorkerCompleted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwBackup_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Only closes the progress dialog, because bgwBackup_DoWork reports its own outcome.
            gifProcess.DialogResult = DialogResult.OK;
        }
        #endregion

        #region 执行监管码上报
        /// <summary>
        /// 执行监管码上报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwMonUpload_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread and treats the first column of each row as a trade number.
            // BuildMonCodeFile catches and logs its own exceptions, so a failing document does not
            // stop the documents after it.
            foreach (DataRow r in dsMon.Tables[0].Rows)
            {
                //上报文件
                BuildMonCodeFile(r[0].ToString());
            }
        }
        /// <summary>
        /// 处理结束RunWorkerCompleted
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwMonUpload_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // ucMonCode_Click starts this worker and shows the dialog only when rows exist, and
            // this check uses the same condition before closing the dialog.
            if (dsMon.Tables[0].Rows.Count > 0)
            {
                gifProcess.DialogResult = DialogResult.OK;
            }
        }
        #endregion

        #region 按钮区域
        /// <summary>
        ///  数据备份
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucFBBackUp_Click(object sender, EventArgs e)
        {
            // After the user confirms a target .bak path, the path is stored in the shared field
            // before the worker starts, and showProcess then blocks until the backup finishes.
            try
            {
                string backpath = Application.StartupPath + "\\Backup";
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.InitialDirectory = backpath;
                dialog.Title = "备份文件";
                dialog.DefaultExt = "bak";
                dialog.Filter = "备份文件(*.bak)|*.bak|所有文件(*.*)|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    filename = dialog.FileName;
                    int type = 1;
                    // The dialog shown by showProcess is modal, which keeps this button from being
                    // clicked again while bgwBackup is still running.
                    bgwBackup.RunWorkerAsync(type);
                    showProcess();
                }
            }
            catch (Exception error)
            {
                CommonUtil.ShowWarning("备份数据库失败！");
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Frm.AppForm", "btnBackUp_Click", error);
            }
        }
        /// <summary>
        /// 数据还原
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucFBRestore_Click(object sender, EventArgs e)
        {
            try
            {
                // The filter offers .bak files but also "all files", so a .rar archive can be
                // picked, and bgwRestore_DoWork routes it to RestoreTables. The user must accept
                // the warning prompt before the path is stored and the restore starts.
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.InitialDirectory = Application.StartupPath + "\\Backup";
                dialog.Title = "还原";
                dialog.Filter = "还原文件(*.bak)|*.bak|所有文件(*.*)|*.*";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    if (CommonUtil.ShowQuestion("数据还原将清除目前使用的数据库，还原为备份的数据，建议恢复前手动再备份一次！"))
                    {
                        filename = dialog.FileName;
                        int type = 1;
                        bgwRestore.RunWorkerAsync(type);
                        showProcess();
                    }
                }
            }
            catch (Exception error)
            {
                CommonUtil.ShowWarning("还原数据库失败！");
                Evsatra.Base.Utility.ErrorHandler.LogError("Evsatra.Frm.AppForm", "btnRestore_Click", error);
            }
        }
        /// <summary>
        ///  数据自动备份设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucFBDBBackSet_Click(object sender, EventArgs e)
        {
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed
            // explicitly once the dialog returns.
            Evsatra.Common.UserDataCrl.DBBackConfig.frmDBBackConfig frm = new Evsatra.Common.UserDataCrl.DBBackConfig.frmDBBackConfig();
            frm.ShowDialog();
            frm.Dispose();
        }
        /// <summary>
        /// 初始化商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucInital_Click(object sender, EventArgs e)
        {
            // The initialisation form comes from ModulProtal by its EnumFrm value rather than
            // being created here, and it is shown modally and then disposed.
            Form frm = ModulProtal.GetTargetForm(EnumFrm.frmAutoDB);
            frm.ShowDialog();
            frm.Dispose();
        }
        /// <summary>
        /// 账套管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucAccount_Click(object sender, EventArgs e)
        {
            // The account-set form is kept off the taskbar and has isFirsEnter cleared before it
            // opens modally.
            Evsatra.Common.UserDataCrl.Account.frmAccount frm = new Evsatra.Common.UserDataCrl.Account.frmAccount();
            frm.ShowInTaskbar = false;
            frm.isFirsEnter = false;
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// 零负库存清除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucClrSto_Click(object sender, EventArgs e)
        {
            // The same batch-query form is reused for clearing stock: its window text and title
            // label are set to the clearing caption, and flag is set to 0 before it is shown.
            Evsatra.Common.UserDataCrl.QueryBatch.frmQueryBatch frm = new Evsatra.Common.UserDataCrl.QueryBatch.frmQueryBatch();
            frm.Text = "清除零负库存";
            frm.lbTitle.Text = "清除零负库存";
            frm.flag = 0;
            frm.ShowDialog();
        }
        /// <summary>
        /// 获取电子监管系统安装地址
        /// </summary>
        /// <returns></returns>
        private String GetDrugFiles()
        {
            // Looks up a key under HKEY_LOCAL_MACHINE and returns the data of the first value
            // whose name is longer than 10 characters. It returns an empty string when no name
            // qualifies. If the key is absent, OpenSubKey returns null and the next call throws;
            // the catch logs that and also returns an empty string.
            try
            { //ej-technologies\install4j\installations
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"software\ej-technologies\install4j\installations");
                string[] str = key.GetValueNames();
                for (int i = 0; i < str.Length; i++)
                {
                    string temp = str[i];
                    if (temp.Length > 10)
                    {
                        return key.GetValue(temp).ToString();
                    }
                }
                return string.Empty;
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "读取注册表信息失败", error);
                return string.Empty;
            }
        }
        /// <summary>
        /// 监管码数据上报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucMonCode_Click(object sender, EventArgs e)
        {
            // Runs in five steps: upload the pending documents, move the upload timestamp forward,
            // find the external program, move the XML files into its input folder, and launch it.
            // The steps must stay in this order, because the worker has finished writing before
            // the folder scan starts.
            try
            {
                //1.检查目录
                if (!string.IsNullOrEmpty(Application.StartupPath + "\\MonCode"))
                {
                    dsMon = new DataSet();
                    // Fetches the documents that are still pending, using the previous value of
                    // MonCodeNowTime; the first table of the result must exist.
                    dsMon = bll.GetMonCodeFalse(Global.GetInstance().MonCodeNowTime);
                    if (dsMon.Tables[0].Rows.Count > 0)
                    {
                        int type = 1;
                        bgwMonUpload.RunWorkerAsync(type);
                        // showProcess blocks until bgwMonUpload completes, so every document in
                        // dsMon has been processed before the timestamp update and the file copy
                        // below.
                        showProcess();
                    }
                    //2.生成目录
                    Global.GetInstance().MonCodeNowTime = DateTime.Now;
                    // The time is written as the default DateTime text for the current culture,
                    // wrapped in single quotes so it becomes a SQL string literal.
                    commonService.UpdateFieldValue("jxc_s_dataparam", "ColumnValue", "'" + Global.GetInstance().MonCodeNowTime + "'", string.Format("ColumnName = 'MonCodeNowTime'"));
                    // Creates a per-day archive folder under MonCode. Month and day are not
                    // zero-padded, so the third month and fifth day produce a name ending in
                    // "3月5日".
                    string path = Application.StartupPath + "\\MonCode\\" + DateTime.Now.Year + "年" + DateTime.Now.Month + "月" + DateTime.Now.Day + "日";
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                    //3.检查类型
                    string str = string.Empty;
                    // The external program path is resolved in this order: the saved MCDPath, then
                    // the registry lookup, then a file picker. Any newly found path is stored in
                    // MCDPath, and Global.UpdateList is called after that.
                    if (!string.IsNullOrEmpty(Global.GetInstance().MCDPath))
                    {
                        str = Global.GetInstance().MCDPath;
                    }
                    else
                    {
                        str = GetDrugFiles();
                        if (string.IsNullOrEmpty(str))
                        {
                            if (string.IsNullOrEmpty(Global.GetInstance().MCDPath))
                            {
                                CommonUtil.ShowInformation("找不到电子监管码安装地址,请手动选择电子监管网安装路径！");
                                OpenFileDialog f = new OpenFileDialog();
                                // Multiselect is enabled, but only FileName, the first selected
                                // file, is used.
                                f.Multiselect = true;
                                f.Title = "请选择文件";
                                f.Filter = "exe文件|*.exe";
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    Global.GetInstance().MCDPath = f.FileName;
                                }
                                // Cancelling the picker leaves MCDPath empty and returns here,
                                // which skips the copy and the launch. The timestamp and archive
                                // folder were already updated before this point.
                                if (string.IsNullOrEmpty(Global.GetInstance().MCDPath))
                                {
                                    return;
                                }
                                Global.GetInstance().UpdateList();
                                str = Global.GetInstance().MCDPath;
                            }
                            else
                            {
                                str = Global.GetInstance().MCDPath;
                            }
                        }
                        else
                        {
                            DirectoryInfo theFolder = new DirectoryInfo(str);
                            FileInfo[] fileInfo = theFolder.GetFiles();
                            foreach (FileInfo NextFile in fileInfo)
                            {
                                // The registry gave a folder, so the first file in it whose name
                                // ends exactly in lower-case ".exe" and is longer than 7
                                // characters is appended. "run.exe" (7 characters) is skipped and
                                // "client.exe" (10 characters) is taken. If no file matches, str
                                // stays the folder path, and that folder path is what gets saved
                                // as MCDPath.
                                if (NextFile.Name.ToString().Substring(NextFile.Name.Length - 4).Equals(".exe")
                                    && NextFile.Name.Length > 7)
                                {
                                    str = str + "\\" + NextFile.Name;
                                    break;
                                }
                            }
                            Global.GetInstance().MCDPath = str;
                            Global.GetInstance().UpdateList();
                        }
                    }
                    //4.复制文件并删除
                    string path2 = str.Substring(0, 3);
                    path2 += "DRUGFILES\\INPUT";
                    DirectoryInfo di = new DirectoryInfo(Application.StartupPath + "\\MonCode");
                    FileInfo[] files = di.GetFiles();
                    // Each .xml file whose name ends in lower-case ".xml" is copied to the input
                    // folder without overwrite, then copied to the dated archive folder with
                    // overwrite, then deleted. A file leaves MonCode only after both copies
                    // succeed. An exception stops the loop and goes to the catch below, and the
                    // remaining files stay in MonCode.
                    foreach (FileInfo NextFile in files)
                    {
                        if (NextFile.Name.ToString().Substring(NextFile.Name.Length - 4).Equals(".xml"))
                        {
                            NextFile.CopyTo(path2 + "\\" + NextFile.Name);//复制到电子监管
                            NextFile.CopyTo(path + "\\" + NextFile.Name, true);
                            NextFile.Delete();

                        }
                    }
                    //5.启动应用程序
                    System.Diagnostics.Process.Start(str);
                }
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "监管码数据上报失败!", error);
            }

        }
        /// <summary>
        /// 直接导入监管码供商
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucMonCodeImport_Click(object sender, EventArgs e)
        {
            // Resolves the program path like the upload does, but from MCDPath or the registry
            // only, without a file picker. It then reads Corporations.xml from the OUTPUT folder
            // on the same drive root and saves the supplier codes. When no path is found or the
            // file does not exist, nothing happens and no message is shown.
            try
            {
                string str = string.Empty;
                if (!string.IsNullOrEmpty(Global.GetInstance().MCDPath))   //路径
                {
                    str = Global.GetInstance().MCDPath;
                }
                else
                {
                    str = GetDrugFiles();
                }
                if (!string.IsNullOrEmpty(str))
                {
                    string path2 = str.Substring(0, 3);
                    if (!string.IsNullOrEmpty(str))
                    {
                        path2 += "DRUGFILES\\OUTPUT";
                    }

                    // This local variable shadows the field of the same name, so the backup and
                    // restore path stored in the field is not changed.
                    string filename = path2 + "\\Corporations.xml";
                    if (File.Exists(filename))
                    {
                        //供应商id据集合
                        List<JXC_S_CorpMonCode> lstMonCode = new List<JXC_S_CorpMonCode>();
                        XmlDocument xmldoc = new XmlDocument();
                        // With XmlResolver set to null, Load does not fetch external DTDs or
                        // entities that the file refers to.
                        xmldoc.XmlResolver = null;
                        xmldoc.Load(filename);
                        // Every child of /Document/Event adds one entity to the list. Only nodes
                        // named "Corporation" fill CorpName and MonCodeID, from the CorpName and
                        // CorpID attributes. A Corporation node must carry both attributes,
                        // because reading a missing attribute throws and the catch below then ends
                        // the import.
                        XmlNode root = xmldoc.SelectSingleNode("/Document/Event");
                        if (root != null)
                        {
                            foreach (XmlNode xn in root.ChildNodes)
                            {
                                JXC_S_CorpMonCode entity = new JXC_S_CorpMonCode();
                                if (xn.Name == "Corporation")
                                {
                                    entity.CorpName = xn.Attributes["CorpName"].Value.ToString();
                                    entity.MonCodeID = xn.Attributes["CorpID"].Value.ToString();
                                }
                                lstMonCode.Add(entity);
                            }
                        }
                        //保存到表
                        if (AddMoncode(lstMonCode))
                        {
                            //如果有继续配置，否则提示导入成功
                            Evsatra.Frm.BaseInfoForm.Supplier.frmSupplierMatch matchPage = new Evsatra.Frm.BaseInfoForm.Supplier.frmSupplierMatch();
                            matchPage.OperType = 1;
                            if (matchPage.GetMonCanMatchSupplyCount() > 0)
                            {
                                matchPage.ShowDialog();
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
            catch (Exception error)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "监管码供商导入失败!", error);
            }
        }
        /// <summary>
        /// 指纹打卡
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucPunchCard_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing unless IsPunchCard is set. The window comes from WebServiceSet and
                // is shown modally only when it is not null.
                if (Global.GetInstance().IsPunchCard)
                {
                    frmMain host = new WebServiceSet().GetUcPunchCard();//Dll得到窗体对象
                    if (host != null)
                    {
                        host.ShowDialog();
                    }
                }
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "指纹打卡初始化失败！", error, true);
            }
        }
        /// <summary>
        /// 保存监管码供商
        /// </summary>
        /// <param name="lstMonCode"></param>
        /// <returns></returns>
        private bool AddMoncode(List<JXC_S_CorpMonCode> lstMonCode)
        {
            // Builds one INSERT per entity whose MonCodeID has no row in jxc_s_corpmoncode yet,
            // with Attribution set to an empty string. Null fields become empty strings, and
            // single quotes are doubled, so "O'Neil" is written as 'O''Neil'. The existence check
            // uses the same escaped ID.
            List<string> sql = new List<string>();
            foreach (JXC_S_CorpMonCode entity in lstMonCode)
            {
                StringBuilder builder = new StringBuilder();
                string monCodeID = (entity.MonCodeID ?? string.Empty).Replace("'", "''");
                string corpName = (entity.CorpName ?? string.Empty).Replace("'", "''");
                int rows = GetCountMonCode(" MonCodeID='" + monCodeID + "' ");
                if (rows <= 0)
                {
                    builder.Append("insert into jxc_s_corpmoncode(");
                    builder.Append("CorpName,MonCodeID,Attribution");
                    builder.Append(") values (");
                    builder.Append("'" + corpName + "','" + monCodeID + "','" + string.Empty + "' ");
                    builder.Append(")" + ";");
                    sql.Add(builder.ToString());
                }
            }
            // All the collected inserts run through ExecuteNonQueryTran in one transaction. The
            // list is empty when every ID already exists, and the method then returns whatever the
            // helper reports for an empty batch.
            return Base.DBUtility.DBHelper.ExecuteNonQueryTran(sql, null);
        }
        /// <summary>
        /// 获取符合条件数据的监管码数量
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <returns></returns>
        private int GetCountMonCode(string query)
        {
            // The caller's text is appended after " where " as it is. An empty or null condition
            // counts every row, and a null scalar result is returned as 0.
            StringBuilder builder = new StringBuilder();
            builder.Append("select count(1) from jxc_s_corpmoncode ");
            if (!string.IsNullOrEmpty(query))
            {
                builder.Append(" where " + query);
            }
            object obj = Base.DBUtility.DBHelper.ExecuteScalar(builder.ToString().Trim(), CommandType.Text, null, null);
            return (obj == null ? 0 : Convert.ToInt32(obj));
        }

        /// <summary>
        /// Does nothing unless IsUseMonCode is set. The first two characters of the trade number
        /// choose the document type, and ConvertToMainMonModel and ConvToMonCodeInfo then build the
        /// header and the code lines. The file is requested only when there is at least one line
        /// and the header is not null. After bll.BuildMonCodeFile succeeds, the document's
        /// IsBuildMCDFile field is set to true. A trade number shorter than two characters makes
        /// Substring throw, and the catch logs it.
        /// </summary>
        public void BuildMonCodeFile(string TrdNo)
        {
            try
            {
                if (Global.GetInstance().IsUseMonCode)
                {
                    //1.检查参数是否启用
                    MainMonCodeInfo mainMonCodeInfo = new MainMonCodeInfo();
                    List<MonCodeInfo> lstMonCodeInfo = new List<MonCodeInfo>();
                    if (TrdNo.Substring(0, 2).Equals("XS"))
                    {
                        JXC_Trd_SaleMain saleMain = new JXC_Trd_SaleMain();
                        saleMain = bll.GetSaleMainModel(TrdNo);
                    }
                    else if (TrdNo.Substring(0, 2).Equals("GJ"))
                    {
                        JXC_Trd_BuyMain buyMain = new JXC_Trd_BuyMain();
                        buyMain = bll.GetBuyMainModel(TrdNo);
                    }
                    else if (TrdNo.Substring(0, 2).Equals("TR"))
                    {
                        JXC_Trd_RtnInMain rtnMain = new JXC_Trd_RtnInMain();
                        rtnMain = bll.GetRtnInMainModel(TrdNo);
                    }
                    else if (TrdNo.Substring(0, 2).Equals("TC"))
                    {
                        JXC_Trd_RtnOutMain rtnOut = new JXC_Trd_RtnOutMain();
                        rtnOut = bll.GetRtnOutMainModel(TrdNo);
                    }
                    else if (TrdNo.Substring(0, 2).Equals("XH"))
                    {
                        JXC_Trd_LOMain loMain = new JXC_Trd_LOMain();
                        loMain = bll.GetLOMainModel(TrdNo);
                    }
                    else if (TrdNo.Substring(0, 2).Equals("CJ"))
                    {
                        JXC_Trd_LOMain loMain = new JXC_Trd_LOMain();
                        loMain = bll.GetLOMainModel(TrdNo);
                    }
                    mainMonCodeInfo = ConvertToMainMonModel(TrdNo);
                    lstMonCodeInfo = ConvToMonCodeInfo(TrdNo);
                    if (lstMonCodeInfo != null && lstMonCodeInfo.Count > 0)
                    {
                        //2.构建实体集合
                        if (mainMonCodeInfo != null)
                        {
                            if (!bll.BuildMonCodeFile(mainMonCodeInfo, lstMonCodeInfo))
                            {
                                //提示异常
                                CommonUtil.ShowInformation("监管码上报文件生成失败！");
                            }
                            else
                            {
                                //单据表字段 IsBuildMCDFile
                                if (TrdNo.Substring(0, 2).Equals("XS"))
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_SaleMain", "IsBuildMCDFile", "true", string.Format("SaleNo='{0}'", TrdNo));
                                }
                                else if (TrdNo.Substring(0, 2).Equals("GJ"))
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_BuyMain", "IsBuildMCDFile", "true", string.Format("InStkNo='{0}'", TrdNo));
                                }
                                else if (TrdNo.Substring(0, 2).Equals("TR"))
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_RtnInMain", "IsBuildMCDFile", "true", string.Format("RtnNo='{0}'", TrdNo));
                                }
                                else if (TrdNo.Substring(0, 2).Equals("TC"))
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_RtnOutMain", "IsBuildMCDFile", "true", string.Format("RtnNo='{0}'", TrdNo));
                                }
                                else if (TrdNo.Substring(0, 2).Equals("XH") || TrdNo.Substring(0, 2).Equals("CJ"))
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_LOMain", "IsBuildMCDFile", "true", string.Format("LoNo='{0}'", TrdNo));
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception error)
            {
                ErrorHandler.LogError("Evsatra.Frm.TradeManage", "监管码上报文件生成失败！", error, true);
            }
        }
        #region 监管上报转换
        /// <summary>
        /// 
        /// </summary>
        /// <param name="TrdNo"></param>
        /// <returns></returns>
        public MainMonCodeInfo ConvertToMainMonModel(string TrdNo)
        {
            MainMonCodeInfo mainMonModel = new MainMonCodeInfo();
            if (TrdNo.Substring(0, 2).Equals("XS"))
            {
                JXC_Trd_SaleMain saleMain = new JXC_Trd_SaleMain();
                saleMain = bll.GetSaleMainModel(TrdNo);
                mainMonModel.EventID = "StockOut";                              //<!--事件类型
                mainMonModel.Name = "321";                                      //<!-- 零售
                mainMonModel.CorpOrderID = DataTypeConvert.datetime_to_timestring(saleMain.OperTime);     //<!-- 企业单号-【零售出库】时，与【出库单号】相同
                if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
                {
                    mainMonModel.Actor = Global.GetInstance().Actor;
                }
                else
                {
                    mainMonModel.Actor = saleMain.OperName;
                }
                mainMonModel.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow()); //<!-- 操作时间

            }
            else if (TrdNo.Substring(0, 2).Equals("GJ"))
            {
                JXC_Trd_BuyMain buyMain = new JXC_Trd_BuyMain();
                buyMain = bll.GetBuyMainModel(TrdNo);
                mainMonModel.EventID = "StockIn";                               //<!-- 事件类型
                mainMonModel.Name = "102";                                     //<!-- 采购入库
                mainMonModel.CorpOrderID = DataTypeConvert.datetime_to_timestring(buyMain.GoodArrTime);     //<!-- 企业单号- 【采购入库】时，与【入库单号】相同
                if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
                {
                    mainMonModel.Actor = Global.GetInstance().Actor;
                }
                else
                {
                    mainMonModel.Actor = buyMain.MakerName;
                }
                mainMonModel.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow()); //<!-- 操作时间
                // FromCorpID for a purchase comes from the supplier's CorpMonCode, so a supplier
                // that has not been matched yet blocks the upload for that document.
                JXC_B_Seller seller = bll.GetCorpModel(buyMain.SupplierID);
                if (seller == null || string.IsNullOrEmpty(seller.CorpMonCode))
                {
                    return null;
                }
                mainMonModel.FromCorpID = seller.CorpMonCode;                   //监管码企业ID
            }
            else if (TrdNo.Substring(0, 2).Equals("TR"))
            {
                JXC_Trd_RtnInMain rtnMain = new JXC_Trd_RtnInMain();
                rtnMain = bll.GetRtnInMainModel(TrdNo);
                mainMonModel.EventID = "StockIn";                               //<!-- 事件类型
                mainMonModel.Name = "103";                                      //<!-- 入库退货
                mainMonModel.OutBillNo = "";
                // ReturnType is copied as text, and only a value of 6 sets ReturnCase to "1";
                // every other value leaves it empty.
                mainMonModel.ReturnType = rtnMain.ReturnType.ToString();
                if (rtnMain.ReturnType == 6)
                {
                    mainMonModel.ReturnCase = "1";
                }
                else
                {
                    mainMonModel.ReturnCase = "";
                }
                mainMonModel.CorpOrderID = DataTypeConvert.datetime_to_timestring(rtnMain.RtnTime);     //<!-- 企业单号- 【采购入库】时，与【入库单号】相同
                if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
                {
                    mainMonModel.Actor = Global.GetInstance().Actor;
                }
                else
                {
                    mainMonModel.Actor = rtnMain.MakerName;
                }
                mainMonModel.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
                mainMonModel.FromCorpID = "";
            }
            else if (TrdNo.Substring(0, 2).Equals("TC"))
            {
                JXC_Trd_RtnOutMain rtnOutMain = new JXC_Trd_RtnOutMain();
                rtnOutMain = bll.GetRtnOutMainModel(TrdNo);
                mainMonModel.EventID = "StockOut";                               //<!--事件类型
                mainMonModel.Name = "202";                                       //<!-- 批发退货
                mainMonModel.InCorpOrderID = "";
                mainMonModel.ReturnType = rtnOutMain.ReturnType.ToString();
                if (rtnOutMain.ReturnType == 6)
                {
                    mainMonModel.ReturnCase = "1";
                }
                else
                {
                    mainMonModel.ReturnCase = "";
                }
                mainMonModel.CorpOrderID = DataTypeConvert.datetime_to_timestring(rtnOutMain.RtnTime);     //<!-- 企业单号-【零售出库】时，与【出库单号】相同
                if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
                {
                    mainMonModel.Actor = Global.GetInstance().Actor;
                }
                else
                {
                    mainMonModel.Actor = rtnOutMain.MakerName;
                }
                mainMonModel.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow()); //<!-- 操作时间
                // For a return-out document the supplier's code goes into ToCorpID instead of
                // FromCorpID, and the same null rule applies.
                JXC_B_Seller seller = bll.GetCorpModel(rtnOutMain.SupplierID);
                if (seller == null || string.IsNullOrEmpty(seller.CorpMonCode))
                {
                    return null;
                }
                mainMonModel.ToCorpID = seller.CorpMonCode;                   //监管码企业ID
            }
            else if (TrdNo.Substring(0, 2).Equals("XH"))
            {
                JXC_Trd_LOMain loMain = new JXC_Trd_LOMain();
                loMain = bll.GetLOMainModel(TrdNo);
                mainMonModel.EventID = "StockOut";                                     //销毁转 StockOut
                mainMonModel.Name = "205";                                            //<!-- 药品销毁 206 药品拆零
                mainMonModel.InCorpOrderID = "";
                mainMonModel.ReturnType = "";
                mainMonModel.ReturnCase = "";
                // The destroy reason is copied into DestoryType, and a reason of 4 sets ReturnCase
                // to "1". The executor and supervisor names and their ID numbers are copied from
                // the LO header.
                mainMonModel.DestoryType = loMain.DestroyReason.ToString();
                if (loMain.DestroyReason == 4)
                {
                    mainMonModel.ReturnCase = "1";
                }
                mainMonModel.DestructionExecutor = loMain.DestroyExecutor;
                mainMonModel.DestrExecutorCID = loMain.DestroyExecutorNum;
                mainMonModel.DestructionSupervisor = loMain.DestroySupervisor;
                mainMonModel.DestrSupervisorCID = loMain.DestroySupervisorNum;
                mainMonModel.CorpOrderID = DataTypeConvert.datetime_to_timestring(loMain.EnterTime);     //<!-- 企业单号-【销毁出库】时，与【出库单号】相同
                if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
                {
                    mainMonModel.Actor = Global.GetInstance().Actor;
                }
                else
                {
                    mainMonModel.Actor = loMain.MakerName;
                }
                mainMonModel.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow()); //<!-- 操作时间
            }
            else if (TrdNo.Substring(0, 2).Equals("CJ"))
            {
                JXC_Trd_LOMain loMain = new JXC_Trd_LOMain();
                loMain = bll.GetLOMainModel(TrdNo);
                mainMonModel.EventID = "StockOut";                                     //销毁转 StockOut
                mainMonModel.Name = "206";                                            //<!-- 药品销毁 206 药品拆零
                mainMonModel.CorpOrderID = DataTypeConvert.datetime_to_timestring(loMain.EnterTime);     //<!-- 企业单号-【销毁出库】时，与【出库单号】相同
                if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
                {
                    mainMonModel.Actor = Global.GetInstance().Actor;
                }
                else
                {
                    mainMonModel.Actor = loMain.MakerName;
                }
                mainMonModel.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow()); //<!-- 操作时间
            }


            return mainMonModel;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="TrdNo"></param>
        /// <returns></returns>
        public List<MonCodeInfo> ConvToMonCodeInfo(string TrdNo)
        {
            List<MonCodeInfo> lstMon = new List<MonCodeInfo>();
            if (TrdNo.Substring(0, 2).Equals("XH"))
            {
                JXC_Trd_LOMain loMain = new JXC_Trd_LOMain();
                List<JXC_Trd_LOList> loLishList = new List<JXC_Trd_LOList>();
                string strcnd = " LoNo = '" + TrdNo + "'";
                loLishList = bll.GetLOList(strcnd, "");
                loMain = bll.GetLOMainModel(TrdNo);
                foreach (JXC_Trd_LOList loList in loLishList)
                {
                    if (loList.LoType == 0)
                    {
                        lstMon.Add(new MonCodeInfo()
                        {
                            Code = loList.MonCode,
                            CorpOrderID = "",
                            CorpProductID = "",
                            CorpBatchNo = loList.BatchNo,
                            ProduceDate = loList.MftDate.ToString(),
                            Actor = loMain.MakerID != null ? loMain.MakerID.ToString() : "",
                            ActDate = loMain.AdjSubmitTime.ToString()//操作时间
                        });
                    }
                }

                return lstMon;
            }
            else
            { //1出库监管码
                // All other prefixes read JXC_Trd_MonCode rows by TrdNo and skip rows whose
                // MonCode is empty. The method returns null when the query finds no rows, and
                // BuildMonCodeFile treats null the same as an empty list.
                string strwhere = string.Format(" {0}='{1}' ", "TrdNo", TrdNo);
                List<JXC_Trd_MonCode> monInfo = bll.GetMonCodeList(strwhere, "");
                if (monInfo != null && monInfo.Count > 0)
                {
                    foreach (JXC_Trd_MonCode d in monInfo)
                    {
                        if (!string.IsNullOrEmpty(d.MonCode))
                        {
                            Evsatra.Busi.Entity.MonCodeInfo mon = new Evsatra.Busi.Entity.MonCodeInfo();
                            // XS and TR reload their document header for every code row to fill
                            // the customer ID and ID type. GJ and TC set the code and an empty
                            // UpperCorpOrderID, and CJ sets only the code. A prefix that matches
                            // none of these branches still adds an entry with no fields set.
                            if (TrdNo.Substring(0, 2).Equals("XS"))
                            {
                                JXC_Trd_SaleMain saleMain = new JXC_Trd_SaleMain();
                                saleMain = bll.GetSaleMainModel(TrdNo);
                                mon.Code = d.MonCode;
                                mon.CustomerID = saleMain.ClientCard;
                                mon.CustomerIDType = saleMain.IDType.ToString(); //ID类型
                            }
                            else if (TrdNo.Substring(0, 2).Equals("GJ") || TrdNo.Substring(0, 2).Equals("TC"))
                            {
                                mon.Code = d.MonCode;
                                mon.UpperCorpOrderID = "";
                            }
                            else if (TrdNo.Substring(0, 2).Equals("TR"))
                            {
                                JXC_Trd_RtnInMain rtnMain = new JXC_Trd_RtnInMain();
                                rtnMain = bll.GetRtnInMainModel(TrdNo);
                                mon.Code = d.MonCode;
                                mon.UpperCorpOrderID = "";
                                mon.CustomerID = rtnMain.IDNum;
                                mon.CustomerIDType = rtnMain.IDType.ToString(); //ID类型
                            }
                            else if (TrdNo.Substring(0, 2).Equals("CJ"))
                            {
                                mon.Code = d.MonCode;
                            }
                            lstMon.Add(mon);
                        }
                    }
                    return lstMon;
                }
                else
                {
                    return null;
                }
            }
        }

        #endregion

        /// <summary>
        /// 节点管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucNode_Click(object sender, EventArgs e)
        {
            // Opens the data-node form modally without a taskbar entry and disposes it after it
            // closes.
            Evsatra.Frm.SysManage.DaNode.frmDataNode frm = new Evsatra.Frm.SysManage.DaNode.frmDataNode();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            frm.Dispose();
        }

        #endregion

        #region 窗体设计器生成的代码
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Each BackgroundWorker is connected to exactly one DoWork and RunWorkerCompleted pair in
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwBackup;
        private System.ComponentModel.BackgroundWorker bgwRestore;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucFBBackUp;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucFBRestore;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucFBDBBackSet;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucInital;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucAccount;
        private System.Windows.Forms.Panel pnlBtns;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucClrSto;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucMonCode;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucMonCodeImport;
        private System.ComponentModel.BackgroundWorker bgwMonUpload;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucPunchCard;
        private Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucNode;
        /// <summary>
        /// This container is created in InitializeComponent, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container only during an explicit dispose, then lets
        /// the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the ten buttons in a grid of four columns spaced 244 pixels apart,
        /// with rows at 1, 128 and 250. The Tag of each button serves as its caption, its
        /// permission key and the prefix of its image files. The panel starts hidden so that
        /// frmSystemManage_Load can centre it before showing it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSystemManage));
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.bgwBackup = new System.ComponentModel.BackgroundWorker();
            this.bgwRestore = new System.ComponentModel.BackgroundWorker();
            this.ucFBBackUp = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucFBRestore = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucFBDBBackSet = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucInital = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucAccount = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.pnlBtns = new System.Windows.Forms.Panel();
            this.ucNode = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucPunchCard = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucMonCodeImport = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucMonCode = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.ucClrSto = new Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn();
            this.bgwMonUpload = new System.ComponentModel.BackgroundWorker();
            this.pnlBtns.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // bgwBackup
            // 
            this.bgwBackup.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwBackup_DoWork);
            this.bgwBackup.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwBackup_RunWorkerCompleted);
            // 
            // bgwRestore
            // 
            this.bgwRestore.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwRestore_DoWork);
            this.bgwRestore.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwRestore_RunWorkerCompleted);
            // 
            // ucFBBackUp
            // 
            this.ucFBBackUp.BackColor = System.Drawing.Color.Transparent;
            this.ucFBBackUp.DisabledImage = null;
            this.ucFBBackUp.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucFBBackUp.Location = new System.Drawing.Point(1, 1);
            this.ucFBBackUp.Margin = new System.Windows.Forms.Padding(1);
            this.ucFBBackUp.MouseEnterImage = null;
            this.ucFBBackUp.MouseLeaveImage = null;
            this.ucFBBackUp.Name = "ucFBBackUp";
            this.ucFBBackUp.Size = new System.Drawing.Size(222, 102);
            this.ucFBBackUp.TabIndex = 7;
            this.ucFBBackUp.Tag = "数据备份";
            this.ucFBBackUp.Click += new System.EventHandler(this.ucFBBackUp_Click);
            // 
            // ucFBRestore
            // 
            this.ucFBRestore.BackColor = System.Drawing.Color.Transparent;
            this.ucFBRestore.DisabledImage = null;
            this.ucFBRestore.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucFBRestore.Location = new System.Drawing.Point(245, 1);
            this.ucFBRestore.Margin = new System.Windows.Forms.Padding(1);
            this.ucFBRestore.MouseEnterImage = null;
            this.ucFBRestore.MouseLeaveImage = null;
            this.ucFBRestore.Name = "ucFBRestore";
            this.ucFBRestore.Size = new System.Drawing.Size(222, 102);
            this.ucFBRestore.TabIndex = 8;
            this.ucFBRestore.Tag = "数据还原";
            this.ucFBRestore.Click += new System.EventHandler(this.ucFBRestore_Click);
            // 
            // ucFBDBBackSet
            // 
            this.ucFBDBBackSet.BackColor = System.Drawing.Color.Transparent;
            this.ucFBDBBackSet.DisabledImage = null;
            this.ucFBDBBackSet.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucFBDBBackSet.Location = new System.Drawing.Point(489, 1);
            this.ucFBDBBackSet.Margin = new System.Windows.Forms.Padding(1);
            this.ucFBDBBackSet.MouseEnterImage = null;
            this.ucFBDBBackSet.MouseLeaveImage = null;
            this.ucFBDBBackSet.Name = "ucFBDBBackSet";
            this.ucFBDBBackSet.Size = new System.Drawing.Size(222, 102);
            this.ucFBDBBackSet.TabIndex = 9;
            this.ucFBDBBackSet.Tag = "数据自动备份配置";
            this.ucFBDBBackSet.Click += new System.EventHandler(this.ucFBDBBackSet_Click);
            // 
            // ucInital
            // 
            this.ucInital.BackColor = System.Drawing.Color.Transparent;
            this.ucInital.DisabledImage = null;
            this.ucInital.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucInital.Location = new System.Drawing.Point(733, 1);
            this.ucInital.Margin = new System.Windows.Forms.Padding(1);
            this.ucInital.MouseEnterImage = null;
            this.ucInital.MouseLeaveImage = null;
            this.ucInital.Name = "ucInital";
            this.ucInital.Size = new System.Drawing.Size(222, 102);
            this.ucInital.TabIndex = 10;
            this.ucInital.Tag = "商品初始化";
            this.ucInital.Click += new System.EventHandler(this.ucInital_Click);
            // 
            // ucAccount
            // 
            this.ucAccount.BackColor = System.Drawing.Color.Transparent;
            this.ucAccount.DisabledImage = null;
            this.ucAccount.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucAccount.Location = new System.Drawing.Point(1, 128);
            this.ucAccount.Margin = new System.Windows.Forms.Padding(1);
            this.ucAccount.MouseEnterImage = null;
            this.ucAccount.MouseLeaveImage = null;
            this.ucAccount.Name = "ucAccount";
            this.ucAccount.Size = new System.Drawing.Size(222, 102);
            this.ucAccount.TabIndex = 10;
            this.ucAccount.Tag = "帐套管理";
            this.ucAccount.Click += new System.EventHandler(this.ucAccount_Click);
            // 
            // pnlBtns
            // 
            this.pnlBtns.BackColor = System.Drawing.Color.Transparent;
            this.pnlBtns.Controls.Add(this.ucNode);
            this.pnlBtns.Controls.Add(this.ucPunchCard);
            this.pnlBtns.Controls.Add(this.ucMonCodeImport);
            this.pnlBtns.Controls.Add(this.ucMonCode);
            this.pnlBtns.Controls.Add(this.ucClrSto);
            this.pnlBtns.Controls.Add(this.ucAccount);
            this.pnlBtns.Controls.Add(this.ucInital);
            this.pnlBtns.Controls.Add(this.ucFBDBBackSet);
            this.pnlBtns.Controls.Add(this.ucFBRestore);
            this.pnlBtns.Controls.Add(this.ucFBBackUp);
            this.pnlBtns.Location = new System.Drawing.Point(38, 70);
            this.pnlBtns.Name = "pnlBtns";
            this.pnlBtns.Size = new System.Drawing.Size(958, 363);
            this.pnlBtns.TabIndex = 0;
            this.pnlBtns.Visible = false;
            // 
            // ucNode
            // 
            this.ucNode.BackColor = System.Drawing.Color.Transparent;
            this.ucNode.DisabledImage = null;
            this.ucNode.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucNode.Location = new System.Drawing.Point(245, 250);
            this.ucNode.Margin = new System.Windows.Forms.Padding(1);
            this.ucNode.MouseEnterImage = null;
            this.ucNode.MouseLeaveImage = null;
            this.ucNode.Name = "ucNode";
            this.ucNode.Size = new System.Drawing.Size(222, 102);
            this.ucNode.TabIndex = 15;
            this.ucNode.Tag = "数据年结";
            this.ucNode.Click += new System.EventHandler(this.ucNode_Click);
            // 
            // ucPunchCard
            // 
            this.ucPunchCard.BackColor = System.Drawing.Color.Transparent;
            this.ucPunchCard.DisabledImage = null;
            this.ucPunchCard.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucPunchCard.Location = new System.Drawing.Point(1, 250);
            this.ucPunchCard.Margin = new System.Windows.Forms.Padding(1);
            this.ucPunchCard.MouseEnterImage = null;
            this.ucPunchCard.MouseLeaveImage = null;
            this.ucPunchCard.Name = "ucPunchCard";
            this.ucPunchCard.Size = new System.Drawing.Size(222, 102);
            this.ucPunchCard.TabIndex = 14;
            this.ucPunchCard.Tag = "指纹打卡";
            this.ucPunchCard.Click += new System.EventHandler(this.ucPunchCard_Click);
            // 
            // ucMonCodeImport
            // 
            this.ucMonCodeImport.BackColor = System.Drawing.Color.Transparent;
            this.ucMonCodeImport.DisabledImage = null;
            this.ucMonCodeImport.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucMonCodeImport.Location = new System.Drawing.Point(733, 128);
            this.ucMonCodeImport.Margin = new System.Windows.Forms.Padding(1);
            this.ucMonCodeImport.MouseEnterImage = null;
            this.ucMonCodeImport.MouseLeaveImage = null;
            this.ucMonCodeImport.Name = "ucMonCodeImport";
            this.ucMonCodeImport.Size = new System.Drawing.Size(222, 102);
            this.ucMonCodeImport.TabIndex = 12;
            this.ucMonCodeImport.Tag = "监管码供商导入";
            this.ucMonCodeImport.Click += new System.EventHandler(this.ucMonCodeImport_Click);
            // 
            // ucMonCode
            // 
            this.ucMonCode.BackColor = System.Drawing.Color.Transparent;
            this.ucMonCode.DisabledImage = null;
            this.ucMonCode.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucMonCode.Location = new System.Drawing.Point(489, 128);
            this.ucMonCode.Margin = new System.Windows.Forms.Padding(1);
            this.ucMonCode.MouseEnterImage = null;
            this.ucMonCode.MouseLeaveImage = null;
            this.ucMonCode.Name = "ucMonCode";
            this.ucMonCode.Size = new System.Drawing.Size(222, 102);
            this.ucMonCode.TabIndex = 11;
            this.ucMonCode.Tag = "监管码数据上报";
            this.ucMonCode.Click += new System.EventHandler(this.ucMonCode_Click);
            // 
            // ucClrSto
            // 
            this.ucClrSto.BackColor = System.Drawing.Color.Transparent;
            this.ucClrSto.DisabledImage = null;
            this.ucClrSto.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ucClrSto.Location = new System.Drawing.Point(245, 128);
            this.ucClrSto.Margin = new System.Windows.Forms.Padding(1);
            this.ucClrSto.MouseEnterImage = null;
            this.ucClrSto.MouseLeaveImage = null;
            this.ucClrSto.Name = "ucClrSto";
            this.ucClrSto.Size = new System.Drawing.Size(222, 102);
            this.ucClrSto.TabIndex = 10;
            this.ucClrSto.Tag = "清除零负库存";
            this.ucClrSto.Click += new System.EventHandler(this.ucClrSto_Click);
            // 
            // bgwMonUpload
            // 
            this.bgwMonUpload.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwMonUpload_DoWork);
            this.bgwMonUpload.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwMonUpload_RunWorkerCompleted);
            // 
            // frmSystemManage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 485);
            this.Controls.Add(this.pnlBtns);
            this.Name = "frmSystemManage";
            this.Text = "系统管理";
            this.Load += new System.EventHandler(this.frmSystemManage_Load);
            this.pnlBtns.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
