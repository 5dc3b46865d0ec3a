/*
 * Wraps one file upload: the file's raw bytes, its file name and the institution code, all grouped
 * under a single object.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanRequest
{
    /// <summary>
    /// 医保文件上传
    /// </summary>
    public class FileUploadRequest
    {
        public FsUploadIn fsUploadIn { get; set; }
    }

    public class FsUploadIn
    {
        public byte[] Content { get; set; }
        public string filename { get; set; }
        public string fixmedins_code { get; set; }
    }
}
