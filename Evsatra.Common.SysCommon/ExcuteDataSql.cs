using System;
using Evsatra.Base.DBUtility;
using Evsatra.Base.Utility;

namespace Evsatra.Common.SysCommon
{
    /// <summary>
    /// 分页语句 (the same rule as the sale front's MySQL.DataPage)
    /// </summary>
    public class ExcuteDataSql
    {
        /// <summary>
        /// " limit start,size " for the page; page numbers below 1 count as 1, size 0 means all rows
        /// </summary>
        public static string DataPage(int pageIndex, int pageSize)
        {
            if (pageIndex < 1) { pageIndex = 1; }
            if (pageSize == 0)
            {
                return string.Empty;
            }
            return string.Format(" limit {0},{1} ", (pageIndex - 1) * pageSize, pageSize);
        }
    
        /// <summary>
        /// 是否需要先备份并升级数据库: on the first start, when the system-info table is not there yet
        /// </summary>
        public static bool IsBak()
        {
            object o = CommonService.GetInstance().GetFieldValue("information_schema.TABLES", "count(1)",
                "table_schema ='" + CommonUtil.InputText(DbConst.GetInstance().DbName) + "' and table_name = 'JXC_S_SysInfo'");
            return Convert.ToInt32(o) == 0;
        }
    }
}
