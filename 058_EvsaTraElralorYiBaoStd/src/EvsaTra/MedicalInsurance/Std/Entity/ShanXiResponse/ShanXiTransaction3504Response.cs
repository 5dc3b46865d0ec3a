namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    /// <summary>
    /// 3.4-信息查询
    /// </summary>
    public class ShanXiTransaction3504Response
    {
    }
}
