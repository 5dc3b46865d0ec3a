/*
 * Holds four settable properties with no logic; it is internal by default, and data_cnt is text,
 * not a number.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiResponse
{
    class FileDownloadQueryResponse
    {
        public string file_qury_no { get; set; }
        public string filename { get; set; }
        public DateTime dld_end_time { get; set; }
        public string data_cnt { get; set; }
    }
}
