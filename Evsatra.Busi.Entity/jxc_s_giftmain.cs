using System;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 满赠活动 jxc_s_giftmain
    /// </summary>
    public class jxc_s_giftmain
    {
        /// <summary>
        /// 主键
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// 活动名称
        /// </summary>
        public string GiftName { get; set; }

        /// <summary>
        /// 活动类型
        /// </summary>
        public int? GiftType { get; set; }

        /// <summary>
        /// 活动状态
        /// </summary>
        public int? GiftState { get; set; }

        /// <summary>
        /// 有效期开始
        /// </summary>
        public DateTime? GiftStartTime { get; set; }

        /// <summary>
        /// 有效期结束
        /// </summary>
        public DateTime? GiftEndTime { get; set; }

        /// <summary>
        /// 日期方式
        /// </summary>
        public string GiftDateWay { get; set; }

        /// <summary>
        /// 指定日期
        /// </summary>
        public string GiftSpecificDate { get; set; }

        /// <summary>
        /// 是否会员
        /// </summary>
        public bool? GiftIsMember { get; set; }

        /// <summary>
        /// 是否每满
        /// </summary>
        public bool? GiftIsEach { get; set; }

        /// <summary>
        /// 购买金额
        /// </summary>
        public decimal? GiftGoodBuyAmt { get; set; }

        /// <summary>
        /// 差额
        /// </summary>
        public decimal? GiftGoodDiffAmt { get; set; }

        /// <summary>
        /// 级别
        /// </summary>
        public int? GiftLevel { get; set; }

        /// <summary>
        /// 创建人ID
        /// </summary>
        public int? CreateID { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateName { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreateTime { get; set; }

        /// <summary>
        /// 修改人ID
        /// </summary>
        public int? ModifyID { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifyName { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifyTime { get; set; }
    }
}
