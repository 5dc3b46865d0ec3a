namespace Evsatra.Frm.TradeManage.PurhcasePlan
{
    /// <summary>
    /// Edit is 0, so an unset field of this type reads as Edit.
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
