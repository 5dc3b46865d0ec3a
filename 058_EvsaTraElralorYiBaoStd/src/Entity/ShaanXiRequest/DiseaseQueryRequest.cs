/*
 * Internal wrapper, visible only inside this assembly, that nests a data1901 payload under a
 * property named data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    class DiseaseQueryRequest
    {
        public data1901 data { get; set; }
    }

}
