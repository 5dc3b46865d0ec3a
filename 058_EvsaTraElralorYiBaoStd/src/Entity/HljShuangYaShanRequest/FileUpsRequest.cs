namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    /// <summary>
    /// Wraps the upload body under the "fsUploadIn" key.
    /// </summary>
    public class FileUploadRequest
    {
        public FsUploadIn fsUploadIn { get; set; }
    }

    public class FsUploadIn
    {
        /// <summary>
        /// Newtonsoft.Json writes a byte array as a base64 string, so the file size grows by about
        /// a third.
        /// </summary>
        public byte[] Content { get; set; }

        public string filename { get; set; }

        public string fixmedins_code { get; set; }
    }
}
