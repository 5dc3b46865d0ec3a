/*
 * Response body whose result array binds to a list of ResultItem.
 */
namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    using System.Collections.Generic;

    public class _2204Response
    {
        public List<ResultItem> result { get; set; }
    }
}
