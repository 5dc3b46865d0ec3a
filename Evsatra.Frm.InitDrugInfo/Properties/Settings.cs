/*
 * Holds the drug initialisation's application settings; Default is the one shared, synchronized
 * instance.
 */
using System.Configuration;

namespace Evsatra.Frm.InitDrugInfo.Properties
{
    /// <summary>
    /// 初始化商品信息的设置：sql 为从来源库（连接串 dssql）读取药品资料的查询，取自程序配置的 applicationSettings
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue("")]
        public string sql
        {
            // Application scoped, so it has only a getter and reads the configured value through
            // the settings indexer.
            get { return (string)this["sql"]; }
        }
    }
}
