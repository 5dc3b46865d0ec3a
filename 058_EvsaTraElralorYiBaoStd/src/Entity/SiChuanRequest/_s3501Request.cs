using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    /// <summary>
    ///  s3501. 原门诊统筹信息补录（用于特病）
    /// </summary>
    public class _s3501Request
    {
        /// <summary>
        /// Takes a list, so one call can back-fill many records.
        /// </summary>
        public List<_s3501ReqData> data { get; set; }
    }

    public class _s3501ReqData
    {
        public string psn_no { get; set; }//Y	人员编号	C(30)
        public string medfee_sumamt { get; set; }//Y	医疗费总额	n(16,2)
        public string optins_pay_sumamt { get; set; }//Y	统筹基金支付金额合计	n(16,2)
        public string mdtrt_setl_time { get; set; }//Y	就诊结算时间	yyyyMMddHHmmss
        public string trns_type { get; set; }//N	转入类别	字典
        /// <summary>
        /// Either mdtrt_id or setl_id is given, not both. The amounts are n(16,2) values held as
        /// strings, and the settle time uses yyyyMMddHHmmss, for example 20240105093000.
        /// </summary>
        public string mdtrt_id { get; set; }//N	获取相关属性（包括药品、诊疗服务、诊断等）所依赖的结算相关的就诊ID ，与结算ID 二选一 	C(30)
        public string setl_id { get; set; }//N	结算ID	C(30)
    }
}
