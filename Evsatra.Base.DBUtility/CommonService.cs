/*
 * Puts small single-value queries on top of DBHelper: the database clock, one field read or
 * written, a column maximum and bill numbers. Bill numbers come either from the getBillNo stored
 * procedure, which builds and returns a fresh number, or from a maximum lookup that callers extend
 * themselves. Methods that need a date take it from the server clock through GetNow, so every till
 * dates its numbers the same way.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Reflection;
using Evsatra.Base.Utility;

namespace Evsatra.Base.DBUtility
{
    /// <summary>
    /// 公共数据服务：服务器时间、单号、单个字段的读写
    /// Bill numbers are prefix + yyyyMMdd + serial. Table, field and where text come from the
    /// callers as SQL fragments.
    /// </summary>
    public class CommonService
    {
        private static CommonService instance;

        /// <summary>
        /// Created on first use and shared after that. The instance holds no other state.
        /// </summary>
        public static CommonService GetInstance()
        {
            if (instance == null)
                instance = new CommonService();
            return instance;
        }

        /// <summary>
        /// 取数据库服务器的当前时间，取不到时用本机时间
        /// </summary>
        public DateTime GetNow()
        {
            try
            {
                object obj = DBHelper.ExecuteScalar("select now()");
                // A null or DBNull answer falls through to the local clock, the same as an error
                // does.
                if (obj != null && obj != DBNull.Value)
                    return Convert.ToDateTime(obj);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
            // The fallback when the server cannot be reached: bill dates then follow this
            // machine's clock.
            return DateTime.Now;
        }

        /// <summary>
        /// 标准时间（服务器时间），取不到时返回 2011-1-1
        /// </summary>
        public DateTime DataStandardTime()
        {
            try
            {
                object obj = DBHelper.ExecuteScalar("select now()");
                if (obj != null && obj != DBNull.Value)
                    return Convert.ToDateTime(obj);
            }
            catch (Exception ex)
            {
                ErrorHandler.LogError(MethodBase.GetCurrentMethod().Name, "", ex);
            }
            // Unlike GetNow, a failure here gives a fixed value rather than the local time.
            return Convert.ToDateTime("2011-1-1 0:00:00");
        }

        /// <summary>
        /// 取表中某字段的值(第一行)，where 为空时不加条件
        /// </summary>
        public object GetFieldValue(string tableName, string fieldName, string where)
        {
            // limit 0,1 has no order by, so when several rows match, the database decides which
            // one is returned.
            string sql = "select " + fieldName + " from " + tableName + GetWhere(where) + " limit 0,1";
            return DBHelper.ExecuteScalar(sql);
        }

        /// <summary>
        /// 更新表中某字段的值，value 为 SQL 值(字符串自带引号)
        /// </summary>
        public bool UpdateFieldValue(string tableName, string fieldName, string value, string where)
        {
            string sql = "update " + tableName + " set " + fieldName + "=" + value + GetWhere(where);
            // True only when the database reported at least one changed row.
            return DBHelper.ExecuteNonQuery(sql) > 0;
        }

        /// <summary>
        /// 取某字段的最大值，无数据时为 null
        /// </summary>
        public object GetMaxValue(string tableName, string fieldName)
        {
            object obj = DBHelper.ExecuteScalar("select max(" + fieldName + ") from " + tableName);
            // max over an empty table or column gives DBNull, which is turned into null here.
            return obj == DBNull.Value ? null : obj;
        }

        /// <summary>
        /// 取当天(服务器日期)以 prefix 开头的最大单号，无则返回空串
        /// </summary>
        public object GetMaxBillNo(string prefix, string tableName, string fieldName)
        {
            return GetMaxBillNo(prefix, tableName, fieldName, GetNow());
        }

        /// <summary>
        /// 取指定日期以 prefix+yyyyMMdd 开头的最大单号，无则返回空串
        /// </summary>
        public object GetMaxBillNo(string prefix, string tableName, string fieldName, DateTime billDate)
        {
            // The pattern is the prefix, then the date as the eight digits yyyyMMdd, then %. max
            // compares text, so the highest serial wins only while all serials have the same
            // width.
            string sql = "select max(" + fieldName + ") from " + tableName + " where " + fieldName + " like ?BillNo";
            DbParameter[] paras = {
                DBFactory.CreateParameter("?BillNo", DbType.String, prefix + billDate.ToString("yyyyMMdd") + "%")
            };
            object obj = DBHelper.ExecuteScalar(sql, CommandType.Text, paras);
            // Gives an empty string rather than null when no number exists for that day.
            return obj == null || obj == DBNull.Value ? "" : obj;
        }

        /// <summary>
        /// 由存储过程 getBillNo 取新单号：类型 + 机号(两位) + 日期 + numberLen 位流水
        /// </summary>
        public string GetBillNo(string billType, int cashId, int numberLen)
        {
            // D2 pads the till id to two digits: 3 becomes 03, while 123 stays three digits.
            return GetNewBillNo(billType, cashId.ToString("D2"), numberLen);
        }

        /// <summary>
        /// 新的销售流水号/挂单号：prefix 已含机号，4 位流水
        /// </summary>
        public string GetNewSaleNo(string prefix)
        {
            // The cash id is empty because the prefix already carries it.
            return GetNewBillNo(prefix, "", 4);
        }

        private string GetNewBillNo(string billType, string cashId, int numberLen)
        {
            DbParameter[] paras = {
                DBFactory.CreateParameter("?in_billType", DbType.String, billType),
                DBFactory.CreateParameter("?in_cashId", DbType.String, cashId),
                DBFactory.CreateParameter("?in_IsIncludeDate", DbType.Boolean, true),
                DBFactory.CreateParameter("?in_NumberLen", DbType.Int32, numberLen),
                DBFactory.CreateOutParameter("?NewBillNo", DbType.String)
            };
            // The new number comes back through the output parameter at index 4, which is read
            // after the call. The scalar result is ignored.
            DBHelper.ExecuteScalar("getBillNo", CommandType.StoredProcedure, paras);
            return Convert.ToString(paras[4].Value);
        }

        private static string GetWhere(string where)
        {
            // A null, empty or whitespace-only condition adds no where clause, so the statement
            // covers the whole table.
            return string.IsNullOrWhiteSpace(where) ? "" : " where " + where;
        }
    }
}
