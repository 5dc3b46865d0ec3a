using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.NeiMengNewResponse
{
    /// <summary>
    /// 2101ï¼éè¯æ¥è¯¢ï¼
    /// </summary>
    public class _2101Response    {
        /// <summary>
        /// ç»ç®ä¿¡æ¯
        /// </summary>
        public setlinfo5301 setlinfo { get; set; }
        /// <summary>
        /// ç»ç®è¯¦æ
        /// </summary>
        public List<setldetail> setldetail { get; set; }
        /// <summary>
        /// è½ç«ç­è¯¦æ
        /// </summary>
        public List<detlcutinfo> detlcutinfo { get; set; }
    }

}
