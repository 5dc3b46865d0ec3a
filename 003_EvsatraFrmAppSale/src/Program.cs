/*
 * Starts the sale application as a single instance. It sets a 24-hour time format on the UI thread
 * and takes a named mutex, then resets the account file and initialises the database settings from
 * the "connStr" connection string. It may show an account selection dialog before running the main
 * sale form. A second launch finds the mutex already created and only shows a message.
 */
using Evsatra.Common.SysCommon;
using Evsatra.Base.Utility;
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Configuration;
using Evsatra.Common.UserDataCrl.Account;

namespace Evsatra.Frm.AppSale
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // 将系统的全局时间格式统一为 24 小时制
            System.Threading.Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
            // These assignments work because the culture was cloned first, since the default
            // culture object may be read-only.
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.LongTimePattern = "HH:mm:ss";
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "HH:mm";

            bool createNew;
            // createNew is true only for the first process to create a mutex with this name, so
            // later launches go to the else branch.
            Mutex mutexApp = new Mutex(false, "HXAPPSALE", out createNew);
            if (createNew)
            {
                // 在开始每次进入系统之前，清空帐户信息文件的数据
                CommonHandle.CreateAccountXml();
                ConnectionStringSettings connectionStringSettings = ConfigurationManager.ConnectionStrings["connStr"];
                if (connectionStringSettings == null)
                {
                    Evsatra.Base.Utility.CommonUtil.ShowWarning("数据库配置错误！");
                    // Killing the process stops execution before the null settings are used below.
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
                DbConst.GetInstance().InitDbConst(connectionStringSettings.ConnectionString);
                CommonHandle.CreateAccountXml();

                Evsatra.Frm.AppForm.BaseForm baseForm = new Evsatra.Frm.AppForm.BaseForm();

                /// 非自动选择帐户登录方式
                if (!CommonHandle.IsAutoSelecAcc())
                {
                    frmAccount frmAccountD = new frmAccount() { ShowInTaskbar = true, isFirsEnter = true };

                    DialogResult dlgResult = frmAccountD.ShowDialog();
                    if (dlgResult != DialogResult.OK)
                    {
                        Application.Exit();
                        return;
                    }
                }
                
                Application.Run(new frmSaleMain());
                // Keeps the mutex reachable until the main form closes, so it is not collected and
                // released while the application runs.
                GC.KeepAlive(mutexApp);
            }
            else
            {
                MessageBox.Show("已经运行本应用程序，无须再次运行");
            }
        }
    }
}
