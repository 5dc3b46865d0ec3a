/*
 * Carries one list-download result: query number, file name, download end time, and a record count
 * kept as text rather than a number.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiResponse
{
    /// <summary>
    /// 清单下载返回结果
    /// </summary>
    internal class FileDownResponse
    {
        public string file_qury_no { get; set; }
        public string filename { get; set; }
        public DateTime dld_end_time { get; set; }
        public string data_cnt { get; set; }
    }
}
