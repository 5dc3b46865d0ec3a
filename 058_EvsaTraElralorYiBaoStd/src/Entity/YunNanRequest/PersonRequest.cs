/*
 * Wraps a Data5301 whose only field is psn_no, a string.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
   public class PersonRequest
    {
       public Data5301 data{get;set;}
    }
   public class Data5301
   {
       public string psn_no { get; set; }
   }
}
