/*
 * Application entry point. It sets culture and date formats, and kills the process if the connStr
 * connection string is missing. Without at least four arguments it hands off to the launcher and
 * returns. With them, it decrypts the startup values, caps the number of running instances, then
 * shows account selection if needed, the login dialog, and the main form on OK.
 */
using AppBaseForm;
using System;
using System.Configuration;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;
using Evsatra.Common.SysCommon;
using Evsatra.Common.UserDataCrl.Account;
using EvsaTra.Frm.AutoUpdte;
using EvsaTra.Elralor.Manager.Main;

namespace Evsatra.Frm.AppForm
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] paras)
        {
            BaseFormParam.Scale = ScreenHelper.ScaleX;
            // The measured screen scale is overwritten at once, so forms run at scale 1.0.
            BaseFormParam.Scale = 1.0f;
 
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("zh-Hans");
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("zh-Hans");

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //初始化判断
            BeforeExecSync.IsExecTsqlComplete = false;


            UpgradeFuns.CloseLaunchApp();	// 关闭启动程序


            ConnectionStringSettings connsetiing = ConfigurationManager.ConnectionStrings["connStr"];
            // With no connStr entry, the process is killed before the connection string is read.
            if (connsetiing == null)
            {
                CommonUtil.ShowWarning("数据库配置错误！");
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }

            string constr = connsetiing.ConnectionString;

            DbConst.GetInstance().InitDbConst(constr);

            //正式环境
            if (paras != null && paras.Length > 3)
            {
                // Requires at least four arguments. Arguments 0 to 2 are 3DES-decrypted into the
                // database password (stored in two places), the reference sequence number and the
                // upgrade URL; argument 3 is parsed as a bool.
                DbConst.GetInstance().str2 = Secret.Decrypt3DES(paras[0]);
                Global.GetInstance().RefSeqNo = Secret.Decrypt3DES(paras[1]);
                Global.GetInstance().UpgradeUrl = Secret.Decrypt3DES(paras[2]);
                Global.GetInstance().LocalDbPwd = Secret.Decrypt3DES(paras[0]);
                bool _IsExtAutoUpgrade = false;
                bool.TryParse(paras[3], out _IsExtAutoUpgrade);
            }
            else
            {
                // With fewer arguments, the launcher is started and Main returns. If starting it
                // fails, an error is shown and the process exits.
                if (!UpgradeFuns.RunLaunchApp())
                {
                    MessageBox.Show("非法入口!", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(0);
                }
                return;
            }
            // Cloning gives a writable culture before its patterns change, giving yyyy-MM-dd dates
            // and 24-hour times on this thread.
            Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.LongTimePattern = "HH:mm:ss";
            Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "HH:mm";

            // The mutex flag marks the first instance. A later instance still runs when
            // AppRunCount is above 1 and the processes with this executable's name, this one
            // included, number at most that value. Example: with AppRunCount 3 and two running,
            // the count is 3, so it is allowed; a fourth is refused. A missing setting parses to
            // 0, so every later instance is refused.
            Mutex mutex = new Mutex(false, "YJLZHHYFGLXT", out bool r);
            bool runone = r;
            string appruncount = ConfigurationManager.AppSettings["AppRunCount"];

            Int32.TryParse(appruncount, out int maxRunNo);
            if (!r && maxRunNo > 1)
            {
                string curname = System.Diagnostics.Process.GetCurrentProcess().MainModule.ModuleName;
                string proname = Path.GetFileNameWithoutExtension(curname);
                System.Diagnostics.Process[] processArry = System.Diagnostics.Process.GetProcessesByName(proname);
                runone = processArry.Length <= maxRunNo;
            }
            if (runone)
            {
                //启动初始化账户页面
                CommonHandle.CreateAccountXml();

                //记录当前文件的版本
                Global.SystemFileVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion;//存储系统的版本
                Global.SystemVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                //初始化判断
                BeforeExecSync.IsAutoSyncData = Global.Instance.IsConnectInternet ? Global.Instance.EnableSyncData : false;
                // The account picker opens unless an account is chosen automatically; closing it
                // without OK exits.
                if (!CommonHandle.IsAutoSelecAcc())
                {
                    frmAccount select = new frmAccount
                    {
                        ShowInTaskbar = true,
                        isFirsEnter = true
                    };
                    DialogResult selectresult = select.ShowDialog();
                    if (selectresult != DialogResult.OK)
                    {
                        Application.Exit();
                        return;
                    }
                }
                frmLogin2 login = new frmLogin2();
                login.ShowDialog();
                // Only an OK login opens the main form, which receives the login State.
                if (login.DialogResult == DialogResult.OK)
                {
                    JXC.Frm.AppForm.Main main = new JXC.Frm.AppForm.Main();
                    main.regState = login.State;
                    try
                    {
                        // The picture folder is 65000000 when the client name starts with 65,
                        // otherwise 00000000.
                        Global.PicPath = GlobalConst.GetInstance().clientName.StartsWith("65") ? Application.StartupPath + "\\images\\65000000\\" : Application.StartupPath + "\\images\\00000000\\";
                        Application.Run(main);
                        Thread close = new Thread(new ThreadStart(() =>
                        {
                            try
                            {
                                var killProcess = System.Diagnostics.Process.GetProcessesByName("EvsaTra.Frm.AutoUpdte");
                                if (killProcess.Length > 0)
                                {
                                    foreach (var item in killProcess)
                                    {
                                        item.Kill();
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }));
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            else
            {
                // The message shows the configured limit, which is 0 when AppRunCount is missing.
                MessageBox.Show(string.Format("程序最多运行{0}个",maxRunNo));
            }
        }
    }
}
