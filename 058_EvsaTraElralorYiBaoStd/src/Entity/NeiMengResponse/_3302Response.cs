namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengResponse
{
    /// <summary>
    /// 撤销交易
    /// </summary>
    public class _3302Response
    {

    }
}
