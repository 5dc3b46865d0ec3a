/*
 * Launcher helpers that decide whether an upgrade is pending, back up the install folder, unpack
 * downloaded zip packages over it, roll back from the backup, repair single files from a server,
 * and keep the local MySQL root password and the saved startup record in step with the server's
 * corporate configuration. Every member is static and reads its paths, versions and settings from
 * the Global singleton. ReplaseUpdateFile reads holdFiles, which only BackupMainAppFiles fills, so
 * the backup has to run before DisponseUpgradeFiles. Otherwise the unpack step throws on a null
 * list once a package reaches that check, and it returns false.
 */
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace EvsaTra.Elralor.Manager.Launch
{
    using System.Configuration;
    using EvsaTra.Elralor.Manager.Launch.Utility;
    using Evsatra.Base.Utility;
    using Evsatra.Busi.Entity;

    public class Funs
    {
        /// <summary>
        /// Cached upgrade decision. CheckUpdateByService only ever sets it to true. CheckUpdate,
        /// DisponseUpgradeFiles and DownChkFile are the places that set it to false.
        /// </summary>
        private static bool isUpdate;
        /// <summary>
        /// Holds no state between reads: CheckDownload sets it to false and then re-reads the flag
        /// file every time IsDownload is read.
        /// </summary>
        private static bool isDownload;
        private static int barCount;
        /// <summary>
        /// Top-level file and folder names, plus configured relative paths, that the backup skips
        /// and the unpack step must not overwrite. It is null until BackupMainAppFiles builds it.
        /// </summary>
        private static List<string> holdFiles;
        /// <summary>
        /// Every read first runs CheckUpdateByService. That call can only set the flag to true, so
        /// once it is true it stays true for the rest of the process, even if the server flag is
        /// later cleared.
        /// </summary>
        public static bool IsUpdate
        {
            get
            {
                CheckUpdateByService();
                return isUpdate;
            }
        }
        public static bool IsDownload
        {
            get
            {
                CheckDownload();
                return isDownload;
            }
        }

       

        /// <summary>
        /// Recomputed from the startup folder listing on every read, so two reads around a file
        /// change can differ.
        /// </summary>
        public static int BarCount
        {
            get
            {
                GetBarCount(); ;
                return barCount;
            }
        }

        private static void CheckUpdate()
        {
            try
            {
                if (!File.Exists(Global.GetInstance().configFileName))
                {
                    isUpdate = false;
                    return;
                }
                UpdateInfo info = Global.GetInstance().UpgradeInfo;
                if (info == null)
                {
                    isUpdate = false;
                    return;
                }

                //验证文件级别
                if (Global.GetInstance().MainAppName == info.AppName)
                {
                    Version newMainAppVersion;
                    // An AppVersion that does not parse, such as an empty or non-numeric string,
                    // means no upgrade rather than an error.
                    bool md = Version.TryParse(info.AppVersion, out newMainAppVersion);
                    if (!md)
                    {
                        isUpdate = false;
                        return;
                    }
                    Version mainAppVersion = new Version("0.0.0.0");
                    if (File.Exists(info.AppName))
                    {
                        var versionInfo = FileVersionInfo.GetVersionInfo(Global.GetInstance().MainAppName);
                        mainAppVersion = new Version(versionInfo.FileVersion);
                    }
                    if (mainAppVersion?.CompareTo(newMainAppVersion) >= 0)
                    {
                        isUpdate = false;
                    }
                    else
                    {
                        isUpdate = true;
                    }
                }
            }
            catch (Exception ex)
            {
                isUpdate = false;
            }
        }

        /// <summary>
        /// Only the server's corporate configuration flag value 1 changes anything here. A null
        /// config or any other flag value leaves the cached isUpdate unchanged.
        /// </summary>
        private static void CheckUpdateByService()
        {
            if (Global.GetInstance().CorpConfig != null && Global.GetInstance().CorpConfig.MainAppPOSUpgradeFlag == 1)
            {
                isUpdate = true;
            }
        }

        /// <summary>
        /// Pushes the server's database password into the local MySQL root account when the server
        /// config is newer than the local record, then saves the startup record and LocalDbPwd. A
        /// null RemoteConfigUpdateTime is treated as the current time, so it counts as newer unless
        /// the local time lies in the future. It returns false when nothing applied or on any
        /// logged exception.
        /// </summary>
        public static bool UpdateLocalDBPwd()
        {
            try
            {
                if (Global.GetInstance().CorpConfig != null
                    && Global.GetInstance().CorpConfig.DBPWD != null
                    && (Global.GetInstance().CorpConfig.RemoteConfigUpdateTime??DateTime.Now) > Global.GetInstance().LocalConfigUpdateTime)
                {
                    // Backslashes are doubled and single quotes are doubled so the password fits
                    // inside the single-quoted MySQL literal. For example, a'b\c becomes a''b\\c.
                    var pwdSql = " set password for root@localhost = password('" + Global.GetInstance().CorpConfig.DBPWD.Replace("\\", "\\\\").Replace("'", "''") + "'); ";
                    try
                    {
                        var n = DBHelper.ExecuteNonQuery(pwdSql);
                    }
                    catch
                    {
                        Global.GetInstance().LocalDbPwd = Global.GetInstance().CorpConfig.DBPWD;
                        DBHelper.ExecuteNonQuery(pwdSql);//重新执行一次
                    }

                    // The record stores the corporate code, the new password and the current time,
                    // and DllHandler.SaveToFile writes it to the launch file name.
                    var model = new LanuchMember() { CorpCode = Global.GetInstance().CorpCode, DBPwd = Global.GetInstance().CorpConfig.DBPWD, LastUpdateConfigTime = DateTime.Now };
                    DllHandler.SaveToFile<LanuchMember>(Global.GetInstance()._launchFileName, model);
                    Global.GetInstance().LocalDbPwd = Global.GetInstance().CorpConfig.DBPWD;
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "Lanuch", ex);
                return false;
            }


        }

        /// <summary>
        /// Tells the server which version this client is moving to. The version is null when no
        /// UpgradeInfo is loaded. After the server accepts, the method reloads CorpConfig so later
        /// checks of MainAppPOSUpgradeFlag and the version see the server's new state. The return
        /// value is the service's answer, or false on an exception.
        /// </summary>
        public static bool SetServerUpgradeFalg()
        {
            try
            {
                bool a = ApiService.SetUpgradeFlag(Global.GetInstance().CorpCode, Global.GetInstance().YjlServer, Global.GetInstance().UpgradeInfo?.AppVersion);
                if (a)
                {
                    Global.GetInstance().LoadCorpConfig(); //知道准备升级，设置升提版本成功
                }
                else
                {
                    ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "设置升级标识失败");

                }
                return a;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "Lanuch", ex);
                return false;
            }
        }

        private static void CheckDownload()
        {
            isDownload = false;
            var fileName = Global.GetInstance()._tempDownDirectory + "/" + Global.GetInstance()._tempDownFileName;
            if (File.Exists(fileName))
            {
                var text = string.Empty;
                using (var file = File.OpenRead(fileName))
                {
                    using (StreamReader sr = new StreamReader(file))
                    {
                        text = sr.ReadToEnd();
                    }
                }
                // When UpgradeInfo is null, the second comparison becomes the flag text plus
                // nothing, which is the same as the first test.
                if (text == Global.GetInstance()._tempDownFlagText || text == Global.GetInstance()._tempDownFlagText + Global.GetInstance().UpgradeInfo?.AppVersion)
                {
                    isDownload = true;
                }
            }
        }

      /// <summary>
      /// 准备下载，更新计算进度条总量
      /// </summary>
        private static void GetBarCount()
        {
            string tempDir = Application.StartupPath + "\\" + Global.GetInstance()._tempDownDirectory;
            DirectoryInfo dicInfo = new DirectoryInfo(Application.StartupPath);
            DirectoryInfo[] dirs = dicInfo.GetDirectories();
            FileInfo[] files = dicInfo.GetFiles();

            DirectoryInfo backInfo = new DirectoryInfo(tempDir);
            DirectoryInfo[] backdirs = dicInfo.GetDirectories();
            FileInfo[] backFiles = dicInfo.GetFiles();

            barCount = dirs.Length + files.Length + backdirs.Length + backFiles.Length;
        }

        /// <summary>
        /// Starts the main executable from the startup folder without waiting for it. If the file
        /// is absent, it shows an error dialog and does nothing else.
        /// </summary>
        public static void RunMainApp()
        {
            //args=密钥（数据加密的DB密码）+更新标识（0无需重新启动更新，1重新启动下载压缩包）+升级外网URL
            string fullName = Path.Combine(Application.StartupPath, Global.GetInstance().MainAppName);
            if (File.Exists(fullName))
            {
                var upgradeFlag = "0";
                // The flag is 1 only when the server asks for an upgrade and the server's target
                // version differs from the installed one. For example, server flag 1 with target
                // 2.1 against local 2.0 gives 1. Target 2.1 against local 2.1 gives 0, because the
                // upgrade is already in place.
                if(Global.GetInstance().CorpConfig?.MainAppPOSUpgradeFlag == 1
                    && Global.GetInstance().CorpConfig?.MainAppPOSVersion != Global.GetInstance().MainAppVersion)
                    {
                    upgradeFlag = "1";
                }
                Process proc = new Process();
                proc.StartInfo.FileName = fullName;
                // The four values are space-separated. The password, flag and upgrade URL are each
                // encrypted with Secret.Encrypt3DES, and a null URL becomes an empty string first.
                // The connectivity value is passed as its plain string form.
                proc.StartInfo.Arguments = string.Format("{0} {1} {2} {3}", Secret.Encrypt3DES(Global.GetInstance().LocalDbPwd, ""), Secret.Encrypt3DES(upgradeFlag, ""), Secret.Encrypt3DES(Global.GetInstance().UpgradeUrl ?? "", ""), Global.GetInstance().IsConnectInternet);
                // The working directory is set to the executable's own folder, so relative paths
                // inside the started process resolve there and not in the launcher's current
                // directory.
                proc.StartInfo.WorkingDirectory = Path.GetDirectoryName(fullName);
                proc.Start();
            }
            else
            {
                MessageBox.Show("缺少必须系统文件，请联系客服", "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Removes the flag file that CheckDownload reads, so the next IsDownload read returns
        /// false. This path is rooted at StartupPath, while CheckDownload's path is relative, so
        /// both point at the same file only when the current directory is the startup folder.
        /// </summary>
        public static void DeleteUpgradeFlagFile()
        {
            string fullName = Path.Combine(Application.StartupPath, Global.GetInstance()._tempDownDirectory, Global.GetInstance()._tempDownFileName);
            if (File.Exists(fullName))
            {
                File.Delete(fullName);
            }
        }
        /// <summary>
        /// Kills only the first process found under each of the four names. Any further instances
        /// with the same name keep running, and Kill returns without waiting for the process to
        /// exit.
        /// </summary>
        public static void CloseMainApp()
        {
            //关闭主应用程序
            string processName = Path.GetFileNameWithoutExtension(Global.GetInstance().MainAppName);
            Process[] process = Process.GetProcessesByName(processName);
            if (process.Length > 0)
            {
                process[0].Kill();
            }
            //关闭下载app
            process = Process.GetProcessesByName("EvsaTra.Yjl.Manager.DownApp");
            if (process.Length > 0)
            {
                process[0].Kill();
            }
            //关闭AD
            process = Process.GetProcessesByName("EvsaTra.Yjl.Manager.AD");
            if (process.Length > 0)
            {
                process[0].Kill();
            }
            //关闭AD
            process = Process.GetProcessesByName("EvsaTra.Yjl.Modul.ADWin");
            if (process.Length > 0)
            {
                process[0].Kill();
            }
        }

        /// <summary>
        /// Empties and recreates the backup folder, builds holdFiles, then copies every top-level
        /// folder and file of the startup folder that is not on that list. Progress goes to the
        /// callback as message, total and index. Deletion and creation use StartupPath, while
        /// copies go to backDic relative to the current directory, so both mean the same folder
        /// only when the current directory is the startup folder.
        /// </summary>
        public static void BackupMainAppFiles(Action<string, int, int> action, string backDic)
        {
            string tempDir = Application.StartupPath + "\\" + backDic;
            action?.Invoke("正在准备升级...", 100, 1);
            if (Directory.Exists(tempDir))
            {
                DeleteFolder(tempDir);
                System.Threading.Thread.Sleep(100);
            }
            Directory.CreateDirectory(tempDir);
            holdFiles = new List<string>();
            // The HoldFiles app setting is a list separated by '|'. A missing setting adds
            // nothing, and a trailing '|' adds an empty entry.
            var holdFilesResult = ConfigurationManager.AppSettings["HoldFiles"]?.Split('|');
            if (holdFilesResult != null && holdFilesResult.Length > 0)
            {
                foreach (string holdFile in holdFilesResult)
                {
                    holdFiles.Add(holdFile);
                }
            }
            // Holding the backup folder keeps it from being copied into itself. The launcher's own
            // executable, config and libraries are neither backed up nor, in ReplaseUpdateFile,
            // overwritten.
            holdFiles.Add(backDic);
            holdFiles.Add(Global.GetInstance()._tempDownDirectory);
            holdFiles.Add(Global.GetInstance().configFileName);
            holdFiles.Add("EvsaTra.Yjl.Manager.Launch.exe");
            holdFiles.Add("EvsaTra.Yjl.Manager.Launch.pdb");
            holdFiles.Add("EvsaTra.Yjl.Manager.Launch.exe.config");
            holdFiles.Add("ICSharpCode.SharpZipLib.dll");
            holdFiles.Add("System.Lifec.yjl");
            holdFiles.Add("mysql.data.dll");
            //需要备份的目录
            DirectoryInfo dicInfo = new DirectoryInfo(Application.StartupPath);
            DirectoryInfo[] dirs = dicInfo.GetDirectories();
            FileInfo[] files = dicInfo.GetFiles();
            int count = 0;
            int index = 0;
            if (dirs != null)
            {
                count = count + dirs.Length;
            }
            if (files != null)
            {
                count = count + files.Length;
            }
            // The total is only an estimate, because held names that do not exist are still
            // subtracted. For example, 8 folders plus 30 files minus 12 held names gives 26, and
            // the floor of 1 keeps the progress bar total positive.
            count = count - holdFiles.Count;
            if (count < 1)
            {
                count = 1;
            }
            action?.Invoke("准备开始升级前备份...", count, index++);
            //需要备份的目录
            foreach (DirectoryInfo subdic in dirs)
            {
                // List.Contains matches the exact, case-sensitive name, so a held name that
                // differs only in case from the folder or file name is not skipped.
                if (!holdFiles.Contains(subdic.Name))
                {
                    action?.Invoke("正在备份" + subdic.Name + "...", count, index++);
                    Dictionary<string, FileInfo> fileDic = new Dictionary<string, FileInfo>();
                    // CopyDirectory rethrows after logging, so one failed copy aborts the whole
                    // backup with an exception to the caller.
                    CopyDirectory(subdic.FullName, backDic + "\\" + subdic.Name, true);
                }
            }
            //需要备份的文件
            foreach (FileInfo subfile in files)
            {
                if (!holdFiles.Contains(subfile.Name))
                {
                    action?.Invoke("正在备份" + subfile.Name + "...", count, index++);
                    // An existing read-only copy in the backup would make the overwriting
                    // File.Copy throw, so its attributes are reset to Normal first.
                    if (File.Exists(backDic + "\\" + subfile.Name))
                    {
                        File.SetAttributes(backDic + "\\" + subfile.Name, FileAttributes.Normal); //修改为正常属性
                    }
                      File.Copy(subfile.FullName, backDic + "\\" + subfile.Name, true);
                }
            }
        }

        /// <summary>
        /// Moves, not copies, every top-level folder and file from the backup back into the startup
        /// folder, replacing what is there, so the backup folder is left empty. It returns a status
        /// message instead of a bool: one text for a missing backup, one for success, and one that
        /// includes the exception message. An exception part-way through leaves a partial restore.
        /// </summary>
        public static string RecoverMainAppBak(Action<string, int, int> action, string backDic)
        {
            string result = string.Empty;
            try
            {
                string backPath = Application.StartupPath + "\\" + backDic;
                if (!Directory.Exists(backPath))
                {
                    result = "备份文件不存在";
                    return result;
                }
                string recoverPath = Application.StartupPath;
                DirectoryInfo dicInfo = new DirectoryInfo(backPath);
                var subs = dicInfo.GetDirectories();
                var files = dicInfo.GetFiles();
                // This local barCount hides the static field of the same name, and the floor of 1
                // keeps an empty backup from reporting a zero total.
                int barCount = 0;
                int barIndex = 0;
                if (subs != null)
                {
                    barCount += subs.Length;
                }
                if (files != null)
                {
                    barCount += files.Length;
                }
                if (barCount < 1)
                {
                    barCount = 1;
                }
                foreach (var sub in subs)
                {
                    var recoverSubPath = recoverPath + "\\" + sub.Name;
                    action?.Invoke("正在恢复" + sub.Name + "...", barCount, barIndex++);
                    if (Directory.Exists(recoverSubPath))
                    {
                        // Directory.Move fails when the destination exists, so the current folder
                        // is removed recursively first.
                        Directory.Delete(recoverSubPath, true);
                    }
                    Directory.Move(sub.FullName, recoverPath + "\\" + sub.Name);
                }
                foreach (var file in files)
                {
                    var recoverFilePath = recoverPath + "\\" + file.Name;
                    action?.Invoke("正在恢复" + file.Name + "...", barCount, barIndex++);
                    if (File.Exists(recoverFilePath))
                    {
                        // File.Delete throws on a read-only file, so the attribute is reset before
                        // the delete and the move.
                        FileClearReadOnlyAttribute(recoverFilePath);
                        File.Delete(recoverFilePath);
                    }
                    File.Move(file.FullName, recoverPath + "\\" + file.Name);
                }
                result = "恢复成功";
            }
            catch (Exception ex)
            {
                result = "恢复出现异常：" + ex.Message;
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "Lanuch", ex);

                return result;
            }
            return result;
        }

        /// <summary>
        /// Without UpgradeInfo there is nothing to unpack, so the cached upgrade flag is cleared
        /// and false is returned. Otherwise the result comes from ReplaseUpdateFile.
        /// </summary>
        public static bool DisponseUpgradeFiles(Action<string, int, int> action)
        {
            UpdateInfo info = Global.GetInstance().UpgradeInfo;
            if (info == null)
            {
                isUpdate = false;
                return false;
            }

            return ReplaseUpdateFile(action, info);
        }

        private static bool CheckVersion(PackageInfo info)
        {
            bool isUpdate = false;
            try
            {
                if (System.IO.File.Exists(info.FilePath))
                {
                    var versionInfo = FileVersionInfo.GetVersionInfo(info.FilePath);
                    Version newMainAppVersion = new Version(info.Version);
                    if ((versionInfo.FileMajorPart < 0 ? 0 : versionInfo.FileMajorPart) != (newMainAppVersion.Major < 0 ? 0 : newMainAppVersion.Major))
                    {
                        return true;
                    }
                    if ((versionInfo.FileMinorPart < 0 ? 0 : versionInfo.FileMinorPart) != (newMainAppVersion.Minor < 0 ? 0 : newMainAppVersion.Minor))
                    {
                        return true;
                    }
                    if ((versionInfo.FileBuildPart < 0 ? 0 : versionInfo.FileBuildPart) != (newMainAppVersion.Build < 0 ? 0 : newMainAppVersion.Build))
                    {
                        return true;
                    }
                    if ((versionInfo.FilePrivatePart < 0 ? 0 : versionInfo.FilePrivatePart) != (newMainAppVersion.MinorRevision < 0 ? 0 : newMainAppVersion.MinorRevision))
                    {
                        return true;
                    }
                    isUpdate = false;
                }
                else
                {
                    isUpdate = true;
                }
            }
            catch (Exception ex)
            {
                isUpdate = false;
            }
            return isUpdate;
        }

        /// <summary>
        /// Hashes the downloaded package in the temp folder and compares the result with
        /// PackageHash. The comparison is case-sensitive against lowercase hex, and a null hash
        /// from GetMD5 gives false.
        /// </summary>
        private static bool CheckMD5(PackageInfo info)
        {
            bool isUpdate = false;
            try
            {
                string downPath = $@"{Global.GetInstance()._tempDownDirectory}/{info.PackageName}";
                if (GetMD5(downPath) == info.PackageHash)
                {
                    isUpdate = true;
                }
            }
            catch (Exception ex)
            {
                isUpdate = false;
            }
            return isUpdate;
        }
        private static bool CheckLarge(PackageInfo info)
        {
            bool isUpdate = false;
            try
            {
            }
            catch (Exception ex)
            {
                isUpdate = false;
            }
            return isUpdate;
        }
        /// <summary>
        /// Returns the MD5 of the file as 32 lowercase hex characters, two per byte through "x2".
        /// FileMode.Open throws for a missing file, and that case, like any other error, comes back
        /// as null.
        /// </summary>
        private static string GetMD5(string filePath)
        {
            try
            {
                FileStream fileStream = new FileStream(filePath, FileMode.Open);
                System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
                byte[] retVal = md5.ComputeHash(fileStream);
                fileStream.Close();
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < retVal.Length; i++)
                {
                    sb.Append(retVal[i].ToString("x2"));
                }
                return sb.ToString();
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// For each package, unzips the package's archive from the temp download folder into the
        /// folder of its FilePath under the startup folder. It returns true once the loop finishes,
        /// even if packages were skipped. It returns false only on an exception, which also stops
        /// all later packages from being applied.
        /// </summary>
        private static bool ReplaseUpdateFile(Action<string, int, int> action, UpdateInfo info)
        {
            bool result = false;
            try
            {
                string zipFilePath = "";
                string targetDic = "";
                string appPath = Application.StartupPath;

                int barCount = info.Packages.Count;
                int index = 0;
                foreach (var item in info.Packages)
                {
                    action?.Invoke("正在释放文件：" + item.FilePath + "...", barCount, index++);
                    zipFilePath = appPath + "\\" + Global.GetInstance()._tempDownDirectory + "\\" + item.PackageName;
                    targetDic = appPath + "\\" + Path.GetDirectoryName(item.FilePath);
                    if (!File.Exists(zipFilePath))
                    {
                        continue;
                    }
                    // Both paths are checked after full resolution. An item path such as
                    // ..\x\a.dll resolves outside the startup folder, and a package name that
                    // escapes the temp folder does too, so those items are skipped silently.
                    if (!IsWithinFolder(appPath, targetDic) || !IsWithinFolder(Path.Combine(appPath, Global.GetInstance()._tempDownDirectory), zipFilePath))
                    {
                        continue;
                    }
                    // Matching ignores case. A held entry matches when it equals the whole
                    // FilePath, or appears as a middle folder wrapped in backslashes. For example,
                    // held database matches tools\database\x.dll but not database\x.dll, which has
                    // no leading backslash.
                    if (holdFiles.Any(a => a?.ToLower() == item.FilePath?.ToLower() || item.FilePath?.ToLower().Contains("\\" + a?.ToLower() + "\\") == true))
                    {
                        continue;
                    }
                    Funs.FileClearReadOnlyAttribute(targetDic);
                    // SkipIfExists unpacks only when the file is absent, and SkipIfNotExist only
                    // when it is present; both test FilePath relative to the current directory.
                    // AsProject, VersionCompare and Always always unpack, with overwrite set to
                    // true. Every other method leaves the package untouched.
                    switch (item.Method)
                    {
                        case UpdateMethod.SkipIfExists:
                            if (!File.Exists(item.FilePath))
                            {
                                ZipHelper.UnZip(zipFilePath, targetDic, "", true);
                            }
                            break;
                        case UpdateMethod.Ignore:
                            break;
                        case UpdateMethod.SkipIfNotExist:
                            if (File.Exists(item.FilePath))
                            {
                                ZipHelper.UnZip(zipFilePath, targetDic, "", true);
                            }
                            break;
                        case UpdateMethod.AsProject:
                        case UpdateMethod.VersionCompare:
                        case UpdateMethod.Always:
                            ZipHelper.UnZip(zipFilePath, targetDic, "", true);
                            break;
                        case UpdateMethod.Default:
                            break;
                        case UpdateMethod.AddIfNotExist:
                            break;
                        case UpdateMethod.IfExistAndLessThanTime:
                            break;
                        case UpdateMethod.IfExistAndBlob:
                            break;
                        default:
                            break;
                    }
                }
                result = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "Lanuch", ex);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// The backup path is rooted at StartupPath, but the temp download folder is passed as
        /// stored, so it resolves against the current directory.
        /// </summary>
        public static void DeleteUpgradeFiles(string backDic)
        {
            string backPath = Application.StartupPath + "\\" + backDic;
            DeleteFolder(backPath);
            DeleteFolder(Global.GetInstance()._tempDownDirectory);
        }
        /// <summary>
        /// Resets attributes on and deletes each file, recurses into each subfolder, then removes
        /// the folder itself. Each folder visited, nested ones included, first waits 500 ms, so a
        /// tree of five folders waits 2.5 seconds. Errors are logged and not rethrown, so the
        /// caller cannot tell whether the folder is gone.
        /// </summary>
        public static void DeleteFolder(string dir)
        {
            var now = "";
            try
            {
                if (Directory.Exists(dir)) //如果存在这个文件夹删除之 
                {
                    System.Threading.Thread.Sleep(500);
                    foreach (string d in Directory.GetFileSystemEntries(dir))
                    {
                        now = d;
                        
                        if (System.IO.File.Exists(d))
                        {
                            //如果文件是只读的或者系统文件，则设定为普通文件。  
                            FileClearReadOnlyAttribute(d);
                            System.IO.File.Delete(d);                                 //直接删掉文件 
                        }
                        else if (System.IO.Directory.Exists(d))
                        {
                            FileClearReadOnlyAttribute(d, true);
                            DeleteFolder(d);                                       //递归删掉文件夹 
                        }
                    }
                    Directory.Delete(dir, true);
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "Lanuch", ex);

            }
        }

        /// <summary>
        /// Collects every file under path into fileDic, keyed by the file name, an underscore, and
        /// the directory with rootPath removed. For example, with root C:\app, the file
        /// C:\app\lib\a.dll gets the key a.dll_\lib. Replace removes every occurrence of rootPath,
        /// and a repeated key keeps the last file visited.
        /// </summary>
        private static void GetFileInfo(string rootPath, string path, Dictionary<string, FileInfo> fileDic)
        {
            DirectoryInfo dicInfo = new DirectoryInfo(path);
            DirectoryInfo[] dirs = dicInfo.GetDirectories();
            FileInfo[] files = dicInfo.GetFiles();
            foreach (FileInfo file in files)
            {
                string fullDic = "";
                if (file.Directory != null)
                {
                    fullDic = file.Directory.FullName;
                }
                string dicPath = file.Name + "_" + (fullDic.Replace(rootPath, ""));
                if (fileDic.ContainsKey(dicPath))
                {
                    fileDic[dicPath] = file;
                }
                else
                {
                    fileDic.Add(dicPath, file);
                }
            }
            foreach (DirectoryInfo sub in dirs)
            {
                GetFileInfo(rootPath, sub.FullName, fileDic);
            }
        }

        /// <summary>
        /// Appending a trailing backslash to both paths lets plain concatenation form child paths.
        /// A missing source copies nothing and still returns true. Exceptions are logged and
        /// rethrown, so whenever the method returns normally the result is true.
        /// </summary>
        private static bool CopyDirectory(string SourcePath, string DestinationPath, bool overwriteexisting)
        {
            bool blnReturn = false;
            try
            {
                SourcePath = SourcePath.EndsWith(@"\") ? SourcePath : SourcePath + @"\";
                DestinationPath = DestinationPath.EndsWith(@"\") ? DestinationPath : DestinationPath + @"\";

                if (Directory.Exists(SourcePath))
                {
                    if (Directory.Exists(DestinationPath) == false)
                        Directory.CreateDirectory(DestinationPath);

                    foreach (string fileName in Directory.GetFiles(SourcePath))
                    {
                        FileInfo fileInfo = new FileInfo(fileName);
                        // Resets an existing read-only destination file so the overwriting CopyTo
                        // does not throw.
                        Funs.FileClearReadOnlyAttribute(DestinationPath + fileInfo.Name);
                        fileInfo.CopyTo(DestinationPath + fileInfo.Name, overwriteexisting);
                    }

                    foreach (string drInfo in Directory.GetDirectories(SourcePath))
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(drInfo);
                        Funs.FileClearReadOnlyAttribute(DestinationPath + dirInfo.Name, true);
                        if (CopyDirectory(drInfo, DestinationPath + dirInfo.Name, overwriteexisting) == false)
                            blnReturn = false;
                    }
                }
                blnReturn = true;
            }
            catch (Exception ex)
            {
                blnReturn = false;
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "Lanuch", ex);
                throw;
            }
            return blnReturn;
        }

        /// <summary>
        /// Copies only the server's ApiUrlChain value into the main application's app settings
        /// through ConfigUtility. It returns false when no corporate config is loaded or when the
        /// update throws.
        /// </summary>
        public static bool UpdateLocalConfig()
        {
            if(Global.GetInstance().CorpConfig == null)
            {
                return false; 
            }
            try
            {
                var dic = new Dictionary<string, string>();
                dic.Add("ApiUrlChain", Global.GetInstance().CorpConfig.ApiUrlChain);
                return ConfigUtility.UpdateAppSettingConfig(Global.GetInstance().MainAppName, dic);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "Lanuch", ex);
                return false;
            }
        }

        /// <summary>
        /// Hands ConfigUtility the main executable name plus .config. The result is ConfigUtility's
        /// own answer, or false after logging an exception.
        /// </summary>
        public static bool UpdateAppConfig()
        {
            try
            {
                return ConfigUtility.UpdateConfigNode(Global.GetInstance().MainAppName + ".config");
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "Lanuch", ex);
                return false;
            }
        }
        /// <summary>
        /// Existence is checked under StartupPath, but the read uses the bare file name, so both
        /// refer to the same file only when the current directory is the startup folder. A missing
        /// or unreadable record returns null.
        /// </summary>
        public static LanuchMember LoadStartupConfig()
        {
            string fullName = Path.Combine(Application.StartupPath, Global.GetInstance()._launchFileName);
            if (!File.Exists(fullName))
            {
                return null;
            }
            try
            {
                return DllHandler.ReadByFile<LanuchMember>(Global.GetInstance()._launchFileName);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "Lanuch", ex);
                return null;
            }
        }

        public static bool CreateStartupConfig(string corpCode, string pwd, DateTime dateTime)
        {
            try
            {
                DllHandler.SaveToFile<LanuchMember>(Global.GetInstance()._launchFileName, new LanuchMember() { CorpCode = corpCode, DBPwd = pwd, LastUpdateConfigTime = dateTime });
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "Lanuch", ex);
                return false;
            }
        }

        /// <summary>
        /// Builds a startup record from the first row of the local corporate info table and the
        /// current LocalDbPwd. It saves the record only when that row has a non-blank code;
        /// otherwise the record is returned with no code and is not written. Any failure logs, then
        /// Environment.Exit ends the process, so the null return is not reached.
        /// </summary>
        public static LanuchMember TryCreateStartupConfig()
        {
            try
            {
                var corpInfo = DBHelper.ReaderToModel<JXC_S_CorpInfo>
                    ("select * from JXC_S_CorpInfo limit 0,1", System.Data.CommandType.Text);
                var lanuchMember = new LanuchMember() { DBPwd = Global.GetInstance().LocalDbPwd, LastUpdateConfigTime = DateTime.Now };
                if (corpInfo != null && !string.IsNullOrWhiteSpace(corpInfo?.CorpCode))
                {
                    lanuchMember.CorpCode = corpInfo.CorpCode;
                    DllHandler.SaveToFile<LanuchMember>(Global.GetInstance()._launchFileName, lanuchMember);
                }
                return lanuchMember;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "程序无法正常启动，请联系客服！", ex, true);
                Environment.Exit(0);
                return null;
            }
        }

        public static void RecordLoginInfo()
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(Global.GetInstance().CorpCode))
                {
                    bool a = ApiService.SetLoginInfo(Global.GetInstance().CorpCode, Global.GetInstance().YjlServer, Global.GetInstance().MainAppVersion);
                    if (!a)
                    {
                        ErrorHandler.LogError("登录信息记录失败：" + Global.GetInstance().CorpCode + " " + Global.GetInstance().YjlServer, "服务器连接错误！");
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("RecordLoginInfo", "Lanuch", ex);
            }
        }
        //再次校验，防止LanuchMember被修改
        public static bool CheckYjlCorpCode(LanuchMember lanuchMember, bool isReChk = false)
        {
            try
            {
                var corpInfo = DBHelper.ReaderToModel<JXC_S_CorpInfo>("select * from JXC_S_CorpInfo limit 0,1", System.Data.CommandType.Text); //单机版
                if (corpInfo == null)
                {
                    MessageBox.Show("系统检测不到注册信息，请在星河后台管理系统注册后继续！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Environment.Exit(0);
                }
                if (lanuchMember?.CorpCode == corpInfo?.CorpCode)
                {
                    return true; //匹配机构号成功
                }
            }
            catch (Exception ex)
            {
                // On the second failure, which happens during the recheck, the method logs and
                // ends the process instead of retrying again.
                if (isReChk)
                {
                    ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "校验注册信息失败！" + Environment.NewLine + ex.Message, ex, true);
                    Environment.Exit(0);
                    return false;
                }
                //校验失败，使用服务器最新密码重新校验
                Global.GetInstance().LocalDbPwd = lanuchMember.DBPwd = Global.GetInstance().CorpConfig?.DBPWD;
                CheckYjlCorpCode(lanuchMember, true);
                return false;
            }
            return false;
        }
        /// <summary>
        /// A blank path, or a path that does not exist as the given kind, is ignored. A file's
        /// attributes are replaced by Normal, which clears read-only, hidden and system.
        /// </summary>
        public static void FileClearReadOnlyAttribute(string filePath, bool isDirectory = false)
        {
            if (string.IsNullOrWhiteSpace(filePath))
            {
                return;
            }
            if (isDirectory)
            {
                if (Directory.Exists(filePath))
                {
                    DirectoryInfo info = new DirectoryInfo(filePath);
                    // The bitwise AND of Normal (0x80) and Directory (0x10) is 0, so the value
                    // written carries no attribute flags.
                    info.Attributes = FileAttributes.Normal & FileAttributes.Directory;
                }
            }
            else
            {
                if (File.Exists(filePath))
                {
                    //如果文件是只读的或者系统文件，则设定为普通文件。  
                    File.SetAttributes(filePath, FileAttributes.Normal);
                }
            }
        }
        /// <summary>
        /// Resolves both paths to full paths with exactly one trailing separator, then does a
        /// case-insensitive prefix test. The separator stops C:\app2 from counting as inside
        /// C:\app. The folder itself counts as within, and relative inputs resolve against the
        /// current directory.
        /// </summary>
        private static bool IsWithinFolder(string baseDir, string path)
        {
            char[] seps = { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
            string root = Path.GetFullPath(baseDir).TrimEnd(seps) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path).TrimEnd(seps) + Path.DirectorySeparatorChar;
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Any failure to read the current Windows identity or role is reported as not an
        /// administrator.
        /// </summary>
        public static bool IsAdministrator()
        {
            try
            {
                var identity = System.Security.Principal.WindowsIdentity.GetCurrent();
                var principal = new System.Security.Principal.WindowsPrincipal(identity);
                return principal.IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
            }
            catch
            {
                return false;
            }
        }

        public static List<PackageInfo> CheckSystemFile2()
        {
            var fixFiles = new List<PackageInfo>();

            try
            {
                string url = Global.GetInstance().CorpConfig.MainAppLaunchPOSUrl;
                url = ConfigurationManager.AppSettings["PosFilesUrl"] + Global.GetInstance().MainAppVersion;
                UpdateInfo info = DownUpgradeInfoFile(url);
                string appPath = Application.StartupPath;
                DirectoryInfo dicInfo = new DirectoryInfo(appPath);
                DirectoryInfo[] dirs = dicInfo.GetDirectories();
                FileInfo[] files = dicInfo.GetFiles();
                var testPath = appPath;
                foreach (var item in info.Packages)
                {
                    testPath = System.IO.Path.Combine(appPath, item.FilePath);
                    if (!File.Exists(testPath) || CheckVersion(item) || CheckLarge(item))
                    {
                        fixFiles.Add(item);
                    }
                }
                if (fixFiles.Count > 0)
                {
                    new FrmRepairAppFiles(fixFiles).ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("Launch_Funs_CheckSystemFile", ex.Message, ex);
                return fixFiles;
            }

            return fixFiles;
        }
        /// <summary>
        /// Saves url/xmlFileName under the same file name in the current directory, overwriting any
        /// earlier copy, and then deserializes that file. Any download or parse failure returns
        /// null, which is why url must not end with a slash.
        /// </summary>
        public static UpdateInfo DownUpgradeInfoFile(string url, string xmlFileName = "update.xml")
        {
            try
            {
                WebClient wc = new WebClient();
                wc.DownloadFile($@"{url}/{xmlFileName}", xmlFileName);
                return HrXmlSerializer.Deserialize<UpdateInfo>(xmlFileName);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Repairs the named files using the server manifest at the corporate launch URL. Names are
        /// matched against FilePath exactly and case-sensitively. It stops and returns false at the
        /// first name missing from the manifest or the first failed download or unzip. Items
        /// rejected by the path check are skipped without counting as a failure, and the callback
        /// gets a running counter.
        /// </summary>
        public static bool DownChkFile(List<string> noFiles, Action<string, int> action)
        {
            try
            {
                //取配置文件中的url，请注意最后一个字符不要为/
                string url = Global.GetInstance().CorpConfig.MainAppLaunchPOSUrl;
                UpdateInfo info = DownUpgradeInfoFile(url);
                if (info == null)
                {
                    isUpdate = false;
                    return false;
                }
                int count = 0;
                WebClient wc = new WebClient();
                foreach (string item in noFiles)
                {
                    var finfo = info.Packages.FirstOrDefault(a => a.FilePath == item);
                    if (finfo != null)
                    {
                        action?.Invoke("正在修复文件【" + item + "】，请稍后...", count++);
                        string fullUrl = $@"{url}/{finfo.PackageName}";
                        // The package name must resolve inside the current directory, so a name
                        // like ..\x.zip is rejected. The target folder must also lie inside the
                        // startup folder.
                        if (!IsWithinFolder(Directory.GetCurrentDirectory(), finfo.PackageName)
                            || !IsWithinFolder(Application.StartupPath, System.IO.Path.GetDirectoryName(System.IO.Path.Combine(Application.StartupPath, finfo.FilePath))))
                        {
                            continue;
                        }
                        try
                        {
                            // The archive is downloaded under its package name into the current
                            // directory, unpacked with overwrite into the target file's folder,
                            // then removed.
                            wc.DownloadFile(fullUrl, finfo.PackageName);
                            System.Threading.Thread.Sleep(200);
                            ZipHelper.UnZip(finfo.PackageName, System.IO.Path.GetDirectoryName(System.IO.Path.Combine(Application.StartupPath, finfo.FilePath)), "", true);
                            if (File.Exists(finfo.PackageName))
                            {
                                File.Delete(finfo.PackageName);
                            }
                        }
                        catch (Exception ex)
                        {
                            ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "Lanuch", ex);
                            action?.Invoke("修复文件【" + item + "】失败，请联系客服！", count++);
                            return false;
                        }
                    }
                    else
                    {
                        action?.Invoke("修复文件【" + item + "】失败，请联系客服！", count++);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Outer failures, such as a null corporate config or a null manifest, report the
                // full file count as the progress value.
                action?.Invoke("修复失败！" + ex.Message, noFiles.Count);
                return false;
            }
        }
        /// <summary>
        /// Works like DownChkFile but takes the packages found by CheckSystemFile2 directly,
        /// without a manifest lookup. It downloads from the same PosFilesUrl plus version base, so
        /// each archive comes from the manifest's location.
        /// </summary>
        public static bool DownChkFile2(List<PackageInfo> noFiles, Action<string, int> action)
        {
            try
            {
                //取配置文件中的url，请注意最后一个字符不要为/
                string url = Global.GetInstance().CorpConfig.MainAppLaunchPOSUrl;
                url = ConfigurationManager.AppSettings["PosFilesUrl"] + Global.GetInstance().MainAppVersion;
                int count = 0;
                WebClient wc = new WebClient();
                foreach (PackageInfo finfo in noFiles)
                {
                    action?.Invoke("正在修复文件【" + finfo.FilePath + "】，请稍后...", count++);
                    string fullUrl = $@"{url}/{finfo.PackageName}";
                    if (!IsWithinFolder(Directory.GetCurrentDirectory(), finfo.PackageName)
                        || !IsWithinFolder(Application.StartupPath, System.IO.Path.GetDirectoryName(System.IO.Path.Combine(Application.StartupPath, finfo.FilePath))))
                    {
                        continue;
                    }
                    try
                    {
                        wc.DownloadFile(fullUrl, finfo.PackageName);
                        System.Threading.Thread.Sleep(100);
                        ZipHelper.UnZip(finfo.PackageName, System.IO.Path.GetDirectoryName(System.IO.Path.Combine(Application.StartupPath, finfo.FilePath)), "", true);
                        System.Threading.Thread.Sleep(100);
                        if (File.Exists(finfo.PackageName))
                        {
                            File.Delete(finfo.PackageName);
                        }
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogError(MethodInfo.GetCurrentMethod().Name, "Lanuch", ex);
                        action?.Invoke("修复文件【" + finfo.FilePath + "】失败，请联系客服！", count++);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                action?.Invoke("修复失败！" + ex.Message, noFiles.Count);
                return false;
            }
        }

        /// <summary>
        /// Starts the local MySQL service, and installs it first from database\bin\mysqld.exe under
        /// the startup folder when no service exists. It returns true only when the service ends up
        /// started. Every failure shows a dialog and, after OK, asks the application to exit, but
        /// still returns false. Exceptions are swallowed and also give false.
        /// </summary>
        public static bool IsServiceStart(bool NewServer = true)
        {

            bool result = false;
            try
            {
                var serviceManage = new ServiceManagement();
                // The first service name is used when it exists; otherwise the second one is both
                // checked and, if absent, installed.
                var serviceName = serviceManage.IsServiceIsExisted("MySql") ? "MySql" : "MySQLYJL";
                if (serviceManage.IsServiceIsExisted(serviceName))
                {
                    if (!serviceManage.StartService(serviceName))
                    {
                        if (MessageBox.Show("MySQL服务无法正常启动请联系客服人员", "系统提示") == DialogResult.OK)
                        {
                            Application.Exit();
                        }
                    }
                    else
                    {
                        result = true;
                    }
                }
                else
                {
                    string url = Application.StartupPath + "\\database\\bin\\";
                    string dbExe = "mysqld.exe";
                    if (File.Exists(url + dbExe))
                    {
                        // After a reported successful install, the service is looked up again
                        // before starting. This separates a missing registration from a start
                        // failure, and each case shows its own dialog.
                        if (serviceManage.InstallService(url, serviceName))
                        {
                            if (serviceManage.IsServiceIsExisted(serviceName))
                            {
                                if (!serviceManage.StartService(serviceName))
                                {
                                    if (MessageBox.Show("MySQL服务安装已完成但无法正常启动请联系客服人员", "系统提示") == DialogResult.OK)
                                    {
                                        Application.Exit();
                                    }
                                }
                                else
                                {
                                    result = true;
                                }
                            }
                            else
                            {
                                if (MessageBox.Show("MySQL服务安装失败请联系客服人员", "系统提示") == DialogResult.OK)
                                {
                                    Application.Exit();
                                }
                            }
                        }
                        else
                        {
                            if (MessageBox.Show("MySQL服务无法正常安装请联系客服人员", "系统提示") == DialogResult.OK)
                            {
                                Application.Exit();
                            }
                        }
                    }
                    else
                    {
                        if (MessageBox.Show("MySQL服务文件不存在请联系客服人员", "系统提示") == DialogResult.OK)
                        {
                            Application.Exit();
                        }
                    }
                }
                return result;
            }
            catch (Exception ex)
            {

            }
            return result;
        }
    }
}
