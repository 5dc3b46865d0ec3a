using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    /// <summary>
    /// è´¹ç¨æç»ç»è®°
    /// </summary>
    public class _2207Response
    {
        /// <summary>
        /// ç»è®°ä¿¡æ¯
        /// </summary>
        public SettlementCancelInfo setlinfo { get; set; }
        /// <summary>
        /// ç»è®°æç»
        /// </summary>
        public List<SettlementCancelDetail> setldetail { get; set; }

    }
}
