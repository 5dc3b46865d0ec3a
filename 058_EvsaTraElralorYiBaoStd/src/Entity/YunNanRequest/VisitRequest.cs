/*
 * Wraps a single Data5102 object under the data property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
   public class VisitRequest
    {
       public Data5102  data{get;set;}
    }
}
