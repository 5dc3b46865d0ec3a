/*
 * Internal class with no members, usable wherever a request body must exist but carries no fields.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    class EmptyQueryRequest
    {
    }
}
