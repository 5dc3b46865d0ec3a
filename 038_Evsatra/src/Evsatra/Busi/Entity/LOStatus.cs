namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// Integer values 0 and 1 select loss or surplus; keep them fixed.
    /// </summary>
    public enum LOStatus
    {
        BaoSun = 0,
        BaoYi = 1,
        // 数据上传(DTransfer)用到的状态
        Loading = 2,
        UnLoading = 3,
        Person = 4,
        Enterprise = 5,
        商品月结 = 6,
        财务月结 = 7,
        LOSS = BaoSun,
        OVERPLUS = BaoYi,
        LOStatus_损耗单 = BaoSun,
        LOStatus_报溢单 = BaoYi,
        Common = 8,
        Tel = 9
    }
}
