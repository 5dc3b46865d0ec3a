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
            DbConst.GetInstance().InitDbConst(ConfigurationManager.ConnectionStrings["connStr"].ConnectionString);
            Application.Run(new upDownLoadForm());
        }
    }
}
