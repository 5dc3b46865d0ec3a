
namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 赠品(含库存)
    /// </summary>
    public class jxc_s_giftgoods_IO : jxc_s_giftgoods
    {
        /// <summary>
        /// 库存
        /// </summary>
        public int? StkQty { get; set; }

        /// <summary>
        /// 拆零库存
        /// </summary>
        public int? RetailsStkQty { get; set; }
    }
}
