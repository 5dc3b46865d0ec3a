namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    /// <summary>
    /// 2.16撤销月结算单(专业版)
    /// </summary>
    public class _s3204Response
    {
    }


}
