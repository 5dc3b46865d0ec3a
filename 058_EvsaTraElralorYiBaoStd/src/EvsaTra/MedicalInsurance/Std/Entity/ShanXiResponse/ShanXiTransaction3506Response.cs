namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    /// <summary>
    /// 工商信息采集
    /// </summary>
    public class ShanXiTransaction3506Response
    {
    }
}
