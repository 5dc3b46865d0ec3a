/*
 * Pairs one setlinfo object with a setldetail list; the list stays null when the key is absent.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    using System.Collections.Generic;

    public class _2206Response
    {
        public SettlementInfo2206 setlinfo { get; set; }
        public List<SettlementDetail2206> setldetail { get; set; }

    }
}
