namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengRequest
{
    /// <summary>
    /// 交易对码
    /// </summary>
    public class _2102Request:_2101Request
    {
    }
}
