namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    /// <summary>
    /// 业务状态自主取消请求
    /// </summary>
    public class SiChuanTransaction3403Response
    {

    }
}
