/*
 * Holds four settable properties, like FileDownloadListResponse; dld_end_time is nullable, so
 * callers must handle null.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiResponse
{
    class FileDownloadStatusResponse
    {
        public string file_qury_no { get; set; }
        public string filename { get; set; }
        public DateTime? dld_end_time { get; set; }
        public string data_cnt { get; set; }
    }
}
