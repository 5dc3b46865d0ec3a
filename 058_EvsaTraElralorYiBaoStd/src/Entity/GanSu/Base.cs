/*
 * Declares an empty internal class with no members in this namespace.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSu
{
    class Base
    {
    }
}
