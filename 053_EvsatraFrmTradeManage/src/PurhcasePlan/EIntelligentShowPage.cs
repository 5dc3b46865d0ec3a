namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    /// <summary>
    /// Values 0 to 2 are explicit; general comes last numerically, so it does not sit between cold
    /// and hot.
    /// </summary>
    public enum EIntelligentShowPage
    {
        /// <summary>
        /// 冷门
        /// </summary>
        cold = 0,
        /// <summary>
        /// 热门
        /// </summary>
        hot = 1,
        /// <summary>
        /// 一般
        /// </summary>
        general=2
    }
}
