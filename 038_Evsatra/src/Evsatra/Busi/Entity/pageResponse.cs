namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// Both totals are strings, so callers must parse them before any arithmetic.
    /// </summary>
    public class pageResponse
    {
        /// <summary>
        /// 总页数
        /// </summary>
        public string totalPages { get; set; }
        /// <summary>
        /// 总记录数
        /// </summary>
        public string totalRecords { get; set; }
       
        
    }
}
