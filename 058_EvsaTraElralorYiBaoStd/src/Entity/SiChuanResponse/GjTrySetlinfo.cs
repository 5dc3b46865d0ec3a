/*
 * Holds a _1101Response and an _S2101Response together in one internal class.
 */
using EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    class GjTrySetlinfo
    {
        public _1101Response YbkInfo { get; set; }
        public _S2101Response GjTryRst { get; set; }
    }
}
