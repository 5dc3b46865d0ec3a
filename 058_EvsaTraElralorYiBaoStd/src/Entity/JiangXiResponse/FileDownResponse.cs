/*
 * Carries a file download reply: query number, file name, download end time and a record count
 * held as text.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangXiResponse
{
    using System;

    /// <summary>
    /// 下载文件接口 出参 FileDownResponse
    /// </summary>
    class FileDownResponse
    {
        public string file_qury_no { get; set; }
        public string filename { get; set; }
        public DateTime dld_end_time { get; set; }
        public string data_cnt { get; set; }
    }
}
