/*
 * Holds one file download reply: query number, file name, end time and record count.
 */
using System;

namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    class FileDownResponse
    {
        public string file_qury_no { get; set; }
        public string filename { get; set; }
        public DateTime dld_end_time { get; set; }
        public string data_cnt { get; set; }
    }
}
