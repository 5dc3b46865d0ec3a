/*
 * Holds the result of a card read in get/set properties with no logic: certificate strings, one
 * baseinfo object, and lists of insuinfo and idetinfo entries, each null until assigned.
 */
using System.Collections.Generic;
namespace EvsaTra.MedicalInsurance.Std.Entity.ShanXiResponse
{
    public class exp_content1101
    {
        public string business_token { get; set; }
    }
    public class CardReadResponse
    {
        public string mdtrt_cert_type { get; set; }
        public string mdtrt_cert_no { get; set; }
        public string card_sn { get; set; }
        public baseinfo baseinfo { get; set; }
        public List<insuinfo> insuinfo { get; set; }
        public List<idetinfo> idetinfo { get; set; }
    }
    public class baseinfo
    {
        public string PersonNumber { get; set; }
        public string psn_cert_type { get; set; }
        public string Certno { get; set; }
        public string psn_name { get; set; }
        public string Gend { get; set; }
        public string Naty { get; set; }
        public string Brdy { get; set; }
        public string Age { get; set; }
        /// <summary>
        /// Typed as object, so any value can be stored here; code that needs business_token must
        /// cast or convert it, for example to ExpContent, which has exactly that one property.
        /// </summary>
        public object exp_content { get; set; }

    }
    public class ExpContent
    {
        public string business_token { get; set; }
    }
    public class idetinfo
    {
        public string psn_idet_type { get; set; }
        public string psn_type_lv { get; set; }
        public string Memo { get; set; }
        /// <summary>
        /// begntime and endtime are strings, so nothing here parses or checks them.
        /// </summary>
        public string begntime { get; set; }
        public string endtime { get; set; }
    }
}
