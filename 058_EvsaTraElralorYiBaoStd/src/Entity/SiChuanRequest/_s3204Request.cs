namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanRequest
{
    /// <summary>
    /// s3204. 费用总额月结撤销
    /// </summary>
    public class _s3204Request
    {
        public _s3204ReqData data { get; set; }
    }

    public class _s3204ReqData
    {
        /// <summary>
        /// The data month and the month-end event ID from s3203 pick which close to reverse.
        /// </summary>
        public string data_ym { get; set; }// Y	数据年月
        public string mon_setl_eid { get; set; }// Y	月结事件ID
    }
}
