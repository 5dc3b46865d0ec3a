/*
 * Nests data as plain settable properties: a PatientQueryResponse holds two certificate strings,
 * one baseinfo, and lists of insuinfo and idetinfo. Every field shown here is a string, so callers
 * must parse any dates or numbers themselves.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiResponse
{
    public class PatientQueryResponse
    {
        public string mdtrt_cert_type { get; set; }
        public string mdtrt_cert_no { get; set; }
        public baseinfo baseinfo { get; set; }
        public List<insuinfo> insuinfo { get; set; }
        public List<idetinfo> idetinfo { get; set; }
    }
    public class baseinfo
    {
        public string PersonNo { get; set; }
        public string psn_cert_type { get; set; }
        public string Certno { get; set; }
        public string psn_name { get; set; }
        public string Gend { get; set; }
        public string Naty { get; set; }
        public string Brdy { get; set; }
        /// <summary>
        /// Age is stored as text beside Brdy; nothing here keeps the two consistent.
        /// </summary>
        public string Age { get; set; }
    }
    public class idetinfo
    {
        public string psn_idet_type { get; set; }
        public string psn_type_lv { get; set; }
        public string Memo { get; set; }
        /// <summary>
        /// begntime and endtime are unparsed strings, so ordering or range checks need conversion
        /// first.
        /// </summary>
        public string begntime { get; set; }
        public string endtime { get; set; }

    }
}
