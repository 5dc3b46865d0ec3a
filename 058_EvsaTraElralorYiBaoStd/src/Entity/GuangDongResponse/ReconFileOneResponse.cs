using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
{
    /// <summary>
    /// Reconciliation file result; dld_end_time is a non-nullable DateTime, so a missing value
    /// deserializes as DateTime.MinValue.
    /// </summary>
    public class ReconFileOneResponse
    {
        /// <summary>
        /// 文件查询号
        /// </summary>
        public string file_qury_no { get; set; }
        //文件名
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
