/*
 * Holds one SettlementInfo2208 under setlinfo and a list of SettlementDetail2208 under setldetail.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    using System.Collections.Generic;
   
    public class _2208Response
    {
        public SettlementInfo2208 setlinfo { get; set; }
        public List<SettlementDetail2208> setldetail { get; set; }
    }
}
