/*
 * Declares GuangDongPay as an IYbPay implementation with no members of its own.
 */
using EvsaTra.Elralor.YiBao.Std.Entity;

namespace EvsaTra.Elralor.YiBao.Std.YbHelper {
    class GuangDongPay : IYbPay {

    }
}
