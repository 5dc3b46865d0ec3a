namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// Extends the gift record header with display-only activity and member fields. These hold
    /// names and dates next to the IDs kept in the base class.
    /// </summary>
    public class jxc_s_giftrecord_main_IO : jxc_s_giftrecord_main
    {
        /// <summary>
        /// 活动名称
        /// </summary>
        public string GiftName { get; set; }

        /// <summary>
        /// 活动状态
        /// </summary>
        public int?  GiftState { get; set; }
        /// <summary>
        /// 有效期开始
        /// </summary>
        public System.DateTime? GiftStartTime { get; set; }
        /// <summary>
        /// 有效期结束
        /// </summary>
        public System.DateTime? GiftEndTime { get; set; }
        /// <summary>
        /// 赠送给会员名称
        /// </summary>
        public string MemberName { get; set; }

    }



}
