
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 客户(购货单位)：字段同供应商 JXC_B_Seller，存于 jxc_b_customer
    /// </summary>
    public class JXC_B_Customer : JXC_B_Seller
    {
        /// <summary>
        /// 来源类型
        /// </summary>
        public string SourceType { get; set; }
    }
}
