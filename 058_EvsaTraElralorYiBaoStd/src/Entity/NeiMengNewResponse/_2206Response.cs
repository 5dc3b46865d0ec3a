using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    /// <summary>
    /// ç»è®°ç¡®è®¤
    /// </summary>
    public class _2206Response
    {
        /// <summary>
        /// ç»è®°ä¿¡æ¯
        /// </summary>
        public SettlementInfo2206 setlinfo { get; set; }

        /// <summary>
        /// ç»è®°æç»
        /// </summary>
        public List<SettlementDetail2206> setldetail { get; set; }
    }
}
