namespace Evsatra.Frm.MemberManage.MemberInfo
{
    /// <summary>
    /// 销售清单列名 (JXC_Trd_SaleList grid columns)
    /// </summary>
    public static class ColTrdSaleList
    {
        /// <summary>
        /// 金额
        /// </summary>
        public const string Amt = "Amt";
    }
}
