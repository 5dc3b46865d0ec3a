/*
 * Holds the same four properties as FileDownResponse, but dld_end_time is nullable, so an unset
 * time stays null.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiResponse
{
    class FileDownloadListResponse
    {
        public string file_qury_no { get; set; }
        public string filename { get; set; }
        public DateTime? dld_end_time { get; set; }
        public string data_cnt { get; set; }
    }
}
