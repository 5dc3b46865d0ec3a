using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    /// <summary>
    /// Status record with the same four fields. The end time is non-nullable, so an absent value
    /// reads as DateTime.MinValue rather than null.
    /// </summary>
    public class DownloadFileStatusResponse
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
