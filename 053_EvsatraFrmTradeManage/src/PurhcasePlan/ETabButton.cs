namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    /// <summary>
    /// Explicit values 0 to 3 follow declaration order; inserting a tab in the middle renumbers the
    /// later ones unless values are kept.
    /// </summary>
    public enum ETabButton
    {
        /// <summary>
        /// 商品描述
        /// </summary>
        GoodsDescription = 0,
        /// <summary>
        /// 规格
        /// </summary>
        Specification = 1,
        /// <summary>
        /// 常见问题
        /// </summary>
        FAQ = 2,
        /// <summary>
        /// 服务保障
        /// </summary>
        Safeguard = 3
    }
}
