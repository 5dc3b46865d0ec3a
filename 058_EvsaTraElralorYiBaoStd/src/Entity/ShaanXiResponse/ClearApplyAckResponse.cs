/*
 * Declares an empty response type that defines no properties.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiResponse
{
   public class ClearApplyAckResponse
    {
    }
}
