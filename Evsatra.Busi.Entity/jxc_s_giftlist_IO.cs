
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 满赠活动商品(含活动名称)
    /// </summary>
    public class jxc_s_giftlist_IO : jxc_s_giftlist
    {
        /// <summary>
        /// 活动名称
        /// </summary>
        public string GiftName { get; set; }
    }
}
