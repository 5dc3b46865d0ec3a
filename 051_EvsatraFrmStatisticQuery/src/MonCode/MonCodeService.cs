/*
 * Reads rows of jxc_trd_moncode, and the jxc_b_moncodemap rows tied to goods, by building SQL text
 * and passing it to DBHelper. Each method starts from a fixed select. It appends the caller's
 * query after where and the order after order by when they are not blank, and runs the result as
 * plain text. One GetList maps table columns to JXC_Trd_MonCode objects; the other joins good
 * details and returns one page as a DataSet. The class holds no state, so calls need no order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;
using System.Data.Common;
using System.Data.SqlClient;
using Evsatra.Common.SysCommon;

namespace Evsatra.Frm.StatisticQuery.MonCode
{
    public class MonCodeService
    {
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from jxc_trd_moncode ");
            // Unlike the other methods, this check does not trim the query first.
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" where " + query);
            }

            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text);
            // The scalar from count(1) is converted to int, so an empty table or no matching rows
            // gives 0.
            return Convert.ToInt32(obj);
        }

        public List<JXC_Trd_MonCode> GetList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, TrdNo, TrdID, MonCode, Quantity  ");
            strSql.Append("  from jxc_trd_moncode ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }

            return DBHelper.ReaderToList<JXC_Trd_MonCode>(strSql.ToString().Trim(), CommandType.Text);
        }

        public DataSet GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID, TrdNo, TrdID, MonCode, Quantity,m.GoodCode,GoodStdCode,GoodBarCode,GoodName,ProductName,DoesType,Style,UseMonth,IsImport,Factory,FactoryAddr,DrugType,ApvNo,Unit,RetailUnit  ");
            // The left join keeps code rows whose GoodCode has no baseinfo row; their good columns
            // come back as null.
            strSql.Append("  from jxc_trd_moncode m left join jxc_good_baseinfo b on m.GoodCode=b.GoodCode ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }

            // The text from ExcuteDataSql.DataPage goes after any order by, so it closes the
            // statement.
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.GetDataSet(strSql.ToString().Trim(), CommandType.Text);
        }

        public List<JXC_B_MonCodeMap> GetMapList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            // The inner join drops map rows with no matching GoodStdCode in baseinfo. A map row
            // repeats once per matching good.
            strSql.Append("SELECT jxc_b_moncodemap.* FROM jxc_good_baseinfo INNER JOIN jxc_b_moncodemap ON jxc_good_baseinfo.GoodStdCode = jxc_b_moncodemap.GoodStdCode ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }

            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }

            return DBHelper.ReaderToList<JXC_B_MonCodeMap>(strSql.ToString().Trim(), CommandType.Text);
        }
    }
}
