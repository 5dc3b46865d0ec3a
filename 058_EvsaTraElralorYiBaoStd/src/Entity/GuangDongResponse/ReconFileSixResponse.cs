using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
{
    /// <summary>
    /// Same shape as the other reconciliation file replies; data_cnt is a string and must be parsed
    /// before use as a count.
    /// </summary>
    public class ReconFileSixResponse
    {
        /// <summary>
        /// 文件查询号
        /// </summary>
        public string file_qury_no { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string filename { get; set; }
        /// <summary>
        /// 截至下载日期
        /// </summary>
        public DateTime dld_end_time { get; set; }
        /// <summary>
        /// 数据条数
        /// </summary>
        public string data_cnt { get; set; }
    }
}
