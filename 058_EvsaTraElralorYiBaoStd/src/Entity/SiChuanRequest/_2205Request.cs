/*
 * Charge batch request: an envelope whose payload holds three identifiers, all marked required:
 * the visit ID, the charge batch number and the person number.
 */
using EvsaTra.Elralor.YiBao.Std.Entity;
using System.Windows.Forms;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    public class ChargeBatchRequest
    {
        public ChargeBatchReqData data { get; set; }
    }

    public class ChargeBatchReqData
    {
        public string mdtrt_id { get; set; }// 就诊ID	Y
        public string chrg_bchno { get; set; }// 收费批次号	Y
        public string psn_no { get; set; }// 人员编号	Y
    }


}
