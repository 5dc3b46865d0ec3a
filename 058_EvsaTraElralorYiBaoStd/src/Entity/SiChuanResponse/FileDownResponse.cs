using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    /// <summary>
    /// 文件下载返回值
    /// </summary>
    class FileDownResponse
    {
        /// <summary>
        /// 文件请求编号
        /// </summary>
        public string file_qury_no { get; set; }
        /// <summary>
        /// 下载时显示的文件名
        /// </summary>
        public string filename { get; set; }
        /// <summary>
        /// 可请求下载时间截止日期
        /// </summary>
        public DateTime dld_end_time { get; set; }
        /// <summary>
        /// 文件中数据总条数
        /// </summary>
        public string data_cnt { get; set; }
    }
}
