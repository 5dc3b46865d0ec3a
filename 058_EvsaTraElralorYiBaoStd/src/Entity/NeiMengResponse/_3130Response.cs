namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengResponse
{
    /// <summary>
    /// 出院结算接口
    /// </summary>
    public class _3130Response
    {

    }
}
