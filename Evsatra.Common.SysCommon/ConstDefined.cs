namespace Evsatra.Common.SysCommon.ConstDefined
{
    /// <summary>
    /// 退货出库统计的拆零范围 (051 frmRtnOutStaticList.IsRetail): 1 拆零退货 only, 2 all, any other value the
    /// whole-unit returns; the same codes the other business-analysis lists test IsRetail against.
    /// </summary>
    public enum RtnOutStatType
    {
        拆零退货 = 1,
        全部 = 2
    }
}
