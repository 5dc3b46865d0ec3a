namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// Property names are the form field names posted by PaySettlementApi. amount is in fen, and
    /// aisleType always reads 2.
    /// </summary>
    public class SettlementMode
    {
        /// <summary>
        /// 购物超市ID
        /// </summary>
        public string app { get; set; }
        /// <summary>
        /// 接入方式 热敏打印 固定2
        /// </summary>
        public int aisleType { get { return 2; } }
        /// <summary>
        /// 订单单号
        /// </summary>
        public string outTradeNo { get; set; }
        /// <summary>
        /// 付款码
        /// </summary>
        public string barcode { get; set; }
        /// <summary>
        /// 付款金额 单位分
        /// </summary>
        public int amount { get; set; }
        /// <summary>
        /// 时间格式请参照，yyyyMMddHHmmss
        /// </summary>
        public string timestamp { get; set; }
    }
}
