namespace Evsatra.Frm.TradeManage.PurhcasePlanChain
{
    /// <summary>
    /// Same names and values as the PurhcasePlan enum, but a separate type; convert between them
    /// explicitly.
    /// </summary>
    public enum EPlanEditType
    {
        /// <summary>
        /// 编辑
        /// </summary>
        Edit = 0,
        /// <summary>
        /// 更新
        /// </summary>
        Update = 1
    }
}
