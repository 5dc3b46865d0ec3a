/*
 * Process-wide state for the launcher, reached through the shared instance that GetInstance
 * creates on first use. Most properties load on first read and then cache: the customer code from
 * the local database, the server address from the main program's config, the customer
 * configuration from the remote API or its encrypted local copy, and upgrade data from update.xml.
 * IsConnectInternet must be set before CorpConfig is first read, because LoadCorpConfig uses it to
 * choose between the remote and the local path. A successful remote fetch is serialized, has its
 * dates rewritten and is stored encrypted in jxc_s_localConfig, so an offline start can reuse it.
 * Backing fields stay null when a load fails, so later reads try again.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using System.Windows;
using System.Web.Script.Serialization;
using Evsatra.Base.Utility;
using Evsatra.Busi.Entity;
using EvsaTra.Elralor.Manager.Launch.Utility;

namespace EvsaTra.Elralor.Manager.Launch
{
    /// <summary>
    /// 系统全局变量
    /// </summary>
    public class Global
    {
        public readonly string _tempDownDirectory = "tempUpgradeData";
        public readonly string _tempDownFileName = "_tempUpgradeFlag.dll";
        public readonly string _tempDownFlagText = "105E410A5EBF4EA695BB0ED5B5A58A3C";
        public readonly string configFileName = "update.xml";

        public readonly string _launchFileName = "System.Lifec.yjl";

       
        /// <summary>
        /// Public, so separate instances can be built; they share no cached state with the one
        /// GetInstance returns.
        /// </summary>
        public Global()
        { }
  
        static Global instance = null;
        /// <summary>
        /// Created on the first call and returned unchanged afterwards.
        /// </summary>
        public static Global GetInstance()
        {
            if (instance == null)
            {
                instance = new Global();
            }
            return instance;
        }

        /// <summary>
        /// Set only by LoadCorpConfig, from MainAppLaunchPOSUrl, so UpgradeUrl stays null until
        /// CorpConfig has loaded.
        /// </summary>
        string _UpgradeUrl = null;

        /// <summary>
        /// P版升级包的 URL路径
        /// </summary>
        public string UpgradeUrl
        {
            get { return _UpgradeUrl; }
        }
        /// <summary>
        /// 主程序名称
        /// </summary>
        public string MainAppName
        {
            get {
                // Read from this launcher's own appSettings on every access. The value serves as a
                // file path in MainAppVersion and as exeConfigPath in ConfigUtility calls.
                string dirExe = System.Configuration.ConfigurationManager.AppSettings["MainAppName"];
                return dirExe;
            }
        }
        /// <summary>
        /// 主程序的版本号，从配置文件读取的版本号不准确，改成后端从文件读取实际的版本号
        /// </summary>
        public string MainAppVersion
        {
            get {
                // Kept when the file is missing or reading its version throws; FileVersion can
                // itself be null for a file without version information.
                string version = "0.0.0.1";
                try
                {
                    if (System.IO.File.Exists(MainAppName))
                    {
                        System.Diagnostics.FileVersionInfo fInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(MainAppName);
                        version = fInfo.FileVersion;
                    }
                } catch { }
                return version;
            }
        }

        string _CorpCode = null;
        public string CorpCode
        {
            get {
                if (_CorpCode == null)
                {
                    try
                    {
                        // Reads only the first JXC_S_CorpInfo row, once, and caches the code.
                        JXC_S_CorpInfo com = DBHelper.ReaderToModel<JXC_S_CorpInfo>("select * from JXC_S_CorpInfo limit 0,1");

                        if (com == null || string.IsNullOrWhiteSpace(com.CorpCode))
                        {
                            System.Windows.Forms.MessageBox.Show("未注册不可用！");
                            // With no row or a blank code, the whole process ends with exit code 0
                            // after the message is dismissed.
                            Environment.Exit(0);
                        }
                        _CorpCode = com?.CorpCode;
                    }
                    catch(Exception ex)
                    {
                        // A database failure is only logged; _CorpCode stays null, so the next
                        // read queries again.
                        ErrorHandler.LogError("GETCORPCODE", "Lanuch", ex, false);
                    }
                }
                return _CorpCode;
            }
            set{
                _CorpCode = value;
            }
        }

        public string YjlServer
        {
            get
            {
                if (_YjlServer == null)
                {
                    // Prefers the main program's setting and falls back to this launcher's own
                    // when that is blank or cannot be read.
                    _YjlServer = ConfigUtility.GetAppSettingConfig(Global.GetInstance().MainAppName, "YjlServer");
                    if (string.IsNullOrWhiteSpace(_YjlServer))
                    {
                        _YjlServer = System.Configuration.ConfigurationManager.AppSettings["YjlServer"];
                    }
                }
                return _YjlServer;
            }
        }
        string _YjlServer = null;

        CorpConfig _CorpConfig = null;
        public CorpConfig CorpConfig
        {
            get
            {
                if (_CorpConfig == null)
                {
                    // Loads on first read and again on every later read while the result is still
                    // null.
                    LoadCorpConfig();
                }
                return _CorpConfig;
            }
        }

        /// <summary>
        /// 数据库密码
        /// </summary>
        string _LocalDbPwd;

        public string LocalDbPwd
        {
            get
            {
                if (String.IsNullOrWhiteSpace(_LocalDbPwd))
                {
                    // Blank counts as unset and is replaced by the built-in value on first read,
                    // in the same way as CorpConfig.OaApiUrl.
                    _LocalDbPwd = "<db-password>";
                }
                return _LocalDbPwd;
            }
            set
            {
                _LocalDbPwd = value;
            }
        }

        /// <summary>
        /// 本地App Setting 更新时间
        /// </summary>
        public DateTime LocalConfigUpdateTime { get; set; }

        UpdateInfo updateInfo;
        /// <summary>
        /// 读取本地的升级数据
        /// </summary>
        public UpdateInfo UpgradeInfo
        {
            get
            {
                if (updateInfo == null)
                {
                    try
                    {
                        // On failure the error is logged and null is returned, so the next read
                        // tries again; the setter lets callers replace the cached copy.
                        updateInfo = HrXmlSerializer.Deserialize<UpdateInfo>(configFileName);
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.LogError("读取升级配置文件出错", "Lanuch", ex, false);
                    }
                }
                return updateInfo;
            }
            set { updateInfo = value; }
        }

        /// <summary>
        /// 从云服务器拉取CorpConfig
        /// </summary>
        public void LoadCorpConfig() {
            try
            {
                JavaScriptSerializer serializer = new JavaScriptSerializer();
                // A plain property, not a live check; it defaults to false, so unless it is set
                // the local copy is used.
                if (IsConnectInternet)
                {
                    // Reading CorpCode here can end the process when the database has no customer
                    // code.
                    if (!string.IsNullOrWhiteSpace(GetInstance().CorpCode))
                    {
                        BackResult<CorpConfig> result;
                        bool r = ApiService.GetCorpConfig(GetInstance().CorpCode, YjlServer, out result);
                        // True with null Data leaves _CorpConfig as it was, possibly null; false
                        // is only logged.
                        if (r)
                        {
                            if (result != null && result.Data != null)
                            {
                                _CorpConfig = result.Data;
                                _UpgradeUrl = _CorpConfig.MainAppLaunchPOSUrl;

                                // The JavaScriptSerializer date values are rewritten as readable
                                // text before the JSON is encrypted and stored.
                                AddOrUpdateLocalConfig("CorpConfig", JsonConvertDateTime(serializer.Serialize(_CorpConfig)));
                            }
                        }
                        else
                        {
                            ErrorHandler.LogError("加载CorpConfig出错" + GetInstance().CorpCode + " " + YjlServer, "服务器连接错误！", null, false);
                        }
                    }
                }
                else
                {
                    // Offline path: the stored row comes back already decrypted by GetLocalConfig.
                    jxc_s_localConfig localConfig = GetLocalConfig("CorpConfig");
                    if (localConfig != null && localConfig.ConfigContent != null) {
                        _CorpConfig = serializer.Deserialize<CorpConfig>(localConfig.ConfigContent);

                        if (_CorpConfig != null) {
                            _UpgradeUrl = _CorpConfig.MainAppLaunchPOSUrl;
                        } else {
                            // Unlike the other failures here, both local-load failures also show a
                            // warning box.
                            ErrorHandler.LogError("加载本地CorpConfig出错", "本地配置文件读取失败！", null, true);
                        }
                    } else {
                        ErrorHandler.LogError("加载本地CorpConfig出错", "本地配置文件读取失败！", null, true);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError("GetServerCorpConfig", "Lanuch", ex, false);
            }
        }

        /// <summary>
        /// 替换日期格式
        /// </summary>
        /// <param name="jsonStr"></param>
        public string JsonConvertDateTime(string jsonStr) {
            // Matches the escaped \/Date(ms)\/ form that JavaScriptSerializer emits and reads the
            // number as milliseconds since 1970-01-01. Because the base DateTime has no kind,
            // ToLocalTime treats it as UTC, and the result is written as yyyy-MM-dd HH:mm:ss. For
            // example, 3600000 becomes one hour after the epoch, shifted to local time.
            return System.Text.RegularExpressions.Regex.Replace(jsonStr, @"\\/Date\((\d+)\)\\/",
                    match => {
                        DateTime dt = new DateTime(1970, 1, 1);
                        dt = dt.AddMilliseconds(long.Parse(match.Groups[1].Value));
                        dt = dt.ToLocalTime();
                        return dt.ToString("yyyy-MM-dd HH:mm:ss");
                    });
        }
        /// <summary>
        /// 保存配置
        /// </summary>
        /// <param name="configName"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public bool AddOrUpdateLocalConfig(string configName, string content) {

            try {
                // GetLocalConfig reverses this with Decrypt3DES and the same key.
                content = Secret.Encrypt3DES(content, "CHANGEME");
                // Doubling single quotes keeps the name valid inside the SQL string literal.
                string safeName = configName == null ? null : configName.Replace("'", "''");
                string sql = "insert into jxc_s_localConfig(ConfigName,ConfigContent,CreateTime,ModifyTime) "
                  + string.Format("values ('{3}','{0}','{1}','{2}')", content, DateTime.Now, DateTime.Now, safeName);
                //如果本地已有配置文件
                if (GetLocalConfig(configName) != null) {
                    // For an existing row only the content and ModifyTime change, so CreateTime
                    // keeps its first value.
                    sql = string.Format("update jxc_s_localConfig set ConfigContent='{0}',ModifyTime='{1}' where ConfigName= '{2}'", content, DateTime.Now, safeName);
                }
                int reVal = DBHelper.ExecuteNonQuery(sql);
                // True when at least one row changed; any failure, including in encryption or in
                // the existence check, yields false without logging.
                return reVal > 0;
            } catch {
            }
            return false;
        }
        /// <summary>
        /// 保存配置 获取本地配置
        /// </summary>
        /// <param name="configName"></param>
        /// <returns></returns>
        public jxc_s_localConfig GetLocalConfig(string configName) {
            // Null when no row matches. When decryption fails the row's stored text is returned
            // unchanged, so unencrypted content still comes back readable.
            string sql = "select * from jxc_s_localConfig where ConfigName = '" + (configName == null ? null : configName.Replace("'", "''")) + "'";
            jxc_s_localConfig localConfig = DBHelper.ReaderToModel<jxc_s_localConfig>(sql);
            if (localConfig != null && !string.IsNullOrWhiteSpace(localConfig.ConfigContent)) {
                string configContent = localConfig.ConfigContent;
                try {
                    configContent = Secret.Decrypt3DES(localConfig.ConfigContent, "CHANGEME");
                } catch {
                }
                localConfig.ConfigContent = configContent;
            }
            return localConfig;
        }
        /// <summary>
        /// 是否有互联网
        /// </summary>
        public Boolean IsConnectInternet { get; set; }
    }
}
