namespace Evsatra.Frm.AppSale
{
    /// <summary>
    /// 付款方式 (JXC_Trd_SaleMain.PayType): 0 现金, 1 刷卡/多种付款, 2 医保 (frmCheckout sets 2 itself)
    /// </summary>
    public enum PayType
    {
        Cash = 0,
        Card = 1
    }

    /// <summary>
    /// 商品类型 (JXC_Good_BaseInfo.GoodType) whose DrugType names a JXC_B_GoodsType: 药品 0, 中药饮片 5
    /// (as ComboBoxItemService.GetDrugType and GoodsGBTypeEnum)
    /// </summary>
    public enum GoodsState
    {
        revenueProducts = 0,
        efficacyProducts = 5
    }
}
