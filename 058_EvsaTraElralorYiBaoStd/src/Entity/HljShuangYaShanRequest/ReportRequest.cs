/*
 * Wraps a single data5201 payload under the data property.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    /// <summary>
    /// 根据就诊标识查询入院记录
    /// </summary>
    public class ReportRequest
    {
        public data5201 data { get; set; }
    }
}
