/*
 * Reads rows of the jxc_trd_memmonhistory table as a single JXC_Trd_MemMonHistory entity, a row
 * count, a full or paged entity list, or a DataTable. Each method builds a SQL string in a
 * StringBuilder, appends the caller's where and order-by text exactly as given, trims it and
 * passes it to DBHelper as a text command. Only GetModel binds a parameter. The other methods pass
 * null parameters, so any filter values must already be written into the query text. No state is
 * kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.MemMonInAndOut
{
    public class frmMemMonInAndOutService
    {
        /// <summary>
        /// 获取实体
        /// </summary>
        public JXC_Trd_MemMonHistory GetModel(string ID)
        {
            StringBuilder strB = new StringBuilder();
            strB.Append("select *  ");
            strB.Append("  from jxc_trd_memmonhistory ");
            // The ?ID placeholder is bound to the string parameter of size 32 declared below, so
            // the ID value never becomes part of the SQL text.
            strB.Append(" where ID=?ID  ");
            DbParameter[] paras = { 
             DBFactory.CreateParameter("?ID", System.Data.DbType.String,32,ID)
            };
            return DBHelper.ReaderToModel<JXC_Trd_MemMonHistory>(strB.ToString().Trim(), System.Data.CommandType.Text, paras);
        }
        /// <summary>
        /// 根据条件获取总数
        /// </summary>
        public int GetCount(string query)
        {
            StringBuilder strB = new StringBuilder();
            strB.Append("select count(1) from jxc_trd_memmonhistory ");
            // A null or empty query leaves out the where clause, so every row is counted.
            if (!string.IsNullOrEmpty(query))
            {
                strB.Append(" where " + query);
            }
            object obj = DBHelper.ExecuteScalar(strB.ToString().Trim(), System.Data.CommandType.Text, null);
            // Convert.ToInt32 turns whatever numeric type the provider returns for count(1) into
            // an int.
            return Convert.ToInt32(obj);

        }

        /// <summary>
        /// 根据条件获取数据列表
        /// </summary>
        /// <returns>List</returns>
        public List<JXC_Trd_MemMonHistory> GetList(string query, string order)
        {
            StringBuilder strB = new StringBuilder();
            strB.Append("select *  ");
            strB.Append("  from jxc_trd_memmonhistory ");
            // A query made only of whitespace counts as absent here, so no where clause is added.
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strB.Append(" where " + query);
            }
            // The order text is used as the whole order-by list, for example "ID desc".
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strB.Append(" order by " + order);
            }
            return DBHelper.ReaderToList<JXC_Trd_MemMonHistory>(strB.ToString().Trim(), System.Data.CommandType.Text, null);
        }

        /// <summary>
        /// 根据条件获取数据列表
        /// </summary>
        /// <returns>List</returns>
        public List<JXC_Trd_MemMonHistory> GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strB = new StringBuilder();
            strB.Append("select *  ");
            strB.Append("  from jxc_trd_memmonhistory ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strB.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strB.Append(" order by " + order);
            }
            // The paging clause from ExcuteDataSql.DataPage is appended last, so it applies after
            // the filter and the sort.
            strB.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Trd_MemMonHistory>(strB.ToString().Trim(), System.Data.CommandType.Text, null);
        }

        /// <summary>
        /// 根据条件获取DataTable
        /// </summary>
        public System.Data.DataTable GetDataTable(string query, string order)
        {
            StringBuilder strB = new StringBuilder();
            strB.Append("select *  ");
            strB.Append("  from jxc_trd_memmonhistory ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strB.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strB.Append(" order by " + order);
            }
            // Builds the same SQL as the unpaged GetList but returns the rows as a DataTable
            // instead of entities.
            return DBHelper.GetDataTable(strB.ToString().Trim(), System.Data.CommandType.Text, null);
        }



    }
}
