/*
 * Trade settings serialized inside Config for native initialization. Config sets every field
 * except the three names, which keep empty-string defaults so they serialize as "" rather than
 * null.
 */
namespace Evsatra.Frm.Pay
{
    class TradConfig
    {
        public string out_mch_id { get; set; }
        public string out_sub_mch_id { get; set; }
        public string out_shop_id { get; set; }
        private string shopName = "";
        public string shop_name { get => shopName; set => shopName = value; }
        public string device_id { get; set; }
        private string deviceName = "";
        public string device_name { get => deviceName; set => deviceName = value; }
        public string staff_id { get; set; }
        private string staffName = "";
        public string staff_name { get => staffName; set => staffName = value; }
        public string authen_key { get; set; }
        public string private_key { get; set; }
    }
}
