/*
 * Response body carrying a list of trtinfo2001 entries under trtinfo.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    using System.Collections.Generic;

    public class _2001Response
    {
        public List<trtinfo2001> trtinfo { get; set; }
    }
}
