/*
 * Pairs one setlinfo5203GX object with a setldetail list of setldetail5203 rows; either stays null
 * when its key is absent.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    using System.Collections.Generic;
    /// <summary>
    /// 清单结算信息重传(事后审核)
    /// </summary>
    public class _5203Response
    {
        public setlinfo5203GX setlinfo { get; set; }
        public List<setldetail5203> setldetail { get; set; }
    }
}
