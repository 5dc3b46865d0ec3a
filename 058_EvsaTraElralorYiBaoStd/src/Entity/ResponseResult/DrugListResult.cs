/*
 * Wraps a list of list1901 rows. The list is null until assigned, not empty.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ResponseResult
{
    public class DrugListResult
    {
        public List<list1901> list { get; set; }
    }
}
