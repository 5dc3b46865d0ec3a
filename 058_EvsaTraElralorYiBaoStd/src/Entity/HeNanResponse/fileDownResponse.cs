/*
 * Holds a file query number, a file name, an end time and a count; only dld_end_time is typed, as
 * DateTime.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanResponse
{
    internal class FileDownResponse
    {
        public string file_qury_no { get; set; }
        public string filename { get; set; }
        public DateTime dld_end_time { get; set; }
        public string data_cnt { get; set; }
    }
}
