/*
 * Response body pairing one settlement summary with a list of detail records.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanResponse
{
    public class SettlementInfoResponse
    {
        public setlinfo5203 setlinfo { get; set; }
        public List<setldetail5203> setldetail { get; set; }
    }
}
