namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    /// <summary>
    /// 下载结算清单
    /// </summary>
    public class ShanXiTransaction3401Response
    {
    }
}
