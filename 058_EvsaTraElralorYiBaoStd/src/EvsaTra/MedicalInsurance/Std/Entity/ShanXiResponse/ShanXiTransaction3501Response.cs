namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    /// <summary>
    /// 3.1信息上传 
    /// </summary>
    public class ShanXiTransaction3501Response
    {
    }
}
