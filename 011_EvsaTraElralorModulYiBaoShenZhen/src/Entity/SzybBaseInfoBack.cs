/*
 * Holds a nested result: SzybBaseInfoBack has twenty string fields plus outputlist1, a list of
 * SzybBaseInfoBackList rows with eight strings each. No member has logic, so both types are filled
 * by assignment or by a mapper.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity
{
    public class SzybBaseInfoBack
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
        /// outputlist1 has no initializer, so it is null until assigned, even though every string
        /// here starts as "". Enumerating it on a fresh instance throws NullReferenceException.
        /// </summary>
        public List<SzybBaseInfoBackList> outputlist1 { get; set; }
    }

    /// <summary>
    /// Each row's eight strings start empty, so a row built without values holds "" in every field,
    /// not null.
    /// </summary>
    public class SzybBaseInfoBackList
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
