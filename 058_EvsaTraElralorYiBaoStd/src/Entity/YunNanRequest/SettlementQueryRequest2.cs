/*
 * Wraps a Data5203 under data with psn_no, the settlement ID setl_id and the visit ID mdtrt_id as
 * strings, matching Data5204 field for field.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
   public class SettlementQueryRequest2
    {
        public Data5203 data { get; set; }
    }
   public class Data5203
   {
       public string psn_no { get; set; }
        /// <summary>
       /// 结算ID
       /// </summary>
       public   string setl_id { get; set; }
        /// <summary>
       /// 就诊ID
       /// </summary>
       public   string mdtrt_id { get; set; }
   }
}
