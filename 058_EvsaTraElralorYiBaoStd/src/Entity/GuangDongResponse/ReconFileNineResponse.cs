using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
{
    /// <summary>
    /// Reconciliation file result; a missing dld_end_time deserializes as DateTime.MinValue, not
    /// null.
    /// </summary>
    public class ReconFileNineResponse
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
