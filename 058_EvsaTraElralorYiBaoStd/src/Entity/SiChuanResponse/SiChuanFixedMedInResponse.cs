using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    /// <summary>
    ///  2.12-医保结算清单门诊慢特病项目享受标志回写
    /// </summary>
    public class SiChuanFixedMedInResponse
    {
        /// <summary>
        /// 个人定点关系信息
        /// </summary>
        public List<Psnfixmedin5302> psnfixmedin { get; set; }
    }
}
