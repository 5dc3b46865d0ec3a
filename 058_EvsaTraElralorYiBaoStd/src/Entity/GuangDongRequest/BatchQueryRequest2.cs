using System;
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.GuangDongRequest {

    /// <summary>
    /// 3.14.4 生育津贴领金明细查询
    /// </summary>
    public class BatchQueryRequest2 {
        /// <summary>
        /// 5303	生育津贴领金明细查询
        /// </summary>
        public List<Data5303> data { get; set; }
    }
    /// <summary>
    /// One query range for 5303. The request holds a list of these, so several people or periods go
    /// in one call.
    /// </summary>
    public class Data5303 {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime begntime { get; set; }
        /// <summary>
        /// 交易结束时间
        /// </summary>
        public DateTime endtime { get; set; }
    }
}
