namespace EvsaTra.Elralor.YiBao.Std.Entity.ShanDongResponse
{
    /// <summary>
    /// Non-nullable: a missing flag reads 0, which means public self-pay.
    /// </summary>
    public class OrderResponse
    {
        /// <summary>
        /// 是否处理本次交易的标识（0表示公共自费， 1表示调用指定渠道 ， 2表示免支付）
        /// </summary>
        public int flag { get; set; }
    }
}
