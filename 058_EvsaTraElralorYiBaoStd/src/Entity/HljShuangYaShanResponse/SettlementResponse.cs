/*
 * Combines one setlinfo object with lists of setldetail and detlcutinfo entries. Each property
 * shares its type's name.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanResponse
{
   public class SettlementResponse
    {
        public setlinfo setlinfo { get; set; }
        public List<setldetail> setldetail { get; set; }
        public List<detlcutinfo> detlcutinfo { get; set; }
    }
}
