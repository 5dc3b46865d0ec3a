using System.Collections.Generic;

namespace Evsatra.Busi.Entity
{
    /// <summary>
    /// 相同商品入库的明细
    /// </summary>
    public class chkInoutProcessLists
    {
        /// <summary>
        /// 相同商品入库的明细,ID是1的字段出入库合计、库存数量合计、入库数量合计，前提是所有的供货单位，生产日期，有效期截止日期，进价是否有相同的单位
        /// </summary>
        public List<JXC_S_ProDeteil> chkInoutProcessResponse { get; set; }
    }
}
