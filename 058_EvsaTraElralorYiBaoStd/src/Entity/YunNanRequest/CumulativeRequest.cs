/*
 * Wraps a Data5206 under data, which carries psn_no and cum_ym as plain strings.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
   public class CumulativeRequest
    {
      public  Data5206 data{get;set;}
    }

   public class Data5206
    {
        public string psn_no { get; set; }
        public string cum_ym { get; set; }
   }
}
