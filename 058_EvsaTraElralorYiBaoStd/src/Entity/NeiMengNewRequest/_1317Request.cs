/*
 * Wraps a Data1317 under data; the class has no access modifier, so it is internal to its
 * assembly.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    class _1317Request
    {
        public Data1317 data { get; set; }

    }
}
