/*
 * Reads sale headers from jxc_trd_salemain for a paged list: GetCount gives the total for a
 * condition and GetList one page of rows for it, so the caller passes the same query string to
 * both. The query and order strings are inserted into the SQL text as given, after where and order
 * by.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.SaleMain
{
    /// <summary>
    /// 销售单查询
    /// </summary>
    public class SaleMainService
    {
        /// <summary>
        /// 获取记录数
        /// </summary>
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_trd_salemain ");
            // An empty query counts every sale.
            if (!string.IsNullOrEmpty(query)) { strSql.Append(" where " + query); }
            return Convert.ToInt32(DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null));
        }

        /// <summary>
        /// 获取分页列表
        /// </summary>
        public List<JXC_Trd_SaleMain> GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // the WinForms till (003) stores a sale's member by MemberID alone, as its return looks the name up by it
            strSql.Append("select ifnull(jxc_trd_salemain.MemberName, m.Name) as MemberName, jxc_trd_salemain.* from jxc_trd_salemain left join jxc_b_member m on m.ID = jxc_trd_salemain.MemberID ");
            if (query != null && !string.IsNullOrEmpty(query.Trim())) { strSql.Append(" where " + query); }
            if (order != null && !string.IsNullOrEmpty(order.Trim())) { strSql.Append(" order by " + order); }
            // The paging clause from ExcuteDataSql.DataPage is appended last, after any order by.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_SaleMain>(strSql.ToString().Trim(), CommandType.Text, null);
        }
    }
}
