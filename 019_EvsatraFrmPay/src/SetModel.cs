/*
 * Setup values for Pay.Init. Prefix goes to PayExtern.Prefix, and the other fields are copied into
 * Config's trade settings.
 */
namespace Evsatra.Frm.Pay
{
    public class SetModel
    {
        public string out_mch_id { get; set; } = "YOUR_OUT_MCH_ID";
        public string out_sub_mch_id { get; set; }
        public string shop_id { get; set; }
        public string device_id { get; set; }
        public string staff_id { get; set; }
        public string authen_key { get; set; }
        public string private_key { get; set; }
        ///获取单号的前缀(保证在同一个平台下订单号不会重复)
        public string Prefix { get; set; }
    }
}
