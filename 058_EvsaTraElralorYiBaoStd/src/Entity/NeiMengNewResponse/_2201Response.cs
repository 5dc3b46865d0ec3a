namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    /// <summary>
    /// äººåä½é¢ç»è®°     
    /// </summary>
    public class _2201Response
    {
        /// <summary>
        /// The registration result is nested under data and is not placed at the top level.
        /// </summary>
        public _2201ResData data { get; set; }
    }
    /// <summary>
    /// äººåä½é¢ç»è®°     
    /// </summary>
    public class _2201ResData
    {
        /// <summary>
        /// å°±å»ç»ç®å·
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// äººåç¼å·
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// ä½é¢å·
        /// </summary>
        public string ipt_otp_no { get; set; }

    }
}
