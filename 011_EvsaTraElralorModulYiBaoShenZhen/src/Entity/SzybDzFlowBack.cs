/*
 * A paged result where five int counters describe the page and outputlist holds the rows, each a
 * SzybDzFlowBackList of thirteen strings.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity
{
    public class SzybDzFlowBack
    {
        /// <summary>
        /// The counters are plain ints, 0 until set. The class does not derive totalpagecount from
        /// totalsize and currentpagesize, so they agree only if the filler makes them agree.
        /// </summary>
        public int pageno { get; set; }
        public int endpage { get; set; }
        public int currentpagesize { get; set; }
        public int totalsize { get; set; }
        public int totalpagecount { get; set; }
        /// <summary>
        /// outputlist starts null, and its strings start null too.
        /// </summary>
        public List<SzybDzFlowBackList> outputlist { get; set; }
    }

    public class SzybDzFlowBackList
    {
        public string akc190 { get; set; }
        public string bke384 { get; set; }
        public string ckc618 { get; set; }
        public string cke555 { get; set; }
        public string aaz500 { get; set; }
        public string alc005 { get; set; }
        public string aac003 { get; set; }
        public string aka130 { get; set; }
        public string aka018 { get; set; }
        public string akc264 { get; set; }
        public string akb068 { get; set; }
        public string akb066 { get; set; }
        public string akb067 { get; set; }
    }
}
