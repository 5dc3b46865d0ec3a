/*
 * Loads every JXC_B_HealthFacility row into a list of JXC_B_HealthFacility objects, filtered and
 * sorted by raw SQL fragments from the caller, with no paging.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;

namespace Evsatra.Common.UserDataCrl.QuerySolvivexFacty
{
    public class frmQuerySolvivexFactyService
    {
        /// <summary>
        /// 获得医疗机构列表信息
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序条件</param>
        /// <returns></returns>
        public List<JXC_B_HealthFacility> GetSolvivexFactyList(string query, string order)
        {
            StringBuilder build = new StringBuilder();
            build.Append("select * ");
            build.Append("  from JXC_B_HealthFacility ");

            // query and order are inserted as written after where and order by; null, empty or
            // all-space values are skipped, so passing both as null returns every row in no set
            // order.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                build.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                build.Append(" order by " + order);
            }
            return global::Evsatra.Base.DBUtility.DBHelper.ReaderToList<JXC_B_HealthFacility>(build.ToString().Trim(), System.Data.CommandType.Text, null);
        }

    }
}
