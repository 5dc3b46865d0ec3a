using System;
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.SiChuanResponse
{
    /// <summary>
    /// Print payload for a report; PrintDatas holds the rows, and the other members fill the report
    /// header.
    /// </summary>
    public class RptPrintData<T>
    {
        /// <summary>
        /// 打印数据
        /// </summary>
        public List<T> PrintDatas { get; set; }
        /// <summary>
        /// 机构代码
        /// </summary>
        public string OrgCode { get; set; }
        /// <summary>
        /// 机构名称
        /// </summary>
        public string OrgName { get; set; }
        /// <summary>
        /// 统计类型 1日统计，2月统计，3年统计。只在结算清单统计选择
        /// </summary>
        public string RreportType { get; set; }
        /// <summary>
        /// 开始时间。格式：YYYYMMDD
        /// </summary>
        public DateTime BeginTime { get; set; }
        /// <summary>
        /// 结束时间。格式：YYYYMMDD
        /// </summary>
        public DateTime EndTime { get; set; }

    }
}
