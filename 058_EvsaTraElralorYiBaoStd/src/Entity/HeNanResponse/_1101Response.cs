using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanResponse
{
    /// <summary>
    /// Returns the insured person's record. The credential type and number are needed for later
    /// visit calls.
    /// </summary>
    public class _1101Response
    {
        /// <summary>
        /// 就诊凭证类型
        /// 01：定点医药机构1101交易返回
        /// 02：定点医药机构移动端结算
        /// </summary>
        public string mdtrt_cert_type { get; set; }
        /// <summary>
        /// 就诊凭证编号
        /// </summary>
        public string mdtrt_cert_no { get; set; }
        /// <summary>
        /// 基本信息
        /// </summary>
        public baseinfo baseinfo { get; set; }
        /// <summary>
        /// 待遇信息
        /// </summary>
        public List<insuinfo> insuinfo { get; set; }
        /// <summary>
        /// 其他人员待遇信息
        /// </summary>
        public List<idetinfo> idetinfo { get; set; }
    }
}
