/*
 * Groups one baseinfo record with insuinfo and idetinfo lists, the same three parts that
 * _1101Response carries.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HeNanResponse
{
    public class YhCardData
    {
        public baseinfo baseinfo { get; set; }
        public List<insuinfo> insuinfo { get; set; }
        public List<idetinfo> idetinfo { get; set; }
    }
}
