/*
 * Reads and rewrites the appSettings and connectionStrings sections of the .config file of an
 * executable, which is opened with ConfigurationManager.OpenExeConfiguration from the exe path.
 * Each public method first rejects a blank path, a missing file or a path without ".exe", and then
 * opens the configuration. The update methods replace an entry by removing it and adding it again,
 * then save only what changed. Exceptions never reach the caller: they go through
 * ErrorHandler.LogError into the Error log and become false or null.
 */
using System;
using System.Configuration;
using System.IO;
using System.Collections.Generic;
using System.Reflection;

namespace EvsaTra.Elralor.Manager.DownApp
{
    /// <summary>
    /// 配置文件操作
    /// </summary>
    public class ConfigUtility
    {
        #region AppSettings
        /// <summary>
        /// 修改AppSetting值
        /// 如果不需要维护，传入空字符串
        /// 
        /// </summary>
        /// <param name="exeConfigPath"></param>
        /// <param name="dicAppSettings"></param>
        /// <returns></returns>
        public static bool UpdateAppSettingConfig(string exeConfigPath, Dictionary<string, string> dicAppSettings, bool isRefreshSection = false)
        {
            // The ".exe" test is a case-insensitive substring check on the whole path. A rejected
            // path returns false without any logging.
            if (string.IsNullOrWhiteSpace(exeConfigPath) || (!File.Exists(exeConfigPath)) || !exeConfigPath.ToLower().Contains(".exe"))
            {
                return false;
            }
            try
            {
                //修改exe配置文件   
                Configuration config = ConfigurationManager.OpenExeConfiguration(exeConfigPath);

                //修改应用程序配置 
                foreach (KeyValuePair<string, string> pair in dicAppSettings)
                {
                    // Every existing key is scanned with an exact, case-sensitive string match to
                    // decide whether this pair replaces an entry.
                    bool isKeyExists = false;
                    foreach (string item in config.AppSettings.Settings.AllKeys)
                    {
                        if (item == pair.Key) { isKeyExists = true; }
                    }
                    // Blank or whitespace values are skipped, so the existing entry stays as it
                    // is; that is why callers pass an empty string for keys they want left alone.
                    // A non-blank value replaces the old entry or adds a new one.
                    if (!string.IsNullOrWhiteSpace(pair.Value))
                    {
                        if (isKeyExists)
                        {
                            config.AppSettings.Settings.Remove(pair.Key);
                        }
                        config.AppSettings.Settings.Add(pair.Key, pair.Value);
                    }
                }

                // Modified mode saves only the changed settings. A null dictionary fails earlier
                // in the loop and ends up in the catch below.
                config.Save(ConfigurationSaveMode.Modified);
                // RefreshSection makes later ConfigurationManager reads in this process reload
                // appSettings from disk instead of using the cached copy.
                if (isRefreshSection) { ConfigurationManager.RefreshSection("appSettings"); }
                return true;
            }
            catch (Exception ex)
            {
                //写日志
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "Lanuch", ex, false);

                // The alert flag is false, so the failure is only logged and never shown to the
                // user.
                return false;
            }
        }
        /// <summary>
        /// 根据Key获取相应的Value
        /// </summary>
        /// <param name="exeConfigPath"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetAppSettingConfig(string exeConfigPath, string key)
        {
            if (string.IsNullOrWhiteSpace(exeConfigPath) || (!File.Exists(exeConfigPath)) || !exeConfigPath.ToLower().Contains(".exe"))
            {
                return null;
            }

            try
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(exeConfigPath);
                // A missing key makes the indexer return null, and the method falls through to the
                // final null return.
                if (config.AppSettings.Settings[key] != null)
                {
                    return config.AppSettings.Settings[key].Value;
                }

            }
            catch (Exception ex)
            {
                //写日志
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "Lanuch", ex, false);
                return null;
            }

            return null;
        }
        #endregion

        #region ConnectionString

        /// <summary>
        /// 根据Key获取相应的Value
        /// </summary>
        /// <param name="exeConfigPath"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetConnectionStringConfig(string exeConfigPath, string key)
        {
            if (string.IsNullOrWhiteSpace(exeConfigPath) || (!File.Exists(exeConfigPath)) || !exeConfigPath.ToLower().Contains(".exe"))
            {
                return null;
            }

            try
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(exeConfigPath);
                // The caller gets null for an invalid path, an unknown name or an exception alike,
                // and cannot tell these apart.
                if (config.ConnectionStrings.ConnectionStrings[key] != null)
                {
                    return config.ConnectionStrings.ConnectionStrings[key].ConnectionString;
                }

            }
            catch (Exception ex)
            {
                //写日志
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "Lanuch", ex, false);
                return null;
            }

            return null;
        }

        /// <summary>
        /// Adds the named connection string or replaces it with the given string and provider.
        /// Unlike the appSettings update, empty values are written as they are.
        /// </summary>
        public static bool UpdateConnectionStringsConfig(string exeConfigPath, string newName, string newConString, string newProviderName, bool isRefreshSection = false)
        {
            if (string.IsNullOrWhiteSpace(exeConfigPath) || (!File.Exists(exeConfigPath)) || !exeConfigPath.ToLower().Contains(".exe"))
            {
                return false;
            }
            try
            {
                //修改exe配置文件   
                Configuration config = ConfigurationManager.OpenExeConfiguration(exeConfigPath);

                bool isExists = false;
                if (config.ConnectionStrings.ConnectionStrings[newName] != null)
                {
                    isExists = true;
                }

                ConnectionStringSettings newCSettings = new ConnectionStringSettings(newName, newConString, newProviderName);
                if (isExists)
                {
                    // Removing the element first means the new settings replace the whole existing
                    // element.
                    config.ConnectionStrings.ConnectionStrings.Remove(newName);
                }
                config.ConnectionStrings.ConnectionStrings.Add(newCSettings);
                config.Save(ConfigurationSaveMode.Modified);
                // Refreshing connectionStrings lets later reads in this process see the saved
                // value.
                if (isRefreshSection) { ConfigurationManager.RefreshSection("connectionStrings"); }
                return true;
            }
            catch (Exception ex)
            {
                //写日志
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "Lanuch", ex, false);
                return false;
            }
        }

        #endregion
    }
}
