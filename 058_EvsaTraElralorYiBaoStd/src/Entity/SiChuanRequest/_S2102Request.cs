/*
 * Cancellation request: its payload identifies the target by settlement ID, visit ID and person
 * number, all held as strings.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    /// <summary>
    /// S2102. 省内异地安置人员门诊就医备案取消
    /// </summary>
    public class _S2102Request
    {
        public dataS2102 data { get; set; }
    }
    public class dataS2102
    {
        public String setl_id { get; set; }//结算Id
        public String mdtrt_id { get; set; }//就诊Id
        public String psn_no { get; set; }//人员编号
    }
}
