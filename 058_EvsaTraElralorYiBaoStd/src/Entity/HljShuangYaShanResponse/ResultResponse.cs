/*
 * Wraps a single ResultInfo object under the property named result.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanResponse
{
    public class ResultResponse
    {
        public ResultInfo result { get; set; }
    }
}
