/*
 * Main window of a desktop retail and inventory client that gates startup before the user can
 * work. On load it creates helper tables on a worker thread and, through FrmLoad, checks company
 * registration, binds this machine to a cash-register row, and in area-code mode compares start
 * dates between this register and the main management side; it kills the process when a gate
 * fails. IsCorpReg must run first, because it fills Global.EntpCode, which the registration checks
 * append to the software registration number, and compcode, which the update check sends. Shared
 * state lives in the Global and GlobalConst singletons and in the company-info and cash-register
 * tables, read and written through CommonService. Timers and background workers then refresh the
 * clock label and approval notices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using CCWin;
using CCWin.SkinControl;
using Evsatra.Busi.Entity;
using Evsatra.Frm.AppForm.Portal;
using Evsatra.Frm.StatisticQuery.Log;
using Evsatra.Frm.SysManage.User;
using Evsatra.Common.SysCommon;
using Evsatra.Base.UserCrl.CommonFrm;
using Evsatra.Common.UserDataCrl.CorpInfo;
using System.Configuration;
using Evsatra.Base.Utility;
using Evsatra.Common.UserDataCrl;
using System.Threading;
using Evsatra.Common.UserDataCrl.NearPeriodAndInventoryWarn;
using Evsatra.Common.UserDataCrl.NoticeApproval;
using Evsatra.Base.UserCrl;
using Evsatra.Frm.MemberManage.MemberInfo;
using FSLib.App.SimpleUpdater;
using Evsatra.Frm.MemberManage.Integral;
using System.Data.Common;
using System.Globalization;
using System.Net.Sockets;
using System.Net;
using Evsatra.Base.WebServHelper;
using Evsatra.Common.UserDataCrl.DistinctGood;
using System.Security.Cryptography;
using Evsatra.Common.UserDataCrl.CashReg;
using Evsatra.Common.Query;
using System.Runtime.InteropServices;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.AppForm
{
    public partial class FrmMain : CCSkinMain
    {
        /// <summary>
        /// Keeps the form hidden during construction and takes the logged-in user from Global, so a
        /// login must already have filled Global.UserInfo before this form is created.
        /// </summary>
        public FrmMain()
        {
            InitializeComponent();
            this.Visible = false;
            
            // setStatus uses this value taken at construction, not a later re-read of Global.
            user = Global.GetInstance().UserInfo;

        }
        LogService logservise = new LogService();

        /// <summary>
        /// Both this instance and commonService are CommonService. The registration checks below
        /// run their field lookups and updates through this one.
        /// </summary>
        CommonService conn = new Evsatra.Base.DBUtility.CommonService();
        private bool isFirst = true;
        private JXC_S_User user;

        /// <summary>
        /// Notice-approval data object kept for the lifetime of the form.
        /// </summary>
        private NoticeApprovalData NoData = new NoticeApprovalData();
        #region 动态链接库

        /// <summary>
        /// Native entry points. SetSystemTime is the Win32 call that sets the system clock in UTC,
        /// so SystemTime must match the Win32 SYSTEMTIME layout field for field.
        /// </summary>
        [DllImport("BW8StarterDll.dll", EntryPoint = "StartBW8Client")]
        public static extern int StartBW8Client();

        //通过这个控制windows的时间
        [DllImport("Kernel32.dll")]
        public static extern bool SetSystemTime(ref SystemTime sysTime);

        GifProcess gifProcess = new GifProcess();
        string filename = "";
        CommonService commonService = new CommonService();
        SystemService bll = new SystemService();

        /// <summary>
        /// UDP endpoint and listener thread fields, prepared by init_Udp during form load.
        /// </summary>
        DataSet dsMon = new DataSet();
        private UdpClient udpserver;
        private Thread udpListenThread;
        private IPEndPoint remoteIpAndPort;
        #endregion

        /// <summary>
        /// Opens the expiry and stock-limit warning view only when at least one of its counts is
        /// above zero or one of its flags is true. Otherwise the form object is created, queried
        /// and left unshown.
        /// </summary>
        private static void OpenWaringFrm()
        {
           
            frmNearPeriodAndInventoryWarn frmNPIW = new frmNearPeriodAndInventoryWarn();
            if (frmNPIW.GetStockWarnMaxCount() > 0 || frmNPIW.GetStockWarnMinCount() > 0 ||
                frmNPIW.IsExpired() || frmNPIW.IsVisible() || frmNPIW.IsSClose() ||
                frmNPIW.GetSExpiredCount() > 0 || frmNPIW.GetMTPCount() > 0 || frmNPIW.GetMTECount() > 0 || frmNPIW.GetMTLCount() > 0)//临近有效期和有超过库存上下限的才自动弹出界面
            {
                // The warning view is hosted inside a BaseForm panel rather than shown as its own
                // window.
                BaseForm frmBase = new BaseForm();
                frmBase.LoadFormToPanel(frmNPIW);
            }
        }

        /// <summary>
        /// Returns true when the server connection validates. Otherwise it shows the
        /// connection-settings dialog and returns true only when that dialog closes with OK, so a
        /// cancelled dialog, or any exception, yields false.
        /// </summary>
        private bool dsSet()
        {
            try
            {
                frmDataSet frmds = new frmDataSet();
                //判断服务器是否连通
                if (frmds.ValidateConnection())
                {
                    return true;
                }

                //不通则进入连接管理端页面
                else
                {
                    DialogResult dg = frmds.ShowDialog();
                    if (dg == DialogResult.OK)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Registration state shown in the status bar: 1 formal version, 2 trial, 4 first use, any
        /// other value offline.
        /// </summary>
        public int regState = 0;
        public UpdateLogDelegate delUpdateLog = null;

        private bool is_run = true;
        private string hostip = "";
        private string compname = "";
        private string compcode = "";
        private string mac = "";
        private long tokenCount = 1L;
        private bool is_first_run = true;
        private string Delfalg = "0";

        /// <summary>
        /// Reads the company-info rows with empty filter and order arguments and treats the first
        /// row as the company. It copies its name, code, type, status and licence into Global and
        /// into compname and compcode, and returns false when the table is empty.
        /// </summary>
        public bool IsCorpReg()
        {
            JXC_S_CorpInfoService service = new JXC_S_CorpInfoService();
            List<JXC_S_CorpInfo> infoList = service.GetList("", "");
            if (infoList.Count > 0)
            {
                compname = infoList[0].CorpName;
                compcode = infoList[0].CorpCode;

                // Global.GetInstance().EntpCode is what checkCashRegNo, VerificationMac and
                // SetRglastTime append to the registration number, so this must run before them.
                Global.GetInstance().EntpCode = infoList[0].CorpCode;
                Global.CorpTypeCode = infoList[0].CorpTypeCode;
                Global.CorpTypeName = infoList[0].CorpTypeName;
                Global.CorpName = infoList[0].CorpName;
                Global.CorpCode = infoList[0].CorpCode;
                Global.CorpStatus = infoList[0].Status;
                Global.CorpLicense = infoList[0].License;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds the status line from the user, the company name set by IsCorpReg and regState. A
        /// missing user or empty login name closes the form and exits the application.
        /// </summary>
        private void setStatus()
        {
            try
            {
                if (user == null || user.LoginName == "")
                {
                    this.Close();
                    Application.Exit();
                }
                this.labelSystemInfo.Text = "当前登陆账号/用户名称/当前企业名称：" + user.LoginName + "/" + user.UserName + "/" + Global.CorpName + "/" + (regState == 1 ? "正式版" : regState == 2 ? "试用版" : regState == 4 ? "首次使用" : "离线状态");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "获取状态信息失败", ex, true);
            }
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, so a'b becomes
        /// a''b. A null value is returned unchanged.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Binds this machine to a cash-register row and returns false to make FrmLoad end the
        /// process. The card number comes from the registry value MacAddr first, then from
        /// MoreMethodGetMAC. A row still keyed by that card number has its NetCardNo rewritten to
        /// the registration key. Without such a row, the lookup is by the key instead.
        /// </summary>
        private bool checkCashRegNo()
        {
            bool isOk = true;

            try
            {
                JXC_S_CashRegisterService cashService = new JXC_S_CashRegisterService();

                WRegisterTool regTool = new WRegisterTool();
                string netCardNo = regTool.GetValue(WRegisterTool.KeyType.HKEY_LOCAL_MACHINE, "Software\\Jalratra", "MacAddr");//优先
                if (string.IsNullOrEmpty(netCardNo))
                {
                    MoreMethodGetMAC getmac = new MoreMethodGetMAC();
                    netCardNo = getmac.GetMacAddress();
                }


                List<JXC_S_CashRegister> cashList = cashService.GetList("NetCardNo='" + SqlEscape(netCardNo) + "'", "");
                //替换为企业编码
                string reginfo = new SoftReg().GetSoftRegNo();
                if (!CheckSoftReg(reginfo))
                {
                    reginfo = Global.GetInstance().EntpCode;
                }
                else
                {
                    reginfo += Global.GetInstance().EntpCode;
                }

                // cashList is not re-read after this update, so it still holds the rows found by
                // card number, and the count check below treats the machine as registered.
                if (cashList.Count > 0)
                {
                    bool b = conn.UpdateFieldValue("JXC_S_CashRegister", "NetCardNo", string.Format("'{0}'", SqlEscape(reginfo)), string.Format("NetCardNo='{0}'", SqlEscape(netCardNo)));
                }
                else
                {
                    cashList = cashService.GetList("NetCardNo='" + SqlEscape(reginfo) + "'", "");
                }

                // The main management side's MAC in company info must be present. A null or DBNull
                // value stops the check with a message and returns false before any register
                // dialog opens.
                object _MacAddress = conn.GetFieldValue("JXC_S_CorpInfo", "MACAddress", "");
                if (_MacAddress == null || _MacAddress == DBNull.Value)
                {
                    CommonUtil.ShowInformation("主管理端mac地址为空，请先更新注册信息！");
                    return false;
                }

                // With no matching register row the user must register this machine in
                // frmCashRegister. Only an OK result keeps isOk true.
                if (cashList.Count == 0)
                {
                    frmCashRegister frmCr = new frmCashRegister();
                    if (frmCr.ShowDialog() == DialogResult.OK)
                    {
                        isOk = true;
                    }
                    else
                    {
                        isOk = false;
                    }
                }
                else
                {
                    // When rows match, the first row's cash number becomes the session's register
                    // number.
                    Global.GetInstance().RegisterNo = cashList[0].CashNo;
                }

            }
            catch (Exception ioe)
            {
                // An exception is logged without ending the method, and isOk keeps its last value,
                // which is true unless the dialog was cancelled.
                ErrorHandler.LogError("Evsatra.Frm.Main", "初始化机器编号失败，程序即将退出！", ioe, false);
            }
            return isOk;
        }

        /// <summary>
        /// Runs four table-creation and foreign-key statements on a new thread so form load does
        /// not wait for them. Each has its own empty catch, so a failing statement does not stop
        /// the ones after it.
        /// </summary>
        private void TableExistsCheck()
        {
            Thread t = new System.Threading.Thread(() =>
            {
                try
                {
                    Evsatra.Base.DBUtility.DBHelper.ExecuteNonQuery(EvsaTra.Base.TSQL.TableTSQL.KeyValueTableCreate, System.Data.CommandType.Text, null);
                }
                catch { }

                try
                {
                    Evsatra.Base.DBUtility.DBHelper.ExecuteNonQuery(Evsatra.Common.WCF.TSQL.EvsaTraTSQL.OperaDataLocalTableCreate, System.Data.CommandType.Text, null);
                }
                catch { }

                try
                {
                    Evsatra.Base.DBUtility.DBHelper.ExecuteNonQuery(EvsaTra.Base.TSQL.TableTSQL.SMSHistory, System.Data.CommandType.Text, null);
                }
                catch { }

                try
                {
                    Evsatra.Base.DBUtility.DBHelper.ExecuteNonQuery(EvsaTra.Base.TSQL.TableTSQL.TableAddForeignKey, System.Data.CommandType.Text, null);
                }
                catch { }

            });
            // A thread created this way is a foreground thread, so the process stays alive until
            // all four statements finish.
            t.Start();
        }
        /// <summary>
        /// Load order: helper tables and UDP listener first, then FrmLoad's startup gates, then the
        /// update check. compcode is read only after FrmLoad has filled it through IsCorpReg.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            TableExistsCheck();
            init_Udp();

            GlobalQuery.GetInstance().PageSize = Global.GetInstance().PageSize;
            //窗口最大化
            StyleSet ss = new StyleSet();
            this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            // Lets the background workers and timers touch controls without the cross-thread
            // InvalidOperationException that Windows Forms raises by default.
            Control.CheckForIllegalCrossThreadCalls = false;

            FrmLoad();

            bgwBug.RunWorkerAsync(1);
            // //版本自动生成
            string mothid = string.Empty;
            mothid = compcode;
            // mac becomes the literal "false" when the connection string does not point at
            // localhost, and otherwise the WMI-read MAC address.
            if (!ConfigurationManager.ConnectionStrings["connStr"].ConnectionString.Contains("localhost"))
                mac = "false";
            else
                mac = new MoreMethodGetMAC().GetMacAddressByWMI();
            // The update check sends the company code as the method id query value.
            Updater.CheckUpdateSimple("http://updates.example:88/update/{0}", "update.ashx?methid=" + mothid);//托付上传处更新版本信息

            this.label1.Text = this.label1.Text + "V" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            
           
            // Starts the online-status worker and the approval-notice worker after the form is
            // ready.
            back_OnLine.RunWorkerAsync();
          
            bgwANotice.RunWorkerAsync();
           
        }

        /// <summary>
        /// 加载窗函数
        /// </summary>
        public void FrmLoad()
        {
            // Startup gate sequence. The timer and window setup runs first. Each failed gate after
            // it (registration, register binding, MAC and date check) ends the process with
            // Process.Kill, so nothing later in the method runs. Any other exception is logged
            // with the error display flag set.
            try
            {
                // WCFInterval is in seconds. "30" gives 30000 ms. A non-numeric or empty value
                // makes the conversion throw and keeps the 600000 ms default. A missing value
                // converts to 0 and, like a negative number, falls back to 60000 ms.
                string value = ConfigContent.AppSettingsGet("WCFInterval");
                int wcfInterval = 600000;//请求WCF间隔，默认为600秒
                try
                {
                    wcfInterval = Convert.ToInt32(value);
                    wcfInterval = wcfInterval * 1000;
                }
                catch { }

                if (wcfInterval <= 0)
                {
                    wcfInterval = 60000;
                }

                this.timerWCF.Interval = wcfInterval;  

                this.WindowState = FormWindowState.Maximized;

                // System users keep an empty permission list. Other users get their permission
                // names from PortalHandler using their numeric user ID.
                List<string> lstPermiss = new List<string>();//用户权限
                if (!Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.IsSys)
                {
                    PortalHandler handler = new PortalHandler();
                    if (Evsatra.Common.SysCommon.Global.GetInstance().UserInfo != null && Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.ID != null)
                        lstPermiss = handler.GetUserPermiss(Convert.ToInt32(Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.ID));
                }
                //企业信息控制模块
                if (!IsCorpReg())
                {
                    // An unregistered company ends the program for a non-system user without the
                    // company-registration permission. Everyone else must complete frmCorpInfo
                    // with OK or the process is killed.
                    if (!Evsatra.Common.SysCommon.Global.GetInstance().UserInfo.IsSys)
                    {
                        if (!lstPermiss.Contains("企业注册"))
                        {
                            CommonUtil.ShowError("企业未注册且无企业注册权限，程序将退出！");
                            Process.GetCurrentProcess().Kill();

                        }
                    }

                    frmCorpInfo frmCorp = new frmCorpInfo();
                    DialogResult dg = frmCorp.ShowDialog();
                    if (dg != DialogResult.OK)
                    {
                        Process.GetCurrentProcess().Kill();
                    }
                }


                //机器编号设置
                if (!checkCashRegNo())
                {
                    Process.GetCurrentProcess().Kill();
                    return;
                }
                //刷新最后使用时间
                if (CommonHandle.IsAreaCode())
                {
                    SetRglastTime();

                    string strErrror = string.Empty;
                    if (!VerificationMac(out strErrror))
                    {
                        if (!string.IsNullOrEmpty(strErrror))
                        {
                            CommonUtil.ShowInformation(strErrror);
                        }
                        else
                        {
                            CommonUtil.ShowInformation("mac验证未通过，请启动主机后，重新打开软件！");
                        }
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                        return;
                    }
                }

                //状态信息控件初始化
                setStatus();

                // The duplicate-goods dialog is shown modally only when IsDistinctedGood reports a
                // case, and is disposed whether or not it was shown.
                frmDistinctGood frmDG = new frmDistinctGood();

                if (frmDG.IsDistinctedGood())
                {
                    frmDG.ShowDialog();
                }
                frmDG.Dispose();
                OpenWaringFrm();

            }
            catch (Exception ioe)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "主程序初始化失败", ioe, true);
            }
        }

        /// <summary>
        /// 验证mac地址
        /// </summary>
        /// <param name="strErrror">错误信息</param>
        /// <returns></returns>
        private bool VerificationMac(out string strErrror)
        {
            try
            {
                bool flg = true;
                strErrror = string.Empty;
                var mac = conn.GetFieldValue("jxc_s_corpinfo", "MACAddress", "");//获取mac地址
                if (mac != null)
                {
                    var macexit = conn.GetFieldValue("JXC_S_CashRegister", "NetCardNo", string.Format(" NetCardNo='{0}'", SqlEscape(mac.ToString())));
                    //如果网卡地址与设备注册地址一样
                    if (macexit != null && !string.IsNullOrEmpty(macexit.ToString()))
                    {
                        //替换为企业编码
                        string reginfo = new SoftReg().GetSoftRegNo();
                        if (!CheckSoftReg(reginfo))
                        {
                            reginfo = Global.GetInstance().EntpCode;
                        }
                        else
                        {
                            reginfo += Global.GetInstance().EntpCode;
                        }
                        var _mac = conn.GetFieldValue("JXC_S_CashRegister", "NetCardNo", string.Format(" NetCardNo='{0}'", SqlEscape(reginfo)));
                        if (_mac == null)
                        {
                            strErrror = "软件注册授权异常，请启动主管理端后，重新打开软件！";
                            flg = false;
                        }
                        else
                        {
                            //上次结算日期
                            var day = conn.GetFieldValue("JXC_S_CashRegister", "FinallyStartTime", string.Format(" NetCardNo='{0}'", SqlEscape(mac.ToString())));//验证网卡地址
                            // day is this register row's last start date and day2 the main
                            // management side's. A null or DBNull day skips the date checks and
                            // passes.
                            var day2 = conn.GetFieldValue("jxc_s_corpinfo", "FinallyStartTime", "");
                            //当前时间
                            var nowday = CommonService.GetInstance().GetNow();
                            if (day != null && !(day == DBNull.Value))
                            {
                                //上次时间加容错结算日期期间
                                if (nowday < Convert.ToDateTime(day).AddDays(GlobalConst.GetInstance().BrokenNetworkDays))
                                {
                                    if (day2 != null && !(day2 == DBNull.Value))
                                    {
                                        if (nowday > Convert.ToDateTime(day2).AddDays(GlobalConst.GetInstance().BrokenNetworkDays))
                                        {
                                            strErrror = "主管理端已经超过" + GlobalConst.GetInstance().BrokenNetworkDays + "天没有启动，请先启动主管理端，重新打开软件！";
                                            flg = false;
                                        }
                                    }
                                }
                                else
                                {
                                    strErrror = "主管理端已经超过" + GlobalConst.GetInstance().BrokenNetworkDays + "天没有启动，请先启动主管理端，重新打开软件！";
                                    flg = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        strErrror = "主管理端未授权，请重启主管理端后，重新打开此程序！";
                        flg = false;
                    }
                }
                return flg;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "验证mac地址出现错误！", ex, false);
                strErrror = "地址出现错误！";
                return false;
            }
        }

        /// <summary>
        /// 检查软件授权
        /// </summary>
        /// <returns></returns>
        private bool CheckSoftReg(string reginfo)
        {
            if (string.IsNullOrEmpty(reginfo))
            {
                return false;
            }
            else
            {
                char[] chrReg = reginfo.ToCharArray();
                foreach (char c in chrReg)
                {
                    if (c >= '0' && c <= '9')
                        continue;
                    if (c >= 'A' && c <= 'z')
                        continue;
                    else
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 刷新授权日期
        /// </summary>
        private void SetRglastTime()
        {
            try
            {


                var mac = conn.GetFieldValue("jxc_s_corpinfo", "MACAddress", "");
                if (mac != null && !(mac == DBNull.Value))
                {
                    //替换为企业编码
                    string reginfo = new SoftReg().GetSoftRegNo();
                    if (!CheckSoftReg(reginfo))
                    {
                        reginfo = Global.GetInstance().EntpCode;
                    }
                    else
                    {
                        reginfo += Global.GetInstance().EntpCode;
                    }
                    // The registration key is built as in checkCashRegNo, so the company MAC value
                    // must hold the same key form, for example "AB12C01".
                    if (mac.ToString() == reginfo)
                    {
                        //当前时间
                        var nowday = CommonService.GetInstance().GetNow();
                        //更新主机时间与授权时间
                        bool blg = conn.UpdateFieldValue("jxc_s_corpInfo", "FinallyStartTime", "'" + nowday.ToString("yyyy-MM-dd") + "'", "");
                        bool blg2 = conn.UpdateFieldValue("jxc_s_cashregister", "FinallyStartTime", "'" + nowday.ToString("yyyy-MM-dd") + "'", "");
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Evsatra.Frm.AppForm", "更新主机管理端最后登录时间失败!", ex, false);
            }
        }

        /// <summary>
        /// 远程消息提醒
        /// </summary>
        private bool PopTip()
        {
            try
            {
                if (WebServiceHelper.IsRemind)
                {
                    if (Evsatra.Common.UserDataCrl.frmWSTip.IsOpen)//检验提醒界面是否已弹出
                    {
                        return true;
                    }
                    else
                    {
                        frmWSTip frmtip = new frmWSTip();
                        // The static IsOpen flag is set before the modal call, so a nested or
                        // repeated PopTip during the dialog sees it open and returns true instead
                        // of stacking a second one.
                        frmWSTip.IsOpen = true;
                        frmtip.ShowDialog();
                        return false;
                    }
                }
                return true;
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// Records a close event of type GLDCLOSE with fresh GUIDs for both ID and RecordID. A null
        /// operId is passed to Convert.ToInt32 as a null object and becomes 0.
        /// </summary>
        void AddLog(int? operId, string operName)
        {
            JXC_S_Log log = new JXC_S_Log();
            log.ID = Evsatra.Base.Utility.CommonUtil.CreateGUID();
            log.OperID = Convert.ToInt32(operId);
            log.OperName = operName;
            log.OperTime = DateTime.Now;
            log.OperType = "GLDCLOSE";
            log.RecordID = Evsatra.Base.Utility.CommonUtil.CreateGUID();
            log.Remark = "管理端关闭";
            logservise.AddLog(log);
        }

        /// <summary>
        /// Shows the full date-time pattern, then 星期 plus the zh-cn abbreviated weekday with 周
        /// removed, so 周一 yields 星期一, then the client area text.
        /// </summary>
        private void timerDate_Tick(object sender, EventArgs e)
        {
            skinLabel1.Text = string.Format("{0:F}", System.DateTime.Now) + " 星期" + System.DateTime.Now.ToString("ddd", new CultureInfo("zh-cn")).Replace("周", "") + " " + GlobalConst.GetInstance().clientArea + "   ";
        }

        /// <summary>
        /// 校验北京时间 不一致则关闭软件
        /// </summary>
        private void VerificationBeiJingTime()
        {
            if (CommonHandle.IsAreaCodeBeiJingTime())
            {
                DateTime dt = CommonService.GetInstance().DataStandardTime();
                if (!dt.Equals(Convert.ToDateTime("2011-1-1 0:00:00")))
                {
                    DateTime dt2 = DateTime.Now;
                    TimeSpan ts = (dt - dt2);
                    double time = ts.TotalMinutes;

                    if ((ts.TotalMinutes > 5) || (ts.TotalMinutes < -5))
                    {
                        DialogResult dr = MessageBox.Show(string.Format("本机时间与服务器不一致，请修改本机时间，服务器时间为：{0},是否关闭软件?", dt.ToString()), "时间验证提示", MessageBoxButtons.OKCancel, MessageBoxIcon.None, MessageBoxDefaultButton.Button2);
                        if (dr == DialogResult.OK)
                        {
                            Global.isImmediateClose = true;
                            Application.Exit();
                        }
                        else
                        {
                            // Cancel re-fetches the server time and checks again, so the prompt
                            // repeats until the clocks are within 5 minutes or the user chooses
                            // OK.
                            VerificationBeiJingTime();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the approval-notice worker only when notices are enabled. RunWorkerAsync requires
        /// bgwANotice to be idle, because a call while it is busy throws InvalidOperationException.
        /// </summary>
        private void timerApprovalNotice_Tick(object sender, EventArgs e)
        {
            if (GlobalConst.GetInstance().isApprovalNotice)
            {
                bgwANotice.RunWorkerAsync(1);
            }
        }

        /// <summary>
        /// Control, timer and worker fields of the form. The code above uses labelSystemInfo,
        /// skinLabel1, label1, timerWCF, bgwBug, back_OnLine and bgwANotice.
        /// </summary>
        private SkinPanel skinPanel5;
        private ImageList imageList;
        private SkinPanel skinPanel2;
        private SkinLabel labelSystemInfo;
        private SkinPanel skinPanel3;
        private ImageList imageListTwo;
        private SkinContextMenuStrip MobileMenu;
        private ToolStripMenuItem 锁定QQToolStripMenuItem;
        private ToolStripMenuItem 退出ToolStripMenuItem;
        private ToolStripMenuItem 新版特性ToolStripMenuItem;
        private ToolStripMenuItem 官方微博ToolStripMenuItem;
        private ToolStripMenuItem 官方网站ToolStripMenuItem;
        private ToolStripMenuItem 官方论坛ToolStripMenuItem;
        private ToolStripMenuItem 检查更新ToolStripMenuItem;
        private ToolStripMenuItem 白皮书计划ToolStripMenuItem;
        private ToolStripMenuItem 提交应用ToolStripMenuItem;
        private ToolStripMenuItem 关于ToolStripMenuItem;
        private BackgroundWorker bgwBug;
        private System.Windows.Forms.Timer timerApprovalNotice;
        private System.Windows.Forms.Timer timerDate;
        private System.Windows.Forms.Timer timerUpdateExe;
        private System.Windows.Forms.Timer timerUpdateSp;
        private BackgroundWorker bgwANotice;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private BackgroundWorker bgwBackup;
        private BackgroundWorker bgwRestore;
        private BackgroundWorker bgwMonUpload;
        private SkinLabel skinLabel3;
        private SkinLabel skinLabel1;
        private SkinTabPage skinTabPage1;
        private SkinTabControl skinTabControl2;
        private SkinTabPage skinTabPage5;
        private SkinButton skinButton6;
        private SkinButton skinButton5;
        private SkinButton skinButton3;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private SkinTabPage skinTabPage7;
        private SkinTabPage skinTabPage8;
        private SkinTabPage skinTabPage9;
        private SkinLabel skinLabel20;
        private SkinLabel skinLabel2;
        private SkinTabPage tabPageEx6;
        private Panel panel6;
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
        private Panel panel4;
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
        private Panel panel3;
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
        private PictureBox pictureBox6;
        private SkinTabPage tabPageEx2;
        private Panel panel1;
        private SkinButton skinButton12;
        private SkinButton skinButton10;
        private SkinButton but_LO;
        private SkinButton but_Integral;
        private SkinButton but_SpotCheck;
        private SkinButton but_RtnOut;
        private SkinButton but_Destroy;
        private SkinButton but_RtnIn;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private SkinTabPage tabPageEx1;
        private Panel panel2;
        private Panel panel7;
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
        private Label label1;
        private PictureBox pictureBox5;
        private BackgroundWorker back_OnLine;
        private System.Windows.Forms.Timer timer_SendSale;
        private WebBrowser webBrowser1;
        private SkinButton skinButton7;
        private SkinButton skinButton2;
        private SkinButton SolvivexFactyInfo;
        private SkinButton DrugDisp;
        private SkinButton SolvivexFactyImport;
        /// <summary>
        /// Polling timer whose interval FrmLoad sets from the WCFInterval setting, in milliseconds.
        /// </summary>
        private System.Windows.Forms.Timer timerWCF;
        private SkinButton but2_BuyIn;
        private TabPage tpOtherSystem;
        private SkinButton btnGuanBao;
        /// <summary>
        /// Container for disposable components owned by the form, null until components are added
        /// to it.
        /// </summary>
        private IContainer components = null;
    }
}
