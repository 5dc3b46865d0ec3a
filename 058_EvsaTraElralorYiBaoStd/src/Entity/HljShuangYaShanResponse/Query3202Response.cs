/*
 * Declares FileInfoResponse, which nests one FileInfo3202 holding three string fields:
 * file_qury_no, Filename and dld_endtime.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanResponse
{
    public class FileInfoResponse
    {
        public FileInfo3202 fileinfo { get; set; }
    }
    public class FileInfo3202
    {
        public string file_qury_no { get; set; }
        public string Filename { get; set; }
        /// <summary>
        /// Kept as a string, so this type does no date parsing.
        /// </summary>
        public string dld_endtime { get; set; }
    }
}
