namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    /// <summary>
    ///下载结余留存信息 
    /// </summary>
    public class SiChuanTransaction3401Response
    {

    }
}
