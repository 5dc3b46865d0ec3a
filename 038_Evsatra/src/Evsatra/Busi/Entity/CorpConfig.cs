/*
 * Holds one company's configuration record: store client, POS and API addresses, WCF host and
 * port, sync, payment, SMS, OA, advertising and cloud-backup settings, plus client versions and
 * upgrade flags. It is pure data, with an empty constructor and auto-properties that accept any
 * value, so string fields may be null and value-type fields fall to their defaults when unset.
 * Marked Serializable, so formatters that honour the attribute write out every field of the
 * record.
 */
using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 医云配置 ycfg
    /// 说明：为支持双版本数据操作而自动生成。
    /// </summary>
    [Serializable]
    public class CorpConfig
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public CorpConfig()
        {
        }

        //主键
        public int ID { get; set; }

        //企业编码
        public string CorpCode { get; set; }

        //门店客户端站点域名
        public string MainAppLaunchUrl { get; set; }

        //门店POS客户端站点域名
        public string MainAppLaunchPOSUrl { get; set; }

        //门店WCFServer服务器IP
        public string WCFIPChain { get; set; }

        //门店WCFServer服务端口
        public string WCFPortChain { get; set; }

        //门店API服务站点域名
        public string ApiUrlChain { get; set; }

        //特殊处理订单服务
        public string SpecialOrderUrl { get; set; }

        /// <summary>
        /// Store web address; like the other URL fields it is a free string with no format check.
        /// </summary>
        public string ChainWebUrl { get; set; }
        //门店数据库密码
        public string DBPWD { get; set; }
        //客户端链接服务器标识验证Token
        public string Token { get; set; }
        //医云配置创建时间
        public DateTime? CreateTime { get; set; }
        //医云配置修改时间
        public DateTime? UpdateTime { get; set; }
        //远程版本配置信息修改时间
        public DateTime? RemoteConfigUpdateTime { get; set; }
        //门店客户端是否升级标识
        public byte MainAppUpgradeFlag { get; set; }
        //门店POS客户端升级标识
        public byte MainAppPOSUpgradeFlag { get; set; }
        //门店客户端最新版本
        public string MainAppVersion { get; set; }
        //门店POS客户端最新版本
        public string MainAppPOSVersion { get; set; }
        //备注信息
        public string Remark { get; set; }
        /// <summary>
        /// Kept as raw bytes rather than a DateTime, so it must be converted before it can be read
        /// or compared as a time.
        /// </summary>
        public byte[] ModifyTime { get; set; }

        public string ChainSyncConfigUrl { get; set; }

        public string ChainSyncClientRunSqlUrl { get; set; }

        /// <summary>
        /// Nullable bool: null is a third state distinct from false, so readers need to decide how
        /// to treat it.
        /// </summary>
        public bool? IsUseDayClear { get; set; }

        public string ChainSyncUrl { get; set; }

        /// <summary>
        /// Non-nullable, so an unset value reads as 0; this class fixes no unit for it.
        /// </summary>
        public int SyncDataInteval { get; set; }

        public string ADUrl { get; set; }

        /// <summary>
        /// Nullable like IsUseDayClear; null differs from false.
        /// </summary>
        public bool? EnableAD { get; set; }

        public string PaySupplierCode { get; set; }
        /// <summary>
        /// 地址已完整
        /// </summary>
        public string PayApiUrl { get; set; }
        /// <summary>
        /// 短信接口地址
        /// </summary>
        public string SMSUrl { get; set; }
        /// <summary>
        /// 通知短信接口地址
        /// </summary>
        public string NoteSMSUrl { get; set; }
        /// <summary>
        /// 医点订机构Id
        /// </summary>
        public string YdejId { get; set; }
        /// <summary>
        /// oa个人店铺二维码生成地址
        /// </summary>
        public string OaQrcodeUrl { get; set; }
        /// <summary>
        /// OA企业店铺二维码生成地址
        /// </summary>
        public string OaCorQrcodeUrl { get; set; }

        /// <summary>
        /// 是否开通OA贷款
        /// </summary>
        public bool IsHasOa { get; set; }
        /// <summary>
        /// OA接口
        /// </summary>
        public string OaApiUrl { get; set; }
        /// <summary>
        /// 医加掌数据库接口
        /// </summary>
        public string ElralorDataDownApiUrl { get; set; }
        /// <summary>
        /// 医加掌会员接口
        /// </summary>
        public string ElralorXcxApiUrl { get; set; }
        /// <summary>
        /// Unlike the nullable flags above, these two booleans read as false when unset.
        /// </summary>
        public bool EnableChainQueryGood { get; set; }
        public bool IsUseChainSync { get; set; }
        /// <summary>
        /// A separate member from SyncDataInteval; nothing links the two values.
        /// </summary>
        public int ChainSyncInterval { get; set; }
        /// <summary>
        /// Nullable byte, whereas the upgrade flags above are non-nullable bytes that default to 0.
        /// </summary>
        public byte? SingleAppStoreReportFlag { get; set; }
        /// <summary>
        /// 远程处方地址
        /// </summary>
        public string RemoteRcpUrl { get; set; }
        /// <summary>
        /// 云备份软件使用日期
        /// </summary>
        public DateTime? CloudBackupUseDate { get; set; }
        /// <summary>
        /// 云备份开始时间
        /// </summary>
        public string CloudBackupStartTime { get; set; }
        /// <summary>
        /// 云备份时长
        /// </summary>
        public int? CloudBackupInterval { get; set; }
        /// <summary>
        /// 云备份状态
        /// </summary>
        public byte? CloudBackupState { get; set; }
        /// <summary>
        /// 云备份开启天数
        /// </summary>
        public int? CloudBackupDayCount { get; set; }
        /// <summary>
        /// 云备份上一次备份时间
        /// </summary>
        public DateTime? CloudBackupLastTime { get; set; }
        /// <summary>
        /// Plain strings with no format check; null when unset.
        /// </summary>
        public string SqbSupplierCode { get; set; }
        public string CustomerServicePhone { get; set; }
        /// <summary>
        /// 备份上传地址
        /// </summary>
        public string CloudBackupUrl { get; set; }
        /// <summary>
        /// 备份文件
        /// </summary>
        public string CloudBackupFile { get; set; }

        /// <summary>
        /// 备份过期提醒
        /// </summary>
        public byte? CloudBackupExpireRemind { get; set; }

        /// <summary>
        /// Nullable; null is distinct from false.
        /// </summary>
        public bool? EnableElralorCenterPort { get; set; }

    }
}
