namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    /// <summary>
    /// 下载月结算单
    /// </summary>
    public class ShanXiTransaction3403Response
    {
    }
}
