namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    /// <summary>
    /// 生育待遇保险待遇申报备案取消
    /// </summary>
    public class ShanXiTransaction3262Response
    {
    }
}
