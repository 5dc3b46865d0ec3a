/*
 * Wraps a list of ResultItem entries, which stays null until assigned.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    /// <summary>
    /// ä½é¢äººåéå
    /// </summary>
    public class _2204Response
    {
        public List<ResultItem> result { get; set; }
    }
}
