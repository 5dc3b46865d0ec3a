using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    /// <summary>
    /// Internal class with no access modifier, so only this assembly can use it. The download-time
    /// field is a non-nullable DateTime, so a missing value stays at DateTime.MinValue.
    /// </summary>
    class FileDownResponse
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
