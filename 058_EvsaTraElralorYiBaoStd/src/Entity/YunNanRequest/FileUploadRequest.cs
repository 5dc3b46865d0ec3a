namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class FileUploadRequest
    {
        public FsUploadIn fsUploadIn {get;set;}
    }
    /// <summary>
    /// File upload body; FileContent holds the raw bytes and filename names the file for the
    /// service.
    /// </summary>
    public class FsUploadIn
    {
        public byte[] FileContent { get; set; }
        public string filename { get; set; }
        public string fixmedins_code { get; set; }
    }
}
