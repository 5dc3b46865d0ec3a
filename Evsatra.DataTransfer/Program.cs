using System;
using System.Configuration;
using System.Windows.Forms;
using Evsatra.Base.Utility;

namespace Evsatra.DataTransfer
{
    static class Program
    {
        /// <summary>
        /// 数据上传下载: the tray program runs its scheduler form on the database of connStr
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // an exception on the UI thread is printed and the program goes on (without a handler Mono ends it)
            Application.ThreadException += (s, e) => Console.WriteLine(e.Exception);
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            Application.Run(new upDownLoadForm());
        }
    }
}
