/*
 * Groups one setlinfo object with the lists setldetail and detlcutinfo; none is initialized, so
 * each starts null.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    public class SettlementDetailResponse
    {
        public setlinfo setlinfo { get; set; }

        public List<setldetail> setldetail { get; set; }

        public List<detlcutinfo> detlcutinfo { get; set; }
    }
}
