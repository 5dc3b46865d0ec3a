namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuRequest
{
    /// <summary>
    /// Wrapper for 3507 under the "data" key.
    /// </summary>
    class InvoiceDataRequest3507
    {
        public Data3507 data { get; set; }
    }
    public class Data3507
    {
        public string fixmedins_bchno { get; set; }
        public string inv_data_type { get; set; }
    }
}
