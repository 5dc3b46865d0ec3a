namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    /// <summary>
    /// 定点机构医保消费明细清单查询
    /// </summary>
    public class _3505Response
    {
    }
}
