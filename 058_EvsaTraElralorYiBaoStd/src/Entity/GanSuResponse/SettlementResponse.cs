using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse {

    /// <summary>
    /// 出参 2.5.1.3	医疗费用汇总信息上传
    /// </summary>
    public class SettlementResponse {
        /// <summary>
        /// 结算信息
        /// </summary>
        public setlinfo2102A setlinfo { get; set; }
        /// <summary>
        /// 汇总支付信息
        /// </summary>
        public List<setldetail2102A> setldetail { get; set; }
        /// <summary>
        /// 分割线信息
        /// </summary>
        public List<Detlcutinfo2102A> detlcutinfo { get; set; }
    }
}
