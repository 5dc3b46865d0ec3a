/*
 * Response nesting a FileInfo3202 under fileinfo; FileInfo3202 holds a file query number, a file
 * name and a download end time, all as strings.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiResponse
{
    public class FileInfoResponse
    {
        public FileInfo3202 fileinfo { get; set; }
    }

    public class FileInfo3202
    {
        public string file_qury_no { get; set; }
        /// <summary>
        /// Pascal-cased, unlike its lower-case neighbours; any binding by member name sees Filename
        /// as written.
        /// </summary>
        public string Filename { get; set; }
        public string dld_endtime { get; set; }
    }
}
