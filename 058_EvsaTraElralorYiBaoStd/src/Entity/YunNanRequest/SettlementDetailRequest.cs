/*
 * Wraps a Data5204 under data, and Data5204 carries psn_no, the settlement ID setl_id and the
 * visit ID mdtrt_id as strings, in the same shape as Data5203.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
   public class SettlementDetailRequest
    {
        public Data5204 data { get; set; }
    }

   public class Data5204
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
