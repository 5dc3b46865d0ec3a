/*
 * Reads rows of JXC_S_TableFields and maps them to JXC_S_TableFields objects through DBHelper. It
 * can keep only the rows for one table name and can sort them in an order the caller chooses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;

namespace Evsatra.Common.UserDataCrl.QueryEx
{
    /// <summary>
	/// 数据访问类:JXC_S_TableFields
	/// </summary>
    public class JXC_S_TableFieldsService
	{
        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="order"></param>
        /// <returns></returns>
        public List<JXC_S_TableFields> GetList(string tableName, string order)
        {
            string sqlQuery = "select * from JXC_S_TableFields ";

            if (tableName != null && !string.IsNullOrEmpty(tableName.Trim()))
            {
                // The name is tested after trimming but used untrimmed. Single quotes are doubled
                // so the value stays inside the literal, e.g. a'b becomes 'a''b'.
                sqlQuery += string.Format(" where TableName = '{0}'", tableName.Replace("'", "''"));
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                // order is raw SQL appended verbatim, e.g. "TableName desc".
                sqlQuery = sqlQuery + " order by " + order;
            }
            return DBHelper.ReaderToList<JXC_S_TableFields>(sqlQuery, CommandType.Text, null);
        }
    }
}
