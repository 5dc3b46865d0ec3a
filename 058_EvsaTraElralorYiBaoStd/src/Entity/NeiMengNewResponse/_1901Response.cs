using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    /// <summary>
    /// å°å¸éå²
    /// </summary>
    public class _1901Response
    {
        /// <summary>
        /// å°å¸éå²
        /// </summary>
        public List<response1901> list { get; set; }
    }
}
