/*
 * Wraps a single data2601 payload under the data property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class RecordQueryRequest
    {
        public data2601 data { get; set; }
    }
}
