namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    /// <summary>
    /// 上传结余留存信息
    /// </summary>
    public class SiChuanTransaction3402Response
    {

    }
}
