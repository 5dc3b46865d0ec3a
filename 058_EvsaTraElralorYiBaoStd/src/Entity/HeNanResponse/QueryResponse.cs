namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanResponse
{
    /// <summary>
    /// 撤销医保挂号
    /// </summary>
    public class QueryResponse
    {
    }
}
