namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 销售单交易类型（JXC_Trd_SaleMain.DealType 的取值）
    /// </summary>
    public enum DealTypeEnum
    {
        SaleIO = 1,// 收银销售
        SaleOrderIO = 2,// 处方销售
        CashCompensateSell = 3,// 积分兑换
        CashOrderSell = 4,// 开方售药
        ClinicOrderOut = 5,// 门诊发药
        MoveStorageOut = 6// 调拨出库
    }
}
