namespace EvsaTra.Base.Busi.Api.Order
{
    /// <summary>
    /// 商品价格信息
    /// </summary>
    public class Price
    {
        /// <summary>
        /// 购买数量
        /// </summary>
        public decimal amount { get; set; }
        /// <summary>
        /// 购买价格
        /// </summary>
        public decimal price { get; set; }
    }

}
