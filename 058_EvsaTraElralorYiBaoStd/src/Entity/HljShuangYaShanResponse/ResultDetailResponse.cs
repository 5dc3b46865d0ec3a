/*
 * Wraps one _3102Result instance in the single property named result.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanResponse
{
    public class ResultDetailResponse
    {
        public _3102Result result { get; set; }
    }
}
