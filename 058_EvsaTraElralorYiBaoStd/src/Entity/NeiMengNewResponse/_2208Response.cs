using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    /// <summary>
    /// ææ¹è´¹ç¨æç»ç®ç»è®°   
    /// </summary>
    public class _2208Response
    {

        /// <summary>
        /// ç»ç®ä¿¡æ¯
        /// </summary>
        public SettlementInfo2208 setlinfo { get; set; }
        /// <summary>
        /// è½ç«ç­è¯¦æ
        /// </summary>
        public List<SettlementDetail2208> setldetail { get; set; }
    }
}
