/*
 * Carries one string, file_qury_no, returned by a file query.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    /// <summary>
    /// 文件下载
    /// </summary>
    public class SiChuanFileQueryResponse
    {
        public string file_qury_no { get; set; }
    }
}
