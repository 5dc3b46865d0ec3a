/*
 * Models a monthly settlement upload reply whose result holds two strings, data_ym and
 * mon_setl_eid.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    /// <summary>
    /// 2.15上传月结算单(专业版)
    /// </summary>
    public class _s3203Response
    {
        public _s3203ResData result { get; set; }
    }

    public class _s3203ResData
    {
        /// <summary>
        /// Held as a string, not a date.
        /// </summary>
        public string data_ym { get; set; }

        public string mon_setl_eid { get; set; }
    }
}
