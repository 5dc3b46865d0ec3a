namespace Evsatra.Frm.MemberManage.Integral
{
    /// <summary>
    /// 商品查询状态 (frmQueryGood.State) of the redemption screen's goods pick
    /// </summary>
    public static class JcState
    {
        /// <summary>
        /// 查询打印：every goods not deleted (State != 0), as the query screens pick them
        /// </summary>
        public const int Print = 5;
    }
}
