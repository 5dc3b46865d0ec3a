using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace Evsatra.Frm.AppSale.BaseClass
{
    /// <summary>
    /// The settings table jxc_s_dataparam (one row per key: ColumnName, ColumnValue, Comment, ColumnType)
    /// that GlobalSale reads at start-up and writes back, and the bill numbers it hands out.
    /// </summary>
    public class JXC_S_DataParamService
    {
        private const string InsertSql = "insert into jxc_s_dataparam (Comment, ColumnName, ColumnValue, ColumnType) values (?Comment, ?ColumnName, ?ColumnValue, ?ColumnType)";
        private const string UpdateSql = "update jxc_s_dataparam set ColumnValue=?ColumnValue where ColumnName=?ColumnName";

        /// <summary>The rows matching query (empty: all), ordered by order (empty: as stored).</summary>
        public List<JXC_S_DataParam> GetList(string query, string order)
        {
            string sql = "select ID, Comment, ColumnName, ColumnValue, ColumnType from jxc_s_dataparam";
            if (!string.IsNullOrWhiteSpace(query))
                sql += " where " + query;
            if (!string.IsNullOrWhiteSpace(order))
                sql += " order by " + order;
            return DBHelper.ReaderToList<JXC_S_DataParam>(sql);
        }

        /// <summary>Adds the key with its default, comment and type, or sets its value when it exists.</summary>
        public void setKeyValue(string Key, string DefaultValue, string Comment, string Type)
        {
            if (Exists(Key))
                setKeyValue(Key, DefaultValue);
            else
                DBHelper.ExecuteNonQuery(InsertSql, CommandType.Text, Parameters(new JXC_S_DataParam { ColumnName = Key, ColumnValue = DefaultValue, Comment = Comment, ColumnType = Type }));
        }

        /// <summary>Sets the value of an existing key.</summary>
        public void setKeyValue(string key, string value)
        {
            DBHelper.ExecuteNonQuery(UpdateSql, CommandType.Text, Parameters(new JXC_S_DataParam { ColumnName = key, ColumnValue = value }));
        }

        /// <summary>Adds the rows in one transaction.</summary>
        public bool InsertList(List<JXC_S_DataParam> list)
        {
            return DBHelper.ExecuteNonQueryTran(InsertSql, list.Select(Parameters).ToList());
        }

        /// <summary>Writes the rows' values in one transaction.</summary>
        public bool UpdateList(List<JXC_S_DataParam> list)
        {
            return DBHelper.ExecuteNonQueryTran(UpdateSql, list.Select(Parameters).ToList());
        }

        /// <summary>The next sale or suspend number for the prefix (type and till): prefix + date + 4-digit serial.</summary>
        public string GetNewSaleNo(string prefix)
        {
            return new CommonService().GetNewSaleNo(prefix);
        }

        private static bool Exists(string key)
        {
            object n = DBHelper.ExecuteScalar("select count(1) from jxc_s_dataparam where ColumnName=?ColumnName", CommandType.Text,
                new[] { DBFactory.CreateParameter("?ColumnName", DbType.String, key) });
            return n != null && System.Convert.ToInt32(n) > 0;
        }

        private static DbParameter[] Parameters(JXC_S_DataParam p)
        {
            return new[]
            {
                DBFactory.CreateParameter("?Comment", DbType.String, p.Comment ?? ""),
                DBFactory.CreateParameter("?ColumnName", DbType.String, p.ColumnName),
                DBFactory.CreateParameter("?ColumnValue", DbType.String, p.ColumnValue ?? ""),
                DBFactory.CreateParameter("?ColumnType", DbType.String, p.ColumnType ?? "")
            };
        }
    }
}
