/*
 * DrugListResponse holds a list of list1901 items, null until assigned.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    public class DrugListResponse
    {
        public List<list1901> DrugList { get; set; }
    }
}
