/*
 * Response body listing FeedeTail5101 rows under the feedetail key.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    using System.Collections.Generic;

    public class _5101Response
    {
        public List<FeedeTail5101> feedetail { get; set; }
    }
}
