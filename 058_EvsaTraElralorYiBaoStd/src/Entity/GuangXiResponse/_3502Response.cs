namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    /// <summary>
    /// 医保结算明细查询
    /// </summary>
    public class _3502Response
    {
      
    }
}
