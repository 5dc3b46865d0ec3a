/*
 * Wraps a single file description made of three string fields; fileinfo stays null until it is
 * assigned.
 */
namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    public class FileInfoResponse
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
