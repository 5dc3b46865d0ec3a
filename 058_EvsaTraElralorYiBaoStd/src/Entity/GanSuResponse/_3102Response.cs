using System.Collections.Generic;
using EvsaTra.Elralor.YiBao.Std.Entity.Settlement;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GanSuResponse
{
    /// <summary>
    /// 3102  查询患者费用明细对象
    /// </summary>
    public class _3102Response
    {
        /// <summary>
        /// 费用可退费明细列表
        /// </summary>
        public List<_3102Result> result { get; set; }
    }
}
