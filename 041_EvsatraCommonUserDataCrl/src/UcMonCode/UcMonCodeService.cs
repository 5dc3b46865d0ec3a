/*
 * Loads rows of jxc_trd_moncode as JXC_Trd_MonCode objects. The caller's filter and sort text is
 * added to the SQL as written, with no parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using System.Data.Common;

namespace Evsatra.Common.UserDataCrl.UcMonCode
{
    public class UcMonCodeService
    {
        public List<JXC_Trd_MonCode> GetList(string query, string order)
        {
            StringBuilder sql = new StringBuilder();
            sql.Append("select *  ");
            sql.Append("  from jxc_trd_moncode ");
            // A null or whitespace-only query adds no where clause, so every row is returned. Any
            // other text must already be a valid SQL condition.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                sql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                sql.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_MonCode>(sql.ToString().Trim(),
                System.Data.CommandType.Text, null);
        }
    }
}
