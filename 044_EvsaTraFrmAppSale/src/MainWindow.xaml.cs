/*
 * Runs the sales window's startup in two stages and manages its tray icon and the shift-handover
 * heartbeat. BeforeLogin checks the database connection, may start a schema script on its own
 * thread, and flashes the window. AfterLogin validates with a server when online, stops the
 * process if the cash register check fails, and sets the title, input handlers and controls from
 * the GlobalSale settings. It then runs the schema, sync and bill-number steps, starts the shift
 * heartbeat and loads ads. The tray menu is built lazily and can be toggled from any thread by
 * header text.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using WMControl;
using Evsatra.Frm.AppSale.BaseClass;
using Evsatra.Frm.AppSale.BaseClass.Entity;
using Evsatra.Frm.AppSale.BaseClass.Rcp;
using Evsatra.Frm.AppSale.NotifyTip;
using EvsaTra.AppSale.TSQL;
using EvsaTra.Elralor.Data.Sync.Client;

namespace Evsatra.Frm.AppSale {
public partial class MainWindow {
        private JXC_S_User Login = null;
        private WinViceScreen WM;
        private WindowNews WN;
        DispatcherTimer timer;
        DispatcherTimer timerSyncClear;
        /// <summary>
        /// 辅屏幕
        /// </summary>
        private System.Windows.Forms.Screen ViceSreen = null;
        /// <summary>
        /// These are static, so every MainWindow instance shares them and code can reach them
        /// without holding a window.
        /// </summary>
        public static RcpHisDetails rcpHisDetails = null;
        public static RemoteRcpModel remoteRcpModel = null;
        public static jxc_trd_outorderlist outOrderList = null;
        private StartNofity sn;
        DataDownUtility downUtilityGet;
        private static int sellorSelectStatus;
        private Thread threadQueryChain;
        private WinEditBarCode winEditBarCode;

        /// <summary>
        /// Win32 imports for placing a window and for finding the monitor a window is on and
        /// reading that monitor's bounds.
        /// </summary>
        [DllImport("user32.dll")]
        static extern int SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, int uFlags);

        [DllImport("user32", CharSet = CharSet.Auto, SetLastError = true)]
        internal static extern bool GetMonitorInfo(IntPtr hMonitor, MONITORINFO lpmi);

        [DllImport("User32", CharSet = CharSet.Auto, ExactSpelling = true, SetLastError = true)]
        internal static extern IntPtr MonitorFromWindow(IntPtr handle, int flags);

        /// <summary>
        /// 销售时获取光标第一个编辑框
        /// </summary>
        public TextBox DefaultEditFocusedControl {
            // Maps the DefaultSaleEditFocuse setting to a text box; each branch overwrites the
            // initial cboSeller. For example, a setting of (int)EnumSaleEditFocuse.Price returns
            // txt_RebatePrice, and any unmatched value falls through to the quantity box.
            get {
                TextBox d = this.cboSeller;
                switch (GlobalSale.GetInstance().DefaultSaleEditFocuse) {
                    case (int)EnumSaleEditFocuse.SaleMan:
                        d = this.cboSeller;
                        break;
                    case (int)EnumSaleEditFocuse.Price:
                        d = this.txt_RebatePrice;
                        break;
                    case (int)EnumSaleEditFocuse.Discount:
                        d = this.txt_Rebate;
                        break;
                    case (int)EnumSaleEditFocuse.Num:
                    default:
                        d = this.txt_Number;
                        break;
                }
                return d;
            }
        }
        #region 事件

        /// <summary>
        /// 登录成功前初始化
        /// </summary>
        public void BeforeLogin() {
            // The connection check comes first because it calls InitDbConst with the configured
            // connection string.
            CheckMySQLConnection();
            // When AutoDBPostMaxID is 0, the startup script runs on a new thread so the window is
            // not held up. That thread is not marked background, so it can keep the process alive
            // until it finishes. Its errors are only logged.
            if (GlobalSale.GetInstance().AutoDBPostMaxID == 0) {
                Thread thread = new Thread(() => {
                    try {
                        my.ExecSql(Tsql.AppSaleStartExecuteTsql);
                    }
                    catch (Exception ex) {
                        ErrorHandler.LogError(nameof(MainWindow), "更新表结构1", ex);
                    }
                });
                thread.Start();
            }
            // The SourceInitialized handler is attached only when the window is not in full-window
            // mode.
            if (!GlobalSale.GetInstance().IsFullWindow) {
                this.SourceInitialized += win_SourceInitialized;
            }
            WindowExtensions.FlashWindow(this, 5, 200);
        }
        /// <summary>
        /// 检查mysql服务器链接
        /// </summary>
        private void CheckMySQLConnection() {
            try {
                var connSet = ConfigurationManager.ConnectionStrings["connStr"];
                // A missing "connStr" entry and a failed connection test each show an error and
                // request application shutdown.
                if (connSet == null) {
                    this.ShowError("数据库配置错误！", true);
                    Application.Current.Shutdown();
                }
                DbConst.GetInstance().InitDbConst(connSet.ConnectionString);
                if (!this.my.IsConnection()) {
                    this.ShowError("数据库连接错误！", true);
                    Application.Current.Shutdown();
                }
            }
            catch (Exception ex) {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "检查Mysql链接", ex);
                return;
            }
        }
        /// <summary>
        /// 登录成功后初始化
        /// </summary>
        public void AfterLogin() {
            // Validation only runs when IsConnectInternet is set, and a failure is logged rather
            // than stopping startup.
            if (GlobalSale.GetInstance().IsConnectInternet) {
                try {
                    var cha = new BelleZo.Elralor.Modul.ValidatePort.ValidatePortUtility(
                        "",
                        "",
                        ConfigurationManager.AppSettings["yjlserver"]
                    );
                    cha.Validate(GlobalSale.GetInstance().CorpInfo.CorpCode, new List<int>() { 1 });
                } catch (Exception ex) {
                    ErrorHandler.LogError(nameof(MainWindow), "Validate port error", ex);
                }
            }
            // The numbered Debug calls act as progress markers, so the log shows how far startup
            // got.
            ErrorHandler.Debug(nameof(MainWindow) + "42");
            // Environment.Exit ends the process at once, so none of the setup below runs when the
            // register check fails.
            if (this.checkCashRegNo() == false) {
                Environment.Exit(0);
            }
            ErrorHandler.Debug(nameof(MainWindow) + "43");
            // The as-cast leaves messageStatus null if the StatusTip resource is not a Storyboard.
            messageStatus = this.FindResource("StatusTip") as Storyboard;
            WindowExtension.FitScreen(this);
            ErrorHandler.Debug(nameof(MainWindow) + "44");
            // Appends the assembly version and corporation name to the existing title. A YbType
            // above 1000 (for example 1001) replaces the whole title with fixed text instead.
            this.lblTitle.Content += "   V" + Assembly.GetExecutingAssembly().GetName().Version;
            this.lblTitle.Content += " -- " + GlobalSale.GetInstance().CorpInfo.CorpName;
            if (GlobalSale.GetInstance().YbType > 1000) {
                this.lblTitle.Content = "药精灵诊所普及版(销售端)   V" + Assembly.GetExecutingAssembly().GetName().Version + " -- " + GlobalSale.GetInstance().CorpInfo.CorpName;
            }
            ErrorHandler.Debug(nameof(MainWindow) + "45");
            // Passing true for handledEventsToo makes Txt_SelectAll run even after the TextBox has
            // already marked the mouse-down as handled.
            this.txt_Rebate.AddHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(this.Txt_SelectAll_MouseLeftButtonDown), true);
            this.txt_RebatePrice.AddHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(this.Txt_SelectAll_MouseLeftButtonDown), true);
            this.txt_Number.AddHandler(UIElement.MouseLeftButtonDownEvent, new MouseButtonEventHandler(this.Txt_SelectAll_MouseLeftButtonDown), true);
            this.SaleGood.AddHandler(UIElement.KeyUpEvent, new KeyEventHandler(this.SaleGood_KeyUp), true);
            ErrorHandler.Debug(nameof(MainWindow) + "46");
            Evsatra.GlobalHotKey.HotKeySettingsManager.Instance.StartExecute();
            ErrorHandler.Debug(nameof(MainWindow) + "47");
            // With members disabled, the member number, name, add-money and clear controls stay
            // visible but cannot be used.
            if (!GlobalSale.GetInstance().EnableMember) {
                this.txtMemNo.IsEnabled = false;
                this.labName.IsEnabled = false;
                this.lblAddMoney.IsEnabled = false;
                this.imgClearMember.IsEnabled = false;
            }
            ErrorHandler.Debug(nameof(MainWindow) + "48");
            // The row height is set to zero and the title collapsed so the image grid gives that
            // space back.
            if (!GlobalSale.GetInstance().IsShowRcpTitle) {
                this.RImage.RowDefinitions[1].Height = new GridLength(0);
                this.RImageTitle.Visibility = Visibility.Collapsed;
            }
            ErrorHandler.Debug(nameof(MainWindow) + "49");
            // The chain query button is hidden by default and shown only when online and the
            // server config enables it. A null ServerCorpConfig counts as disabled.
            this.btnQueryChainGood.Visibility = Visibility.Collapsed;
            if (
                GlobalSale.GetInstance().IsConnectInternet && 
                (GlobalSale.GetInstance().ServerCorpConfig?.EnableChainQueryGood ?? false)
            ) {
                this.btnQueryChainGood.Visibility = Visibility.Visible;
            }
            ErrorHandler.Debug(nameof(MainWindow) + "410");
            this.WindowState = WindowState.Maximized;
            // Schema SQL and schema sync need the network, but the bill number step runs in both
            // cases.
            if (GlobalSale.GetInstance().IsConnectInternet) {
                ExecDBSchemalSql();
                ExecDBSchemalSync();
            }
            ErrorHandler.Debug(nameof(MainWindow) + "411");
            ExecCreateBillNo();
            ErrorHandler.Debug(nameof(MainWindow) + "412");
            ShiftDutyActivePOS();

            new ViceScreenFuns().LoadServerAds();

            ErrorHandler.Debug(nameof(MainWindow) + "413");
        }

        /// <summary>
        /// 交班：每秒维护本收银机的最新活动时间，并检查是否有其他收银机发起交班
        /// </summary>
        private void ShiftDutyActivePOS() {
            // The heartbeat is skipped when ShiftDutyType is below POS_Sale.
            if (GlobalSale.GetInstance().ShiftDutyType < (int)ShiftDutyType.POS_Sale) return;
            // This is a background thread, so its endless once-per-second loop does not keep the
            // process alive at exit.
            new Thread(new ThreadStart(() => {
                string sqlText = "";
                while (true) {
                    try {
                        // Invoke runs the whole body on the window's dispatcher thread, so the
                        // database calls and the dialog run there. The loop thread waits for it to
                        // finish. Any exception is swallowed and the loop continues.
                        this.Dispatcher.Invoke(new Action(() => {
                            // Stamps this register's LastActiveTime with the database time on
                            // every tick.
                            sqlText = string.Format(" update jxc_s_cashregister set LastActiveTime=now() where CashNo = {0} ", GlobalSale.GetInstance().CashRegisterNO);
                            DBHelper.ExecuteNonQuery(sqlText, CommandType.Text);
                            sqlText = string.Format("SELECT * from jxc_s_cashregister where IsShiftDuty=1 and CashNo = {0} ", GlobalSale.GetInstance().CashRegisterNO);
                            var find = DBHelper.ReaderToModel<JXC_S_CashRegister>(sqlText, CommandType.Text);
                            // When this register has IsShiftDuty=1, the flag is cleared before
                            // prompting so the next tick does not prompt again. Choosing "立即退出"
                            // kills the process. Choosing "稍后" keeps running, and the prompt only
                            // comes back if the flag is set again.
                            if (find != null) {
                                sqlText = string.Format(" update jxc_s_cashregister set IsShiftDuty=0 where CashNo = {0} ", GlobalSale.GetInstance().CashRegisterNO);
                                DBHelper.ExecuteNonQuery(sqlText, CommandType.Text);
                                if (new ErrorMsgBox("系统提示", $"当前有其他收银机正在进行交班操作，需要您先关闭软件。立即关闭吗？", "立即退出", "稍后").ShowDialog() == true) {
                                    Process.GetCurrentProcess().Kill();
                                }
                            }
                        }));
                    } catch { }

                    Thread.Sleep(1 * 1000);
                }
            }))
            { IsBackground = true }.Start();
        }

        /// <summary>
        /// 下方通知区域显示销售端标志
        /// </summary>
        protected void ShowIcon() {
            // Each call creates a new tray icon; the click handlers are attached to that instance.
            notifyIcon = new System.Windows.Forms.NotifyIcon();
            //设置托盘的各个属性 
            notifyIcon.BalloonTipText = "药精灵智慧药房管理系统(销售端)正在运行...";
            notifyIcon.Text = "药精灵智慧药房管理系统(销售端)";
            notifyIcon.Icon = Evsatra.Frm.AppSale.Properties.Resources.logo;
            notifyIcon.Visible = true;
            notifyIcon.DoubleClick += new System.EventHandler(this.NotifyIcon_DoubleClick);
            // 把事件添加到事件列表中
            notifyIcon.MouseClick += NotifyIcon_MouseClick;
        }

        /// <summary>
        /// 双击下方通知栏的销售端图标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NotifyIcon_DoubleClick(object sender, EventArgs e) {

        }

        /// <summary>
        /// 单击下方通知栏的销售端图标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NotifyIcon_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e) {
            // Only a right click opens the menu, and the menu is built on first use.
            if (e.Button == System.Windows.Forms.MouseButtons.Right) {
                if (NotifyMenu == null) CreateMenu();
                NotifyMenu.IsOpen = true;
            }
        }

        /// <summary>
        /// 鼠标右键单击下方通知栏的销售端图标都出的菜单选项
        /// </summary>
        /// <returns></returns>
        private ContextMenu CreateMenu() {
            // The menu is built once, in this order: an optional day-clear item, then table
            // update, then exit. The day-clear item is only added when IsChainDayClearByServer is
            // true, and it is kept in m_dayclear.
            if (null == NotifyMenu) {
                NotifyMenu = new ContextMenu();

                MenuItem tableUpdate = new MenuItem { Header = "更新表结构" };
                tableUpdate.Click += MenuUpdateTableSchema_OnClick;
                if (GlobalSale.GetInstance().IsChainDayClearByServer == true) {
                    m_dayclear = new MenuItem { Header = "日清" };
                    m_dayclear.Click += MenuDayClear_OnClick;
                    NotifyMenu.Items.Add(m_dayclear);
                }
                MenuItem miExit = new MenuItem { Header = "退出" };
                miExit.Click += MenuExit_OnClick;
                NotifyMenu.Items.Add(tableUpdate);
                NotifyMenu.Items.Add(miExit);
            }
            return NotifyMenu;
        }

        /// <summary>
        /// Does nothing before the menu exists. Otherwise it runs on the menu's dispatcher, so it
        /// can be called from any thread, and it updates every item whose header text equals
        /// menuHeader.
        /// </summary>
        private void EnableNotifyMenuItem(string menuHeader, bool isEnabled) {
            if (NotifyMenu != null) {
                NotifyMenu.Dispatcher.Invoke(new Action(() => {
                    foreach (MenuItem item in NotifyMenu.Items) {
                        if ((item.Header.ToSafeString() == menuHeader)) {
                            item.IsEnabled = isEnabled;
                        }
                    }
                }));
            }
        }
        #endregion

    }
}
