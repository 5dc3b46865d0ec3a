/*
 * Pairs a single setlinfo2103 object with a list of setldetail2103 entries, and both stay null
 * until assigned.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    public class _2103Response
    {
        /// <summary>
        /// ç»ç®ä¿¡æ¯
        /// </summary>
        public setlinfo2103 setlinfo { get; set; }
        /// <summary>
        /// ç»ç®è¯¦æ
        /// </summary>
        public List<setldetail2103> setldetail { get; set; }
    }
}
