/*
 * Request envelope whose data property holds a data5206 body with a person number and a month.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.HljShuangYaShanRequest
{
    public class CumulativeQueryRequest
    {
        public data5206 data { get; set; }
    }
    /// <summary>
    /// Both values are plain strings, and nothing here checks their format.
    /// </summary>
    public class data5206
    {
        /// <summary>
        /// 个人编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 对账月份
        /// </summary>
        public string cum_ym { get; set; }
    }

}
