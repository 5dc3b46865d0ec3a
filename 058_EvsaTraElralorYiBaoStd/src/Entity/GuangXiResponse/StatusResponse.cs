/*
 * Declares no members, so deserializing into it keeps no response fields.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    public class StatusResponse
    {
    }
}
