/*
 * Reads app settings from Config\Jst\App.Config under the application's base directory instead of
 * the executable's own config file. The file is opened once in the static constructor, and
 * GetAppSetting returns a value by key.
 */
using System;
using System.Configuration;
using System.IO;

namespace Elralor.Data.Sync.Center.Jst.Util
{
    internal static class ConfigrationHelper
    {
        private static readonly Configuration Config;
        static ConfigrationHelper()
        {
            string exePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Config\Jst","App.Config");
            ExeConfigurationFileMap map = new ExeConfigurationFileMap();
            map.ExeConfigFilename = exePath;
            Config = ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None);

        }

        public static string GetAppSetting(string key)
        {
            try
            {
                // A missing key makes Settings[key] null, so reading Value throws and the catch
                // returns an empty string; any other failure gives the same result.
                return Config.AppSettings.Settings[key].Value;
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
