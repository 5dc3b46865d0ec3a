/*
 * Wraps one FileInfo3202 under fileinfo; that nested class keeps all three of its values as plain
 * strings.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    public class FileResponse3202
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
