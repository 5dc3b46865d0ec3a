namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    /// <summary>
    /// 下载贷项通知单明细
    /// </summary>
    public class ShanXiTransaction3402Response
    {
    }
}
