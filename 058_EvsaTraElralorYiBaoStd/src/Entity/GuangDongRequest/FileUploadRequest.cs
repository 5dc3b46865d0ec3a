namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest {
    /// <summary>
    /// 文件上传
    /// </summary>
    public class FileUploadRequest {
        public FsUploadIn fsUploadIn { get; set; }
    }

    public class FsUploadIn {
        /// <summary>
        /// Raw file bytes, sent with the file name and institution code.
        /// </summary>
        public byte[] FileContent { get; set; }
        public string filename { get; set; }
        public string fixmedins_code { get; set; }
    }
}
