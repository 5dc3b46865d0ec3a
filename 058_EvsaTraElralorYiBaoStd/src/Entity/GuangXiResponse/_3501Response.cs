namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    /// <summary>
    /// 医保数据对账
    /// </summary>
    public class _3501Response
    {

    }
}
