/*
 * Holds one issued coupon with its amount and minimum sale amount, validity window, permitted pay,
 * person and product settings, integral exchange details, stop and use records, and the sale
 * number where it was used.
 */
using System;
using Evsatra.Frm.AppSale.BaseClass.Entity;

namespace Evsatra.Frm.AppSale.BaseClass
{
    public class jxc_trd_CouponList
    {

        #region  get set 成员

        public int Id { get; set; }
        public string CouponNo { get; set; }
        public decimal Amount { get; set; }
        public decimal MinSaleAmount { get; set; }
        /// <summary>
        /// The DateTime members are not nullable, so an unset start, end, stop, exchange, create or
        /// use time reads as DateTime.MinValue.
        /// </summary>
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string PermitPayType { get; set; }
        public string PermitPerson { get; set; }
        public string PermitProductType { get; set; }
        public string PermitProductValue { get; set; }
        public DateTime StopTime { get; set; }
        public int StopUserId { get; set; }
        public string StopUserName { get; set; }
        public bool IsUseIntegralExchange { get; set; }
        public int IntegralExchangeValue { get; set; }
        public DateTime IntegralExchangeTime { get; set; }
        public int MemberId { get; set; }
        public string memberName { get; set; }
        public int CreateUserId { get; set; }
        public string CreateUserName { get; set; }
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// IsUse starts false, and nothing here ties it to UseTime, UseUserId or SaleNo.
        /// </summary>
        public bool IsUse { get; set; }
        public DateTime UseTime { get; set; }
        public int UseUserId { get; set; }
        public string UseUserName { get; set; }
        public string SaleNo { get; set; }
        #endregion
    }
}
