/*
 * Holds one company's configuration record as settable properties: launch and service URLs, WCF
 * address and port strings, DBPWD and Token strings, nullable timestamps, and upgrade flags and
 * versions.
 */
namespace EvsaTra.Base.Wcf.DataSync.Models
{
    using System;

    public class CorpConfig
    {
        /// <summary>
        /// Leaves every property at its default: null strings and timestamps, zero ID and flags,
        /// and false IsUseDayClear.
        /// </summary>
        public CorpConfig()
        {
        }

        public int ID { get; set; }

        public string CorpCode { get; set; }

        public string MainAppLaunchUrl { get; set; }

        public string MainAppLaunchPOSUrl { get; set; }

        public string WCFIPChain { get; set; }

        public string WCFPortChain { get; set; }


        public string ApiUrlChain { get; set; }

        public string SpecialOrderUrl { get; set; }

        public string ChainWebUrl { get; set; }

        public string DBPWD { get; set; }

        public string Token { get; set; }

        /// <summary>
        /// Nullable, so an unset time is null rather than DateTime.MinValue; the same holds for
        /// both timestamps below.
        /// </summary>
        public DateTime? CreateTime { get; set; }

        public DateTime? UpdateTime { get; set; }

        public DateTime? RemoteConfigUpdateTime { get; set; }

        /// <summary>
        /// 升级控制
        /// </summary>
        public byte MainAppUpgradeFlag { get; set; }
        public byte MainAppPOSUpgradeFlag { get; set; }

        /// <summary>
        /// 前几个升级相关
        /// </summary>
        public string MainAppVersion { get; set; }
        public string MainAppPOSVersion { get; set; }
        public string ChainSyncConfigUrl { get; set; }
        public string ChainSyncClientRunSqlUrl { get; set; }
        public bool IsUseDayClear { get; set; }

        public string ChainSyncUrl { get; set; }
    }
}
