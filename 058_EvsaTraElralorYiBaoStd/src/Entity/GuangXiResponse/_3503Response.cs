namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    /// <summary>
    /// 定点机构医保结算汇总数据查询
    /// </summary>
    public class _3503Response
    {
    }
}
