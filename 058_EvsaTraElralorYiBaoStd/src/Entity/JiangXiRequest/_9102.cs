namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangXiRequest
{
    public class FileDownloadRequest
    {
        public fsDownloadIn9102 fsDownloadIn { get; set;}
    }

    /// <summary>
    /// Download request identifies the file by query number, file name and institution code.
    /// </summary>
    public class  fsDownloadIn9102 {
        public string file_qury_no { get; set; }

        public string filename { get; set; }

        public string fixmedins_code { get; set; }
    }
}
