/*
 * A result with eight string fields, all null by default, and an outputlist of SzybDzBackList rows
 * with two strings each.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity
{
    public class SzybDzBack
    {
        public string bad766 { get; set; }
        public string akc264 { get; set; }
        public string aae531 { get; set; }
        public string bce574 { get; set; }
        public string akc190min { get; set; }
        public string akc190max { get; set; }
        public string ahb516 { get; set; }
        /// <summary>
        /// outlistsize is a string stored separately and is not computed from outputlist.Count.
        /// </summary>
        public string outlistsize { get; set; }
        public List<SzybDzBackList> outputlist { get; set; }
    }

    public class SzybDzBackList
    {
        public string aaa036 { get; set; }
        public string aae019 { get; set; }
    }
}
