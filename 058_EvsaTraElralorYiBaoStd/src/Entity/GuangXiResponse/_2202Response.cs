namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    /// <summary>
    /// 门诊回退挂号
    /// </summary>
    public class _2202Response
    {
        
    }
}
