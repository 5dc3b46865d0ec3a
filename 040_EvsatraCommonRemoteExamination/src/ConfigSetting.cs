/*
 * Reads and writes the executable's own .config file: one settings value under applicationSettings
 * through raw XML, and appSettings entries through the configuration API. The methods are static
 * and share no state. getUrlNode reads the same XML path that SetWebServieUrlValue writes, so it
 * returns the last saved value.
 */
using System.Windows.Forms;

namespace Evsatra.Common.RemoteExamination
{
    using System.Configuration;
    using System.Xml;

    public  class ConfigSetting
    {
        public static  void SetWebServieUrlValue(string AppValue)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            string customConfigFilePath = Application.ExecutablePath;
            xmldoc.Load(customConfigFilePath + ".config");
            // Only the first matching value element is read or changed, even when the section
            // holds several settings.
            XmlNode node = xmldoc.SelectSingleNode("configuration/applicationSettings/RemoteExamination.Properties.Settings/setting/value");
            node.InnerText = AppValue;
            xmldoc.Save (customConfigFilePath + ".config");

            ConfigurationManager.RefreshSection("system.serviceModel");
        }
        public static  string getUrlNode()
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            string customConfigFilePath = Application.ExecutablePath;
            xmldoc.Load(customConfigFilePath + ".config");
            XmlNode node = xmldoc.SelectSingleNode("configuration/applicationSettings/RemoteExamination.Properties.Settings/setting/value");
            return  node.InnerText;
        }

        public static  string GetName()
        {
            // This reads the configuration that ConfigurationManager has cached, so a value
            // written by SetConfig appears here only after its section refresh.
            return ConfigurationManager.AppSettings["Name"].ToString();
        }
        public static  string GetPwd()
        {
            return ConfigurationManager.AppSettings["Password"].ToString();
        }
        public static void SetConfig(string key, string value)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            // The existing entry is updated in place and a new one is added only when the key is
            // absent, so a key is never duplicated.
            if (config.AppSettings.Settings[key] != null)
            {
                config.AppSettings.Settings[key].Value = value;
            }
            else
            {
                config.AppSettings.Settings.Add(key, value);
            }
            // Modified mode writes only the changed settings. The refresh makes the next
            // AppSettings read reload from disk.
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }  
    }
}
