using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    /// <summary>
    /// 9101. 文件上传
    /// </summary>
    public class FileUploadRequest
    {
        public FsUploadIn fsUploadIn { get; set; }
    }

    /// <summary>
    /// The file goes as raw bytes, not text; filename and institution code go with it.
    /// </summary>
    public class FsUploadIn
    {
        public byte[] FileContent { get; set; }
        public String filename { get; set; }
        public String fixmedins_code { get; set; }
    }
}
