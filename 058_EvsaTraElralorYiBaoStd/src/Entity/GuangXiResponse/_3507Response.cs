namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    /// <summary>
    /// 定点机构医保消费明细表数据查询
    /// </summary>
    public class _3507Response
    {

    }
}
