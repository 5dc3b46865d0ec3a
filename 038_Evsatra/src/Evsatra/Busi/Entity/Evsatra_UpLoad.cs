namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 药事联数据上传
    /// </summary>
    public class Evsatra_UpLoad
    {
        /// <summary>
        /// 操作类型 1：进货入库  2：销售出库
        /// </summary>
        public int OperaType { get; set; }
        /// <summary>
        /// 操作时间
        /// </summary>
        public string OperaTime { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo { get; set; }
        /// <summary>
        /// 订单时间
        /// </summary>
        public string OrderTime { get; set; }
        /// <summary>
        /// 供应商名
        /// </summary>
        public string SupplierName { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string GoodCode { get; set; }
        /// <summary>
        /// 商品名
        /// </summary>
        public string GoodName { get; set; }
        /// <summary>
        /// 厂家
        /// </summary>
        public string Factory { get; set; }
        /// <summary>
        /// 转换系数
        /// </summary>
        public string ConvertRate { get; set; }
        /// <summary>
        /// 批次号
        /// </summary>
        public string BatchNo { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public string MftDate { get; set; }
        /// <summary>
        /// 有效日期
        /// </summary>
        public string UsefulDate { get; set; }
        /// <summary>
        /// 计价单位
        /// </summary>
        public string Unit { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string Style { get; set; }
        /// <summary>
        /// 批准文号
        /// </summary>
        public string ApvNo { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Quantity { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 总价
        /// </summary>
        public decimal TotalAmt { get; set; }
    }
}
