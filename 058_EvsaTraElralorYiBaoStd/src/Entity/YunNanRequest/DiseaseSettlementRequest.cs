using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
   /// <summary>
   /// Settlement request for transaction 4101; each list holds one section of the message and may
   /// be left null when that section does not apply.
   /// </summary>
   public class DiseaseSettlementRequest
    {
        /// <summary>
        /// 结算信息
        /// </summary>
        public Setlinfo4101 setlinfo { get; set; }
        /// <summary>
        /// 支付信息
        /// </summary>
        public List<Payinfo4101> payinfo { get; set; }
        /// <summary>
        /// 门诊特殊病信息
        /// </summary>
        public List<OpspdiseInfo4101> opspdiseinfo { get; set; }
        /// <summary>
        /// 诊断信息
        /// </summary>
        public List<Diseinfo4101> diseinfo { get; set; }
        /// <summary>
        /// 费用明细信息
        /// </summary>
        public List<ItemInfo4101> iteminfo { get; set; }
        /// <summary>
        /// 手术信息
        /// </summary>
        public List<OprnInfo4101> oprninfo { get; set; }
        /// <summary>
        /// ICU监护信息
        /// </summary>
        public List<IcuInfo4101> icuinfo { get; set; }
        /// <summary>
        /// 输血信息
        /// </summary>
        public List<bldinfo4101> bldinfo { get; set; }
    }
}
