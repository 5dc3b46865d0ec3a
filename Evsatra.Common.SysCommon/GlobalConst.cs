/*
 * Holds client-wide constants read from appSettings. The instance fields are read whenever an
 * object is built, which GetInstance does once and then reuses. The static fields are read once,
 * when the type is first used. The three private helpers turn missing or unreadable entries into
 * the default written beside each field.
 */
using System.Configuration;

namespace Evsatra.Common.SysCommon
{
    /// <summary>
    /// 客户端常量: the client's area, regulator state, FTP and upload settings, read from the
    /// program's appSettings under the same names (absent keys keep the defaults here).
    /// </summary>
    public class GlobalConst
    {
        //药监局状态: 1 上报, 2 同步监管信息
        public string wjstate = Get("wjstate", "0");
        //客户地区编码
        public string clientName = Get("clientName", "");
        //客户地区名称
        public string clientArea = Get("clientArea", "");
        //断网可用天数
        public int BrokenNetworkDays = GetInt("BrokenNetworkDays", 7);
        //流通地址
        public string LtAddress = Get("LtAddress", "");
        //是否使用监管码数字证书
        public bool isKeyMonCode = GetBool("isKeyMonCode", false);
        public bool isStartDataTransfer = GetBool("isStartDataTransfer", false);
        public bool isApprovalNotice = GetBool("isApprovalNotice", false);
        //到期提醒天数
        public int RemindDays = GetInt("RemindDays", 30);
        public bool IsUseRemoteBack = GetBool("IsUseRemoteBack", false);
        public string FtpServerIP = Get("FtpServerIP", "");
        public string FtpRemotePath = Get("FtpRemotePath", "");
        public string FtpUserID = Get("FtpUserID", "");
        public string FtpPassword = Get("FtpPassword", "");
        public bool isUpLoadData = GetBool("isUpLoadData", false);
        public bool isUploadMoncodeStatus = GetBool("isUploadMoncodeStatus", false);

        //是否导入供应商
        public static bool IsImportSupplier = GetBool("IsImportSupplier", false);
        //当天备份标志 (yyyyMMdd + "1" once backed up)
        public static string BakFlag = "";
        //停售商品下载间隔(分钟)
        public static int stopsaleDLInterval = GetInt("stopsaleDLInterval", 30);
        //上传间隔(分钟)
        public static int uploadInterval = GetInt("uploadInterval", 30);
        //药品添加方式: 0 手工, 1 注册, 2 标准库
        public static int drugAddType = GetInt("drugAddType", 0);

        /// <summary>
        /// Created on the first GetInstance call; later edits to the config file are not seen by
        /// the object already built.
        /// </summary>
        private static GlobalConst instance;

        public static GlobalConst GetInstance()
        {
            if (instance == null)
            {
                instance = new GlobalConst();
            }
            return instance;
        }

        private static string Get(string key, string defaultValue)
        {
            // Only an absent key gives the default; a key present with an empty value returns "".
            return ConfigurationManager.AppSettings[key] ?? defaultValue;
        }

        private static int GetInt(string key, int defaultValue)
        {
            int value;
            // An absent, empty or non-numeric text, such as "7d", gives the default.
            return int.TryParse(Get(key, ""), out value) ? value : defaultValue;
        }

        private static bool GetBool(string key, bool defaultValue)
        {
            string value = Get(key, "");
            // Example: "1", "true" or "TRUE" give true; "0", "yes" or "false" give false; an
            // absent or empty key gives the default.
            return value == "" ? defaultValue : value == "1" || value.ToLower() == "true";
        }
    }
}
