namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    /// <summary>
    /// 3.2信息撤销
    /// </summary>
    public class ShanXiTransaction3502Response
    {
    }
}
