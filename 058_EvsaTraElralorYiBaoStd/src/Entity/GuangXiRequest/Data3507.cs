namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class Data3507
    {
        /// <summary>
        /// Newtonsoft.Json writes a byte array as a Base64 string, not as text.
        /// </summary>
        public byte[] fixmedins_bchno { get; set; }
        public string inv_data_type { get; set; }
    }
}
