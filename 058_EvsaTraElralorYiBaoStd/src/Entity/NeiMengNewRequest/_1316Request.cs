/*
 * Wraps a Datas1316 under data; the class has no access modifier, so it is internal to its
 * assembly.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    class _1316Request
    {
        public Datas1316 data { get; set; }
    }
}
