/*
 * Declares an empty response type that defines no properties at all.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiResponse
{
    public class GenericAckResponse
    {
    }
}
