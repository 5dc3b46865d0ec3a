/*
 * Stores payment settings for one user as plain properties: merchant, shop, device and staff
 * identifiers, key strings, a prefix and cashier-number locking. Nothing here validates or
 * transforms them.
 */
namespace Evsatra.Busi.Entity
{
    public class jxc_s_paysetting
    {
        public int ID { get; set; }

        public string out_sub_mch_id { get; set; }

        public string shop_id { get; set; }

        public string device_id { get; set; }

        public string staff_id { get; set; }

        public string authen_key { get; set; }

        public string private_key { get; set; }

        public string Prefix { get; set; }

        public int UserID { get; set; }

        public string UserName { get; set; }

        public bool IsLockCashNo { get; set; }

        /// <summary>
        /// A byte, so only values from 0 to 255 can be stored.
        /// </summary>
        public byte CashNo { get;set;}

        public int CreateID { get; set; }

        public string CreateName { get; set; }

        public System.DateTime CreateTime { get; set; }
    }


}
