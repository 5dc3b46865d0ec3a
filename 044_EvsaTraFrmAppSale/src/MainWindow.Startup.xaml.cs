/*
 * Startup half of the main sales window. The constructor shows the login dialog before the window
 * appears and ends the process if login fails. The Loaded handler then runs the rest of
 * initialization in a fixed order: shift registration, screen setup, skin, hotkeys, printer
 * settings, the medical-insurance panel, sync, auto-update, batch locking and callback hookup.
 * Tray menu handlers run schema updates and day clearing on background threads, report progress
 * through the tray icon's text and balloon tips, and disable their menu item until the work ends.
 * The data accessor `my`, the `Login` object and the GlobalSale singleton settings are shared by
 * nearly every method here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Xml;
using EvsaTra.Frm.Utility;
using EvsaTra.Elralor.Data.Sync.Client;
using EvsaTra.Elralor.Manager.Main;
using EvsaTra.AppSale.TSQL;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.Frm.AppSale.BaseClass.Entity;
using Evsatra.Frm.AppSale.BaseClass.Rcp;
using Window = System.Windows.Window;

namespace Evsatra.Frm.AppSale
{
    public partial class MainWindow : Window
    {
        #region 变量参数定义区

        #region 任务栏菜单
        //------------------
        private System.Windows.Forms.NotifyIcon notifyIcon = null;
        //创建菜单选项
        private System.Windows.Controls.ContextMenu NotifyMenu = null;
        //创建MenuItem菜单项
        public System.Windows.Controls.MenuItem m_dayclear = new System.Windows.Controls.MenuItem() { Header = "日清" };

        #endregion
        #region 复杂变量

        /// <summary>
        /// Data accessor shared by the constructor (company info), CashRegister (shift-duty rows)
        /// and MainWindow_Loaded (data-library entries and the encrypted local config copy).
        /// </summary>
        private MySQL my = new MySQL();
        private List<SaleStkQty> listStkQty = new List<SaleStkQty>();

        /// <summary>
        /// Storyboard loaded from the "StatusTip" resource in the constructor; when it completes,
        /// messageStatus_Completed collapses Border_MSG.
        /// </summary>
        public Storyboard messageStatus = null;
        private int TabSelectIndex = -1;

        /// <summary>
        /// Both price flags keep these defaults unless MainWindow_Loaded finds a non-empty app
        /// setting. bool.TryParse writes false when it fails, so a value such as "yes" turns either
        /// flag off.
        /// </summary>
        private bool IsDefaultUpdatePrice = true;
        private bool IsUpdatePrice = false;

        GlobalHotKey.HotKeyInit HotKey = new GlobalHotKey.HotKeyInit();
        private Hashtable htDoctorPrice = new Hashtable();

        private ObservableCollection<JXC_B_Member> listmen = null;

        /// <summary>
        /// Filled once in MainWindow_Loaded from the data-library entries of type
        /// EpidemicManageType; readonly only fixes the reference, so the list contents can still
        /// change.
        /// </summary>
        private readonly List<jxc_b_datalib> EpidemicManageTypes = new List<jxc_b_datalib>();


        private string queryMemberWhere = "";
        private bool IsDoctorSuspend = false;

        private string DoctorSuspendSaleNo = string.Empty;


        List<SaleBatchNo> giftActiveGoodList = new List<SaleBatchNo>();
        #endregion

        /// <summary>
        /// Captured when the window is constructed; backAutoUpdate_DoWork waits until at least 10
        /// seconds have passed since this moment before it starts its upgrade steps.
        /// </summary>
        DateTime _AppRunTime = DateTime.Now;

        #region 数量窗口
        private bool isShowNumWindow = false;
        #endregion

        #region 虚拟销售中心
        private WinVirtualSale winVirtualSale = null;
        #endregion


        #region 连锁总部电子模板

        private int page_index = 0;

        private List<ChainGoodCatch> cacheChainGoodList = new List<ChainGoodCatch>();

        private DateTime LastQueryChainTime = System.DateTime.Now.AddHours(-1);

        #endregion


        private ObservableCollection<jxc_s_area> s_Areas = null;

        #endregion
        /// <summary>
        /// 初始化-创建MainWindow窗口
        /// </summary>
        public MainWindow()
        {
            // InitializeComponent must run first, because FindResource below needs the XAML
            // resources it loads.
            InitializeComponent();
            ErrorHandler.Debug("MainWindow1", null);
            BeforeLogin();
            ErrorHandler.Debug("MainWindow2", null);
            try
            {
                // Shows the modal login before the window is shown; DisPalyLogin returns false on
                // cancel or on any exception.
                bool login = DisPalyLogin();                                //系统登录
                ErrorHandler.Debug("MainWindow3", null);
                if (!login)
                {
                    // A failed or cancelled login ends the whole process with exit code -1 here,
                    // so the rest of the constructor and the Loaded handler never run.
                    Environment.Exit(-1);
                }
                // When the logged-in user is not flagged as a seller, the sale identity on Login
                // is cleared so no seller is attached by default.
                if (GlobalSale.GetInstance().IsSellor == false)
                {
                    Login.SaleID = null;
                    Login.SaleName = "";
                }
                
                // If the resource is not a Storyboard, the `as` cast yields null and the next line
                // throws; the catch below only logs it, so the window still opens without the
                // status animation.
                messageStatus = this.FindResource("StatusTip") as Storyboard;
                messageStatus.Completed += new EventHandler(messageStatus_Completed);                       //动画效果
                
                Static_PageKey.listCorpInfo = my.GetCorpInfo();
            }
            catch (Exception e)
            {
                ErrorHandler.LogError("MainWindow", "登录", e);
            }
        }
        /// <summary>
        /// 更新表结构
        /// </summary>  
        private void MenuUpdateTableSchema_OnClick(object sender, RoutedEventArgs e)
        {
            // ShowError with true acts as a yes/no prompt here; its return value decides whether
            // the update starts.
            bool flg = ShowError("是否开始更新表结构！", true);
            if (flg)
            {
                try
                {
                    notifyIcon.Icon = global::Evsatra.Frm.AppSale.Properties.Resources.logo_sync;
                    notifyIcon.Text = "正在更新表结构...";
                    notifyIcon.ShowBalloonTip(3000, "数据更新", "正在更新表结构...", System.Windows.Forms.ToolTipIcon.Info);
                    EnableNotifyMenuItem("更新表结构", false);
                    // The schema update runs on a background thread, and IsBackground lets the
                    // process exit while it is still running. The catch below sees only errors
                    // raised before the thread starts. Errors inside the thread are logged there
                    // and the menu item is enabled again.
                    new Thread(() =>
                    {
                      try
                      {
                        // The file version of the running assembly is sent along with the company
                        // code, so the schema routine can pick the statements that match this
                        // build.
                        string exec = Assembly.GetExecutingAssembly().Location;
                        FileVersionInfo vi = FileVersionInfo.GetVersionInfo(exec);
                        string execVersion = vi.FileVersion;
                        // Each SQL statement the routine produces is run against the local
                        // database through the callback, one ExecuteNonQuery per statement with
                        // its parameters.
                        string execErrorMessage = AutoSchemal.ExecTableSchemal(ApiBase.ElralorServerUrl, GlobalSale.GetInstance().CorpInfo.CorpCode, 0, 2, execVersion, (sql, para) =>
                                    {
                                        DBHelper.ExecuteNonQuery(sql, CommandType.Text, para);
                                    });

                        notifyIcon.Text = "正在同步表结构...";
                        // Local schema validation runs only after the remote-driven statements
                        // above have finished, so it checks the already-updated tables.
                        ExecDBSchemalSync();
                        notifyIcon.Icon = global::Evsatra.Frm.AppSale.Properties.Resources.logo;
                        notifyIcon.Text = "药精灵智慧药房管理系统(销售端)";
                        notifyIcon.ShowBalloonTip(3000, "数据更新", "表结构更新已完成！", System.Windows.Forms.ToolTipIcon.Warning);
                        EnableNotifyMenuItem("更新表结构", true);
                      }
                      catch (Exception ex)
                      {
                        ErrorHandler.LogError("MenuUpdateTableSchema_OnClick", "更新表结构", ex);
                        notifyIcon.Icon = global::Evsatra.Frm.AppSale.Properties.Resources.logo;
                        notifyIcon.Text = "药精灵智慧药房管理系统(销售端)";
                        notifyIcon.ShowBalloonTip(3000, "数据更新", "表结构更新出错！", System.Windows.Forms.ToolTipIcon.Error);
                        EnableNotifyMenuItem("更新表结构", true);
                      }
                    })
                    { IsBackground = true }.Start();

                }
                catch (Exception ex)
                {
                    ShowError(ex.Message, false);
                    notifyIcon.Icon = global::Evsatra.Frm.AppSale.Properties.Resources.logo;
                    notifyIcon.Text = "药精灵智慧药房管理系统(销售端)";
                    notifyIcon.ShowBalloonTip(3000, "数据更新", "表结构更新出错！", System.Windows.Forms.ToolTipIcon.Error);
                    EnableNotifyMenuItem("更新表结构", true);
                }
            }
        }
        /// <summary>
        /// 日清
        /// </summary>
        private void MenuDayClear_OnClick(object sender, RoutedEventArgs e)
        {
            // A day clear already in progress makes a second click do nothing, with no prompt
            // shown.
            if (DayClear.IsDayClearing)
            {
                return;
            }
            bool flg = ShowError("是否进行日清操作,该操作将在后台自动完成", true);
            if (flg)
            {
                try
                {
                    notifyIcon.Icon = global::Evsatra.Frm.AppSale.Properties.Resources.logo_sync;
                    notifyIcon.Text = "正在进行日清操作...";
                    notifyIcon.ShowBalloonTip(3000, "数据同步", "正在进行日清操作...", System.Windows.Forms.ToolTipIcon.Info);
                    EnableNotifyMenuItem("日清", false);
                    new Thread(() =>
                    {
                        // DayClear.Start runs to completion on this worker thread. The tray icon
                        // is restored and the menu item re-enabled only after it returns.
                        DayClear.Start();
                        notifyIcon.Icon = global::Evsatra.Frm.AppSale.Properties.Resources.logo;
                        notifyIcon.Text = "药精灵智慧药房管理系统(销售端)";
                        notifyIcon.ShowBalloonTip(3000, "数据同步", "日清已完成！", System.Windows.Forms.ToolTipIcon.Warning);
                        EnableNotifyMenuItem("日清", true);
                    })
                    { IsBackground = true }.Start();

                }
                catch (Exception ex)
                {
                    ShowError(ex.Message, false);
                    notifyIcon.Icon = global::Evsatra.Frm.AppSale.Properties.Resources.logo;
                    notifyIcon.Text = "药精灵智慧药房管理系统(销售端)";
                    notifyIcon.ShowBalloonTip(3000, "数据同步", "日清出错！", System.Windows.Forms.ToolTipIcon.Error);
                    EnableNotifyMenuItem("日清", true);
                }
            }
        }
        /// <summary>
        /// 退出
        /// </summary>
        private void MenuExit_OnClick(object sender, RoutedEventArgs e)
        {
            bool flg = ShowError("确定要退出系统吗？", true);
            if (!flg) return;
            // Ends the first running process with each of three companion program names before
            // ending this one. Only index 0 is killed, so a second instance with the same name
            // keeps running.
            Process[] myProcess = Process.GetProcessesByName("EvsaTra.Elralor.Manager.AD");
            if (myProcess.Length != 0)
            {
                myProcess[0].Kill();
            }
            myProcess = Process.GetProcessesByName("EvsatraToZalvabex");
            if (myProcess.Length != 0)
            {
                myProcess[0].Kill();
            }
            myProcess = Process.GetProcessesByName("AppRcp");
            if (myProcess.Length != 0)
            {
                myProcess[0].Kill();
            }
            // Scans every process and kills the one whose Id matches the current process, which
            // ends this application right away without normal window shutdown.
            Process[] myProcessList = Process.GetProcesses();

            foreach (Process process in myProcessList)
            {
                if (Process.GetCurrentProcess().Id == process.Id)
                    process.Kill();
            }
        }


        /// <summary>
        /// 加载时绑定处方到主界面
        /// </summary>
        /// <param name="rcpModel"></param>
        private void BindRcp2Main(RemoteRcpModel rcpModel)
        {
            // A null model or one with no details leaves the screen unchanged; otherwise
            // ReInit(true) resets the sale before any line is added.
            if (rcpModel != null && rcpModel.Details.Count > 0)
            {
                ReInit(true);
                remoteRcpModel = rcpModel;
                foreach (var detail in rcpModel.Details)
                {
                    // Each drug code is written into the barcode box as if it were scanned, and
                    // GoodsQuery then looks it up and adds the line to the sale.
                    txtGoodBarCode.Text = detail.DrugCode;// 模拟输入
                    // rcpHisDetails must hold the current detail before GoodsQuery runs, so the
                    // query can link the added line to its prescription row. It is overwritten on
                    // every pass.
                    rcpHisDetails = detail;
                    // A null IsCanRetail is treated as false, so such a line is not allowed to be
                    // sold in retail units.
                    GoodsQuery(true, detail.IsCanRetail.GetValueOrDefault());// 查询，显示商品
                }
            }
        }

        /// <summary>
        ///  加载时绑定外部订单到主界面
        /// </summary>
        /// <param name="outOrderLists"></param>
        private void BindOutOrderList(List<jxc_trd_outorderlist> outOrderLists)
        {
            // Works the same way as BindRcp2Main but for external order lines. A null or empty
            // list is ignored, and the retail flag is always false here.
            if (outOrderLists != null && outOrderLists.Count > 0)
            {
                ReInit(true);
                foreach (var detail in outOrderLists)
                {
                    txtGoodBarCode.Text = detail.GoodCode;// 模拟输入
                    // outOrderList is set before each GoodsQuery call so the query can see which
                    // order line is being entered.
                    outOrderList = detail;
                    GoodsQuery(true, false);// 查询，显示商品                    
                }

            }
        }
        /// <summary>
        /// 锁保和效日期离当前近批号
        /// </summary>
        private void LockBatchUserfulCloseToMonths()
        {
            try
            {
                // The user name is placed inside a quoted SQL literal, so each backslash and each
                // single quote is doubled; a null name becomes an empty string.
                string lockName = (GlobalSale.LoginInfo.UserName ?? "").Replace("\\", "\\\\").Replace("'", "''");
                // Example: with UsefulDateLockDay set to 90, every batch of a GoodType 0 item that
                // expires between now and 90 days from now, still has stock, and was not marked as
                // manually unlocked, gets its whole StkQty and RetailsStkQty copied into the
                // no-sale quantities. It also gets a lock reason, the user and the current time.
                string updateSql = $"update jxc_good_batch b left join jxc_good_baseinfo a on a.GoodCode=b.goodcode set b.NoSaleQty = b.StkQty,b.NoSaleRetailQty = b.RetailsStkQty,LockReason='近效期系统锁定',LockName='{lockName}',LockTime='{DateTime.Now}' WHERE b.UsefulDate between now() and (SELECT DATE_ADD(now(),INTERVAL +{GlobalSale.GetInstance().UsefulDateLockDay} DAY)) and a.GoodType=0 and (LockReason <> '手动解除锁定' or LockReason is null or LockReason='') and (b.StkQty>0 or b.RetailsStkQty>0);";
                bool flag = DBHelper.ExecuteNonQuery(updateSql, CommandType.Text, null) > 0;
            }
            catch (Exception ex)
            {
                // Failures are only logged, so startup goes on even if the lock update does not
                // run.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }
        private void StratAutoUpdate()
        {
            try
            {
                new Thread(() =>
                {
                    // The launcher is updated on every run. The download app is started only when
                    // RefSeqNo is "1" and the upgrade check reports that an update exists.
                    EvsaTra.Elralor.Manager.Main.UpgradeFuns.UpdateLaunchApp();
                    if (GlobalSale.GetInstance().RefSeqNo == "1" && EvsaTra.Elralor.Manager.Main.UpgradeFuns.UpdateInstance.IsUpdate)
                    {
                        string elralorUpgradeApp = "EvsaTra.Elralor.Manager.DownApp.exe";
                        // If the download app is missing it is fetched first, and File.Exists is
                        // then checked again, so a failed download quietly skips the launch.
                        if (!System.IO.File.Exists(elralorUpgradeApp))
                        {
                            EvsaTra.Elralor.Manager.Main.UpgradeFuns.UpdateDownApp();
                        }
                        if (System.IO.File.Exists(elralorUpgradeApp))
                        {
                            System.Diagnostics.Process process = new System.Diagnostics.Process();
                            //检查目标进程是否存在，若不存在则新建进程
                            System.Diagnostics.Process[] proList = System.Diagnostics.Process.GetProcessesByName("EvsaTra.Elralor.Manager.DownApp.exe");
                            if (proList.Length < 1)
                            {
                                string exePath = "Evsatra.Frm.AppSale.exe";
                                process.StartInfo.FileName = elralorUpgradeApp;
                                process.StartInfo.WorkingDirectory = System.IO.Path.GetDirectoryName(elralorUpgradeApp);
                                // The downloader gets three space-separated arguments: the main
                                // executable name, the upgrade URL and the server URL. Values with
                                // spaces would split into more arguments.
                                process.StartInfo.Arguments = exePath + " " + GlobalSale.GetInstance().UpgradeUrl + " " + ApiBase.ElralorServerUrl;
                                process.Start();
                            }

                        }
                    }
                })
                { IsBackground = true }.Start();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("StratAutoUpdate", "自动更新程序", ex);
            }
        }

        private void ExecDBSchemalSql()
        {
            try
            {
                new Thread(() =>
                {
                    string exec = Assembly.GetExecutingAssembly().Location;
                    FileVersionInfo vi = FileVersionInfo.GetVersionInfo(exec);
                    string execVersion = vi.FileVersion;
                    try
                    {
                        // The local schema runner is given the stored AutoDBPostMaxID and the key
                        // name it is saved under, so it can tell which statements have already
                        // been applied.
                        EvsaTra.Frm.AutoDB.AutoSchemalLocal.ExecTableSchemal(GlobalSale.GetInstance().AutoDBPostMaxID, "AutoDBPostMaxID", (sql, para) =>
                        {
                            // Each statement is passed through string.Format with the database
                            // name as {0}, so statement text that contains literal braces would
                            // need them doubled.
                            DBHelper.ExecuteNonQuery(string.Format(sql, DbConst.GetInstance().DbName), CommandType.Text, para);
                        });
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogError("ExecDBSchemalSql", "执行更新表结构语句失败", ex);
                    }
                })
                { IsBackground = true }.Start();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("ExecDBSchemalSql", "更新表结构", ex);
            }
        }

        private void ExecCreateBillNo()
        {
            try
            {
                // Counts parameter rows of the getBillNo procedure in the jxc schema. The
                // procedure declares five parameters, so an existing one gives 5 and a missing one
                // gives 0.
                const string sqlText = "select count(1) from information_schema.PARAMETERS where SPECIFIC_NAME = 'getBillNo' and ROUTINE_TYPE ='PROCEDURE' and SPECIFIC_SCHEMA='jxc'";
                object objNum = DBHelper.ExecuteScalar(sqlText, CommandType.Text, null);
                int iNum = 0;
                // A null or non-numeric result leaves iNum at 0, which leads to creating the
                // procedure.
                int.TryParse(objNum.ToSafeString(), out iNum);
                if (iNum < 1)
                {
                    StringBuilder sbSp = new StringBuilder();

                    //创建自动生成单据号函数
                    sbSp.Append(" DROP FUNCTION IF EXISTS getBillNo; ");
                    sbSp.Append(" CREATE PROCEDURE `getBillNo`(IN `in_billType` varchar(8),IN `in_cashId` varchar(8),IN `in_IsIncludeDate` bit,IN `in_NumberLen` INT,OUT `NewBillNo` varchar(30)) ");
                    sbSp.Append(" BEGIN ");
                    sbSp.Append(" DECLARE tmp_date_now varchar(6) DEFAULT DATE_FORMAT(NOW(),'%y%m%d'); ");
                    sbSp.Append(" DECLARE tmp_number int  DEFAULT 1; ");
                    sbSp.Append(" set tmp_number=1; ");
                    sbSp.Append(" set tmp_date_now=DATE_FORMAT(NOW(),'%y%m%d'); ");
                    // The first number requested for a bill type on a given day inserts a counter
                    // row starting at 1. Later calls increase BillNumber and read the new value
                    // back through the session variable @tmp_no.
                    sbSp.Append(" IF NOT EXISTS(select * from jxc_b_billno where BillType=in_billType and BillDate=tmp_date_now) THEN ");
                    sbSp.Append(" INSERT INTO jxc_b_billno (ID,BillType,BillDate,BillNumber,CreateTime) VALUES(replace(uuid(),'-',''),in_billType,tmp_date_now,tmp_number,now()); ");
                    sbSp.Append(" ELSE ");
                    sbSp.Append(" update jxc_b_billno set BillNumber=@tmp_no := BillNumber+1 where BillType=in_billType and BillDate=tmp_date_now LIMIT 1 ; ");
                    sbSp.Append(" set tmp_number=@tmp_no; ");
                    sbSp.Append(" END IF; ");
                    sbSp.Append(" IF in_IsIncludeDate=1 THEN ");
                    // Example: type T, cash id C, date part yymmdd, number 7 and length 4 give T +
                    // C + yymmdd + 0007.
                    sbSp.Append(" SET NewBillNo=CONCAT(in_billType,in_cashId,tmp_date_now,LPAD(tmp_number,in_NumberLen,0)); ");
                    sbSp.Append(" ELSE ");
                    // Without the date, the number is padded to 6 + in_NumberLen digits (length 4
                    // gives 0000000007), so the bill number keeps the same length as the dated
                    // form.
                    sbSp.Append(" SET NewBillNo=CONCAT(in_billType,in_cashId,LPAD(tmp_number,6+in_NumberLen,0)); ");
                    sbSp.Append(" END IF; ");
                    sbSp.Append(" END ");
                    // The whole script goes to the server as one batch of text.
                    DBHelper.ExecuteNonQuery(sbSp.ToString(), CommandType.Text, null);
                }
            }
            catch (Exception)
            {
            }
        }
        private void ExecDBSchemalSync()
        {
            // Validates the local database schema for the current company code, using the
            // connection string from DBFactory.
            BelleZo.Elralor.Modul.ValidatePort.ValidateSchemalUtility util = new BelleZo.Elralor.Modul.ValidatePort.ValidateSchemalUtility(DBFactory.GetConnStr());
            util.Validate(GlobalSale.GetInstance().CorpInfo.CorpCode, null, null);
        }

        private void backAutoUpdate_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "自动更新", ex);
            }
        }

        private void backAutoUpdate_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // Polls every 500 ms until more than 10 seconds have passed since construction.
                // Only then does it remove old upgrade files, refresh the launcher and download
                // the main application, which is given this window.
                while (true)
                {
                    System.Threading.Thread.Sleep(500);
                    if ((DateTime.Now - _AppRunTime).TotalSeconds > 10)
                    {
                        break;
                    }
                }

                EvsaTra.Elralor.Manager.Main.UpgradeFuns.DeleteUpgradeFiles();
                //获取系统运行目录中是否存在自动更新的实体文件
                EvsaTra.Elralor.Manager.Main.UpgradeFuns.UpdateLaunchApp();
                EvsaTra.Elralor.Manager.Main.UpgradeFuns.DownMainApp(this);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "自动更新", ex);
            }
        }

        public bool CheckVersion(string RegCode, out string Msg)
        {
            bool b = false;
            try
            {
                // Returns true only when a newer version exists for the registration code; Msg
                // holds the prompt to show.
                if (EvsaTra.Frm.AutoUpdte.FrmAutoUpdate.CheckNewVersion(RegCode))
                {
                    Msg = "有新版本\n是否更新，更新将关闭当前程序！";
                    b = true;
                }
                else
                {
                    Msg = "";
                }
                string FilePath = Path.Combine(Environment.CurrentDirectory, "EvsaTra.Frm.AutoUpdte.exe");
                // A missing updater executable replaces Msg even when a new version was found. In
                // that case the method returns true with the missing-updater text, so callers
                // should read both outputs.
                if (!File.Exists(FilePath))
                {
                    Msg = "更新程序不存在，请联系售后人员";
                }
            }
            catch (Exception ex)
            {
                // On an exception, the return value stays false and Msg carries the exception
                // text.
                Msg = ex.Message;
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, Msg, ex);
            }
            return b;
        }
        private void InitPrint()
        {
            try
            {
                // Checks whether the stored CREATE text of the PrintDevice table mentions
                // OutRcpPrintMachineName. A null result means an older table layout without that
                // column.
                string sqlPrintSelect = "SELECT 1 from sqlite_master WHERE type='table' and tbl_name='PrintDevice' and sql like '%OutRcpPrintMachineName%'";
                object isPrintSelect = SQLiteHelper.ExecuteScalar(sqlPrintSelect);
                if (isPrintSelect == null)
                {
                    // Older layout: reads the printer names from the newest row (highest id) and
                    // clears the outpatient prescription printer setting, since that column does
                    // not exist.
                    sqlPrintSelect = "select PrintName,PrintOrderName from PrintDevice order by id desc limit 1 offset 0 ";
                    DataSet dsPrint = SQLiteHelper.ExecuteDataSet(sqlPrintSelect, null);
                    if (dsPrint != null && dsPrint.Tables != null && dsPrint.Tables.Count > 0 && dsPrint.Tables[0].Rows.Count > 0)
                    {
                        PrintConfig.PrintDrive = dsPrint.Tables[0].Rows[0]["PrintName"].ToString().TrimEnd();
                        PrintConfig.PrintOrderDrive = dsPrint.Tables[0].Rows[0]["PrintOrderName"].ToString().TrimEnd();
                        PrintConfig.OutRcpPrintMachineName = "";
                    }
                }
                else
                {
                    // Newer layout: reads the same newest row, including the outpatient
                    // prescription printer name.
                    sqlPrintSelect = "select PrintName,PrintOrderName,OutRcpPrintMachineName from PrintDevice order by id desc limit 1 offset 0 ";
                    DataSet dsPrint = SQLiteHelper.ExecuteDataSet(sqlPrintSelect, null);
                    if (dsPrint != null && dsPrint.Tables != null && dsPrint.Tables.Count > 0 && dsPrint.Tables[0].Rows.Count > 0)
                    {
                        PrintConfig.PrintDrive = dsPrint.Tables[0].Rows[0]["PrintName"].ToString().TrimEnd();
                        PrintConfig.PrintOrderDrive = dsPrint.Tables[0].Rows[0]["PrintOrderName"].ToString().TrimEnd();
                        PrintConfig.OutRcpPrintMachineName = dsPrint.Tables[0].Rows[0]["OutRcpPrintMachineName"].ToString().TrimEnd();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "加载打印", ex);
            }
            try
            {
                string sqlPrintTemp = "select PrintTempPath from PrintTemp order by id desc limit 1 offset 0 ";
                object PrintTempPath = SQLiteHelper.ExecuteScalar(sqlPrintTemp, null);
                if (PrintTempPath != null)
                {
                    PrintConfig.PrintTemp = PrintTempPath.ToString().TrimEnd();
                }
                // A stored template path that no longer exists, or no stored path at all, falls
                // back to PrintSaleBill.xaml in the PrintTemplate\POS folder under the base
                // directory. If that file is also missing, PrintTemp keeps its earlier value.
                if (!File.Exists(PrintConfig.PrintTemp))
                {
                    string floder = AppDomain.CurrentDomain.BaseDirectory + "\\PrintTemplate\\POS";
                    if (Directory.Exists(floder) == false)//如果不存在就创建file文件夹　　             
                    {
                        Directory.CreateDirectory(floder);
                    }
                    string FilePath = floder + "\\PrintSaleBill.xaml";
                    if (File.Exists(FilePath))
                    {
                        PrintConfig.PrintTemp = FilePath;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "加载打印", ex);
            }
            try
            {
                // Cleared first, so a missing DateIntegral row or a failed read leaves an empty
                // value rather than one from an earlier call.
                SQLiteConfig.DoubleIntegrate = "";
                string SelectDoubleIntegral = "select DoubleIntegral from DateIntegral order by id desc limit 1 offset 0 ";
                object gettime = SQLiteHelper.ExecuteScalar(SelectDoubleIntegral, null);
                if (gettime != null)
                {
                    SQLiteConfig.DoubleIntegrate = gettime.ToString().TrimEnd();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "加载打印", ex);
            }
        }


        /// <summary>
        /// 显示登录
        /// </summary>
        /// <returns></returns>
        private bool DisPalyLogin()
        {
            try
            {
                WindowLogin login = new WindowLogin();
                // ShowDialog returns a nullable bool; only an explicit true counts as a successful
                // login.
                if (login.ShowDialog() == true)
                {
                    Login = login.Login;
                    bool isLED = false;
                    // A missing, blank or unparsable IsLED setting leaves LED display off.
                    string str = System.Configuration.ConfigurationManager.AppSettings["IsLED"];
                    if (!string.IsNullOrWhiteSpace(str))
                    {
                        bool.TryParse(str, out isLED);
                    }
                    Login.IsLED = isLED;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "登录", ex);
            }
            return false;
        }



        /// <summary>
        /// 注册收银机
        /// </summary>
        private void CashRegister()
        {
            try
            {
                // Looks up this register's shift-duty record for the logged-in user. A new record
                // is inserted when none exists or when the existing one has ChangeShiftsType set.
                int cashid = GlobalSale.GetInstance().CashRegisterNO;
                JXC_Trd_ShiftDuty jxcduty = my.GetShiftDuty(cashid, Login.ID);
                if (jxcduty == null)
                {
                    int intcashid = my.InsertShiftDuty(cashid, Login.ID);
                    if (intcashid < 1)
                    {
                        // An insert result below 1 shows the error message and then kills the
                        // process, because the sale cannot go on without a shift record.
                        ShowError("网络异常，请重新登录", true);
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                    }

                }
                else
                {
                    if (jxcduty.ChangeShiftsType)
                    {
                        int intcashid = my.InsertShiftDuty(cashid, Login.ID);
                        if (intcashid < 1)
                        {
                            ShowError("网络异常，请重新登录", true);
                            System.Diagnostics.Process.GetCurrentProcess().Kill();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "注册收银机失败", ex);
            }
        }

        private void messageStatus_Completed(object sender, EventArgs e)
        {
            // Runs when the status-tip animation finishes and hides the message border it was
            // animating.
            Border_MSG.Visibility = Visibility.Collapsed;
        }

        #region 界面初始化
        /// <summary>
        /// 加载主窗体
        /// </summary>
        private void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                ErrorHandler.Debug("MainWindow4", null);
                // Loaded before AfterLogin and the rest of the setup, so the later steps can use
                // the epidemic management types.
                EpidemicManageTypes.AddRange(my.GetDatalibs("EpidemicManageType"));
                ErrorHandler.Debug("MainWindow41", null);

                AfterLogin();
                ErrorHandler.Debug("MainWindow5", null);
                // Order matters: the shift record is registered before the page is set up and the
                // barcode box gets focus for scanning.
                CashRegister();       //收银机登记 
                InitDisPlayPage(); //界面功能进行设置
                txtGoodBarCode.Focus();
                ShowIcon();
                LoadSkin();                   //界面加载
                LoadRegHotKey();      //快捷方式
                InitPrint();   //初始化打印

                // The checks run in this order: 1000 and above gives the clinic layout with doctor
                // labels, 18 shows only the insurance card button, other positive values show the
                // pharmacy insurance panel, and 0 or less hides it. For example, 1000 takes the
                // first branch even though it is also positive.
                if (GlobalSale.GetInstance().YbType >= 1000)
                {
                    this.Title = "药精灵诊所普及版(销售端)";
                    pnlYbDisplay.Visibility = Visibility.Visible;
                    txtYbOrgCode.Text = GlobalSale.GetInstance().YbOrgCode;
                    txtYbOrgName.Text = GlobalSale.GetInstance().YbOrgName.SubSafeString(0, 18);
                    txtName.Text = "医师名称： ";
                    txtYbPharmacistName.Text = GlobalSale.GetInstance().YbDoctName;
                    txtCode.Text = "医师代码： ";
                    txtYbPharmacistCode.Text = GlobalSale.GetInstance().YbDoctCode;
                }
                else if (GlobalSale.GetInstance().YbType == 18)
                {

                    btnYBCard.Visibility = Visibility.Visible;
                }
                else if (GlobalSale.GetInstance().YbType > 0)
                {
                    pnlYbDisplay.Visibility = Visibility.Visible;
                    txtYbOrgCode.Text = GlobalSale.GetInstance().YbOrgCode;
                    txtYbOrgName.Text = GlobalSale.GetInstance().YbOrgName.SubSafeString(0, 18);
                    txtYbPharmacistCode.Text = GlobalSale.GetInstance().YbPharmacistCode;
                    txtYbPharmacistName.Text = GlobalSale.GetInstance().YbPharmacistName;
                }
                else
                {
                    pnlYbDisplay.Visibility = Visibility.Collapsed;
                }

                ErrorHandler.Debug("MainWindow6", null);
                // Its own try block, so a failure in sync or ad loading is logged and the rest of
                // the window setup still runs.
                try
                {
                    if (GlobalSale.GetInstance().IsConnectInternet)
                    {
                        RunSyncData();  //同步数据
                        new ViceScreenFuns().LoadServerAds();     //加载广告          
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.LogError("MainWindow", "同步数据出错：" + ex.Message, ex, true);
                }
                ErrorHandler.Debug("MainWindow7", null);
                string str = System.Configuration.ConfigurationManager.AppSettings["IsUpdatePrice"];
                if (!string.IsNullOrEmpty(str))
                {
                    bool.TryParse(str, out IsUpdatePrice);
                }
                string str1 = System.Configuration.ConfigurationManager.AppSettings["IsDefaultUpdatePrice"];
                if (!string.IsNullOrEmpty(str1))
                {
                    bool.TryParse(str1, out IsDefaultUpdatePrice);
                }
                // The discount box is enabled only when the access list contains "001"; a null
                // list is treated as empty.
                txt_zk.IsEnabled = (Login.AccessList ?? "").Contains("001");
                ErrorHandler.Debug("MainWindow8", null);
                if (GlobalSale.GetInstance().IsConnectInternet) StratAutoUpdate();
                ErrorHandler.Debug("MainWindow9", null);
                if (GlobalSale.GetInstance().EnableDrugLib == true)
                {
                    btnDrugLib.Visibility = Visibility.Visible;
                }
                else
                {
                    btnDrugLib.Visibility = Visibility.Collapsed;
                }
                //是否显示医院名称
                if (GlobalSale.GetInstance().IsShowRcpCorpName == true)
                {
                    CorpName.Visibility = Visibility.Visible;
                }
                else
                {
                    CorpName.Visibility = Visibility.Collapsed;
                }

                ErrorHandler.Debug("MainWindow10", null);
                // 如果不启用外部处方和外部预约单，隐藏提取处方和获取预约单按钮
                btnOutOrder.Visibility = GlobalSale.GetInstance().IsUseOutOrder ? Visibility.Visible : Visibility.Collapsed;
                btnExtractRcp.Visibility = GlobalSale.GetInstance().IsUseOutRcp ? Visibility.Visible : Visibility.Collapsed;

                // 如果不允许修改处方抬头，置只读
                txtRcpTitle.IsReadOnly = !GlobalSale.GetInstance().IsEditRcpTitle;

                // Errors raised while setting this checkbox are ignored so they cannot stop the
                // rest of the setup.
                try
                {
                    cbSaleChange.IsChecked = true;
                }
                catch { }
                chkSaleZY.IsChecked = GlobalSale.GetInstance().ZySaleQuery;
                chkSaleFZY.IsChecked = GlobalSale.GetInstance().NoZySaleQuery;
                ErrorHandler.Debug("MainWindow11", null);
                // Runs synchronously on the UI thread, so the window waits for the batch-lock
                // update to finish.
                LockBatchUserfulCloseToMonths();
                ErrorHandler.Debug("MainWindow12", null);
                sn = new Evsatra.Frm.AppSale.NotifyTip.StartNofity();
                sn.Start();
                // Lets other parts of the application push a prescription or an external order
                // into this window through these delegates.
                GlobalSaleAction.bindRpc2MainAction = new Action<RemoteRcpModel>(BindRcp2Main);
                GlobalSaleAction.bindOutOrderAction = new Action<List<jxc_trd_outorderlist>>(BindOutOrderList);
                // Clearing the prescription reuses the barcode key handler with null arguments.
                GlobalSaleAction.ClearMainRcpAction = (obj, ee) =>
                {
                    GoodCode_KeyDown(null, null);
                };
                
                ErrorHandler.Debug("MainWindow13", null);
                // On a background thread, the application config file is read from the current
                // working directory, encrypted with 3DES and saved as a local config entry named
                // SysPOSConfig. Any failure is ignored.
                new Thread(() =>
                {
                    try
                    {
                        string configData = string.Empty;

                        using (FileStream fs = File.OpenRead("Evsatra.Frm.AppSale.exe.config"))
                        {
                            using (StreamReader rea = new StreamReader(fs))
                            {
                                configData = rea.ReadToEnd();
                            }
                        }
                        my.LocalConfigInsert(new jxc_s_localConfig() { ConfigContent = Secret.Encrypt3DES(configData, "YOUR_3DES_KEY"), ConfigName = "SysPOSConfig" });
                    }
                    catch (Exception)
                    {

                    }
                })
                { IsBackground = true }.Start();
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }
        #endregion

        #region 加载样式
        private void LoadSkin()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // skin.xml must sit in the application base folder, with a root "bd" element and a
                // "skin" child whose name attribute is the key of an application brush resource.
                string skinPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "skin.xml";
                doc.Load(skinPath);
                XmlNode xn = doc.SelectSingleNode("bd");
                XmlElement xe = xn["skin"];
                // A missing file, element or resource key throws, and the catch only logs it, so
                // the default background stays.
                skinbrush.Background = System.Windows.Application.Current.FindResource(xe.GetAttribute("name")) as Brush;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
        }
        #endregion

        #region 同步

        /// <summary>
        /// 新同步方式
        /// </summary>
        private void RunSyncData()
        {
            new Thread(() =>
            {
                // Sync starts only when it is enabled in settings. A server interval of zero or
                // less falls back to 300000 ms (5 minutes).
                if (GlobalSale.GetInstance().EnableSyncDataSJFX)
                {
                    int syncinteval = GlobalSale.GetInstance().ServerCorpConfig.SyncDataInteval;
                    if (syncinteval <= 0)
                    {
                        syncinteval = 5 * 60 * 1000;
                    }
                    // The sync client is given the local connection string and the interval in
                    // milliseconds, and it is started from this background thread.
                    ClientRun cr = new ClientRun(DBFactory.GetConnStr(), syncinteval);
                    cr.Start();
                }
            })
            { IsBackground = true }.Start();
        }
        #endregion


    }
}
