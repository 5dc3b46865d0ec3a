/*
 * Pairs a response wrapper with FileInfo3202. Its three string fields, file_qury_no, Filename and
 * dld_endtime, are held as given and are not parsed or checked.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ResponseResult
{
    public class FileDownloadResponse
    {
        public FileInfo3202 fileinfo { get; set; }
    }

    public class FileInfo3202
    {
        public string file_qury_no
        {
            get;
            set;
        }

        public string Filename
        {
            get;
            set;
        }

        public string dld_endtime
        {
            get;
            set;
        }
    }
}
