/*
 * Describes a coupon batch: face amount and minimum sale, validity window, permitted pay, person
 * and product rules, creation, stop and member limits, integral exchange settings, code-generation
 * parameters, and the child coupons in CouponList. It holds data only; no method here generates
 * codes or enforces the limits.
 */
using System;
using System.Collections.Generic;
using Evsatra.Frm.AppSale.BaseClass.Entity;

namespace Evsatra.Frm.AppSale.BaseClass
{
    public class jxc_trd_CouponMain
    {

        #region get  set 成员

        public string CouponNo { get; set; }
        public decimal Amount { get; set; }
        public decimal MinSaleAmount { get; set; }
        /// <summary>
        /// MaxCreateCount and CreatedCount are independent ints, and no check here stops
        /// CreatedCount from exceeding MaxCreateCount.
        /// </summary>
        public int MaxCreateCount { get; set; }
        public int CreatedCount { get; set; }
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public string PermitPay { get; set; }
        public string PermitPerson { get; set; }
        public string PermitPersonType { get; set; }
        public string PermitProduct { get; set; }
        public string PermitProductValue { get; set; }
        public int CreateUserId { get; set; }
        public string CreateUserName { get; set; }
        public DateTime CreateTime { get; set; }
        public bool IsStop { get; set; }
        public DateTime StopTime { get; set; }
        public int StopUserId { get; set; }
        public string StopUserName { get; set; }
        public bool IsUseIntegralExchange { get; set; }
        public int IntegralExchangeValue { get; set; }
        public int IntegralExchangeCount { get; set; }
        public int SingleOrderUseCount { get; set; }
        public bool IsPermitMember { get; set; }
        public string PermitMemberPeriodType { get; set; }
        public int PermitMemberPeriodValue { get; set; }
        public int PermitMemberCount { get; set; }
        public int UseNum { get; set; }
        public decimal actualAmount { get; set; }
        /// <summary>
        /// Null until assigned, and no code here ties its count to CreatedCount or UsedCount.
        /// </summary>
        public List<jxc_trd_CouponList> CouponList { get; set; }
        public string CouponSender { get; set; }

        public string CouCodes { get; set; }
        public string CouCode { get; set; }
        public int CodeCreateType { get; set; }
        public string CouSendType { get; set; }
        public decimal CouSendTypeValue { get; set; }
        public bool IsEach { get; set; }
        public int CodeCouAddNum { get; set; }
        /// <summary>
        /// A char defaults to '\0', so an unset LeftChar holds the null character, not a space.
        /// </summary>
        public char LeftChar { get; set; }
        public int CodeCouLen { get; set; }
        public string CodeSuffix { get; set; }
        public string CodePrefix { get; set; }
        public string CouMaxCode { get; set; }
        public string CouMinCode { get; set; }
        /// <summary>
        /// Plain ints default to 0, so an unset CodeStartNum, CodeCouLen or CodeCouAddNum reads as
        /// 0.
        /// </summary>
        public int CodeStartNum { get; set; }
        public int UsedCount { get; set; }
        #endregion
    }
}
