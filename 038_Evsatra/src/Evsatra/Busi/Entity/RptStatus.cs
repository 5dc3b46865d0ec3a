/*
 * Numbers the report and transfer states. Codes 0–28 pair each voucher kind's main and detail
 * tables with add, update and delete, 29 is All, and 30–76 and 104–181 are data-transfer states.
 * The Chinese names from 未审核 to 财务月结 re-label 30–57 without adding values. Every member has an
 * explicit or aliased value, so moving or inserting members shifts no existing number.
 */
namespace Evsatra.Busi.Entity
{
    public enum RptStatus
    {
        /// <summary>
        /// Codes 0–19 run in groups of five per voucher kind: main add, main update, detail add,
        /// detail update and detail delete. For example, SaleListDelete is 10 + 4 = 14.
        /// </summary>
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
        /// Stocks has a single code. The loss and overflow codes after it cover main tables only,
        /// and the check codes have no delete.
        /// </summary>
        Stocks = 20,// 库存
        BaoSunAdd = 21,// 报损主表新增
        BaoSunUpdate = 22,// 报损主表修改
        BaoSunDelete = 23,// 报损主表删除
        BaoYiAdd = 24,// 报溢主表新增
        BaoYiUpdate = 25,// 报溢主表修改
        BaoYiDelete = 26,// 报溢主表删除
        ChkListAdd = 27,// 检查从表新增
        ChkListUpdate = 28,// 检查从表修改
        /// <summary>
        /// All keeps 29; the codes after it came with the data-transfer callers, so none before it shifts.
        /// </summary>
        All = 29,// 全部
        // 数据上传(DTransfer)用到的状态
        ImportExport = 30,
        /// <summary>
        /// Codes 30–76 run without gaps, and the Chinese aliases below resolve onto these numbers.
        /// </summary>
        ImportExportIO = 31,
        ImportExportList = 32,
        ImportExportAdjust = 33,
        ImportReturnAdjust = 34,
        SaleIOAdjust = 35,
        RtnInIOAdjust = 36,
        /// <summary>
        /// Value 37 has two more names below, 商品日结 and 财务月结, so all three compare equal and only
        /// one of them may appear as a switch case label.
        /// </summary>
        LoAdjust = 37,
        SaleIOAdjust_List = 38,
        SaleIOAdjust_AfterSale = 39,
        ImportExportListIO = 40,
        ImportReturn = 41,
        ImportReturnIO = 42,
        ImportReturnList = 43,
        ImportReturnListIO = 44,
        Sale = 45,
        SaleIO = 46,
        SaleList = 47,
        SaleListIO = 48,
        RtnIn = 49,
        RtnInIO = 50,
        RtnInList = 51,
        RtnInListIO = 52,
        GoodBatch = 53,
        Lo = 54,
        LoIO = 55,
        LoReturn = 56,
        LoReturnIO = 57,
        PubDocument = 58,
        DataForRtnOutMain = 59,
        ModifyDataForRtnOutMain = 60,
        RtnOutListByIO = 61,
        ModifyRtnOutListByIO = 62,
        DataForWholesaleOut = 63,
        DataForRtnInMain = 64,
        ModifyDataForRtnInMain = 65,
        RtnInListByIO = 66,
        ModifyRtnInListByIO = 67,
        DataForWholesaleIn = 68,
        LOListByIO = 69,
        ModifyLOListByIO = 70,
        DataForLOListType = 71,
        LOListByIO2 = 72,
        ModifyLOListByIO2 = 73,
        DataForOtherE = 74,
        DataForLossType = 75,
        需要处理的数据 = 76,
        // BuildFile tags each read (new, then modified; its adjustment, batch and loss/overflow reads too) under these names;
        // UpdateData marks the rows under the ones they alias
        未审核 = ImportExport,
        /// <summary>
        /// Each alias is the same integer as its target. For example, 销售明细已审核 = SaleListIO = 48, so
        /// (RptStatus)48 matches both names.
        /// </summary>
        已审核 = ImportExportIO,
        入库明细未审核 = ImportExportList,
        入库明细已审核 = ImportExportListIO,
        入库单 = ImportExportAdjust,
        退货出库未审核 = ImportReturn,
        退货出库已审核 = ImportReturnIO,
        退货出库明细未审核 = ImportReturnList,
        退货出库明细已审核 = ImportReturnListIO,
        出库单 = ImportReturnAdjust,
        销售未审核 = Sale,
        销售已审核 = SaleIO,
        销售明细未审核 = SaleList,
        销售明细已审核 = SaleListIO,
        销售单 = SaleIOAdjust,
        销售退货未审核 = RtnIn,
        销售退货已审核 = RtnInIO,
        销售退货明细未审核 = RtnInList,
        销售退货明细已审核 = RtnInListIO,
        退货入库单 = RtnInIOAdjust,
        商品数据 = GoodBatch,
        商品月结未处理 = Lo,
        商品月结已处理 = LoIO,
        商品日结 = LoAdjust,
        财务月结未处理 = LoReturn,
        财务月结已处理 = LoReturnIO,
        财务月结 = LoAdjust,
        /// <summary>
        /// Numbering jumps to 104, leaving 77–103 unnamed. Casting one of those integers still
        /// succeeds but matches no member.
        /// </summary>
        已提交到中间库 = 104,
        新增要上传的入库单 = 105,
        修改要上传的入库单 = 106,
        新增要上传的入库单明细 = 107,
        修改要上传的入库单明细 = 108,
        已生成的调整单已通过中间库上传 = 109,
        新增要上传的出库单 = 110,
        修改要上传的出库单 = 111,
        新增要上传的出库单明细 = 112,
        修改要上传的出库单明细 = 113,
        出库已生成的调整单已通过中间库上传 = 114,
        商品批次信息上传 = 115,
        /// <summary>
        /// The trailing number in these names is not the member's value: 汇报处理状态_盘点单取消指令_29 is 116.
        /// </summary>
        汇报处理状态_盘点单取消指令_29 = 116,
        汇报处理状态_盘点单出库量为零_5 = 117,
        汇报处理状态_盘点单出库量为零_6 = 118,
        汇报处理状态_盘点单出库品牌明细为零_7 = 119,
        汇报处理状态_盘点单出库品牌明细为零_8 = 120,
        汇报处理状态_盘点单进货品牌量为零_15 = 121,
        汇报处理状态_盘点单进货品牌量为零_16 = 122,
        汇报处理状态_盘点单进货品牌明细为零_17 = 123,
        汇报处理状态_盘点单进货品牌明细为零_18 = 124,
        汇报处理状态_盘点单损耗品牌量为零_21 = 125,
        汇报处理状态_盘点单损耗品牌量为零_22 = 126,
        汇报处理状态_盘点单损耗品牌明细为零_24 = 127,
        汇报处理状态_盘点单损耗品牌明细为零_25 = 128,
        汇报处理状态_盘点_传送数据文件生成中_27 = 129,
        /// <summary>
        /// The RStatus suffixes skip 4, 9, 14, 19 and 23, while the values run 130–151 without
        /// gaps; RStatus0, for example, is 131.
        /// </summary>
        RStatus29 = 130,
        RStatus0 = 131,
        RStatus1 = 132,
        RStatus2 = 133,
        RStatus3 = 134,
        RStatus5 = 135,
        RStatus6 = 136,
        RStatus7 = 137,
        RStatus8 = 138,
        RStatus10 = 139,
        RStatus11 = 140,
        RStatus12 = 141,
        RStatus13 = 142,
        RStatus15 = 143,
        RStatus16 = 144,
        RStatus17 = 145,
        RStatus18 = 146,
        RStatus20 = 147,
        RStatus21 = 148,
        RStatus22 = 149,
        RStatus24 = 150,
        RStatus25 = 151,
        /// <summary>
        /// From 153 to 160, each lowercase name is followed by its _Upd variant. good_Batch (161)
        /// has no _Upd.
        /// </summary>
        adjust = 152,
        buyMain = 153,
        buyMain_Upd = 154,
        buyList = 155,
        buyList_Upd = 156,
        saleMain = 157,
        saleMain_Upd = 158,
        saleList = 159,
        saleList_Upd = 160,
        good_Batch = 161,
        /// <summary>
        /// From 162 to 181 the names come in fours: order, reverse order, detail and reverse
        /// detail. For example, LoanOrderDetialUpload is 178 + 2 = 180.
        /// </summary>
        StockInOrderUpload = 162,
        GoAndReturnStockInOrderUpload = 163,
        StockInOrderDetialUpload = 164,
        GoAndReturnStockInOrderDetialUpload = 165,
        CommodityReturnStockInOrderUpload = 166,
        CommodityReturnAndReturnStockInOrderUpload = 167,
        CommodityReturnStockInOrderDetialUpload = 168,
        CommodityReturnAndReturnStockInOrderDetialUpload = 169,
        SaleStockInJXCUpload = 170,
        SaleReturnStockInJXCUpload = 171,
        SaleStockInJXCDetialUpload = 172,
        SaleReturnStockInJXCDetialUpload = 173,
        CustomerReturnGoldUpload = 174,
        CustomerReturnGoldReverseOrderUpload = 175,
        CustomerReturnGoldDetialUpload = 176,
        CustomerReturnGoldReverseOrderDetialUpload = 177,
        LoanOrderUpload = 178,
        LoanOrderReverseOrderUpload = 179,
        LoanOrderDetialUpload = 180,
        /// <summary>
        /// This is the last literal value, so a new member that reuses any existing integer becomes
        /// an alias of it.
        /// </summary>
        LoanOrderReverseOrderDetialUpload = 181,
        // 043 builds its upload file with this value; BuildFile reads the pending data under 需要处理的数据
        修改上传 = 需要处理的数据
    }
}
