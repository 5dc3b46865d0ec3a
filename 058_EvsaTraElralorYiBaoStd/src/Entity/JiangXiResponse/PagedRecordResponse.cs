namespace EvsaTra.Elralor.YiBao.Std.Entity.JiangXiResponse
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// 收费医疗服务目录信息查询返回结果集
    /// </summary>
    class PagedRecordResponse
    {

        /// <summary>
        /// 总数
        /// </summary>
        public Nullable<int> recordCounts { get; set; }
        /// <summary>
        /// 总页数
        /// </summary>
        public Nullable<int> pages { get; set; }
        /// <summary>
        /// 查询药品目录最终结果集
        /// </summary>
        public List<data1304> data { get; set; }
    }
}
