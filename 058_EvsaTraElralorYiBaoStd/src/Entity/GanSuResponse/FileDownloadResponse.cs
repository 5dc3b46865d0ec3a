/*
 * FileDownloadResponse wraps one FileInfo3202, whose three settable string properties all start
 * null until assigned.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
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
