/*
 * Bundles report rows of any type T with the header a printout needs: institution code and name,
 * report type, and a DateTime begin and end.
 */
using System;
using System.Collections.Generic;

namespace EvsaTra.Elralor.YiBao.Std.Entity.HuBeiResponse
{
    public class RptPrintData<T>
    {
        //打印数据
        public List<T> PrintDatas { get; set; }
        //医药机构编码OrgCode
        public string OrgCode { get; set; }
        //医药机构;名称OrgName
        public string OrgName { get; set; }
        //统计类型RreportType
        public string RreportType { get; set; }
        //开始时间BeginTime
        public DateTime BeginTime { get; set; }
        //结束时间EndTime
        public DateTime EndTime { get; set; }
    }
}
