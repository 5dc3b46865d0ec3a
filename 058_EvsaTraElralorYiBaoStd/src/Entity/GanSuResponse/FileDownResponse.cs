using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    /// <summary>
    /// This shape is shared by file download replies. Only code in this assembly can use it,
    /// because it is internal.
    /// </summary>
    internal class FileDownResponse
    {
        /// <summary>
        /// 下载文件的查询号
        /// </summary>
        public string file_qury_no { get; set; }
        /// <summary>
        /// 下载文件的名称
        /// </summary>
        public string filename { get; set; }
        /// <summary>
        /// 下载有效截止时间
        /// </summary>
        public DateTime dld_end_time { get; set; }
        /// <summary>
        /// 文件中记录的行数量
        /// </summary>
        public string data_cnt { get; set; }
    }
}
