namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// Integer values 0 and 1 select loss or surplus; keep them fixed.
    /// </summary>
    public enum LOStatus
    {
        BaoSun = 0,
        BaoYi = 1,
        // 数据上传(DTransfer)用到的状态: its pending reader takes loss rows (LoType 0) as Loading and overflow (1) as
        // UnLoading, and BuildFile asks for them as 商品月结/财务月结 (sections 7 and 9, as the rebuild writes 损耗/报溢)
        Loading = BaoSun,
        UnLoading = BaoYi,
        Person = 4,
        Enterprise = 5,
        商品月结 = Loading,
        财务月结 = UnLoading,
        LOSS = BaoSun,
        OVERPLUS = BaoYi,
        LOStatus_损耗单 = BaoSun,
        LOStatus_报溢单 = BaoYi,
        Common = 8,
        Tel = 9
    }
}
