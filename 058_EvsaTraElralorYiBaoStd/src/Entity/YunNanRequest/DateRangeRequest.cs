/*
 * Wraps a Data5205 under data with psn_no, begntime and endtime, all kept as strings rather than
 * dates.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
   public class DateRangeRequest
    {
       public Data5205 data {get;set;}
    }
   public class Data5205
   {
       public  string   psn_no{get;set;}
       public   string  begntime{get;set;}
       public   string  endtime{get;set;}
   }
}
