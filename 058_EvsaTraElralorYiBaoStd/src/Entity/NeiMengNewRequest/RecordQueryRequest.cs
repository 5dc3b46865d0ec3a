/*
 * Places one data2601 object under a property named data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class RecordQueryRequest  
    {
        public data2601 data { get; set; }
    }
}
