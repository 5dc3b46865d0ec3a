
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 赠送记录明细(含活动名称)
    /// </summary>
    public class jxc_s_giftrecord_list_IO : jxc_s_giftrecord_list
    {
        /// <summary>
        /// 活动名称
        /// </summary>
        public string GiftName { get; set; }
    }
}
