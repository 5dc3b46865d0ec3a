/*
 * Main window start-up and upkeep. FrmMain_Load first ends any updater processes still running and
 * starts the UDP listener. It then calls FrmLoad, which acts as a gate: the company must be
 * registered, this machine must have a cash-register number, and in area-code mode the
 * registration key and last-start times of the main admin machine must pass. Any failure kills the
 * process. IsCorpReg has to run first because it fills compcode and Global's company fields, which
 * the registration-key checks and the auto-update check read later. Timers refresh the date label
 * and re-run the notice worker, and AddLog records a close event.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using System.Runtime.InteropServices;
using Evsatra.Common.Query;
using Evsatra.Base.WebServHelper;
using System.Net.Sockets;
using System.Net;
using System.Configuration;
using Newtonsoft.Json;
using System.Web;
using Evsatra.Common.UserDataCrl.SoftStarted.Service;
using Evsatra.Frm.StatisticQuery.Log;
using Evsatra.Common.UserDataCrl.NoticeApproval;
using Evsatra.Common.UserDataCrl.NoticeApproval.Service;
using Evsatra.Common.UserDataCrl.NoticeApproval.Eneity;
using Evsatra.Base.UserCrl.CommonFrm;
using Evsatra.Frm.AppForm.Portal;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using CCWin;
using CCWin.SkinControl;


namespace Evsatra.Frm.AppForm
{
    /// <summary>
    /// 程序入口窗体
    /// </summary>
    public partial class FrmMain : CCSkinMain
    {      
        /// <summary>
        /// Snapshot of the logged-in user, taken once in the constructor; later changes to Global's
        /// UserInfo are not seen here, and setStatus reads only this copy.
        /// </summary>
        JXC_S_User user;
        LogService logservise = new LogService();
        private CommonService conn = new CommonService();
        bool isFirst = true;

        NoticeApprovalData NoData = new NoticeApprovalData();
        GifProcess gifProcess = new GifProcess();
        private UdpClient udpserver = null;
        private Thread udpListenThread = null;
        private IPEndPoint remoteIpAndPort = null;
        private string filename = "";
        CommonService commonService = new CommonService();

        SystemService bll = new SystemService();
        System.Data.DataSet dsMon = new System.Data.DataSet();

        /// <summary>
        /// Drives the edition text in setStatus: 1, 2 and 4 each pick their own label, and any
        /// other value, including the default 0, shows the offline label.
        /// </summary>
        public int regState = 0;

        private SkinPanel skinPanel5;
        private System.Windows.Forms.ImageList imageList;
        private SkinPanel skinPanel2;
        private SkinLabel labelSystemInfo;
        private SkinPanel skinPanel3;
        private System.Windows.Forms.ImageList imageListTwo;
        private SkinContextMenuStrip MobileMenu;
        private System.Windows.Forms.ToolStripMenuItem 锁定QQToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 新版特性ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 官方微博ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 官方网站ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 官方论坛ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 检查更新ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 白皮书计划ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 提交应用ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于ToolStripMenuItem;
        private System.ComponentModel.BackgroundWorker bgwBug;
        private System.Windows.Forms.Timer timerApprovalNotice;
        private System.Windows.Forms.Timer timerDate;
        private System.Windows.Forms.Timer timerUpdateExe;
        private System.Windows.Forms.Timer timerUpdateSp;
        private System.ComponentModel.BackgroundWorker bgwANotice;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.ComponentModel.BackgroundWorker bgwBackup;
        private System.ComponentModel.BackgroundWorker bgwRestore;
        private System.ComponentModel.BackgroundWorker bgwMonUpload;
        private SkinLabel skinLabel3;
        private SkinLabel skinLabel1;
        private SkinTabPage skinTabPage1;
        private SkinTabControl stcHelp;
        private SkinTabPage skinTabPage5;
        private SkinButton skinButton6;
        private SkinButton skinButton5;
        private SkinButton skinButton3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private SkinTabPage stpVideo;
        private SkinTabPage skinTabPage8;
        private SkinTabPage stpNotify;
        private SkinLabel skinLabel20;
        private SkinLabel skinLabel2;
        private SkinTabPage tabPageEx6;
        private System.Windows.Forms.Panel panel6;
        private SkinButton skinButton1;
        private SkinButton but_EditPwd;
        private SkinButton but_PresentInfo;
        private SkinButton but_IntegralInfo;
        private SkinButton but_BaseSetting;
        private SkinButton but_DataParamEdit;
        private SkinLabel skinLabel26;
        private SkinButton but_FBRestore;
        private SkinButton but_Account;
        private SkinButton but_FBDBBackSet;
        private SkinButton but_year;
        private SkinButton but_CommodityInitialization;
        private SkinButton but_ClrSto;
        private SkinTabPage tabPageEx4;
        private System.Windows.Forms.Panel panel4;
        private SkinButton but_Cashier;
        private SkinButton but_BodyCheck;
        private SkinButton but_Training;
        private SkinButton but_CleanRecord;
        private SkinButton but_BuyInMainList;
        private SkinButton but_BuyInDetailList;
        private SkinButton but_SaleMain;
        private SkinButton but_HisSearch;
        private SkinButton but_Other;
        private SkinButton but_MonthBalance;
        private SkinButton but_QueryIffyGoods;
        private SkinButton but_Stock;
        private SkinButton but_GoodInAndOutTapMenu;
        private SkinButton but_Sale;
        private SkinButton but_ProfitTapMenu;
        private SkinTabPage tabPageEx3;
        private System.Windows.Forms.Panel panel3;
        private SkinButton but_ClearupBucket;
        private SkinButton but_Rcp;
        private SkinButton but_RetailManage;
        private SkinButton but_RoleInfo;
        private SkinButton but_Chk;
        private SkinButton skinButton11;
        private SkinButton but_User;
        private SkinButton but_MaintPlan;
        private SkinButton but_NearPeriodAndInventoryWarn;
        private SkinButton but_MainTain;
        private SkinButton but_ForbiddenAndEnable;
        private SkinButton but_EnterpriseApv;
        private SkinButton but_DressupBucket;
        private SkinButton but_MaintainDevice;
        private SkinButton but_BuyInHistory;
        private SkinButton but_QualityFiles;
        private SkinButton but_DrugApv;
        private SkinButton but_DrugHumiture;
        private SkinButton but_RegisterDevice;
        private System.Windows.Forms.PictureBox pictureBox6;
        private SkinTabPage tabPageEx2;
        private System.Windows.Forms.Panel panel1;
        private SkinButton skinButton12;
        private SkinButton skinButton10;
        private SkinButton but_LO;
        private SkinButton but_Integral;
        private SkinButton but_SpotCheck;
        private SkinButton but_RtnOut;
        private SkinButton but_Destroy;
        private SkinButton but_RtnIn;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private SkinTabPage tabPageEx1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel7;
        private SkinButton but_OtherFiles;
        private SkinButton but_MonCodeImport;
        private SkinButton but_MonCode;
        private SkinButton but_MonCodeQuery;
        private SkinButton but_PunchCard;
        private SkinButton but_BusiAnalysis;
        private SkinButton but_SupplierTapMenu;
        private SkinButton but_MemMenu;
        private SkinButton but_GoodAdjPrc;
        private SkinButton but_Purchase;
        private SkinButton but2_Stock;
        private SkinButton but1_GoodInfo;
        private SkinTabControl tabShow;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.ComponentModel.BackgroundWorker back_OnLine;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private SkinButton skinButton7;
        private SkinButton skinButton2;
        private SkinButton SolvivexFactyInfo;
        private SkinButton DrugDisp;
        private SkinButton SolvivexFactyImport;
        private System.Windows.Forms.Timer timerWCF;
        private SkinButton but2_BuyIn;
        private System.Windows.Forms.TabPage tpOtherSystem;
        private SkinButton btnGuanBao;
        private SkinButton btnStartUpdate;
        private System.Windows.Forms.WebBrowser wbsVideo;
        private System.Windows.Forms.WebBrowser wbsNotify;
        private System.Windows.Forms.Timer timer_SendSale;
        private SkinButton btnRomoteAudit;
        private System.Windows.Forms.Button btnTest;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Native entry point with no arguments that returns an int; the runtime loads the library
        /// only when the method is first called.
        /// </summary>
        [DllImport("BW8StarterDll.dll", EntryPoint = "StartBW8Client")]
        public static extern int StartBW8Client();

        /// <summary>
        /// The form is created hidden; showing it is left to later code, because FrmLoad may still
        /// end the process before the user sees anything.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
            this.Visible = false;
            this.user = Global.GetInstance().UserInfo;
        }


        /// <summary>
        /// 主页面开打
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            {
                //结束本地更新程序（防止上次的未结束）
                Thread thread0 = new Thread(new ThreadStart(() =>
                {
                    // Errors from listing or killing processes are swallowed, so a stuck updater
                    // process never blocks the main window from loading.
                    try
                    {
                        System.Diagnostics.Process[] currentprocess = System.Diagnostics.Process.GetProcessesByName("EvsaTra.Frm.AutoUpdte");
                        if (currentprocess.Length != 0)
                        {
                            foreach (System.Diagnostics.Process p in currentprocess)
                            {
                                p.Kill();
                            }
                        }
                    }
                    catch { }
                }));
                // The background thread is not joined, so FrmLoad and everything after it run
                // while old updater processes are still being ended.
                thread0.Start();
            }

            init_Udp();

            // Copies the configured page size into the query singleton before any grids or queries
            // are built.
            GlobalQuery.GetInstance().PageSize = Global.GetInstance().PageSize;

            StyleSet style = new StyleSet();
            // Caps the form at the primary screen's working area, so the maximized state set in
            // FrmLoad leaves the taskbar visible.
            this.MaximumSize = new System.Drawing.Size(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height);
            // Turns off the cross-thread access check for every control in the process, so the
            // background workers and the UDP thread can touch controls without an
            // InvalidOperationException. This is set before FrmLoad and before any worker starts.
            Control.CheckForIllegalCrossThreadCalls = false;
            FrmLoad();
            // Starts bgwBug with the argument 1 only after FrmLoad has passed, so a process killed
            // in FrmLoad never starts it.
            bgwBug.RunWorkerAsync((object)1);

            // The connection string decides how mac is filled: when it mentions localhost, the
            // database is on this machine and the MAC is read through WMI; otherwise mac holds the
            // literal text "false".
            if (!ConfigurationManager.ConnectionStrings["connStr"].ConnectionString.Contains("localhost"))
            {
                mac = "false";
            }
            else
            {
                mac = new Evsatra.Base.Utility.MoreMethodGetMAC().GetMacAddressByWMI();
            }

            //是否启用自动下载
            if (Global.Instance.IsAutoUpdate == true)
            {
                // compcode was filled by IsCorpReg inside FrmLoad, which is why this check must
                // run after FrmLoad.
                bool flag = EvsaTra.Frm.AutoUpdte.FrmAutoUpdate.CheckNewVersion(compcode);

                if (flag == true) btnStartUpdate_Click(null, null);
            }
            label1.Text = label1.Text + "V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            // Both workers are started once here; RunWorkerAsync throws if a worker is already
            // busy, so later starts of bgwANotice must wait for this run to finish.
            back_OnLine.RunWorkerAsync();
            //消息提示
            bgwANotice.RunWorkerAsync();
        }


        /// <summary>
        /// Runs the start-up gates in a fixed order: timer interval, permissions, company
        /// registration, cash-register number, then MAC verification in area-code mode, status
        /// label and warnings. Any exception is logged and the form keeps loading.
        /// </summary>
        public void FrmLoad()
        {
            try
            {
                //定时器执行时间读取配置文件
                string intervalStr = ConfigContent.AppSettingsGet("WCFInterval");
                // The interval setting is in seconds. A value of "30" becomes 30000 ms. Text that
                // cannot be parsed throws, leaving the default of 600000 ms. A missing setting
                // converts to 0 and, like any negative value, falls to 60000 ms below.
                int interval = 600000;
                try
                {
                    interval = Convert.ToInt32(intervalStr);

                    interval = interval * 1000;
                }
                catch { }
                if (interval <= 0)
                {
                    interval = 60000;
                }

                timerWCF.Interval = interval;

                this.WindowState = FormWindowState.Maximized;
                //检查是否注册的企业
                List<string> lstPermiss = new List<string>();
                // System users skip the permission lookup, so lstPermiss stays empty for them; the
                // later check still lets them through because it tests IsSys first.
                if (!Global.GetInstance().UserInfo.IsSys)
                {
                    //当前登录用户具备的权限集合
                    PortalHandler handle = new PortalHandler();
                    // A user without an ID also ends up with an empty permission list, which
                    // counts as lacking the company-registration right.
                    if (Global.GetInstance().UserInfo != null && Global.GetInstance().UserInfo.ID.HasValue)
                    {
                        lstPermiss = handle.GetUserPermiss(Convert.ToInt32(Global.GetInstance().UserInfo.ID));
                    }
                }


                // IsCorpReg also loads the company fields into Global and compcode, which
                // checkCashRegNo and VerificationMac depend on.
                if (!IsCorpReg()) //如果不是已注册企业或连接错误
                {
                    // Only system users, or users holding the company-registration permission, may
                    // get to the registration dialog; anyone else is told and the process ends.
                    if (!Global.GetInstance().UserInfo.IsSys && !lstPermiss.Contains("企业注册"))
                    {
                        CommonUtil.ShowError("企业未注册且无企业注册权限，程序将退出！");
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                    }

                    Evsatra.Common.UserDataCrl.CorpInfo.frmCorpInfo corpForm = new Evsatra.Common.UserDataCrl.CorpInfo.frmCorpInfo();

                    DialogResult res = corpForm.ShowDialog();
                    // Closing the registration dialog with any result other than OK ends the
                    // process.
                    if (res != System.Windows.Forms.DialogResult.OK)
                    {
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                    }

                }
                // checkCashRegNo may open its own registration dialog; a false result, from a
                // missing company MAC or a cancelled dialog, ends the process.
                if (!checkCashRegNo()) //如果机器编号不存在
                {
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
                else
                {

                    //如果按照指定文件上传
                    if (CommonHandle.IsAreaCode())
                    {
                        // SetRglastTime runs before VerificationMac, so on the main admin machine
                        // its own start time is refreshed before the time windows are checked.
                        SetRglastTime();

                        string err = string.Empty;

                        // On failure, VerificationMac's message is shown, or a general MAC message
                        // when it gave none; then the process ends.
                        if (!VerificationMac(out err))
                        {
                            if (!string.IsNullOrEmpty(err))
                            {
                                CommonUtil.ShowInformation(err);
                            }
                            else
                            {
                                CommonUtil.ShowInformation("mac验证未通过，请启动主机后，重新打开软件！");
                            }
                            System.Diagnostics.Process.GetCurrentProcess().Kill();
                            return;

                        }

                    }
                    setStatus();

                    //用法与错误药品信息界面用法一致
                    Evsatra.Common.UserDataCrl.DistinctGood.frmDistinctGood FDG = new Evsatra.Common.UserDataCrl.DistinctGood.frmDistinctGood();

                    // The duplicate-goods dialog is shown only when IsDistinctedGood reports
                    // something to resolve, and the form is disposed either way.
                    if (FDG.IsDistinctedGood())
                    {
                        FDG.ShowDialog();
                    }

                    FDG.Dispose();

                    OpenWaringFrm();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "主程序初始化失败", ex, true);
            }
        }

        /// <summary>
        /// 验证mac 地址
        /// </summary>
        /// <param name="Error"></param>
        /// <returns></returns>
        private bool VerificationMac(out string Error)
        {

            try
            {
                bool result = true;
                // Error starts empty so that callers can tell a failed check without its own
                // message from one with a message.
                Error = string.Empty;
                //企业的mac地址
                object corpmac = new CommonService().GetFieldValue("jxc_s_corpinfo", "MACAddress", "");
                if (corpmac != null)
                {
                    //主管理端的mac地址
                    object macdata = new CommonService().GetFieldValue("JXC_S_CashRegister", "NetCardNo", string.Format(@" NetCardNo='{0}'", EscapeSql(corpmac)));
                    if (macdata != null && !string.IsNullOrEmpty(macdata.ToString()))
                    {

                        #region 注册新方式
                        // Builds the same key as checkCashRegNo: the registration number, or an
                        // empty string if CheckSoftReg rejects it, followed by EntpCode. For
                        // example, "AB12" with code "C01" gives "AB12C01".
                        string strSoftReg = new Evsatra.Base.Utility.SoftReg().GetSoftRegNo();
                        if (!CheckSoftReg(strSoftReg))
                        {
                            strSoftReg = "";
                        }
                        //根据mac
                        strSoftReg = strSoftReg + Global.GetInstance().EntpCode;
                        object obj = new CommonService().GetFieldValue("JXC_S_CashRegister", "NetCardNo", string.Format(@" NetCardNo='{0}'", EscapeSql(strSoftReg)));
                        if (obj == null)
                        {
                            Error = "软件注册授权异常，请启动主管理端后，重新打开软件！";
                            result = false;
                        }
                        else
                        {
                            #region 老方式
                            //企业主管理端最后启动日期
                            object cashfinallytime = new CommonService().GetFieldValue("JXC_S_CashRegister", "FinallyStartTime", string.Format(@" NetCardNo='{0}'", EscapeSql(corpmac)));
                            //客户端最后启动日期
                            object corpfinallytime = new CommonService().GetFieldValue("jxc_s_corpinfo", "FinallyStartTime", "");
                            DateTime currtime = CommonService.GetInstance().GetNow();
                            // An empty main-machine start time skips both date checks, so result
                            // stays true.
                            if (cashfinallytime != null && cashfinallytime != System.DBNull.Value)
                            {
                                //企业主管理端最后启动日期加上断网天数大于当前日期
                                if (currtime < Convert.ToDateTime(cashfinallytime).AddDays(GlobalConst.GetInstance().BrokenNetworkDays))
                                {
                                    //客户端最后启动日期加上断网天数小于当前日期
                                    if (corpfinallytime != null && corpfinallytime != System.DBNull.Value)
                                    {
                                        // Even when the main machine's time is within the window,
                                        // the company record's FinallyStartTime must also be newer
                                        // than now minus BrokenNetworkDays; an empty value there
                                        // passes.
                                        if (currtime > Convert.ToDateTime(corpfinallytime).AddDays(GlobalConst.GetInstance().BrokenNetworkDays))
                                        {
                                            Error = "主管理端已经超过" + GlobalConst.GetInstance().BrokenNetworkDays + "天没有启动，请先启动主管理端，重新打开软件！";
                                            result = false;
                                        }
                                    }
                                }
                                else
                                {
                                    Error = "主管理端已经超过" + GlobalConst.GetInstance().BrokenNetworkDays + "天没有启动，请先启动主管理端，重新打开软件！";
                                    result = false;
                                }
                            }
                            #endregion
                        }

                        #endregion
                    }

                    else
                    {
                        Error = "主管理端未授权，请重启主管理端后，重新打开此程序！";
                        result = false;
                    }


                }
                return result;
            }
            catch (Exception ex)
            {
                // Any exception counts as a failed check and comes with a short message, so
                // FrmLoad ends the process rather than letting it continue.
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "验证mac地址出现错误！", ex, false);
                Error = "地址出现错误！";
                return false;
            }

        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 打开中药饮片在效期内超六个月未销售预警当(库存)提示框
        /// </summary>
        private static void OpenWaringFrm()
        {
            //库存过期数
            Evsatra.Common.UserDataCrl.NearPeriodAndInventoryWarn.frmNearPeriodAndInventoryWarn frmwarn = new Evsatra.Common.UserDataCrl.NearPeriodAndInventoryWarn.frmNearPeriodAndInventoryWarn();
            // Any one of the stock, expiry, visibility or maintenance conditions is enough to load
            // the warning form into a panel; when none holds, nothing is shown.
            if (frmwarn.GetStockWarnMaxCount() > 0 || frmwarn.GetStockWarnMinCount() > 0 || frmwarn.IsExpired() || frmwarn.IsVisible() || frmwarn.IsSClose() || frmwarn.GetSExpiredCount() > 0 || frmwarn.GetMTPCount() > 0 || frmwarn.GetMTECount() > 0 || frmwarn.GetMTLCount() > 0)
            {
                BaseForm bf = new BaseForm();
                bf.LoadFormToPanel(frmwarn);
            }
        }

        /// <summary>
        /// Returns true when the current connection works or the user confirms the data-source
        /// dialog with OK; a cancelled dialog or any exception returns false.
        /// </summary>
        private bool dsSet()
        {
            try
            {
                Evsatra.Common.UserDataCrl.frmDataSet FDS = new Evsatra.Common.UserDataCrl.frmDataSet();

                if (FDS.ValidateConnection())
                {
                    return true;
                }
                else
                {
                    DialogResult res = FDS.ShowDialog();

                    if (res == System.Windows.Forms.DialogResult.OK)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// compname and compcode are filled only by IsCorpReg and stay empty until it finds a
        /// company row.
        /// </summary>
        private string hostip = "";

        private string compname = "";

        private string compcode = "";

       /// <summary>
       /// Holds the WMI MAC address on a localhost database and the literal text "false" otherwise;
       /// set in FrmMain_Load.
       /// </summary>
       string mac = "";

        /// <summary>
        /// 企业是否已注册
        /// </summary>
        /// <returns></returns>
        public bool IsCorpReg()
        {
            Evsatra.Common.UserDataCrl.CorpInfo.JXC_S_CorpInfoService corpInfoService = new Evsatra.Common.UserDataCrl.CorpInfo.JXC_S_CorpInfoService();
            List<JXC_S_CorpInfo> corpInfoList = corpInfoService.GetList("", "");
            
            if (corpInfoList.Count > 0)
            {
                compname = corpInfoList[0].CorpName;
                compcode = corpInfoList[0].CorpCode;
                Global.GetInstance().EntpCode = corpInfoList[0].CorpCode;
                Global.CorpTypeCode = corpInfoList[0].CorpTypeCode;
                Global.CorpTypeName = corpInfoList[0].CorpTypeName;
                Global.CorpName = corpInfoList[0].CorpName;
                Global.CorpCode = corpInfoList[0].CorpCode;
                Global.CorpStatus = corpInfoList[0].Status;
                Global.CorpLicense = corpInfoList[0].License;
                return true;
            }
            else
            {
                return false;
            }
        }


        private void setStatus()
        {
            try
            {
                // With no user or an empty login name, the form closes and the application exits;
                // the label line below would then throw on a null user, and the catch logs it.
                if (user == null || user.LoginName == "")
                {
                    this.Close();
                    Application.Exit();
                }

                this.labelSystemInfo.Text = "当前登陆账号/用户名称/当前企业名称：" + user.LoginName + "/" + user.UserName + "/" + Global.CorpName + "/" +
                                            (this.regState == 1 ? "正式版" : this.regState == 2 ? "试用版" : this.regState == 4 ? "首次使用" : "离线状态");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "获取状态信息失败", ex, true);
            }
        }

        /// <summary>
        /// 检查主机机器编号和企业是否一致
        /// </summary>
        /// <returns></returns>
        private bool checkCashRegNo()
        {
            bool result = true;

            try
            {

                Evsatra.Common.UserDataCrl.CashReg.JXC_S_CashRegisterService cashRegService = new Evsatra.Common.UserDataCrl.CashReg.JXC_S_CashRegisterService();
                Evsatra.Base.Utility.WRegisterTool tool = new Evsatra.Base.Utility.WRegisterTool();
                // The MAC stored in the registry under Software\Jalratra is preferred. The hardware
                // MAC is read only when that value is empty.
                string strMac = tool.GetValue(Evsatra.Base.Utility.WRegisterTool.KeyType.LocalMachine, "Software\\Jalratra", "MacAddr");
                if (string.IsNullOrEmpty(strMac))
                {
                    Evsatra.Base.Utility.MoreMethodGetMAC mac = new Evsatra.Base.Utility.MoreMethodGetMAC();

                    strMac = mac.GetMacAddress();
                }
                List<JXC_S_CashRegister> lstCash = cashRegService.GetList("NetCardNo='" + EscapeSql(strMac) + "'", "");

                #region 注册新方式
                string strSoftReg = new Evsatra.Base.Utility.SoftReg().GetSoftRegNo();
                if (!CheckSoftReg(strSoftReg))
                {
                    strSoftReg = "";
                }
                //根据mac
                strSoftReg = strSoftReg + Global.GetInstance().EntpCode;
                // After the update, lstCash still holds the rows read by MAC, so their CashNo is
                // still used below without reading them again.
                if (lstCash.Count > 0)//注册新的
                {
                    bool flag = conn.UpdateFieldValue("JXC_S_CashRegister", "NetCardNo", string.Format("'{0}'", EscapeSql(strSoftReg)), string.Format("NetCardNo='{0}'", EscapeSql(strMac)));
                }
                else
                {

                    lstCash = cashRegService.GetList("NetCardNo='" + EscapeSql(strSoftReg) + "'", "");

                }
                #endregion

                object obj_Corpmac = conn.GetFieldValue("JXC_S_CorpInfo", "MACAddress", "");
                // This check comes after the row rewrite above, so a machine found by MAC is
                // already moved to the new key even when this returns false.
                if (obj_Corpmac == null || obj_Corpmac == System.DBNull.Value)
                {
                    CommonUtil.ShowInformation("主管理端mac地址为空，请先更新注册信息！");
                    return false;
                }
                //如果主管理端存在mac地址

                if (lstCash.Count == 0)
                {
                    Evsatra.Common.UserDataCrl.CashReg.frmCashRegister crch = new Evsatra.Common.UserDataCrl.CashReg.frmCashRegister();
                    // Once the dialog is confirmed, RegisterNo is not set here.
                    result = crch.ShowDialog() == System.Windows.Forms.DialogResult.OK ? true : false;
                }
                else
                {
                    //软件已注册，设置企业客户端编号
                    Global.GetInstance().RegisterNo = lstCash[0].CashNo;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.Main", "初始化机器编号失败，程序即将退出！", ex, false);
            }

            return result;
        }


        /// <summary>
        /// Accepts a non-empty string in which every character falls either between '0' and '9' or
        /// between 'A' and 'z' in character order. "AB12" passes; "AB-12" fails because '-' lies
        /// below both ranges. Null or empty fails.
        /// </summary>
        private bool CheckSoftReg(string reginfo)
        {
            if (string.IsNullOrEmpty(reginfo))
                return false;
            char[] cs = reginfo.ToCharArray();
            foreach (char c in cs)
            {
                if (c < '0' || c > '9')
                {
                    if (c < 'A' || c > 'z')
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// 设置最后登录时间
        /// </summary>
        private void SetRglastTime()
        {
            try
            {
                //判断企业mac地址与主管理mac地址是否一致
                object obj = conn.GetFieldValue("jxc_s_corpinfo", "MACAddress", "");
                // Updates are made only when the stored company MAC equals this machine's
                // registration key plus EntpCode, so only the main admin machine refreshes the
                // start times.
                if (obj != null && obj != System.DBNull.Value)
                {
                    string strSoftReg = new Evsatra.Base.Utility.SoftReg().GetSoftRegNo();
                    if (!CheckSoftReg(strSoftReg))
                    {
                        strSoftReg = "";
                    }
                    //根据mac
                    strSoftReg = strSoftReg + Global.GetInstance().EntpCode;
                    if (obj.ToString() == strSoftReg)
                    {
                        //设置最后启动时间
                        DateTime currtime = CommonService.GetInstance().GetNow();
                        // Only the date is written, as yyyy-MM-dd from the server's current time,
                        // so the day comparisons in VerificationMac measure from midnight of that
                        // day.
                        bool flag = conn.UpdateFieldValue("jxc_s_corpInfo", "FinallyStartTime", "'" + currtime.ToString("yyyy-MM-dd") + "'", "");
                        bool flag1 = conn.UpdateFieldValue("jxc_s_cashregister", "FinallyStartTime", "'" + currtime.ToString("yyyy-MM-dd") + "'", "");
                    }
                }
            }
            catch (Exception ex)
            {

                // A failure here is only logged; start-up continues and VerificationMac reads
                // whatever times are already stored.
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "更新主机管理端最后登录时间失败!", ex, false);


            }
        }

        /// <summary>
        /// 弹出有新消息的提示
        /// </summary>
        /// <returns>是否在此次登录是首次弹窗</returns>
        private bool PopTip()
        {
            try
            {
                if (WebServiceHelper.IsRemind)
                {
                    if (Evsatra.Common.UserDataCrl.frmWSTip.IsOpen)
                    {
                        return true;
                    }
                    else
                    {
                        Evsatra.Common.UserDataCrl.frmWSTip frmWSTip = new Evsatra.Common.UserDataCrl.frmWSTip();
                        Evsatra.Common.UserDataCrl.frmWSTip.IsOpen = true;
                        frmWSTip.ShowDialog();
                        return false;
                    }
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                return true;
            }

        }
        /// <summary>
        /// 验证本机时间和服务器时间误差(5分钟)
        /// </summary>
        private void VerificationBeiJingTime()
        {
            //按照北京时间判断
            if (CommonHandle.IsAreaCodeBeiJingTime())
            {
                // When the returned time equals the fixed value in the comparison below, no check
                // is made.
                DateTime standardTime = CommonService.GetInstance().DataStandardTime();

                if (standardTime != Convert.ToDateTime("2011-1-1 0:00:00"))
                {
                    // The difference is the server time minus local time. Server 10:00 against
                    // local 09:52 gives +8 minutes and triggers the prompt, as does local 10:07
                    // giving -7; gaps of exactly 5 minutes pass.
                    TimeSpan ts = standardTime - System.DateTime.Now;
                    double difTime = ts.TotalMinutes;
                    //如果大于5分钟或者小于于-5分钟（对方时间比自己慢）
                    if ((ts.TotalMinutes > 5 || ts.TotalMinutes < -5))
                    {
                        DialogResult dr = MessageBox.Show(String.Format("本机时间与服务器不一致，请修改本机时间，服务器时间为：{0},是否关闭软件?", standardTime.ToString()), "时间验证提示", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                        if (dr == System.Windows.Forms.DialogResult.OK)
                        {
                            //保证每天只启动一次的检查不在检查
                            Global.isImmediateClose = true;
                            Application.Exit();
                        }
                        else
                        {
                            // Cancel asks for the server time again and repeats the check, so the
                            // prompt returns until the user picks OK or the clocks come within 5
                            // minutes.
                            VerificationBeiJingTime();
                        }
                    }
                }
            }
        }


        #region

        // SYSTEMTIME 结构
        [StructLayout(LayoutKind.Sequential)]
        public struct SystemTime
        {
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMilliseconds;
        }

        // 调用 API
        [DllImport("Kernel32.dll")]
        public static extern bool SetSystemTime(ref SystemTime sysTime);
        #endregion

        /// <summary>
        /// 更新日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerDate_Tick(object sender, EventArgs e)
        {
            // {0:F} gives the full date and time in the current culture. The zh-cn abbreviated
            // weekday, such as 周一, loses 周, so only its last character follows 星期. The client area
            // name from GlobalConst comes last.
            this.skinLabel1.Text = string.Format("{0:F}", DateTime.Now) + " 星期" + DateTime.Now.ToString("ddd", new System.Globalization.CultureInfo("zh-cn")).Replace("周", "") + " " + GlobalConst.GetInstance().clientArea + "   ";
        }


        /// <summary>
        /// Writes one close record with its own new GUIDs for the log ID and the record ID. A null
        /// operId is boxed as null and converts to 0.
        /// </summary>
        void AddLog(int? operId, string operName)
        {
            //插入日志数据
            JXC_S_Log log = new JXC_S_Log();
            log.ID = CommonUtil.CreateGUID();
            log.OperID = Convert.ToInt32(operId);
            log.OperName = operName;
            log.OperTime = DateTime.Now;
            log.OperType = "GLDCLOSE";
            log.RecordID = CommonUtil.CreateGUID();
            log.Remark = "管理端关闭";
            logservise.AddLog(log);
        }



        /// <summary>
        /// 消息过期定时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerApprovalNotice_Tick(object sender, EventArgs e)
        {
            //如果为true才检查消息是否过期
            if (GlobalConst.GetInstance().isApprovalNotice)
            {
                //检查消息是否过期
                this.bgwANotice.RunWorkerAsync(1);
            }
        }
        public UpdateLogDelegate delUpdateLog = null;


        bool is_run = true;
        long tokenCount = 1;
        bool is_first_run = true;
        string Delfalg = "0";
    }
}
