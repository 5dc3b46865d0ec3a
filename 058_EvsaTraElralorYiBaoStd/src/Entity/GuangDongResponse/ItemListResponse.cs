/*
 * Wraps a reply whose only content is a list of list1901 entries.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
{
    public class ItemListResponse
    {
        public List<list1901> list { get; set; }
    }
}
