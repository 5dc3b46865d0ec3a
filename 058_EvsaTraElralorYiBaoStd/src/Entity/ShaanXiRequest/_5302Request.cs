/*
 * Wraps a Data5302 body under data; the body pairs a person number with a business application
 * type, both strings that stay null until set.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiRequest
{
    public class ApplicationTypeRequest
    {
        public Data5302 data { get; set; }
    }

    public class Data5302
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 业务申请类别
        /// </summary>
        public string biz_appy_type { get; set; }

    }
}
