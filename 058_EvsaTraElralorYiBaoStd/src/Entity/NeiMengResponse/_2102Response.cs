namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengResponse
{
    /// <summary>
    /// 交易对码
    /// </summary>
    public class _2102Response:_2101Response
    {
    }
}
