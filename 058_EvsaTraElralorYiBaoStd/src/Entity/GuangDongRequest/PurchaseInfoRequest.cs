namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
    /// <summary>
    /// 3.7.18.	退货申请
    /// </summary>
    public class PurchaseInfoRequest
    {
        /// <summary>
        /// 3503.退货申请输入
        /// </summary>
        public Purcinfo3503 purcinfo { get; set; }
    }
}
