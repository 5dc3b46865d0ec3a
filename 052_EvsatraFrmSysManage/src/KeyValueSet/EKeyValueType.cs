namespace Evsatra.Frm.SysManage.KeyValueSet
{
    /// <summary>
    /// These numeric values may be stored or compared as numbers, so existing members must keep
    /// their values. All (0) stands for every type.
    /// </summary>
    public enum EKeyValueType
    {
        /// <summary>
        /// 所有
        /// </summary>
        All=0,
        /// <summary>
        /// 参数配置_医保定点配置
        /// </summary>
        YiBao=1,
        /// <summary>
        /// 参数配置_促销配置
        /// </summary>
        Promotions=2,
        /// <summary>
        /// 参数配置_销售快捷键配置
        /// </summary>
        SaleShotKey=3
    }
}
