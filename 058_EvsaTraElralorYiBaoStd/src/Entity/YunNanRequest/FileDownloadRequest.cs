namespace EvsaTra.Elralor.YiBao.Std.Entity.YunNanRequest
{
    public class FileDownloadRequest
    {
        public fsDownloadIn9102 fsDownloadIn{get;set;}
    }
    /// <summary>
    /// File download body for 9102; file_qury_no picks the file on the service side.
    /// </summary>
    public class fsDownloadIn9102
    {
        public string file_qury_no { get; set; }
        public string filename { get; set; }
        public string fixmedins_code { get; set; }
    }
}
