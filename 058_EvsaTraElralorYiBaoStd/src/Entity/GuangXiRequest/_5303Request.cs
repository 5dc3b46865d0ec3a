/*
 * Sends a list of Data5303 entries rather than a single one. Each entry gives psn_no and a
 * DateTime range that defaults to DateTime.MinValue when unset.
 */
using System;
using System.Collections.Generic;
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class _5303Request
    {
        public List<Data5303> data { get; set; }
    }

    public class Data5303
    {
        public string psn_no { get; set; }
        public DateTime begntime { get; set; }
        public DateTime endtime { get; set; }
    }
}
