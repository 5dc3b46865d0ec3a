using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    /// <summary>
    /// Detail record with the same shape. The non-nullable end time defaults to DateTime.MinValue
    /// when it is not supplied.
    /// </summary>
    public class DownloadFileDetailResponse
    {
        /// <summary>
        /// 文件查询号
        /// </summary>
        public string file_qury_no { get; set; }
        /// <summary>
        /// 文件名称
        /// </summary>
        public string filename { get; set; }
        /// <summary>
        /// 下载结束日期
        /// </summary>
        public DateTime dld_end_time { get; set; }
        /// <summary>
        /// 数据量
        /// </summary>
        public string data_cnt { get; set; }
    }
}
