/*
 * Holds the request parameters under a single property named data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanRequest
{
    /// <summary>
    /// 月结医药机构费用申报通知单打印接口
    /// </summary>
    public class ReversalRequest
    {
        public data2601 data { get; set; }
    }

}
