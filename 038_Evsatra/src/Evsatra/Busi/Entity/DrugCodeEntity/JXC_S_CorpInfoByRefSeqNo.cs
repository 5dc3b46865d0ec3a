using System.Collections.Generic;

namespace Evsatra.Busi.Entity.DrugCodeEntity
{
    /// <summary>
    /// 业务资质证照主数据 
    /// </summary>
    public class JXC_S_CorpInfoByRefSeqNo
    {
        /// <summary>
        /// 业务资质列表
        /// </summary>
        public List<BusinessCertInfoList> businessCertInfoList { get; set; }
        /// <summary>
        /// 当前机构基础信息
        /// </summary>
        public CurRasEntBase curRasEntBase { get; set; }
        /// <summary>
        /// 证照信息列表
        /// </summary>
        public List<LicenceInfoList> licenceInfoList { get; set; }
        /// <summary>
        /// 机构人员信息列表
        /// </summary>
        public List<RasRelPerList> rasRelPerList { get; set; }
    }
}
