/*
 * Groups one setlinfo object with two lists, setldetail and detlcutinfo, each property named after
 * its type.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    public class SettlementResponse2101
    {
        public setlinfo setlinfo { get; set; }
        public List<setldetail> setldetail { get; set; }
        public List<detlcutinfo> detlcutinfo { get; set; }
    }
}
