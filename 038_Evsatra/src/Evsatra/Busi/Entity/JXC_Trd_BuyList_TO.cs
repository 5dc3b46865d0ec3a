namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 采购单列表传输类
    /// </summary>
    public class JXC_Trd_BuyList_TO : JXC_Trd_BuyList
    {
        /// <summary>
        ///质检单号
        /// </summary>
        public string PrdctionLcsNo { get; set; }

        /// <summary>
        /// 制单人名称
        /// </summary>
        public string MakerName { get; set; }

        /// <summary>
        /// 审核人名称
        /// </summary>
        public string AuditorName { get; set; }

        /// <summary>
        /// 质检人名称
        /// </summary>
        public string InspectorName { get; set; }

        /// <summary>
        /// 操作人名称
        /// </summary>
        public string OperName { get; set; }

        /// <summary>
        /// 退货人名称或退回责任人
        /// </summary>
        public string RePsnName { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string ChainOrderNo { get; set; }
    }


}
