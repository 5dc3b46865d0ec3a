/*
 * Starts the launcher. It pings the server, refreshes the app config, and loads the database
 * settings from the main app's connection string. It then loads the startup config, or recreates
 * it, and copies its corp code, database password and update time into Global. If the ping
 * succeeded it calls Funs.RecordLoginInfo. If Global holds a CorpConfig, it refreshes the local
 * config and password, then either shows FrmUpgrade when Funs.IsDownload is set or checks system
 * files and runs the main app. Without a CorpConfig it goes straight to the file check and the
 * run.
 */
using System;
using System.IO;
using System.Windows.Forms;
using EvsaTra.Elralor.Manager.Launch.Utility;

namespace EvsaTra.Elralor.Manager.Launch {
    static class Program {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            //1、获取网络连接信息
            Global.GetInstance().IsConnectInternet = InternetUtility.PingUrl(Global.GetInstance().YjlServer);

            //2、加载启动配置信息
            //2.1、加载启动配置信息
            Funs.UpdateAppConfig();

            //2.2 从登陆配置中获取数据库连接
            DbConst.GetInstance().InitDbConst(ConfigUtility.GetConnectionStringConfig(Global.GetInstance().MainAppName, "connStr"));

            //2.3、加载启动配置
            LanuchMember startMember = Funs.LoadStartupConfig();
            //3、检测启动配置信息
            if (startMember == null) {
                startMember = Funs.TryCreateStartupConfig();
                if (startMember == null) {
                    MessageBox.Show("缺少启动程序配置文件！", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Environment.Exit ends the process, so the next line never dereferences a
                    // null startMember.
                    Environment.Exit(0);
                }
                Global.GetInstance().CorpCode = startMember.CorpCode;
                Global.GetInstance().LocalDbPwd = startMember.DBPwd;
                // A missing LastUpdateConfigTime falls back to the current time.
                Global.GetInstance().LocalConfigUpdateTime = startMember.LastUpdateConfigTime == null ? DateTime.Now : (DateTime)startMember.LastUpdateConfigTime; 
            }
            else {
                // These values are set before CheckYjlCorpCode runs and set again below, after a
                // possible regeneration.
                Global.GetInstance().CorpCode = startMember.CorpCode;
                Global.GetInstance().LocalDbPwd = startMember.DBPwd;
                Global.GetInstance().LocalConfigUpdateTime = startMember.LastUpdateConfigTime == null ? DateTime.Now : (DateTime)startMember.LastUpdateConfigTime;
                //3.1 检查启动配置中的企业注册码
                if (!Funs.CheckYjlCorpCode(startMember, false)) {
                    //3.1.1 重新创建启动配置
                    DialogResult dr = MessageBox.Show("您当前的配置异常，是否重新生成？" + Environment.NewLine + "不生成将不能进入系统！", "配置变更", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                    if (dr == DialogResult.Yes) {
                        startMember = Funs.TryCreateStartupConfig();
                        if (startMember == null) {
                            MessageBox.Show("启动配置生成失败，请检查您的数据库连接配置！", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Environment.Exit(0);
                        }
                    }
                    else {
                        Environment.Exit(0);
                    }
                }
                // This overwrites Global with the values of startMember, which may have been
                // regenerated above.
                Global.GetInstance().CorpCode = startMember.CorpCode;
                Global.GetInstance().LocalDbPwd = startMember.DBPwd;
                Global.GetInstance().LocalConfigUpdateTime = startMember.LastUpdateConfigTime == null ? DateTime.Now : (DateTime)startMember.LastUpdateConfigTime;
            }
            //4、获取企业配置信息
             if (Global.GetInstance().IsConnectInternet) {
                 Funs.RecordLoginInfo();
             }
            //5、运行主程序
            if (Global.GetInstance().CorpConfig != null) {
                string strOldStartPath = Path.Combine(Application.StartupPath, Global.GetInstance().MainAppName);
                //5.1、更新当前最新配置信息
                Funs.UpdateLocalConfig();//更新本地配置信息
                Funs.UpdateLocalDBPwd();//更新本地数据库密码
                //5.3、执行主应用
                if (Funs.IsDownload) {
                    Funs.CloseMainApp();
                    Application.Run(new FrmUpgrade());
                }
                else {
                    //5.1 检测系统重要文件是否有效
                    Funs.CheckSystemFile2();
                    //5.2、执行主应用
                    Funs.RunMainApp();
                }
            }
            else {
                //5.1 检测系统重要文件是否有效
                Funs.CheckSystemFile2();
                //5.2、执行主应用
                Funs.RunMainApp();
            }
        }
    }
}
