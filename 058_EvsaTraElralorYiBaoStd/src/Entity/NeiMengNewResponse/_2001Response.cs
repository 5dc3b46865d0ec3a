/*
 * Wraps one list of trtinfo2001 entries, which stays null until set.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    public class _2001Response
    {


        /// <summary>
        /// è¯å©ä¿¡æ¯
        /// </summary>
        public List<trtinfo2001> trtinfo { get; set; }
    }


}
