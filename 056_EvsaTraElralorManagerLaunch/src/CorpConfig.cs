/*
 * Holds one customer's settings as served by the remote API and cached locally: launch and upgrade
 * addresses, service endpoints, feature switches and timestamps. Global.LoadCorpConfig fills it
 * either from ApiService.GetCorpConfig or by deserializing the decrypted local copy with
 * JavaScriptSerializer, and Global sets its upgrade URL from MainAppLaunchPOSUrl.
 * ConfigUtility.UpdateAppSettingConfig compares RemoteConfigUpdateTime against
 * Global.LocalConfigUpdateTime before writing. Apart from OaApiUrl, every member is a plain
 * auto-property with no logic.
 */
using System;

namespace EvsaTra.Elralor.Manager.Launch
{
    /// <summary>
    /// 客户配置
    /// </summary>
    public class CorpConfig
    {
        /// <summary>
        /// The public parameterless constructor lets JavaScriptSerializer create instances while
        /// deserializing.
        /// </summary>
        public CorpConfig() { }
        /// <summary>
        /// Value-type properties absent from the JSON keep their defaults, so a missing ID reads as
        /// 0 and a missing flag byte as 0.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// (唯一标识,POS上传单据需要用到) 客户代码
        /// </summary>
        public string CorpCode { get; set; }
        /// <summary>
        /// 启动路径
        /// </summary>
        public string MainAppLaunchUrl { get; set; }
        /// <summary>
        /// POS启动地址
        /// </summary>
        public string MainAppLaunchPOSUrl { get; set; }
        /// <summary>
        /// 后台数据wcfIp地址
        /// </summary>
        public string WCFIPChain { get; set; }
        /// <summary>
        /// wcfIp地址
        /// </summary>
        public string WCFPortChain { get; set; }
        /// <summary>
        /// api接口地址
        /// </summary>
        public string ApiUrlChain { get; set; }
        /// <summary>
        /// 轻药网特例订单
        /// </summary>
        public string SpecialOrderUrl { get; set; }
        /// <summary>
        /// 网站地址
        /// </summary>
        public string ChainWebUrl { get; set; }
        /// <summary>
        /// 数据库密码
        /// </summary>
        public string DBPWD { get; set; }
        /// <summary>
        /// 标识
        /// </summary>
        public string Token { get; set; }
        /// <summary>
        /// 客户开通时间
        /// </summary>
        public DateTime? CreateTime { get; set; }
        /// <summary>
        /// 最近修改时间
        /// </summary>
        public DateTime? UpdateTime { get; set; }
        /// <summary>
        /// 远程配置 最近修改时间
        /// </summary>
        public DateTime? RemoteConfigUpdateTime { get; set; }
        /// <summary>
        /// 主程序升级启用标志,1为启用,0为禁用
        /// </summary>
        public byte MainAppUpgradeFlag { get; set; }
        /// <summary>
        /// P版升级启用标志,1为启用,0为禁用
        /// </summary>
        public byte MainAppPOSUpgradeFlag { get; set; }
        /// <summary>
        /// 主程序版本号
        /// </summary>
        public string MainAppVersion { get; set; }
        /// <summary>
        /// P版的发布版本号
        /// </summary>
        public string MainAppPOSVersion { get; set; }
        /// <summary>
        /// 同步门店配置信息地址
        /// </summary>
        public string ChainSyncConfigUrl { get; set; }
        /// <summary>
        /// 同步数据执行sql请求路径
        /// </summary>
        public string ChainSyncClientRunSqlUrl { get; set; }
        /// <summary>
        /// 是否 天结
        /// </summary>
        public bool IsUseDayClear { get; set; }
        /// <summary>
        /// 同步数据间隔时间
        /// </summary>
        public int SyncDataInteval { get; set; }
        /// <summary>
        /// 数据同步请求路径
        /// </summary>
        public string ChainSyncUrl { get; set; }
        /// <summary>
        /// AD主扫码服务请求路径
        /// </summary>
        public string ADUrl { get; set; }
        /// <summary>
        /// 是否开启 AD主扫描
        /// </summary>
        public bool? EnableAD { get; set; }
        public string PaySupplierCode { get; set; }
        /// <summary>
        /// 支付统计API
        /// </summary>
        public string PayApiUrl { get; set; }
        /// <summary>
        /// 短信API
        /// </summary>
        public string SMSUrl { get; set; }
        /// <summary>
        /// 营销短信API
        /// </summary>
        public string NoteSMSUrl { get; set; }
        public string YdejId { get; set; }
        /// <summary>
        /// 公众号二维码
        /// </summary>
        public string OaQrcodeUrl { get; set; }
        public string OaCorQrcodeUrl { get; set; }
        /// <summary>
        /// Typed as string rather than bool, so any test of it is a text comparison.
        /// </summary>
        public string IsHasOa { get; set; }
        /// <summary>
        /// Backing field for OaApiUrl; null until it is set or first read.
        /// </summary>
        private string _OaApiUrl;
        public string OaApiUrl
        {
            get
            {
                // Blank counts as unset: a null, empty or whitespace value, whether set explicitly
                // or deserialized, is replaced by the built-in default on the first read and
                // stored, so later reads return the default too.
                if (string.IsNullOrWhiteSpace(_OaApiUrl))
                {
                    // Because JavaScriptSerializer reads properties through this getter, the copy
                    // Global caches with AddOrUpdateLocalConfig holds this default rather than an
                    // empty value.
                    _OaApiUrl = "http://oa-api.example";
                }
                return _OaApiUrl;
            }
            set{
                // Assigning a blank value does not reach readers as blank, since the getter
                // substitutes the default again.
                _OaApiUrl = value;
            }
        }
        public string YjlDataDownApiUrl { get; set; }
        public string YjlXcxApiUrl { get; set; }
        /// <summary>
        /// Non-nullable, so an absent field deserializes to false, whereas the nullable EnableAD
        /// stays null.
        /// </summary>
        public bool EnableChainQueryGood { get; set; }
    }
}
