/*
 * Reads and rewrites the .config file that belongs to another executable, addressed by the
 * executable's own path. Every public method first requires the path to be non-blank, to exist on
 * disk and to contain ".exe" anywhere, ignoring case. The configuration-API methods then open it
 * through ConfigurationManager.OpenExeConfiguration, so callers pass the program path, not the
 * .config path. Failures inside the try are logged to the Error log through ErrorHandler.LogError
 * and come back as false or null instead of being thrown. Writers save only modified sections and,
 * on request, refresh a section so this process rereads it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Text;

namespace EvsaTra.Elralor.Manager.Launch
{
    /// <summary>
    /// 配置工具
    /// AppSettings
    /// </summary>
    public class ConfigUtility
    {

        /// <summary>
        /// Copies each non-blank value of dicAppSettings into the target's appSettings, replacing
        /// an existing key by remove-then-add. Entries whose value is null, empty or whitespace are
        /// skipped, so they never delete a key. After the checks pass it returns true once saved,
        /// even when nothing changed.
        /// </summary>
        public static bool UpdateAppSettingConfig(string exeConfigPath, Dictionary<string, string> dicAppSettings, bool isRefreshSection = false)
        {
            // Besides the path checks, refuses to write when the remote config timestamp is older
            // than Global's LocalConfigUpdateTime: remote 10:00 against local 10:05 returns false.
            // A null RemoteConfigUpdateTime counts as now. Reading Global's CorpConfig here may
            // trigger its lazy load.
            if (string.IsNullOrWhiteSpace(exeConfigPath) || !File.Exists(exeConfigPath) || !exeConfigPath.ToLower().Contains(".exe") || (Global.GetInstance().CorpConfig.RemoteConfigUpdateTime ?? DateTime.Now) < Global.GetInstance().LocalConfigUpdateTime)
            {
                return false;
            }
            try
            {
                Configuration cfa = ConfigurationManager.OpenExeConfiguration(exeConfigPath);

                foreach (KeyValuePair<string, string> kv in dicAppSettings)
                {
                    bool isExsitsKey = false;
                    // Exact, case-sensitive comparison against every existing key; the flag only
                    // records whether a match was seen.
                    foreach (string key in cfa.AppSettings.Settings.AllKeys)
                    {
                        if (key == kv.Key)
                        {
                            isExsitsKey = true;
                        }
                    }
                    if (!string.IsNullOrWhiteSpace(kv.Value))
                    {
                        if (isExsitsKey)
                        {
                            // Removing first makes the new value replace the old one rather than
                            // sit beside it under the same key.
                            cfa.AppSettings.Settings.Remove(kv.Key);
                        }
                        cfa.AppSettings.Settings.Add(kv.Key, kv.Value);
                    }
                }
                // Modified mode writes only the settings that changed.
                cfa.Save(ConfigurationSaveMode.Modified);
                if (isRefreshSection)
                {
                    // Makes the next ConfigurationManager.AppSettings read in this process reload
                    // the section from disk.
                    ConfigurationManager.RefreshSection("appSettings");
                }
                return true;
            }
            catch (Exception ex)
            {
                // No message box is shown; the false return is the caller's only signal.
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "Lanuch", ex, false);
                return false;
            }
        }

        /// <summary>
        /// 指定可执行文件路径 读取配置文件
        /// </summary>
        /// <param name="exeConfigPath"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetAppSettingConfig(string exeConfigPath, string key)
        {
            if (string.IsNullOrWhiteSpace(exeConfigPath) || !File.Exists(exeConfigPath) || !exeConfigPath.ToLower().Contains(".exe"))
            {
                return null;
            }
            try
            {
                Configuration cfa = ConfigurationManager.OpenExeConfiguration(exeConfigPath);
                // Null covers a bad path, a missing key and a failure alike; Global.YjlServer
                // relies on this to fall back to the launcher's own setting.
                if (cfa.AppSettings.Settings[key] != null)
                {
                    return cfa.AppSettings.Settings[key].Value;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "Lanuch", ex, false);
                return null;
            }
            return null;
        }
        /// <summary>
        /// 读取指定可执行文件的 数据库连接字符串
        /// </summary>
        /// <param name="exeConfigPath"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetConnectionStringConfig(string exeConfigPath, string key)
        {
            if (string.IsNullOrWhiteSpace(exeConfigPath) || !File.Exists(exeConfigPath) || !exeConfigPath.ToLower().Contains(".exe"))
            {
                return null;
            }
            try
            {
                Configuration cfa = ConfigurationManager.OpenExeConfiguration(exeConfigPath);
                // Looks up by connection-string name; null when no entry has that name.
                if (cfa.ConnectionStrings.ConnectionStrings[key] != null)
                {
                    return cfa.ConnectionStrings.ConnectionStrings[key].ConnectionString;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "Lanuch", ex, false);
                return null;
            }
            return null;
        }

        /// <summary>
        /// 修改执行可执行文件的ConnectionStrings
        /// </summary>
        /// <param name="isRefreshSection"></param>
        public static bool UpdateConnectionStringsConfig(string exeConfigPath, string newName, string newConString, string newProviderName, bool isRefreshSection = false)
        {
            if (string.IsNullOrWhiteSpace(exeConfigPath) || !File.Exists(exeConfigPath) || !exeConfigPath.ToLower().Contains(".exe"))
            {
                return false;
            }
            try
            {
                Configuration cfa = ConfigurationManager.OpenExeConfiguration(exeConfigPath);

                bool isExsitsKey = false;
                // Replace-or-add: an existing entry of the same name is removed before the new
                // settings object is added, so the name ends up with one entry carrying the new
                // string and provider.
                if (cfa.ConnectionStrings.ConnectionStrings[newName] != null)
                {
                    isExsitsKey = true;
                }
                ConnectionStringSettings setting = new ConnectionStringSettings(newName, newConString, newProviderName);
                if (isExsitsKey)
                {
                    cfa.ConnectionStrings.ConnectionStrings.Remove(newName);
                }
                cfa.ConnectionStrings.ConnectionStrings.Add(setting);
                cfa.Save(ConfigurationSaveMode.Modified);
                if (isRefreshSection)
                {
                    ConfigurationManager.RefreshSection("ConnectionStrings");
                }
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "Lanuch", ex, false);
                return false;
            }
        }
        /// <summary>
        /// Edits the file as plain text, not through the configuration API, so exeConfigPath here
        /// must be the .config file itself, e.g. "Main.exe.config", which still passes the ".exe"
        /// check. Every line that mentions both assemblyIdentity and Newtonsoft.Json has the line
        /// after it overwritten with a fixed bindingRedirect element.
        /// </summary>
        public static bool UpdateConfigNode(string exeConfigPath, bool isRefreshSection = false)
        {
            if (string.IsNullOrWhiteSpace(exeConfigPath) || !File.Exists(exeConfigPath) || !exeConfigPath.ToLower().Contains(".exe"))
            {
                return false;
            }
            try
            {
                string[] lines = System.IO.File.ReadAllLines(exeConfigPath, Encoding.UTF8);
                for(int i=0;i<lines.Length;i++){

                    if (lines[i].Contains("assemblyIdentity")
                        && lines[i].Contains("Newtonsoft.Json"))
                    {
                        // The replacement has no leading whitespace, and the original next line is
                        // discarded whatever it held.
                        lines[i + 1] = "<bindingRedirect oldVersion=\"0.0.0.0 - 12.0.0.0\" newVersion=\"12.0.0.0\" />";
                    }
                }
                // The whole file is rewritten even when no line matched; WriteAllLines writes
                // UTF-8 without a byte-order mark.
                System.IO.File.WriteAllLines(exeConfigPath, lines);
                return true;
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "Lanuch", ex, false);
                return false;
            }
        }
    }
}
