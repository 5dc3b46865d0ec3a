/*
 * Models patient information tied to a medical certificate: the certificate type and number, one
 * baseinfo block, and lists of insuinfo and idetinfo records. Each scalar value in baseinfo and
 * idetinfo is a string, including age and birth date, so any parsing or date handling falls to the
 * caller.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    public class PatientInfoResponse
    {
        public string mdtrt_cert_type { get; set; }
        public string mdtrt_cert_no { get; set; }
        public baseinfo baseinfo { get; set; }
        /// <summary>
        /// List properties start out null, not empty, so check them before iterating.
        /// </summary>
        public List<insuinfo> insuinfo { get; set; }
        public List<idetinfo> idetinfo { get; set; }
    }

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
        /// <summary>
        /// begntime and endtime are raw strings; nothing here enforces a format or that begin comes
        /// before end.
        /// </summary>
        public string begntime { get; set; }
        public string endtime { get; set; }
    }
}
