/*
 * Wraps a single data7101 object under the data property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
   public class DataRequest
    {
       public data7101  data{get;set;}
    }
}
