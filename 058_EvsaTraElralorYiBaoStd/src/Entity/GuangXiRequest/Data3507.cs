namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class Data3507
    {
        /// <summary>
        /// The batch number, sent as text.
        /// </summary>
        public string fixmedins_bchno { get; set; }
        public string inv_data_type { get; set; }
    }
}
