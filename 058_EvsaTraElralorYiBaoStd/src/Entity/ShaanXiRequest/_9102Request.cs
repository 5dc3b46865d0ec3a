/*
 * Request body whose payload sits under fsDownloadIn rather than data; fsDownloadIn9102 names a
 * file by query number, file name and institution code.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class FileDownloadRequest
    {
        public fsDownloadIn9102 fsDownloadIn { get; set; }
    }

    public class fsDownloadIn9102
    {
        public string file_qury_no { get; set; }
        public string filename { get; set; }
        /// <summary>
        /// Not filled from GlobalConfig as the envelope's field of the same name is; stays null
        /// unless copied in.
        /// </summary>
        public string fixmedins_code { get; set; }
    }
}
