/*
 * Groups one setlinfo2102 object with two lists, setldetail2102 and Detlcutinfo2102. None of the
 * three is created here, so each stays null until it is assigned.
 */
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    public class _2102Response
    {
        /// <summary>
        /// ç»ç®ä¿¡æ¯
        /// </summary>
        public setlinfo2102 setlinfo { get; set; }
        /// <summary>
        /// ç»ç®è¯¦æ
        /// </summary>
        public List<setldetail2102> setldetail { get; set; }
        /// <summary>
        /// è½ç«ç­è¯¦æ
        /// </summary>
        public List<Detlcutinfo2102> detlcutinfo { get; set; }
    }
}
