namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
    /// <summary>
    /// 3.7.17.	入库明细查询
    /// </summary>
    public class InventoryInfoRequest
    {
        /// <summary>
        /// 3502.入库明细查询输入参数
        /// </summary>
        public invinfo3502 invinfo { get; set; }
    }
}
