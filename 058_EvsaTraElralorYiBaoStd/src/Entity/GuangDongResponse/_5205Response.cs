/*
 * Response holding a list of Feedetail5205 rows in its feedetail property.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
{
    public class _5205Response
    {

        public List<Feedetail5205> feedetail { get; set; }

    }
}
