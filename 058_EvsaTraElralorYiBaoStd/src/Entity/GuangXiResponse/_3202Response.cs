namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    /// <summary>
    /// 下载医保文件
    /// </summary>
    public class _3202Response
    {
        /// <summary>
        /// 文件信息
        /// </summary>
        public FileInfo3202 fileinfo { get; set; }
    }

    /// <summary>
    /// File details returned for a download; Filename has no JsonProperty attribute, so it relies
    /// on Newtonsoft.Json matching names case-insensitively, and dld_endtime stays a plain string
    /// in the stated date-time format.
    /// </summary>
    public class FileInfo3202
    {
        /// <summary>
        /// 文件查询号
        /// </summary>
        public string file_qury_no { get; set; }
        /// <summary>
        /// 文件名，不包含文件路径，带文件后缀。FILE_QURY_NO=空时不能为空
        /// </summary>
        public string Filename { get; set; }
        /// <summary>
        /// 文件到期时间；年月日时分秒。如：20121212121905
        /// </summary>
        public string dld_endtime { get; set; }
    }
}
