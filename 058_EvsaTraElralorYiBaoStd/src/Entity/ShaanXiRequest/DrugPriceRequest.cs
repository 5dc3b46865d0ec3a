/*
 * Internal wrapper, visible only inside this assembly, that nests a Data1317 payload under a
 * property named data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    class DrugPriceRequest
    {
        public Data1317 data { get; set; }

    }
}
