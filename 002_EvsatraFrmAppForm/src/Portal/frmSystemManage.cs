/*
 * Runs the system-management portal. On load it makes sure a Backup folder exists under the
 * startup path, centres the button panel in its parent, gives every button three images keyed by
 * its Tag, and, for non-system users, enables each button by permission. Backup, restore and
 * MonCode upload each run on a BackgroundWorker while showProcess blocks on a modal progress
 * dialog, and each RunWorkerCompleted handler closes that dialog by setting its DialogResult. A
 * click handler must set the shared filename or dsMon before calling RunWorkerAsync, because the
 * worker reads that field. MonCode upload builds one file per pending trade, flags the trade,
 * copies the xml files into the external program's DRUGFILES\INPUT folder and launches it.
 * Supplier import reads Corporations.xml from DRUGFILES\OUTPUT and inserts corporation codes not
 * yet stored.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using Evsatra.Base.Utility;
using System.Collections.Generic;
using Evsatra.Common.UserDataCrl.Account;
using Evsatra.Frm.SysManage;
using Evsatra.Frm.SysManage.DaNode;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.CommonFrm;
using Microsoft.Win32;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;
using System.Text;
using Evsatra.Busi.Entity;
using System.Data.SqlClient;
using Evsatra.Frm.BaseInfoForm.Supplier;
using com.his.dll.AppFingerPrint;
using System.Xml;

namespace Evsatra.Frm.AppForm.Portal
{
    /// <summary>
    /// 系统管理窗口
    /// </summary>
    public partial class frmSystemManage : Evsatra.Base.UserCrl.BaseForm.frmManage
    {
        /// <summary>
        /// Pending trades loaded by ucMonCode_Click. The upload worker reads column 0 of table 0 as
        /// trade numbers, and the completion handler checks the same table's row count.
        /// </summary>
        DataSet dsMon = new DataSet();
        GifProcess gifProcess = new GifProcess();
        /// <summary>
        /// Set by the backup or restore click handler before its worker starts. The worker reads it
        /// from the background thread, so it must not change while a worker runs.
        /// </summary>
        string filename = "";//还原、备份文件路径
        /// <summary>
        /// Used to write single field values back to the database and to read the server's current
        /// time for ActDate.
        /// </summary>
        CommonService commonService = new CommonService();
        /// <summary>
        /// Service for MonCode queries, trade header lookups and writing the MonCode file itself.
        /// </summary>
        SystemService bll = new SystemService();
        public frmSystemManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ShowDialog blocks until a RunWorkerCompleted handler sets gifProcess.DialogResult, so
        /// the worker must already be started before this is called. DoEvents only runs after the
        /// dialog has closed.
        /// </summary>
        private void showProcess()
        {
            this.gifProcess.ShowDialog();
            Application.DoEvents();
        }

        /// <summary>
        /// Creates the Backup folder first, because the backup and restore dialogs open there as
        /// their initial directory.
        /// </summary>
        private void frmSystemManage_Load(object sender, EventArgs e)
        {
            LoadingPictures();

            //备份路径必须存在
            string path = Application.StartupPath + "\\" + "Backup";
            // CreateDirectory is only reached when the folder is missing, so repeated loads leave
            // an existing folder as it is.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }

            //整个面板相对居中显示
            pnlBtns.Left = (this.Parent.Width - pnlBtns.Width) / 2;
            // The panel is hidden in the designer and shown only after it has been centred.
            // Example: with a parent width of 1100 and a panel width of 958, Left = (1100 - 958) /
            // 2 = 71. The form needs a Parent at load time for this line to work.
            pnlBtns.Visible = true;

            // The account button is shown only when the global IsUseBooks setting is on. Its
            // enabled state is still set below by permission.
            ucAccount.Visible = Global.GetInstance().IsUseBooks;
            //按钮权限控制
            if (!Global.GetInstance().UserInfo.IsSys)
            {
                // System users skip this block, so every button stays enabled for them. Other
                // users get a permission list, which stays empty when UserInfo or its ID is null.
                PortalHandler handler = new PortalHandler();
                List<string> lstPermiss = new List<string>();
                if (Global.GetInstance().UserInfo != null && Global.GetInstance().UserInfo.ID != null)
                {
                    // The user ID is converted with Convert.ToInt32, so an ID that is not numeric
                    // throws here and stops the rest of Load.
                    lstPermiss = handler.GetUserPermiss(Convert.ToInt32(Global.GetInstance().UserInfo.ID));
                }

                // Each button's Tag is the key ControlEnable looks for in the permission list, so
                // renaming a Tag changes both the permission it matches and the image files
                // LoadingPictures loads.
                ucFBBackUp.Enabled = handler.ControlEnable(ucFBBackUp.Tag, lstPermiss);
                ucFBDBBackSet.Enabled = handler.ControlEnable(ucFBDBBackSet.Tag, lstPermiss);
                ucFBRestore.Enabled = handler.ControlEnable(ucFBRestore.Tag, lstPermiss);
                ucInital.Enabled = handler.ControlEnable(ucInital.Tag, lstPermiss);
                ucAccount.Enabled = handler.ControlEnable(ucAccount.Tag, lstPermiss);
                ucClrSto.Enabled = handler.ControlEnable(ucClrSto.Tag, lstPermiss);
                ucMonCode.Enabled = handler.ControlEnable(ucMonCode.Tag, lstPermiss);
                ucMonCodeImport.Enabled = handler.ControlEnable(ucMonCodeImport.Tag, lstPermiss);
                ucPunchCard.Enabled = handler.ControlEnable(ucPunchCard.Tag, lstPermiss);
                ucNode.Enabled = handler.ControlEnable(ucNode.Tag, lstPermiss);
            }
        }

        /// <summary>
        /// 加载按钮图片
        /// </summary>
        private void LoadingPictures()
        {
            // Visits every UCFuncBtn on pnlBtns and skips any other control type.
            for (int i = 0; i < this.pnlBtns.Controls.Count; i++)
            {
                Control control = pnlBtns.Controls[i];
                if (control is Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn)
                {
                    Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn ucFBtn = control as Evsatra.Base.UserCrl.CommonCrl.UCFuncBtn;
                    // File names are PicPath + Tag + a two-digit suffix. Example: Tag "数据备份" gives
                    // "数据备份01.png" for the normal image, "数据备份02.png" for mouse-over and
                    // "数据备份03.png" for disabled. Image.FromFile throws if a file is missing, which
                    // stops Load.
                    ucFBtn.MouseLeaveImage = System.Drawing.Image.FromFile(Global.PicPath + ucFBtn.Tag + "01.png");
                    ucFBtn.MouseEnterImage = System.Drawing.Image.FromFile(Global.PicPath + ucFBtn.Tag + "02.png");
                    ucFBtn.DisabledImage = System.Drawing.Image.FromFile(Global.PicPath + ucFBtn.Tag + "03.png");
                }
            }
        }

        /// <summary>
        /// 还原数据库
        /// </summary>
        private void bgwRestore_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The file type is the text after the last dot. Example: "D:\Backup\a.b.rar"
                // splits into three parts and gives "rar". A name with no dot gives the whole
                // path, which then goes to the non-rar branch.
                string[] filesplit = filename.Split('.');
                string fileTyle = "";
                if (filesplit.Length >= 1)
                {
                    fileTyle = filesplit[filesplit.Length - 1];
                }
                // The comparison is case-sensitive, so only a lower-case "rar" extension uses
                // RestoreTables. Every other file, including the .bak files offered by the dialog,
                // goes through Restore.
                if (fileTyle == "rar")
                {
                    // Host and database name come from the DbConst singleton, so the restore
                    // targets the database this session is connected to.
                    if (!DataBaseControl.RestoreTables(filename, DbConst.GetInstance().HostName, DbConst.GetInstance().DbName))
                    {
                        CommonUtil.ShowWarning("还原数据库失败！");
                    }
                    else
                    {
                        CommonUtil.ShowInformation("还原数据库成功，需要重新登陆系统！");
                        // Sets the global close flag and returns true. Only this result makes
                        // bgwRestore_RunWorkerCompleted restart the application.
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
                // Errors are reported and logged here instead of being rethrown, so e.Error in the
                // completion handler stays null and e.Result stays unset after a failure.
                CommonUtil.ShowWarning("还原数据库失败！");
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "btnRestore_Click", ex);
            }
        }

        /// <summary>
        /// Closes the progress dialog in every case. e.Result is null unless the restore succeeded,
        /// and the is bool test keeps that null from being cast.
        /// </summary>
        private void bgwRestore_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            gifProcess.DialogResult = DialogResult.OK;
            if (e.Error == null && e.Result is bool && (bool)e.Result)
            {
                // Restarting makes the user log in again against the restored database.
                System.Windows.Forms.Application.Restart();
            }
        }

        /// <summary>
        /// 备份数据库
        /// </summary>
        private void bgwBackup_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Backup also receives the current account name, besides the host and database
                // name that restore uses.
                if (!DataBaseControl.Backup(filename, DbConst.GetInstance().HostName, DbConst.GetInstance().DbName, DbConst.GetInstance().CurrentAccName))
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
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "btnRestore_Click", ex);
            }
        }

        /// <summary>
        /// Backup needs no restart, so completion only closes the progress dialog.
        /// </summary>
        private void bgwBackup_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            gifProcess.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 生成监管码上报文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwMonUpload_DoWork(object sender, DoWorkEventArgs e)
        {
            // Each row's first column is passed on as a trade number. BuildMonCodeFile catches and
            // logs its own exceptions, so one failing trade does not stop the rest.
            foreach (DataRow item in dsMon.Tables[0].Rows)
            {
                BuildMonCodeFile(item[0].ToString());
            }
        }

        private void bgwMonUpload_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The worker is only started when there are rows, so the dialog is only open, and only
            // closed here, in that case.
            if (dsMon.Tables[0].Rows.Count>0)
            {
                gifProcess.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// 备份数据库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucFBBackUp_Click(object sender, EventArgs e)
        {
            // The dialog opens in the Backup folder created on load and uses .bak as the default
            // extension when the user types a name without one.
            try
            {
                string path = Application.StartupPath + "\\" + "Backup";
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.InitialDirectory = path;
                sfd.Title = "备份文件";
                sfd.DefaultExt = "bak";
                sfd.Filter = "备份文件(*.bak)|*.bak|所有文件(*.*)|*.*";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // filename must be set before RunWorkerAsync, because bgwBackup_DoWork reads
                    // the field as soon as it starts.
                    filename = sfd.FileName;
                    int index = 1;
                    bgwBackup.RunWorkerAsync(index);
                    // Blocks here until the backup finishes and the completion handler closes the
                    // dialog.
                    showProcess();
                }
            }
            catch (Exception ex)
            {
                CommonUtil.ShowWarning("备份数据库失败！");
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "btnBackUp_Click", ex);
            }
        }

        /// <summary>
        /// 还原
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucFBRestore_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog opfd = new OpenFileDialog();
                opfd.InitialDirectory = Application.StartupPath + "\\" + "Backup";
                opfd.Title = "还原";
                opfd.Filter = "还原文件(*.bak)|*.bak|所有文件(*.*)|*.*";
                if (opfd.ShowDialog() == DialogResult.OK)
                {
                    // If the user declines, filename is left as it was and no worker starts.
                    if (CommonUtil.ShowQuestion("数据还原将清除目前使用的数据库，还原为备份的数据，建议恢复前手动再备份一次！"))
                    {
                        filename = opfd.FileName;
                        int index = 1;
                        // Restore starts only after the user confirms, because it replaces the
                        // current database with the chosen backup.
                        bgwRestore.RunWorkerAsync(index);
                        showProcess();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonUtil.ShowWarning("还原数据库失败！");
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "btnRestore_Click", ex);
            }
        }

        /// <summary>
        /// 自动备份配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucFBDBBackSet_Click(object sender, EventArgs e)
        {
            // The auto-backup settings dialog is modal and is disposed when it closes.
            using (Evsatra.Common.UserDataCrl.DBBackConfig.frmDBBackConfig fm = new Evsatra.Common.UserDataCrl.DBBackConfig.frmDBBackConfig())
            {
                fm.ShowDialog();
            }
        }

        /// <summary>
        /// 商品初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucInital_Click(object sender, EventArgs e)
        {
            // ModulProtal builds the target form from the enum value. The using block disposes it
            // after the modal dialog returns.
            using (Form fm = ModulProtal.GetTargetForm(EnumFrm.BatchDrgInitial))
            {
                fm.ShowDialog();
            }
        }

        /// <summary>
        /// 帐套管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucAccount_Click(object sender, EventArgs e)
        {
            // isFirsEnter is set to false before the account form is shown from this portal.
            using (frmAccount frm = new frmAccount())
            {
                frm.ShowInTaskbar = false;
                frm.isFirsEnter = false;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 清除零负库存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ucClrSto_Click(object sender, EventArgs e)
        {
            // The same query form is used here with its caption, title label and flag set before
            // it is shown modally.
            Evsatra.Common.UserDataCrl.QueryBatch.frmQueryBatch frm = new Evsatra.Common.UserDataCrl.QueryBatch.frmQueryBatch();
            frm.Text = "清除零负库存";
            frm.lbTitle.Text = "清除零负库存";
            frm.flag = 0;
            frm.ShowDialog();
        }

        #region 武汉监管码操作的方法
        /// <summary>
        /// Reads the LocalMachine registry key and returns the data of the first value whose name
        /// is longer than 10 characters. It returns an empty string when no name qualifies. Any
        /// exception, including a missing key that leaves parent null, is logged and also gives an
        /// empty string.
        /// </summary>
        private string GetDrugFiles()
        {
            try
            {
                RegistryKey root = Registry.LocalMachine;
                RegistryKey parent = root.OpenSubKey("software\\ej-technologies\\install4j\\installations");
                string[] skeynames = parent.GetValueNames();
                for (int i = 0; i < skeynames.Length; i++)
                {
                    string skey = skeynames[i];
                    if (skey.Length > 10)
                    {
                        // The value is returned as a string and treated by callers as a folder
                        // path.
                        string svalue = parent.GetValue(skey).ToString();
                        return svalue;
                    }
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "读取注册表信息失败", ex);
                return string.Empty;
            }
        }

        //监管码上报
        private void ucMonCode_Click(object sender, EventArgs e)
        {
            // Loads pending trades, generates their MonCode files, saves the new upload time,
            // resolves the external program's path, moves the generated xml files into its input
            // folder, and launches it. Any exception in these steps is logged and the rest are
            // skipped.
            try
            {
                if (!string.IsNullOrEmpty(Application.StartupPath + "\\MonCode"))
                {
                    //监管码字典更新
                    dsMon = new DataSet();
                    // Trades are selected using the last saved upload time as the argument.
                    dsMon = bll.GetMonCodeFalse(Global.GetInstance().MonCodeNowTime);
                    // The worker is started only when there are rows. showProcess then blocks
                    // until all files are built, so the copy step below sees the finished files.
                    if (dsMon.Tables[0].Rows.Count > 0)
                    {
                        int index = 1;
                        bgwMonUpload.RunWorkerAsync(index);
                        showProcess();
                    }

                    //把上次上传时间保存到数据库和全局变量
	                Global.GetInstance().MonCodeNowTime=System.DateTime.Now;
	                // The new time is written after generation. It is wrapped in single quotes as
	                // a SQL literal, and DateTime.ToString gives the current culture's format.
	                commonService.UpdateFieldValue("jxc_s_dataparam", "ColumnValue",
					    "'"+Global.GetInstance().MonCodeNowTime+"'",
					    string.Format("ColumnName = '{0}'", "MonCodeNowTime"));

                    // Creates one archive folder per day. Month and day are not zero-padded, so
                    // month 3 and day 7 give "3月7日".
                    string path = Application.StartupPath + "\\MonCode\\" + System.DateTime.Now.Year + "年" + System.DateTime.Now.Month + "月" + System.DateTime.Now.Day + "日";
                    //备份路径必须存
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                    //监管码软件安装路径
                    string path2 = string.Empty;
                    // The path is looked up in this order: the saved MCDPath, then the registry,
                    // then a file picked by the user.
                    if (!string.IsNullOrEmpty(Global.GetInstance().MCDPath))
                    {
                        path2 = Global.GetInstance().MCDPath;
                    }
                    else
                    {
                        path2 = GetDrugFiles();
                        if (string.IsNullOrEmpty(path2))
                        {
                            if (string.IsNullOrEmpty(Global.GetInstance().MCDPath))
                            {
                                CommonUtil.ShowInformation("找不到电子监管码安装地址,请手动选择电子监管网安装路径！");
                                // The user picks the program's exe. MCDPath only changes when the
                                // user presses OK.
                                OpenFileDialog opfd = new OpenFileDialog();
                                opfd.Multiselect = true;
                                opfd.Title = "请选择文件";
                                opfd.Filter = "exe文件|*.exe";
                                if (opfd.ShowDialog() == DialogResult.OK)
                                {
                                    Global.GetInstance().MCDPath = opfd.FileName;
                                }
                                if (string.IsNullOrEmpty(Global.GetInstance().MCDPath))
                                {
                                    // Cancelling stops here, so nothing is copied or launched,
                                    // although the upload time has already been saved.
                                    return;
                                }
                                // UpdateList is called after MCDPath changes, and path2 then takes
                                // the chosen exe path.
                                Global.GetInstance().UpdateList();
                                path2 = Global.GetInstance().MCDPath;
                            }
                            else
                            {
                                path2 = Global.GetInstance().MCDPath;
                            }
                        }
                        else
                        {
                            // The registry value is used as a folder, and its files are searched
                            // for an exe.
                            DirectoryInfo theFolder = new DirectoryInfo(path2);
                            FileInfo[] thefileInfo = theFolder.GetFiles();
                            foreach (FileInfo NextFile in thefileInfo)// 遍历文件    
                            {
                                // This matches names that end in the lowercase ".exe" and are
                                // longer than seven characters. The first match is appended to path2,
                                // which turns the folder into the executable that is launched at
                                // the end. If nothing matches, path2 stays a folder, and
                                // Process.Start opens that folder instead.
                                if (NextFile.Name.ToString().Substring(NextFile.Name.Length - 4).Equals(".exe") && NextFile.Name.Length > 7)// 取文件后缀名     
                                {
                                    path2 = path2 + "\\" + NextFile.Name;
                                    break;
                                }
                            }
                            // The result, an exe path or the folder itself, is stored in MCDPath,
                            // so the registry is not read again on later clicks.
                            Global.GetInstance().MCDPath = path2;
                            Global.GetInstance().UpdateList();
                        }
                    }

                    // The first three characters are taken as the drive root. Example:
                    // "D:\Tools\app.exe" gives "D:\", then "D:\DRUGFILES\INPUT".
                    string strPath2 = path2.Substring(0, 3);
                    strPath2 = strPath2 + "DRUGFILES\\INPUT";

                    DirectoryInfo thefolder2 = new DirectoryInfo(Application.StartupPath + "\\MonCode");
                    FileInfo[] thefileInfo2 = thefolder2.GetFiles();
                    foreach (FileInfo NextFile2 in thefileInfo2)// 遍历文件    
                    {
                        // Matches only names ending in a lower-case ".xml".
                        if (NextFile2.Name.ToString().Substring(NextFile2.Name.Length - 4).Equals(".xml"))// 取文件后缀名     
                        {
                            // This copy does not overwrite. If the file already exists in INPUT it
                            // throws, the outer catch logs the error, and the remaining files are
                            // left in place and the program is not launched.
                            NextFile2.CopyTo(strPath2 + "\\" + NextFile2.Name);//移动该文件
                            // The archive copy overwrites. The source is deleted only after both
                            // copies succeed.
                            NextFile2.CopyTo(path + "\\" + NextFile2.Name, true);//备份该文件
                            NextFile2.Delete();//删除该文件
                        }
                    }
                    // path2 is started last, after all generated files are in INPUT.
                    System.Diagnostics.Process.Start(path2);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "监管码数据上报失败!", ex);
            }
        }

        //监管码供商匹配
        private void ucMonCodeImport_Click(object sender, EventArgs e)
        {
            // Resolves the program path from MCDPath or the registry. Unlike upload, it never asks
            // the user, so an empty result silently does nothing.
            try
            {
                string path2 = string.Empty;
                if (!string.IsNullOrEmpty(Global.GetInstance().MCDPath))
                {
                    path2 = Global.GetInstance().MCDPath;
                }
                else
                {
                    path2 = GetDrugFiles();
                }

                if (!string.IsNullOrEmpty(path2))
                {
                    // Takes the same drive-root rule as upload, but reads from OUTPUT: for example
                    // "D:\DRUGFILES\OUTPUT\Corporations.xml".
                    string spath = path2.Substring(0, 3);
                    if (!string.IsNullOrEmpty(path2))
                    {
                        spath = spath + "DRUGFILES\\OUTPUT";
                    }
                    string spath2 = spath + "\\Corporations.xml";
                    if (File.Exists(spath2))
                    {
                        List<JXC_S_CorpMonCode> corplist = new List<JXC_S_CorpMonCode>();
                        //创建一个Xml文件，并获得该文档的根节点  
                        XmlDocument myDoc = new XmlDocument();
                        // With XmlResolver set to null, the document does not resolve external
                        // resources while loading.
                        myDoc.XmlResolver = null;
                        myDoc.Load(spath2);
                        // Only the children of /Document/Event are read. If that node is missing,
                        // the list stays empty.
                        XmlNode node = myDoc.SelectSingleNode("/Document/Event");
                        if (node != null)
                        {
                            foreach (XmlNode item in node.ChildNodes)
                            {
                                JXC_S_CorpMonCode model = new JXC_S_CorpMonCode();
                                // Corporation children fill CorpName and the code from the CorpID
                                // attribute. A missing attribute throws, and the outer catch logs
                                // it. Children with other names are still added with empty fields.
                                if (item.Name == "Corporation")
                                {
                                    model.CorpName = item.Attributes["CorpName"].Value.ToString();
                                    model.MonCodeID = item.Attributes["CorpID"].Value.ToString();
                                }
                                corplist.Add(model);
                            }
                        }
                        // The match form opens only when the insert succeeded and the form reports
                        // at least one supplier that can be matched. Otherwise the user just gets
                        // a success message.
                        if (AddMoncode(corplist))
                        {
                            frmSupplierMatch frm = new frmSupplierMatch();
                            frm.OperType = 1;

                            int sum = frm.GetMonCanMatchSupplyCount();

                            if (sum > 0)
                            {
                                frm.ShowDialog();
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
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "监管码供商导入失败!", ex);
            }
        }

        //指纹打开
        private void ucPunchCard_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing unless the global IsPunchCard setting is on. GetUcPunchCard may
                // return null, and then no form is shown.
                if (Global.GetInstance().IsPunchCard)
                {
                    WebServiceSet ws = new WebServiceSet();
                    frmMain fm = ws.GetUcPunchCard();
                    if (fm != null)
                    {
                        fm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "指纹打卡初始化失败！", ex, true);
            }
        }

        /// <summary>
        /// 新增监管码
        /// </summary>
        /// <param name="lstMonCode"></param>
        /// <returns></returns>
        private bool AddMoncode(List<JXC_S_CorpMonCode> lstMonCode)
        {
            // Builds one insert per corporation code not yet in jxc_s_corpmoncode, then runs them
            // all in a single transaction. Each item is checked against the table before anything
            // is inserted, so a code that appears twice in the list gives two inserts.
            List<string> cmdList = new List<string>();
            foreach (JXC_S_CorpMonCode item in lstMonCode)
            {
                StringBuilder strSql = new StringBuilder();

                // Quotes are doubled before the code is placed in the SQL literal.
                int sum = GetCountMonCode(" MonCodeID='" + EscapeSql(item.MonCodeID) + "' ");
                if (sum <= 0)
                {
                    strSql.Append("insert into jxc_s_corpmoncode(");
                    strSql.Append("CorpName,MonCodeID,Attribution");
                    strSql.Append(") values (");
                    // Attribution is always inserted as an empty string.
                    strSql.Append("'"+EscapeSql(item.CorpName)+"','"+EscapeSql(item.MonCodeID)+"','"+ string.Empty + "' ");
                    strSql.Append(");");
                    cmdList.Add(strSql.ToString());
                }
            }

            return DBHelper.ExecuteNonQueryTran(cmdList);
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubles every single quote so the value stays inside a SQL string literal. Example:
            // O'Neil becomes O''Neil. Null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// query is used as a raw WHERE clause. A null or empty query counts every row, and a null
        /// scalar result counts as 0.
        /// </summary>
        private int GetCountMonCode(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_s_corpmoncode ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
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
		/// 生成监管码文件
		/// </summary>
		public void BuildMonCodeFile(string TrdNo)
		{
			// Works only when IsUseMonCode is on. It builds a header and lines for the trade,
			// skips the trade when the header is null or there are no lines, and after a
			// successful build sets IsBuildMCDFile on the trade's main table.
			try
			{
                if (Global.GetInstance().IsUseMonCode)
                {
                    MainMonCodeInfo monInfo = new MainMonCodeInfo();
                    List<MonCodeInfo> lstInfo = new List<MonCodeInfo>();
                    monInfo = ConvertToMainMonModel(TrdNo);
                    lstInfo = ConvToMonCodeInfo(TrdNo);
                    if (lstInfo != null && lstInfo.Count > 0)
                    {
                        if (monInfo != null)
                        {
                            // On failure the trade keeps its unflagged state and a message is
                            // shown. On success the first two characters of the number pick the
                            // table to update.
                            if (!bll.BuildMonCodeFile(monInfo, lstInfo))
                            {
                                CommonUtil.ShowInformation("监管码上报文件生成失败！");
                            }
                            else
                            {
                                // Prefix map: XS to SaleMain by SaleNo, GJ to BuyMain by InStkNo,
                                // TR to RtnInMain by RtnNo, TC to RtnOutMain by RtnNo, and XH or
                                // CJ to LOMain by LoNo. Any other prefix builds the file but sets
                                // no flag.
                                if (TrdNo.Substring(0, 2).Equals("XS"))
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_SaleMain", "IsBuildMCDFile", "true", string.Format("SaleNo='{0}'", EscapeSql(TrdNo)));
                                }
                                else if (TrdNo.Substring(0, 2).Equals("GJ"))
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_BuyMain", "IsBuildMCDFile", "true", string.Format("InStkNo='{0}'", EscapeSql(TrdNo)));
                                }
                                else if (TrdNo.Substring(0, 2).Equals("TR"))
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_RtnInMain", "IsBuildMCDFile", "true", string.Format("RtnNo='{0}'", EscapeSql(TrdNo)));
                                }
                                else if (TrdNo.Substring(0, 2).Equals("TC"))
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_RtnOutMain", "IsBuildMCDFile", "true", string.Format("RtnNo='{0}'", EscapeSql(TrdNo)));
                                }
                                else if (TrdNo.Substring(0, 2).Equals("XH") || TrdNo.Substring(0, 2).Equals("CJ"))
                                {
                                    commonService.UpdateFieldValue("JXC_Trd_LOMain", "IsBuildMCDFile", "true", string.Format("LoNo='{0}'", EscapeSql(TrdNo)));
                                }
                            }
                        }
                    }
                }
			}
			catch(Exception ex)
			{
				// A trade number shorter than two characters makes Substring throw, and the error
				// is logged here.
				ErrorHandler.LogError("Evsatra.Frm.TradeManage", "监管码上报文件生成失败！", ex, true);
			}
		}

        /// <summary>
        /// 节点信息转化实体类
        /// </summary>
        /// <param name="TrdNo"></param>
        /// <returns></returns>
        public MainMonCodeInfo ConvertToMainMonModel(string TrdNo)
        {
            // The two-letter prefix chooses EventID, a fixed Name code and the source record.
            // CorpOrderID is formatted from a time on that record. Actor is the global Actor when
            // one is set, otherwise the record's operator or maker. ActDate is the server's
            // current time. An unknown prefix returns this empty model, not null.
            MainMonCodeInfo monInfo = new MainMonCodeInfo();
            if (TrdNo.Substring(0, 2).Equals("XS"))
            {
                JXC_Trd_SaleMain SaleMain = new JXC_Trd_SaleMain();
                SaleMain = bll.GetSaleMainModel(TrdNo);
                monInfo.EventID = "StockOut";
                monInfo.Name = "321";
                monInfo.CorpOrderID = DataTypeConvert.datetime_to_timestring(SaleMain.OperTime);

                if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
                {
                    monInfo.Actor = Global.GetInstance().Actor;
                }
                else
                {
                    monInfo.Actor = SaleMain.OperName;
                }
                monInfo.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
            }
            else if (TrdNo.Substring(0, 2).Equals("GJ"))
            {
                JXC_Trd_BuyMain BuyMain = new JXC_Trd_BuyMain();
                BuyMain = bll.GetBuyMainModel(TrdNo);
                monInfo.EventID = "StockIn";
                monInfo.Name = "102";
                monInfo.CorpOrderID = DataTypeConvert.datetime_to_timestring(BuyMain.GoodArrTime);

                if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
                {
                    monInfo.Actor = Global.GetInstance().Actor;
                }
                else
                {
                    monInfo.Actor = BuyMain.MakerName;
                }
                monInfo.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
                
                // For GJ a null result tells BuildMonCodeFile to skip the trade when the supplier
                // has no CorpMonCode.
                JXC_B_Seller SellerModel = bll.GetCorpModel(BuyMain.SupplierID);
                if (SellerModel == null || string.IsNullOrEmpty(SellerModel.CorpMonCode))
                {
                    return null;
                }
                monInfo.FromCorpID = SellerModel.CorpMonCode;
            }
            else if (TrdNo.Substring(0, 2).Equals("TR"))
            {
                JXC_Trd_RtnInMain RtnIn = new JXC_Trd_RtnInMain();
                RtnIn = bll.GetRtnInMainModel(TrdNo);
                monInfo.EventID = "StockIn";
                monInfo.Name = "103";
                monInfo.OutBillNo = "";
                monInfo.ReturnType = RtnIn.ReturnType.ToString();
                // Return type 6 is the only one that sets ReturnCase to "1". Any other type leaves
                // it empty.
                if (RtnIn.ReturnType == 6)
                {
                    monInfo.ReturnCase = "1";
                }
                else
                {
                    monInfo.ReturnCase = "";
                }
                monInfo.CorpOrderID = DataTypeConvert.datetime_to_timestring(RtnIn.RtnTime);

                if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
                {
                    monInfo.Actor = Global.GetInstance().Actor;
                }
                else
                {
                    monInfo.Actor = RtnIn.MakerName;
                }
                monInfo.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
                //供应商代码
                monInfo.FromCorpID = "";
            }
            else if (TrdNo.Substring(0, 2).Equals("TC"))
            {
                JXC_Trd_RtnOutMain RtnOut = new JXC_Trd_RtnOutMain();
                RtnOut = bll.GetRtnOutMainModel(TrdNo);
                monInfo.EventID = "StockOut";
                monInfo.Name = "202";
                monInfo.InCorpOrderID = "";
                monInfo.ReturnType = RtnOut.ReturnType.ToString();
                if (RtnOut.ReturnType == 6)
                {
                    monInfo.ReturnCase = "1";
                }
                else
                {
                    monInfo.ReturnCase = "";
                }
                monInfo.CorpOrderID = DataTypeConvert.datetime_to_timestring(RtnOut.RtnTime);

                if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
                {
                    monInfo.Actor = Global.GetInstance().Actor;
                }
                else
                {
                    monInfo.Actor = RtnOut.MakerName;
                }
                monInfo.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
                
                // For TC the supplier's code becomes ToCorpID, and a supplier without a code again
                // gives null.
                JXC_B_Seller SellerModel = bll.GetCorpModel(RtnOut.SupplierID);

                if (SellerModel == null || string.IsNullOrEmpty(SellerModel.CorpMonCode))
                {
                    return null;
                }
                monInfo.ToCorpID = SellerModel.CorpMonCode;
            }
            else if (TrdNo.Substring(0, 2).Equals("XH"))
            {
                JXC_Trd_LOMain LOMain = new JXC_Trd_LOMain();
                LOMain = bll.GetLOMainModel(TrdNo);
                monInfo.EventID = "StockOut";
                monInfo.Name = "205";
                monInfo.InCorpOrderID = "";
                monInfo.ReturnType = "";
                monInfo.ReturnCase = "";
                // For XH DestroyReason 4 sets ReturnCase to "1". The destroy executor and
                // supervisor and their ID numbers are copied from the record.
                monInfo.DestoryType = LOMain.DestroyReason.ToString();
                if (LOMain.DestroyReason == 4)
                {
                    monInfo.ReturnCase = "1";
                }
                monInfo.DestructionExecutor = LOMain.DestroyExecutor;
                monInfo.DestrExecutorCID = LOMain.DestroyExecutorNum;
                monInfo.DestructionSupervisor = LOMain.DestroySupervisor;
                monInfo.DestrSupervisorCID = LOMain.DestroySupervisorNum;
                monInfo.CorpOrderID = DataTypeConvert.datetime_to_timestring(LOMain.EnterTime);

                if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
                {
                    monInfo.Actor = Global.GetInstance().Actor;
                }
                else
                {
                    monInfo.Actor = LOMain.MakerName;
                }

                monInfo.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
            }
            else if (TrdNo.Substring(0, 2).Equals("CJ"))
            {
                JXC_Trd_LOMain LOMain = new JXC_Trd_LOMain();
                LOMain = bll.GetLOMainModel(TrdNo);
                monInfo.EventID = "StockOut";
                monInfo.Name = "206";
                monInfo.CorpOrderID = DataTypeConvert.datetime_to_timestring(LOMain.EnterTime);

                if (!string.IsNullOrEmpty(Global.GetInstance().Actor))
                {
                    monInfo.Actor = Global.GetInstance().Actor;
                }
                else
                {
                    monInfo.Actor = LOMain.MakerName;
                }

                monInfo.ActDate = DataTypeConvert.datetime_to_string(commonService.GetNow());
            }
            return monInfo;
        }

        /// <summary>
        /// 生成子节点信息
        /// </summary>
        /// <param name="TrdNo"></param>
        /// <returns></returns>
        public List<MonCodeInfo> ConvToMonCodeInfo(string TrdNo)//单据号
        {
            // XH reads loss-list lines and keeps only those with LoType 0. Every other prefix
            // reads MonCode rows by TrdNo, skips blank codes and fills per-prefix fields.
            List<MonCodeInfo> lstInfo = new List<MonCodeInfo>();
            if (TrdNo.Substring(0, 2).Equals("XH"))
            {
                JXC_Trd_LOMain LOMain = new JXC_Trd_LOMain();
                List<JXC_Trd_LOList> LolistList = new List<JXC_Trd_LOList>();
                string jj = " LoNo = '" + EscapeSql(TrdNo) + "'";
                // The trade number is escaped before it goes into the filter string.
                LolistList = bll.GetLOList(jj, "");
                LOMain = bll.GetLOMainModel(TrdNo);
                foreach (JXC_Trd_LOList DT in LolistList)
                {
                    if (DT.LoType == 0)
                    {
                        lstInfo.Add(new MonCodeInfo()
                        {
                            Code = DT.MonCode,
                            Actor = LOMain.MakerID == null ? "" : LOMain.MakerID.ToString(),
                            ActDate = LOMain.AdjSubmitTime.ToString(),
                            CorpOrderID = "",
                            CorpProductID = "",
                            CorpBatchNo = DT.BatchNo,
                            ProduceDate = DT.MftDate.ToString()
                        });
                    }
                }
            }
            else
            {
                string query = string.Format(" {0}='{1}' ", "TrdNo", EscapeSql(TrdNo));
                // When no MonCode rows exist this returns null, and BuildMonCodeFile then skips
                // the trade.
                List<JXC_Trd_MonCode> mtlist = bll.GetMonCodeList(query, "");
                if (mtlist != null && mtlist.Count > 0)
                {
                    foreach (JXC_Trd_MonCode DT in mtlist)
                    {
                        if (!string.IsNullOrEmpty(DT.MonCode))
                        {
                            MonCodeInfo childInfo = new MonCodeInfo();
                            if (TrdNo.Substring(0, 2).Equals("XS"))
                            {
                                JXC_Trd_SaleMain SaleMain = new JXC_Trd_SaleMain();
                                // The header is fetched again for each XS line to copy the
                                // customer ID and ID type.
                                SaleMain = bll.GetSaleMainModel(TrdNo);
                                childInfo.Code = DT.MonCode;
                                childInfo.CustomerID = SaleMain.ClientCard;//客户身份证
                                childInfo.CustomerIDType = SaleMain.IDType.ToString();//客户证件类型
                            }
                            else if ((TrdNo.Substring(0, 2).Equals("GJ")) || (TrdNo.Substring(0, 2).Equals("TC")))
                            {
                                // GJ and TC lines carry only the code and an empty
                                // UpperCorpOrderID.
                                childInfo.Code = DT.MonCode;
                                childInfo.UpperCorpOrderID = "";
                            }
                            else if (TrdNo.Substring(0, 2).Equals("TR"))
                            {
                                JXC_Trd_RtnInMain RtnIn = new JXC_Trd_RtnInMain();
                                // TR lines take the customer ID and ID type from the return-in
                                // header, which is also fetched again for each line.
                                RtnIn = bll.GetRtnInMainModel(TrdNo);
                                childInfo.Code = DT.MonCode;
                                childInfo.UpperCorpOrderID = "";
                                childInfo.CustomerID = RtnIn.IDNum;
                                childInfo.CustomerIDType = RtnIn.IDType.ToString();
                            }
                            else if (TrdNo.Substring(0, 2).Equals("CJ"))
                            {
                                childInfo.Code = DT.MonCode;
                            }
                            lstInfo.Add(childInfo);
                        }
                    }
                    return lstInfo;
                }
                else
                {
                    return null;
                }
            }
            // Reached only for XH, and it can return an empty list, which BuildMonCodeFile also
            // skips.
            return lstInfo;
        }
        #endregion

		//维护节点信息
        private void ucNode_Click(object sender, EventArgs e)
        {
            // The node form is shown modally without a taskbar entry and disposed after it closes.
            frmDataNode frm = new frmDataNode();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            frm.Dispose();
        }
    }
}
