/*
 * Response for reconciliation file download: a fileinfo object gives the file query number, the
 * file name and the time after which the download expires.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanResponse
{
    /// <summary>
    /// 对账信息下载
    /// </summary>
    public class FileInfoResponse
    {
        public FileInfo3202 fileinfo { get; set; }
    }


    public class FileInfo3202
    {
        /// <summary>
        /// 文件查询号
        /// </summary>
        public string file_qury_no { get; set; }

        public string Filename { get; set; }

        /// <summary>
        /// 文件下载过期时间
        /// </summary>
        public string dld_endtime { get; set; }
    }
}
