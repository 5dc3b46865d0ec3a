/*
 * Holds the registration parameters under a single property named data.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanRequest
{
    /// <summary>
    /// 读卡登记
    /// </summary>
    public class UploadRequest
    {
        public Data1101 data { get; set; }
    }
}
