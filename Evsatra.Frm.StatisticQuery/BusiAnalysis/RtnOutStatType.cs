namespace Evsatra.Frm.StatisticQuery.BusiAnalysis
{
    /// <summary>
    /// 采购退货统计类型：the IsRetail value frmBusiAnalysis hands to frmRtnOutStaticList (2 = all, as the other lists)
    /// </summary>
    public enum RtnOutStatType
    {
        非拆零退货 = 0,
        拆零退货 = 1,
        全部 = 2
    }
}
