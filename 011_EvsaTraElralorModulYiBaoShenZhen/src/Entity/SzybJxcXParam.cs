/*
 * A batch wrapper holding a listsize count and an inputlist of SzybJxcXParamList rows.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.Modul.YiBao.ShenZhen.Entity
{
    public class SzybJxcXParam
    {
        public int listsize { get; set; }
        public List<SzybJxcXParamList> inputlist { get; set; }
    }
}
