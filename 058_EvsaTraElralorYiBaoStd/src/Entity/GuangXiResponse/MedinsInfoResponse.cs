using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangXiResponse
{
    /// <summary>
    /// 联网业务1201交易
    /// </summary>
    public class MedinsInfoResponse
    {
        /// <summary>
        /// 定点医药机构信息列表
        /// </summary>
        public System.Collections.Generic.List<Medinsinfo_rp> medinsinfo { get; set; }
    }
}
