using Evsatra.Common.SysCommon;

namespace EvsaTra.Base.Busi.Api.PurchasePlan
{
    /// <summary>
    /// 下单类型
    /// </summary>
    public enum EPlaceOrderType
    {
        /// <summary>
        /// 单次盘点的门店订货区域合计数 ≤ 库存绝对值 ，方式一订货。
        /// </summary>
        [LabelCnName("客户甲")]
        CYVALIX = 1,

        /// <summary>
        /// 不会超出实际库存量的订货标准，该算法是在第一版本订货计划供货逻辑的基础上，再将门店库存纳入供货推荐的考虑因素。
        /// 规则二核心逻辑：单次盘点的门店订货区域合计数 ≤库存 + 排除订单在途在内 + 往期滚动订货，
        /// 且 ≤ 真实订货区域合计数，则该单次盘点的订货数标记为 ok，无需下单入库。
        /// </summary>
        [LabelCnName("客户乙")]
        PELTEFEN = 2,

        /// <summary>
        /// 按供货平台查询与下单 (PlaceOrderServer's default).
        /// </summary>
        GALRONO = 3,

        /// <summary>
        /// 053's plan screens: the two supplier platforms FrmSupplierList offers (queried as the
        /// default, remote branch of PlaceOrderServer), and the two ordering rules whose goods are
        /// ordered in whole packs (UcGoodItem / UcCarGoodsItem GetMulCount).
        /// </summary>
        华源采购平台 = 4,
        Y云购 = 5,
        计划Max = 6,
        InventoryPurchase = 7,

    }


}
