/*
 * Groups one settlement header with seven lists of detail records covering payment, disease,
 * diagnosis, item, operation, ICU and blood data. All of them stay null until assigned.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class SettlementRequest
    {
        public Setlinfo4101 setlinfo { get; set; }
        public List<Payinfo4101> payinfo { get; set; }
        public List<OpspdiseInfo4101> opspdiseinfo { get; set; }
        public List<Diseinfo4101> diseinfo { get; set; }
        public List<ItemInfo4101> iteminfo { get; set; }
        public List<OprnInfo4101> oprninfo { get; set; }
        public List<IcuInfo4101> icuinfo { get; set; }
        public List<bldinfo4101> bldinfo { get; set; }
    }
 
}
