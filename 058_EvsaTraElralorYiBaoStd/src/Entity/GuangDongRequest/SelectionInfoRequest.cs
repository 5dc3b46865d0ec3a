namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
    /// <summary>
    /// 3.7.20.	<Deprecated>销售申请
    /// 提示：该接口已经弃用，保留目的是兼容<北京版医用耗材>中的同名同号交易
    /// </summary>
    public class SelectionInfoRequest
    {
        /// <summary>
        /// 3505.销售申请输入
        /// </summary>
        public selinfo3505 selinfo { get; set; }
    }
}
