namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    /// <summary>
    /// 出院登记
    /// </summary>
    public class _2203Response
    {

    }
}
