namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    /// <summary>
    /// 医保医药机构目录下载
    /// </summary>
    public class _3301Response
    {
    }
}
