namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    /// <summary>
    /// 3.3 业务回退
    /// </summary>
    public class ShanXiTransaction3503Response
    {
    }
}
