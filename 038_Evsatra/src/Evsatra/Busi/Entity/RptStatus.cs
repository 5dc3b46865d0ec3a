namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// Numeric values 0 to 29 may be persisted or sent as integers, so append new codes instead of
    /// renumbering.
    /// </summary>
    public enum RptStatus
    {
        BuyMainAdd = 0,// 采购入库主表新增
        BuyMainUpdate = 1,// 采购入库主表修改
        BuyListAdd = 2,// 采购入库从表新增
        BuyListUpdate = 3,// 采购入库从表修改
        BuyListDelete = 4,// 采购入库从表删除
        RtnOutMainAdd = 5,// 采购退出主表新增
        RtnOutMainUpdate = 6,// 采购退出主表修改
        RtnOutListAdd = 7,// 采购退出从表新增
        RtnOutListUpdate = 8,// 采购退出从表修改
        RtnOutListDelete = 9,// 采购退出从表删除
        SaleMainAdd = 10,// 销售出库主表新增
        SaleMainUpdate = 11,// 销售出库主表修改
        SaleListAdd = 12,// 销售出库从表新增
        SaleListUpdate = 13,// 销售出库从表修改
        SaleListDelete = 14,// 销售出库从表删除
        RtnInMainAdd = 15,// 销售退入主表新增
        RtnInMainUpdate = 16,// 销售退入主表修改
        RtnInListAdd = 17,// 销售退入从表新增
        RtnInListUpdate = 18,// 销售退入从表修改
        RtnInListDelete = 19,// 销售退入从表删除
        /// <summary>
        /// Stocks has no add, update or delete variants.
        /// </summary>
        Stocks = 20,// 库存
        /// <summary>
        /// Loss and surplus codes carry a delete for the main table, unlike the other groups, which
        /// delete only on detail rows.
        /// </summary>
        BaoSunAdd = 21,// 报损主表新增
        BaoSunUpdate = 22,// 报损主表修改
        BaoSunDelete = 23,// 报损主表删除
        BaoYiAdd = 24,// 报溢主表新增
        BaoYiUpdate = 25,// 报溢主表修改
        BaoYiDelete = 26,// 报溢主表删除
        ChkListAdd = 27,// 检查从表新增
        ChkListUpdate = 28,// 检查从表修改
        /// <summary>
        /// All is last; inserting codes before it shifts its value.
        /// </summary>
        All = 29// 全部
    }
}
