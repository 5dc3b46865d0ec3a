namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    /// <summary>
    /// 医保医药目录明细下载
    /// </summary>
    public class _3302Response
    {
    }

}
