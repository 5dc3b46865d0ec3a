namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class _9102Request
    {
        /// <summary>
        /// The JSON key is fsDownloadIn although the type name carries a suffix.
        /// </summary>
        public fsDownloadIn9102 fsDownloadIn { get; set; }
    }

    public class fsDownloadIn9102
    {
        public string file_qury_no { get; set; }
        public string filename { get; set; }
        public string fixmedins_code { get; set; }
    }


}
