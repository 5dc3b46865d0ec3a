/*
 * Starts the WinForms client. It sets fixed date and time formats on the UI thread's culture and
 * uses a named mutex so that only one instance runs. It then loads the "connStr" connection string
 * into DbConst and creates the key/value table and the account XML. Next it shows account
 * selection, unless an account is chosen automatically, and then the login dialog. FrmMain runs
 * with the login state only after both succeed.
 */
using System;
using System.Windows.Forms;
using Evsatra.Common.SysCommon;
using System.Configuration;
using Evsatra.Base.Utility;
using Evsatra.Frm.AppForm;
using Evsatra.Common.UserDataCrl.Account;
using System.Resources;
using Evsatra.Common.WCF.TSQL;
using Evsatra.Base.DBUtility;

namespace Evsatra.Frm.AppForm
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
          
            // The culture is cloned first because the default one may be read-only, and setting
            // its patterns directly could throw.
            System.Threading.Thread.CurrentThread.CurrentCulture = (System.Globalization.CultureInfo)(System.Threading.Thread.CurrentThread.CurrentCulture).Clone();
            // Short dates then print as four-digit year, month and day joined by hyphens, and
            // times use a 24-hour clock.
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortDatePattern = "yyyy-MM-dd";
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.LongTimePattern = "HH:mm:ss";
            System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat.ShortTimePattern = "HH:mm";

            bool createdNew;
            // createdNew is false when another process already holds a mutex of this name, which
            // sends control to the message in the else branch.
            System.Threading.Mutex instance = new System.Threading.Mutex(false, "HXGSPMANAGE", out createdNew);
            if (createdNew)
            {
                ConnectionStringSettings b = ConfigurationManager.ConnectionStrings["connStr"];
                if (b == null)
                {
                    CommonUtil.ShowWarning("数据库配置错误！");
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
                DbConst.GetInstance().InitDbConst(b.ConnectionString);
                // the key/value table, once the connection is known
                DBHelper.ExecuteNonQuery(EvsaTra.Base.TSQL.TableTSQL.KeyValueTableCreate, System.Data.CommandType.Text, null);

                //这一行是为后文，所有ConnectionString，指代系统配置的统一连接串。

                CommonHandle.CreateAccountXml();


                // When no account is picked automatically, the user must choose one, and any
                // result other than OK exits without showing the login.
                if (!CommonHandle.IsAutoSelecAcc())
                {

                    frmAccount frm = new frmAccount();
                    frm.ShowInTaskbar = true;
                    frm.isFirsEnter = true;
                    DialogResult d = frm.ShowDialog();
                    if (d != DialogResult.OK)
                    {
                        Application.Exit();
                        return;
                    }
                }

                frmLogin frmLogin = new frmLogin();
                frmLogin.ShowDialog();//ShowDialog显示登录窗口
                if (frmLogin.DialogResult == DialogResult.OK)//如果输入的用户名密码都正确，则显示主窗口
                {
                    FrmMain frm = new FrmMain();
                    frm.regState = frmLogin.State;
                    Application.Run(frm);//为窗体对象，显示主窗口
                }
                // Keeps the mutex reachable until the main form closes, so the garbage collector
                // cannot release the single-instance lock early.
                GC.KeepAlive(instance);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("已经运行本应用程序，无须再次运行");
            }
        }
    }
}
