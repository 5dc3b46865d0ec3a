/*
 * Declares an IYbPay implementation that adds no members of its own.
 */
using EvsaTra.Elralor.YiBao.Std.Entity;

namespace EvsaTra.Elralor.YiBao.Std.YbHelper
{
    class GuangXiPay : IYbPay
    {
    }
}
