/*
 * Internal wrapper, visible only inside this assembly, nesting a Data1312 payload under data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    class VersionQueryRequestK
    {
        public Data1312 data { get; set; }

    }
}
