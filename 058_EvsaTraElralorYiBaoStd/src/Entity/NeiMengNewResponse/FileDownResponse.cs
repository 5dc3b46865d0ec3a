/*
 * Carries the fields of a file download reply: a query number, a file name, a download end time
 * and a data count held as text.
 */
using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    internal class FileDownResponse
    {
        public string file_qury_no { get; set; }
        public string filename { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unset end time reads as DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime dld_end_time { get; set; }
        public string data_cnt { get; set; }
    }
}
