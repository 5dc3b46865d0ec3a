namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    /// <summary>
    /// 9102. 文件下载
    /// </summary>
    public class FileDownloadRequest
    {
        public fsDownloadIn9102 fsDownloadIn { get; set; }
    }

    /// <summary>
    /// The query number together with the filename picks the file; the institution code says whose
    /// file it is.
    /// </summary>
    public class fsDownloadIn9102
    {
        public string file_qury_no { get; set; }
        public string filename { get; set; }
        public string fixmedins_code { get; set; }
    }

}
