/*
 * Response holding a list of CumInfo5206 records in its cumInfo property.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongResponse
{
    public class CumInfoQueryResponse
    {
      

     public List<CumInfo5206> cumInfo { get; set; }

    }
}
