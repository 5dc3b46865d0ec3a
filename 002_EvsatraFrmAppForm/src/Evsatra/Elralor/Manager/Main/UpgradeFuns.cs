/*
 * Drives upgrades of the main program: it holds a cached Upgrader for the running executable and
 * helpers that fetch, unpack and start two companion executables, a launcher and a download app.
 * Packages are fetched as "<name>.zip" from UpgradeUrl, which comes from the global settings or,
 * when that is blank, from the server corporate config. FrmUpgradeInfo reads UpdateInstance for
 * its text and download. DownMainApp(Window) builds a fresh Upgrader, obtains the package, then
 * opens that form through the WPF dispatcher.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Diagnostics;

using Evsatra.Common.SysCommon;
using Evsatra.Busi.Entity;
using Evsatra.Base.Utility;
using Evsatra.Base.DBUtility;
using Evsatra.Base.WebServHelper;
using System.Reflection;
using EvsaTra.Base.Busi.Api.ElralorServer;
using Newtonsoft.Json;

namespace EvsaTra.Elralor.Manager.Main
{
    public class UpgradeFuns
    {
        private static Upgrader updateInstance;

        /// <summary>
        /// Created lazily on first read from the executable's file name, UpgradeUrl and the
        /// update.xml manifest name, then reused; DownMainApp(Window) replaces the cached instance.
        /// </summary>
        public static Upgrader UpdateInstance
        {
            get
            {
                if (updateInstance == null)
                {
                    string downAppName = Path.GetFileName(Application.ExecutablePath);

                    updateInstance = Upgrader.CreateUpdaterInstance(downAppName, UpgradeUrl, "update.xml");
                }

                return updateInstance;
            }
        }
        /// <summary>
               /// 升级地址
               /// </summary>
        public static string UpgradeUrl
        {
            get
            {
                // A blank value is filled from the server config; if that config is null the value
                // stays null, so the lookup repeats on every read.
                if (string.IsNullOrWhiteSpace(Global.GetInstance().UpgradeUrl))
                {
                    Global.GetInstance().UpgradeUrl = ApiElralorServer.ServerCorpConfig?.MainAppLaunchUrl;
                }

                return Global.GetInstance().UpgradeUrl;
            }
        }

        public static string DownAppName
        {
            get
            {
                return "EvsaTra.Elralor.Manager.DownApp.exe";
            }
        }

        public static string LaunchAppName
        {
            get
            {
                return "EvsaTra.Elralor.Manager.Launch.exe";
            }
        }

        /// <summary>
        /// 关闭launch客户端
        /// </summary>
        public static void CloseLaunchApp()
        {
            // Process names carry no extension, so .exe is stripped before the lookup; only the
            // first matching process is killed, and finding none does nothing.
            string lauchNameWithoutExt = Path.GetFileNameWithoutExtension(LaunchAppName);

            Process[] pros = Process.GetProcessesByName(lauchNameWithoutExt);

            if (pros.Length > 0)
            {
                pros[0].Kill();
            }
        }

        /// <summary>
        /// 关闭downApp客户端
        /// </summary>
        public static void CloseDownApp()
        {
            string downAppNameWithoutExt = Path.GetFileNameWithoutExtension(DownAppName);

            Process[] pros = Process.GetProcessesByName(downAppNameWithoutExt);

            if (pros.Length > 0)
            {
                pros[0].Kill();
            }
        }

        /// <summary>
        /// 运行launch客户端
        /// </summary>
        public static bool RunLaunchApp()
        {
            // Returns true only when the launcher file exists after any refresh and a process was
            // started for it.
            string path = Path.Combine(Application.StartupPath, LaunchAppName);

            if (File.Exists(path))
            {
                Version releaseVersion = new Version("1.0.0.3");
                Version currVersion = new Version(FileVersionInfo.GetVersionInfo(path).FileVersion);

                FileInfo info = new FileInfo(path);

                // A launcher whose file version is below the fixed release version is downloaded
                // again before it is started.
                if (releaseVersion > currVersion)
                {
                    UpdateLaunchApp();
                }

                // Checked again because UpdateLaunchApp deletes the old executable before
                // unpacking the new one.
                if (File.Exists(path))
                {
                    Process p = new Process();
                    p.StartInfo.FileName = path;
                    p.StartInfo.WorkingDirectory = Path.GetDirectoryName(path);
                    p.Start();

                    return true;
                }
            }
            else
            {
                UpdateLaunchApp();

                if (File.Exists(path))
                {
                    Process p = new Process();
                    p.StartInfo.FileName = path;
                    p.StartInfo.WorkingDirectory = Path.GetDirectoryName(path);
                    p.Start();

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 升级launch客户端
        /// </summary>
        public static void UpdateLaunchApp()
        {
            // The running launcher is stopped first so its files can be replaced.
            CloseLaunchApp();

            WebClient web = new WebClient();
            string fileName = string.Format("{0}.zip", Path.GetFileNameWithoutExtension(LaunchAppName));

            try
            {
                // The zip is saved under a relative name in the current directory; a failed
                // download is logged and leaves the existing launcher in place.
                web.DownloadFile(
                    string.Format("{0}/{1}", UpgradeUrl, fileName),
                       fileName
                    );
            }
            catch (Exception ex)
            {
                ErrorHandler.LogWrite("UpdateLaunchApp", "UpgradeFuns", "Launch文件不存在", ex, false);

                return;
            }

            if (File.Exists(fileName))
            {
                if (File.Exists(LaunchAppName))
                {
                    File.Delete(LaunchAppName);

                    if (File.Exists(LaunchAppName + ".config"))
                    {
                        File.Delete(LaunchAppName + ".config");
                    }
                }

                ZipHelper.UnZip(fileName, Application.StartupPath, "<ZIP_PASSWORD>", true);

                // Called again after extraction so that no launcher process is left running.
                CloseLaunchApp();

                File.Delete(fileName);
            }
        }

        public static void UpdateDownApp()
        {
            // Unlike UpdateLaunchApp, download errors are not caught here and reach the caller,
            // and the download app is closed only after its zip has arrived.
            WebClient web = new WebClient();
            string fileName = string.Format("{0}.zip", Path.GetFileNameWithoutExtension(DownAppName));

            web.DownloadFile(
                string.Format("{0}/{1}", UpgradeUrl, fileName),
                   fileName
                );

            if (File.Exists(fileName))
            {
                CloseDownApp();

                ZipHelper.UnZip(fileName, Application.StartupPath, "<ZIP_PASSWORD>", true);

                File.Delete(fileName);
            }
        }

        public static void DownMainApp(System.Windows.Window frm)
        {
            try
            {
                // Nothing happens unless RefSeqNo is "1"; any exception is logged rather than
                // rethrown.
                if (Global.GetInstance().RefSeqNo == "1")
                {
                    string downAppName = Path.GetFileName(Application.ExecutablePath);

                    Evsatra.Busi.Entity.CorpConfig conf = null;

                    updateInstance = Upgrader.CreateUpdaterInstance(downAppName, UpgradeUrl, "update.xml");

                    // The form is shown only when an update exists and the package is either
                    // already downloaded or reported as successfully downloaded.
                    if (updateInstance.IsUpdate)
                    {
                        bool downRes = false;

                        if (updateInstance.IsDownload)
                        {
                            downRes = true;
                        }
                        else
                        {
                            updateInstance.DownloadApp((result, curr, total) =>
                            {
                                downRes = result;
                            });
                        }

                        if (downRes)
                        {
                            System.Windows.Forms.MethodInvoker mi = new MethodInvoker(ShowUpgradeFrm);

                            // BeginInvoke queues ShowUpgradeFrm on the given window's dispatcher,
                            // so the form is created on that UI thread and this method does not
                            // wait for it.
                            frm.Dispatcher.BeginInvoke(mi);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "下载更新错误", ex, false);
            }
        }

        private static void ShowUpgradeFrm()
        {
            FrmUpgradeInfo frm = new FrmUpgradeInfo();

            frm.Show();
        }

        private static Version GetTargetVersion()
        {
            // Returns version 0.0 when no upgrader exists yet, because the field is read directly
            // instead of through UpdateInstance.
            Version ver = new Version();

            if (updateInstance != null)
            {
                ver = updateInstance.TargetVersion;
            }

            return ver;
        }

        #region 删除升级文件
        public static void DeleteUpgradeFiles()
        {
            // FrmUpgradeInfo calls this before starting a fresh download.
            Upgrader.DeleteUpgradeFiles();
        }
        #endregion
    }
}
