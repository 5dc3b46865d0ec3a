/*
 * Has the same three properties as SettlementDetailResponse, typed with the 2102 classes instead;
 * each starts null.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    public class SettlementDetailV2Response
    {
        public setlinfo2102 setlinfo { get; set; }

        public List<setldetail2102> setldetail { get; set; }

        public List<Detlcutinfo2102> detlcutinfo { get; set; }

    }
}
