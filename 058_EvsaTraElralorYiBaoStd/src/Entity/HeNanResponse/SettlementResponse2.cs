/*
 * Settlement response that is split into one settlement summary object and a list of settlement
 * detail records.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanResponse
{
    /// <summary>
    /// 医保结算信息录入
    /// </summary>
    public class SettlementResponse2
    {
        public setlinfo2103 setlinfo { get; set; }
        public List<setldetail2103> setldetail { get; set; }
    }

}
