/*
 * Internal to its assembly; dld_end_time is a DateTime, but data_cnt is a string.
 */
using System;

namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    class FileDownResponse
    {
        public string file_qury_no { get; set; }
        public string filename { get; set; }
        public DateTime dld_end_time { get; set; }
        public string data_cnt { get; set; }
    }
}
