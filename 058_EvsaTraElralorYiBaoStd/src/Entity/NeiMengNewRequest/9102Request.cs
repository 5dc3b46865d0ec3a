namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewRequest
{
    public class _9102Request
    {
        /// <summary>
        /// The property sits under the name fsDownloadIn instead of data, unlike most other
        /// requests in this set.
        /// </summary>
        public fsDownloadIn9102  fsDownloadIn{ get; set; }
    }
    public class fsDownloadIn9102
    {
        public string file_qury_no { get; set; }
        public string filename { get; set; }
        public string fixmedins_code { get; set; }
    }
}
