namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    /// <summary>
    /// 9101-文件上传
    /// </summary>
    public class FileUploadRequest  
    {
        public FsUploadIn fsUploadIn { get; set; }
    }
    public class FsUploadIn
    {
        /// <summary>
        /// FileContent is a byte array, and JSON serializers such as System.Text.Json or
        /// Newtonsoft.Json write it as a Base64 string.
        /// </summary>
        public byte[] FileContent { get; set; }
        public string filename { get; set; }
        public string fixmedins_code { get; set; }
    }
}
