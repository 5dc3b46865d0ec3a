/*
 * Pairs one Data7206 value under data with a list of selinfo entries.
 */
using System.Collections.Generic;
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiRequest
{
    public class _7206Request
    {
        public Data7206 data { get; set; }
        public List<selinfo> selinfo { get; set; }
    }
}
