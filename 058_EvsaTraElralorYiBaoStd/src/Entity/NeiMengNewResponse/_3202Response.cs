namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    /// <summary>
    /// æç»æ¥è¯¢
    /// </summary>
    public class _3202Response
    {

        /// <summary>
        /// The file details are nested under fileinfo.
        /// </summary>
        public FileInfo3202 fileinfo { get; set; }


    }

    /// <summary>
    /// The deadline is kept as a string, so any time check must parse it first.
    /// </summary>
    public class FileInfo3202
    {

        /// <summary>
        /// æä»¶æ¥è¯¢åºåå·
        /// </summary>
        public string file_qury_no { get; set; }

        /// <summary>
        /// æä»¶åç§°
        /// </summary>
        public string Filename { get; set; }

        /// <summary>
        /// æä»¶ä¸ä¼ æªæ­¢æ¶é´
        /// </summary>
        public string dld_endtime { get; set; }
    }
}
