namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest {
    /// <summary>
    /// 9.6.3.2	文件查询
    /// </summary>
    public class FileDownloadRequest {
        public fsDownloadIn9102 fsDownloadIn { get; set; }
    }

    /// <summary>
    /// File query input for 9102, naming the file by query number and name.
    /// </summary>
    public class fsDownloadIn9102 {
        public string file_qury_no { get; set; }
        public string filename { get; set; }
        public string fixmedins_code { get; set; }
    }
}
