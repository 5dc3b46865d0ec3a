/*
 * A request whose inputlist rows have the same two string fields as SzybDzBackList.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity
{
    public class SzybDzParam
    {
        public string bad766 { get; set; }
        public string aae011 { get; set; }
        public string bke107 { get; set; }
        public string cke555 { get; set; }
        public string akc264 { get; set; }
        /// <summary>
        /// listsize is a separate int starting at 0. It is not computed from inputlist, so the two
        /// can disagree.
        /// </summary>
        public int listsize { get; set; }
        public List<SzybDzParamList> inputlist { get; set; }
    }

    public class SzybDzParamList
    {
        public string aaa036 { get; set; }
        public string aae019 { get; set; }
    }
}
