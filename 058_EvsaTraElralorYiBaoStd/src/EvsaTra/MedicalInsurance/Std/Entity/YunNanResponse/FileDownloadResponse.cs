/*
 * Declares FileDownloadResponse, which wraps one FileInfo3202, and FileInfo3202 itself, whose
 * three fields are all strings; FileDownloadAltResponse also uses this type.
 */
namespace EvsaTra.MedicalInsurance.Std.Entity.YunNanResponse
{
    public class FileDownloadResponse
    {
        public FileInfo3202 fileinfo { get; set; }
    }

    public class FileInfo3202
    {
        public string file_qury_no { get; set; }
        public string Filename { get; set; }
        public string dld_endtime { get; set; }
    }
}
