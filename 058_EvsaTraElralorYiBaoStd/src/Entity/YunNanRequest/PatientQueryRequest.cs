/*
 * Wraps a Data5202 under data, and Data5202 carries the visit ID in mdtrt_id and the person number
 * in psn_no, both as strings.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
   public class PatientQueryRequest
    {
        public Data5202 data { get; set; }
    }
   public class Data5202
   {
       /// <summary>
       /// 就诊ID
       /// </summary>
       public   string mdtrt_id { get; set; }
       /// <summary>
       /// 人员编号
       /// </summary>
       public   string  psn_no { get; set; }
   }
}
