/*
 * Plain record with no logic; LastUpdateConfigTime is nullable, so a missing value stays null
 * rather than becoming a default date.
 */
using System;

namespace EvsaTra.Elralor.Manager.Launch
{
    /// <summary>
    /// 启动配置（System.Lifec.yjl）：企业注册码、本地数据库密码、最后更新配置时间
    /// </summary>
    public class LanuchMember
    {
        public string CorpCode { get; set; }
        public string DBPwd { get; set; }
        public DateTime? LastUpdateConfigTime { get; set; }
    }
}
