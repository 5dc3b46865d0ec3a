namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    /// <summary>
    /// 药品招采 医保局药品、医用耗材、医疗服务设施 对照关系同步接口0424
    /// </summary>
    public class _2601Response
    {
    }
}
