/*
 * Holds four settable properties with no logic; dld_end_time is non-nullable, so it stays
 * DateTime.MinValue until assigned.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiResponse
{
    class FileDownResponse
    {
        public string file_qury_no { get; set; }
        public string filename { get; set; }
        public DateTime dld_end_time { get; set; }
        public string data_cnt { get; set; }
     }
}
