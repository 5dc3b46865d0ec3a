/*
 * Holds plain data for the home dashboard: the overview totals, purchase totals, daily sales,
 * ranking rows, the daily business report and customer counts for three days. No member has any
 * logic. Every number is a decimal, even counts. Outside SaleAnalysis every numeric member is
 * nullable, so an absent value stays null and does not become 0.
 */
using System;

namespace EvsaTra.Elralor.Wpf.UserCrls.Entity
{
    /// <summary>
    /// 首页概况（销售、进货、库存、会员共用这一行的列）
    /// </summary>
    public class HomeSaleInfo
    {
        public decimal? TotalAmt { get; set; }
        public decimal? TotalBillCount { get; set; }
        public decimal? TotalGoodCount { get; set; }
        public decimal? CustomerUnitPrice { get; set; }
        public decimal? CustomerGoodCount { get; set; }
        public decimal? MemberTotalCount { get; set; }
        public decimal? MemberTotalAmt { get; set; }
    }

    /// <summary>
    /// 采购、请购概况
    /// </summary>
    public class HomeCGInfo
    {
        public decimal? TotalAmt { get; set; }
        public decimal? TotalCount { get; set; }
    }

    /// <summary>
    /// 销售分析（按日）
    /// </summary>
    public class SaleAnalysis
    {
        /// <summary>
        /// The SaleAnalysis members are not nullable. An unset row reads as DateTime.MinValue with
        /// amounts of 0, so an unset amount looks the same as a real zero.
        /// </summary>
        public DateTime TrdTime { get; set; }
        public decimal SaleTotalAmt { get; set; }
        public decimal MemberPayment { get; set; }
        public decimal NoMemberPayment { get; set; }
    }

    /// <summary>
    /// 销售排行榜（列名随排行方式：Quantity、SaleCount、TotalAmt、Profit）
    /// </summary>
    public class HomeSaleOrder
    {
        public string GoodCode { get; set; }
        public string GoodName { get; set; }
        public string Factory { get; set; }
        public string Style { get; set; }
        public string Unit { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? SaleCount { get; set; }
        public decimal? TotalAmt { get; set; }
        public decimal? Profit { get; set; }
    }

    /// <summary>
    /// 经营日报
    /// </summary>
    public class HomeBusinessAnalysis
    {
        public decimal? CustomerBillCount { get; set; }
        public decimal? CustomerGoodCount { get; set; }
        public decimal? MemberTotalAmt { get; set; }
        public decimal? NoMemberTotalAmt { get; set; }
        public decimal? UnitBillGoodRate { get; set; }
    }

    /// <summary>
    /// 顾客分析（今天、昨天、前天的客单数）
    /// </summary>
    public class HomeCustomerAnalysis
    {
        /// <summary>
        /// Each day has its own nullable count, so a day with no value stays null instead of
        /// reading as 0.
        /// </summary>
        public decimal? Today { get; set; }
        public decimal? Yesterday { get; set; }
        public decimal? BeforeYesterday { get; set; }
    }
}
