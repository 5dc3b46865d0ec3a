using System;

namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangXiRequest
{
    public class FileUploadRequest
    {
        public FsUploadIn fsUploadIn { get; set; }
    }

    /// <summary>
    /// Upload payload holds the raw file bytes plus file name and institution code.
    /// </summary>
    public class  FsUploadIn {
        public Byte[] FileContent { get; set; }

        public string filename { get; set; }

        public string fixmedins_code { get; set; }
    }
}
