/*
 * Describes one person: the certificate type, certificate number and card token, one base-info
 * record, and lists of insurance and identity entries. Only the base-info and identity record
 * types are defined here.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    public class _1101Response
    {
        public string mdtrt_cert_type { get; set; }
        public string mdtrt_cert_no { get; set; }
        public string card_token { get; set; }
        public baseinfo baseinfo { get; set; }
        /// <summary>
        /// Both lists start as null rather than empty until assigned, so check before iterating.
        /// </summary>
        public List<insuinfo> insuinfo { get; set; }
        public List<idetinfo> idetinfo { get; set; }
    }

    /// <summary>
    /// Every field, age and birth date included, is a string, so numeric or date use needs parsing
    /// first.
    /// </summary>
    public class baseinfo 
    {
        public string psn_no { get; set; }
        public string psn_cert_type { get; set; }
        public string Certno { get; set; }
        public string psn_name { get; set; }
        public string Gend { get; set; }
        public string Naty { get; set; }
        public string Brdy { get; set; }
        public string Age { get; set; }
    }

    public class idetinfo
    {
        public string psn_idet_type { get; set; }
        public string psn_type_lv { get; set; }
        public string Memo { get; set; }
        public string begntime { get; set; }
        /// <summary>
        /// begntime and endtime are strings, so they must be parsed before comparing as dates.
        /// </summary>
        public string endtime { get; set; }
    }
}
