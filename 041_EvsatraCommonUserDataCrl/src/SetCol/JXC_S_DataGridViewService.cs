/*
 * Reads and writes per-grid column display settings (header text, width, order, visibility,
 * locking, formula and custom name) stored in the JXC_S_DataGridView table through DBHelper. The
 * single-row methods bind values as ?-prefixed parameters built by DBFactory. The batch methods
 * build one literal UPDATE per item and hand the whole list to DBHelper.ExecuteNonQueryTran in a
 * single call. Every count and list query keeps only the lowest ID for each DgvName and ColumnName
 * pair, so duplicate setting rows stay hidden from callers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;
using System.Data;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;

namespace Evsatra.Common.UserDataCrl.SetCol
{
    public class JXC_S_DataGridViewService
    {
        /// <summary>
        /// Loads one settings row by its primary key and maps its columns onto a JXC_S_DataGridView
        /// through DBHelper.ReaderToModel.
        /// </summary>
        public JXC_S_DataGridView GetModel(int ID)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append("select ID, ColumnName,ColumnHeaderName,ColumnHeaderName, ColumnWidth, ColumnSqo, ColumnVisible, DgvName,IsLockCol  ");
            strSql.Append("  from JXC_S_DataGridView ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = { DBFactory.CreateParameter("?ID", DbType.Int32, ID) };
            return DBHelper.ReaderToModel<JXC_S_DataGridView>(strSql.ToString().Trim(), CommandType.Text, parameters);
        }

        /// <summary>
        /// Counts the visible settings rows. The caller's query is a raw SQL condition appended
        /// verbatim after "and", so it must be valid SQL for this table; null or empty means no
        /// extra filter.
        /// </summary>
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from JXC_S_DataGridView ");
            strSql.Append(" where 1=1 ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" and " + query);
            }
            // Keeps one row per grid and column. For example, if IDs 3 and 7 both hold DgvName "A"
            // and ColumnName "Qty", only ID 3 is counted.
            strSql.Append(" and id in (select min(id) from JXC_S_DataGridView group by DgvName,ColumnName) ");
            object count = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            return Convert.ToInt32(count);
        }

        /// <summary>
        /// Inserts a new row from the model's seven layout fields, leaving Formula and
        /// CustomColumnName out of the insert. Returns true when at least one row was written.
        /// </summary>
        public bool Add(JXC_S_DataGridView model)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.Append("insert into jxc_s_datagridview(");
            strSql.Append("ColumnName,ColumnHeaderName,ColumnWidth,ColumnSqo,ColumnVisible,DgvName,IsLockCol");
            strSql.Append(") values (");
            strSql.Append("?ColumnName,?ColumnHeaderName,?ColumnWidth,?ColumnSqo,?ColumnVisible,?DgvName,?IsLockCol");
            strSql.Append(") ");
            DbParameter[] parameters = 
					{
						DBFactory.CreateParameter("?ColumnName",DbType.String,50,model.ColumnName),
						DBFactory.CreateParameter("?ColumnHeaderName",DbType.String,50,model.ColumnHeaderName),
						DBFactory.CreateParameter("?ColumnWidth",DbType.Int32,model.ColumnWidth),
						DBFactory.CreateParameter("?ColumnSqo",DbType.Int32,model.ColumnSqo),
						DBFactory.CreateParameter("?ColumnVisible",DbType.Boolean,model.ColumnVisible),
						DBFactory.CreateParameter("?DgvName",DbType.String,50,model.DgvName),
						DBFactory.CreateParameter("?IsLockCol",DbType.Boolean,model.IsLockCol)};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }

        /// <summary>
        /// Overwrites every layout field of the row whose ID matches model.ID. Returns false when
        /// no row has that ID, because zero rows are affected.
        /// </summary>
        public bool Update(JXC_S_DataGridView model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update jxc_s_datagridview set ");
            strSql.Append(" ColumnName = ?ColumnName , ");
            strSql.Append(" ColumnHeaderName = ?ColumnHeaderName , ");
            strSql.Append(" ColumnWidth = ?ColumnWidth , ");
            strSql.Append(" ColumnSqo = ?ColumnSqo , ");
            strSql.Append(" ColumnVisible = ?ColumnVisible , ");
            strSql.Append(" DgvName = ?DgvName , ");
            strSql.Append(" IsLockCol = ?IsLockCol  ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = 
					{
						DBFactory.CreateParameter("?ID",DbType.Int32,model.ID),
						DBFactory.CreateParameter("?ColumnName",DbType.String,50,model.ColumnName),
									DBFactory.CreateParameter("?ColumnHeaderName",DbType.String,50,model.ColumnHeaderName),
						DBFactory.CreateParameter("?ColumnWidth",DbType.Int32,model.ColumnWidth),
						DBFactory.CreateParameter("?ColumnSqo",DbType.Int32,model.ColumnSqo),
						DBFactory.CreateParameter("?ColumnVisible",DbType.Boolean,model.ColumnVisible),
						DBFactory.CreateParameter("?DgvName",DbType.String,50,model.DgvName),
						DBFactory.CreateParameter("?IsLockCol",DbType.Boolean,model.IsLockCol)};
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }



        /// <summary>
        /// Saves a grid's edited layout, including Formula and CustomColumnName, for each item by
        /// its ID. All statements go to ExecuteNonQueryTran in one call; an empty list passes an
        /// empty statement list.
        /// </summary>
        public void Update(List<JXC_S_DataGridView> list)
        {
            List<string> strList = new List<string>();
            foreach (JXC_S_DataGridView vm in list)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update JXC_S_DataGridView set ");
                strSql.Append(" ColumnWidth = " + vm.ColumnWidth + ", ");
                strSql.Append(" ColumnSqo = " + vm.ColumnSqo + " , ");
                // bool.ToString() renders as the words True or False, which are written into the
                // SQL text unquoted.
                strSql.Append(" ColumnVisible = " + vm.ColumnVisible.ToString() + ",");
                // Text values are spliced in as quoted literals, so EscapeSql doubles their quotes
                // and backslashes first.
                strSql.Append(" Formula = '" + EscapeSql(vm.Formula) + "',");
                strSql.Append(" CustomColumnName = '" + EscapeSql(vm.CustomColumnName) + "',");
                strSql.Append(" IsLockCol = " + vm.IsLockCol.ToString());
                strSql.Append(" where ID=" + vm.ID);
                strList.Add(strSql.ToString());
            }

            DBHelper.ExecuteNonQueryTran(strList);
        }


        /// <summary>
        /// Removes only the row with this exact ID. Other duplicate rows for the same grid and
        /// column are left in place.
        /// </summary>
        public bool Delete(int ID)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from JXC_S_DataGridView ");
            strSql.Append(" where ID=?ID  ");
            DbParameter[] parameters = { DBFactory.CreateParameter("?ID", DbType.Int32, ID) };
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, parameters);
            return rows > 0;
        }

        /// <summary>
        /// 获取数据列表
        /// </summary>
        public List<JXC_S_DataGridView> GetList(string DgvName)
        {
            // Returns every stored column of the visible rows for one grid, or for all grids when
            // DgvName is null or empty.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * from JXC_S_DataGridView ");
            strSql.Append(" where 1=1 ");
            if (!string.IsNullOrEmpty(DgvName))
            {
                strSql.Append(" and DgvName=?DgvName ");
            }
            strSql.Append(" and id in (select min(id) from JXC_S_DataGridView group by DgvName,ColumnName) ");

            // The parameter is always created, even when the filter clause that uses it was not
            // added.
            DbParameter[] parameters = { DBFactory.CreateParameter("?DgvName", DbType.String, 50, DgvName) };
            List<JXC_S_DataGridView> list = DBHelper.ReaderToList<JXC_S_DataGridView>(strSql.ToString().Trim(), CommandType.Text, parameters);
            return list;
        }

        /// <summary>
        /// 获取数据列表
        /// </summary>
        public List<JXC_S_DataGridView> GetList(string query, string order)
        {
            // Like the paged overload, but also returns Formula and CustomColumnName and does no
            // paging. Both query and order are raw SQL fragments appended as given.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, ColumnName,ColumnHeaderName, ColumnWidth, ColumnSqo, ColumnVisible, DgvName,IsLockCol,Formula,CustomColumnName  ");
            strSql.Append("  from JXC_S_DataGridView ");
            strSql.Append(" where 1=1 ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" and " + query);
            }
            strSql.Append(" and id in (select min(id) from JXC_S_DataGridView group by DgvName,ColumnName) ");
            // A null order, or one that is only whitespace, leaves the result unsorted instead of
            // emitting a bare "order by".
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }

            List<JXC_S_DataGridView> list = DBHelper.ReaderToList<JXC_S_DataGridView>(strSql.ToString().Trim(), CommandType.Text);
            return list;
        }

        /// <summary>
        /// 分页获取数据列表
        /// </summary>
        public List<JXC_S_DataGridView> GetList(string query, int pageIndex, int pageSize, string order)
        {
            // Paged variant without Formula and CustomColumnName. The filter, then the
            // duplicate-hiding condition, then the sort are appended in that order, so the paging
            // clause comes last.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, ColumnName,ColumnHeaderName, ColumnWidth, ColumnSqo, ColumnVisible, DgvName,IsLockCol  ");
            strSql.Append("  from JXC_S_DataGridView ");
            strSql.Append(" where 1=1 ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" and " + query);
            }
            strSql.Append(" and id in (select min(id) from JXC_S_DataGridView group by DgvName,ColumnName) ");
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // Whatever ExcuteDataSql.DataPage returns for pageIndex and pageSize is appended after
            // the ORDER BY, so the page is taken from the sorted rows.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            List<JXC_S_DataGridView> list = DBHelper.ReaderToList<JXC_S_DataGridView>(strSql.ToString().Trim(), CommandType.Text);
            return list;
        }


        /// <summary>
        /// Restores each item's CustomColumnName to its ColumnHeaderName. The header value comes
        /// from the in-memory object, not from the database, and all updates go to
        /// ExecuteNonQueryTran together.
        /// </summary>
        public void ResetColumnName(List<JXC_S_DataGridView> list)
        {
            List<string> strList = new List<string>();
            foreach (JXC_S_DataGridView vm in list)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("update JXC_S_DataGridView set ");
                strSql.Append(" CustomColumnName = '" + EscapeSql(vm.ColumnHeaderName) + "'");
                strSql.Append(" where ID=" + vm.ID);
                strList.Add(strSql.ToString());
            }

            DBHelper.ExecuteNonQueryTran(strList);
        }

        /// <summary>
        /// Doubles each backslash and then each single quote so the value can sit inside a quoted
        /// SQL literal. A null input is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
