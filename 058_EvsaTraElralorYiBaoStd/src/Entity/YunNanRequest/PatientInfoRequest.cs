/*
 * Holds one data5201 object as the request body in data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
   public class PatientInfoRequest
    {
       public data5201  data{get;set;}
    }
}
