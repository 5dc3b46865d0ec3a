/*
 * Reads and writes appSettings, either of the running program or of another executable in the
 * startup folder, chosen by the end of its file name. GetKeyValue and UpdateConfig send an empty
 * app to the running program's configuration and any other app through Open. A missing program,
 * config file or key reads as "" rather than throwing.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Evsatra.Common.SysCommon
{
    /// <summary>
    /// 配置文件读写: the appSettings of this program (app null or empty) or of a program beside it,
    /// named by the end of its file name (e.g. "AppForm", "DataTransfer").
    /// </summary>
    public class ConfigContent
    {
        public static string AppSettingsGet(string key)
        {
            return ConfigurationManager.AppSettings[key] ?? "";
        }

        public static string GetKeyValue(string app, string key)
        {
            if (string.IsNullOrEmpty(app))
            {
                return AppSettingsGet(key);
            }
            Configuration config = Open(app);
            if (config == null || config.AppSettings.Settings[key] == null)
            {
                return "";
            }
            return config.AppSettings.Settings[key].Value;
        }

        //客户端标识 (e.g. the "client" key)
        public static string GetClient(string app, string key)
        {
            return GetKeyValue(app, key);
        }

        /// <summary>
        /// 商品添加方式 of a goods type: key "GoodAddType" + type, else the drug setting for drugs
        /// </summary>
        public static int GetGoodAddType(string app, int goodType)
        {
            int addType;
            // For example, goodType 3 looks up key "GoodAddType3"; a missing or non-numeric value
            // falls through to the fallback below.
            if (int.TryParse(GetKeyValue(app, "GoodAddType" + goodType), out addType))
            {
                return addType;
            }
            return goodType == Global.GoodType_DrugType ? GlobalConst.drugAddType : 0;
        }

        public static bool UpdateConfig(string app, string key, string value)
        {
            Configuration config = string.IsNullOrEmpty(app)
                ? ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None) : Open(app);
            if (config == null)
            {
                return false;
            }
            if (config.AppSettings.Settings[key] == null)
            {
                config.AppSettings.Settings.Add(key, value);
            }
            else
            {
                config.AppSettings.Settings[key].Value = value;
            }
            config.Save(ConfigurationSaveMode.Modified);
            // Makes later AppSettingsGet reads load the saved value instead of the cached section.
            ConfigurationManager.RefreshSection("appSettings");
            return true;
        }

        private static Configuration Open(string app)
        {
            // The name match ignores case, so "DataTransfer" also matches "MyDataTransfer.exe".
            // When several names match, the first file the directory listing returns wins.
            string exe = Directory.GetFiles(Application.StartupPath, "*.exe")
                .FirstOrDefault(f => Path.GetFileNameWithoutExtension(f).EndsWith(app, StringComparison.OrdinalIgnoreCase));
            // Without the .config file there are no settings to open, so readers get "" and
            // UpdateConfig returns false.
            if (exe == null || !File.Exists(exe + ".config"))
            {
                return null;
            }
            return ConfigurationManager.OpenExeConfiguration(exe);
        }
    }
}
