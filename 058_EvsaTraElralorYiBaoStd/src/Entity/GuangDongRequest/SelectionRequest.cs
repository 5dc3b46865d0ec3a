namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
    /// <summary>
    /// 3.7.21. 	<deprecated>销售确认
    /// 提示：该接口已经弃用，保留目的是兼容<北京版医用耗材>中的同名同号交易
    /// </summary>
    public class SelectionRequest
    {
        /// <summary>
        /// 3506.销售确认输入
        /// </summary>
        public Selinfo3506 selinfo { get; set; }
    }
}
