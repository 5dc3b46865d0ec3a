/*
 * A member record: card and pricing settings, points balances, a prepaid balance with its last
 * top-up and spend times, and contact fields. It is a plain property bag with no logic. Json.NET
 * serializes it, and RecentBuyTime is the only property given its own date converter.
 */
using Newtonsoft.Json;
using System;
using static Evsatra.Base.Utility.JsonHelper;

namespace Evsatra.Busi.Entity.MemberEntity
{
    public class ElralorMember
    {
        /// <summary>
        /// Empty public parameterless constructor, so Json.NET and other reflection-based code can
        /// create an instance before setting properties.
        /// </summary>
        public ElralorMember()
        {

        }
        public long Id { get; set; }
        public string Code { get; set; }

        /// <summary>
        /// 记录创建企业编码 必传
        /// </summary>
        public string CorpCode { get; set; }
        public int LocalId { get; set; }
        public int CardType { get; set; }
        public string CardNo { get; set; }
        public decimal DiscountRate { get; set; }
        public int GetPriceMethod { get; set; }
        public decimal InitialIntegral { get; set; }
        /// <summary>
        /// Nothing in this class relates TotalIntegral, UsedIntegral and CurrIntegral to each
        /// other, so whoever writes them must keep them consistent.
        /// </summary>
        public decimal TotalIntegral { get; set; }
        public decimal UsedIntegral { get; set; }
        public decimal CurrIntegral { get; set; }
        /// <summary>
        /// Only RecentBuyTime goes through ChinaDateTimeConverter; RecentPrizeTime, OffTime and the
        /// other DateTime properties use Json.NET's default date handling, so their text form can
        /// differ.
        /// </summary>
        [JsonConverter(typeof(ChinaDateTimeConverter))]
        public DateTime RecentBuyTime { get; set; }

        public DateTime RecentPrizeTime { get; set; }
        public int State { get; set; }
        public DateTime OffTime { get; set; }
        /// <summary>
        /// 特殊优惠天集合(多个逗号分隔)
        /// </summary>
        public string SpePriDays { get; set; }
        public decimal SpeDaysPriRate { get; set; }
        public string DataSourceType { get; set; }
        /// <summary>
        /// 预存款余额
        /// </summary>
        public decimal MonBalance { get; set; }
        /// <summary>
        /// 最近充值时间
        /// </summary>
        public DateTime RecentMonInTime { get; set; }
        /// <summary>
        /// 最近支付时间
        /// </summary>
        public DateTime RecentMonOutTime { get; set; }
        /// <summary>
        ///支付密码
        /// </summary>
        public string Pwb { get; set; }
        public string MobileNo { get; set; }
        public string Name { get; set; }
        public string WxOpenID { get; set; }
        public string PhoneNo { get; set; }
        public string MemPriDays { get; set; }
    }

}
