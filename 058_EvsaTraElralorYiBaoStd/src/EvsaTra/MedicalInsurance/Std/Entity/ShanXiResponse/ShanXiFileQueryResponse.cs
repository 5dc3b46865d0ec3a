namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    /// <summary>
    /// 数据下载完成接口
    /// </summary>
    public class ShanXiFileQueryResponse
    {
    }
}
