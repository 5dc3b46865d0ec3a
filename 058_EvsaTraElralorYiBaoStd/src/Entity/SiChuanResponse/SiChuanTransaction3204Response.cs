namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    /// <summary>
    /// 结算费用结余留存退费重传
    /// </summary>
    public class SiChuanTransaction3204Response
    {

    }
}
