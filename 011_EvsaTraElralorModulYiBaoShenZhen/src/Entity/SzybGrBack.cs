/*
 * The same twenty string fields as SzybBaseInfoBack, each starting empty, plus a list property and
 * a row class.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity
{
    public class SzybGrBack
    {
        public string aaz515 { get; set; } = "";
        public string aaz500 { get; set; } = "";
        public string aac001 { get; set; } = "";
        public string aac999 { get; set; } = "";
        public string aac058 { get; set; } = "";
        public string aac147 { get; set; } = "";
        public string aac002 { get; set; } = "";
        public string aac003 { get; set; } = "";
        public string aac004 { get; set; } = "";
        public string aac006 { get; set; } = "";
        public string bae093 { get; set; } = "";
        public string cac215 { get; set; } = "";
        public string aac066 { get; set; } = "";
        public string aac008 { get; set; } = "";
        public string bke404 { get; set; } = "";
        public string aae240 { get; set; } = "";
        public string bkc346 { get; set; } = "";
        public string ckc601 { get; set; } = "";
        public string caz574 { get; set; } = "";
        public string ckc403 { get; set; } = "";
        /// <summary>
        /// This property's element type is SzybBaseInfoBackList, not the SzybGrBackList declared
        /// below. Rows held here are SzybBaseInfoBackList instances, and it starts null.
        /// </summary>
        public List<SzybBaseInfoBackList> outputlist1 { get; set; }
    }

    /// <summary>
    /// SzybGrBackList repeats the eight empty-defaulted strings of SzybBaseInfoBackList as its own
    /// type.
    /// </summary>
    public class SzybGrBackList
    {
        public string aab999 { get; set; } = "";
        public string aab004 { get; set; } = "";
        public string aab019 { get; set; } = "";
        public string aae140 { get; set; } = "";
        public string aae030 { get; set; } = "";
        public string aae031 { get; set; } = "";
        public string bcc334 { get; set; } = "";
        public string aac031 { get; set; } = "";
    }
}
