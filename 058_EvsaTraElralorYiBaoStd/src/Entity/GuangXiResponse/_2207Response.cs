/*
 * Cancel reply with one setlinfo summary plus a setldetail list, both bound by property name.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    using System.Collections.Generic;

    public class _2207Response
    {

        public SettlementCancelInfo setlinfo { get; set; }
        public List<SettlementCancelDetail> setldetail { get; set; }
    }
}
