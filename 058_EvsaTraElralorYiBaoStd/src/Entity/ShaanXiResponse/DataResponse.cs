/*
 * Wraps a list of data5204 items; Data stays null until set.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.ShaanXiResponse
{
    public class DataResponse
    {
        public List<data5204> Data { get; set; }
    }
}
