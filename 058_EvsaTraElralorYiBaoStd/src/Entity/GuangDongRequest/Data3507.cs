namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest
{
    /// <summary>
    /// Request data for transaction 3507; the batch number is carried as text, with no conversion
    /// on this type.
    /// </summary>
    public class Data3507
    {
        /// <summary>
        /// 二维码码串
        /// </summary>
        public string fixmedins_bchno { get; set; }
        /// <summary>
        /// 数据类型
        /// </summary>
        public string inv_data_type { get; set; }
    }
}
