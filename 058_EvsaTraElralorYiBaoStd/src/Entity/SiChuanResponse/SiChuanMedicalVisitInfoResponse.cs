using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    /// <summary>
    /// 就诊信息查询
    /// </summary>
    public class SiChuanMedicalVisitInfoResponse
    {
        /// <summary>
        ///  就诊信息
        /// </summary>
        public List<mdtrtinfo5201> mdtrtinfo { get; set; }
    }
}
