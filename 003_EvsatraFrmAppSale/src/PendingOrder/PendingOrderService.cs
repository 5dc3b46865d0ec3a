/*
 * Reads rows of the JXC_Trd_SuspendMain, jxc_trd_suspendlist and jxc_trd_moncode tables and looks
 * up one JXC_Good_BaseInfo record by GoodCode. It also deletes suspended orders, one or all,
 * together with their detail rows and their MonCode rows, which are matched where TrdNo equals
 * SpdSeqNo. Every read goes through DBHelper.ReaderToList or ReaderToModel. Every delete builds a
 * list of statements and hands it to DBHelper.ExecuteNonQueryTran in one call. DelAll reads the
 * main rows through GetList before that batch runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Evsatra.Base.DBUtility;
using Evsatra.Busi.Entity;

namespace Evsatra.Frm.AppSale.PendingOrder
{
    /// <summary>
    /// 挂单服务
    /// </summary>
    public class PendingOrderService
    {
        /// <summary>
        /// Get列表
        /// </summary>
        /// <param name="query">条件</param>
        /// <param name="order">排序</param>
        public List<JXC_Trd_SuspendMain> GetList(string query, string order)
        {
            // The caller's query and order text is appended as it stands after where and order by;
            // a null, empty or whitespace-only value drops that clause, so GetList("", null)
            // selects every row.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from JXC_Trd_SuspendMain ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }
            // Trim removes the padding left by the fragments when no clause was added.
            return DBHelper.ReaderToList<JXC_Trd_SuspendMain>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 获取挂单明细列表
        /// </summary>
        /// <param name="query">条件</param>
        /// <param name="order">排序</param>
        /// <returns></returns>
        public List<JXC_Trd_SuspendList> GetListDetail(string query, string order)
        {
            // Builds the statement the same way as GetList, but against the detail table.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *  ");
            strSql.Append("  from jxc_trd_suspendlist ");
            if (query != null && !string.IsNullOrEmpty(query.Trim()))
            {
                strSql.Append(" where " + query);
            }
            if (order != null && !string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" order by " + order);
            }

            return DBHelper.ReaderToList<JXC_Trd_SuspendList>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// 删除1单
        /// </summary>
        /// <param name="suspendMain">挂单主信息</param>
        public bool DelOne(JXC_Trd_SuspendMain suspendMain)
        {
            // A null argument reports success without running any statement.
            if (suspendMain == null)
            {
                return true;
            }

            // The value is escaped once and reused by all three deletes, so the main, detail and
            // MonCode rows of one order are matched by the same key.
            string spdSeqNo = EscapeSql(suspendMain.SpdSeqNo);
            List<string> list = new List<string>();
            string strSql = "delete from JXC_Trd_SuspendMain where SpdSeqNo='" + spdSeqNo + "'";
            list.Add(strSql);
            strSql = "delete from JXC_Trd_SuspendList where SpdSeqNo='" + spdSeqNo + "'";
            list.Add(strSql);

            strSql = "delete from JXC_Trd_MonCode where TrdNo = '"+ spdSeqNo +"'";
            list.Add(strSql);
            
            // The result of ExecuteNonQueryTran is returned as it is, for the three statements in
            // the order they were added.
            return DBHelper.ExecuteNonQueryTran(list);
        }

        /// <summary>
        /// 清空所有挂单
        /// </summary>
        public bool DelAll()
        {
            List<string> list = new List<string>();
            string strSql = "delete from JXC_Trd_SuspendMain";
            list.Add(strSql);
            strSql = "delete from JXC_Trd_SuspendList";
            list.Add(strSql);

            List<JXC_Trd_SuspendMain> SpendMainlist = new List<JXC_Trd_SuspendMain>();
            // All main rows are read here, before the queued deletes run, so their SpdSeqNo values
            // are still available to build the MonCode deletes.
            SpendMainlist = GetList("",null);
            foreach (JXC_Trd_SuspendMain ss in SpendMainlist)
            {
                //需要循环删除
                strSql = "delete from JXC_Trd_MonCode where TrdNo = '" + EscapeSql(ss.SpdSeqNo) + "'";
                list.Add(strSql);
            }

            // With no main rows, only the two table-wide deletes are sent and no MonCode rows are
            // removed.
            return DBHelper.ExecuteNonQueryTran(list);
        }

        /// <summary>
        /// LIST药品商品监管码表
        /// </summary>
        /// <param name="query">条件</param>
        /// <param name="order">排序</param>
        public List<JXC_Trd_MonCode> GetListMonCode(string query, string order)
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
            return DBHelper.ReaderToList<JXC_Trd_MonCode>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// GoodCode is bound as a parameter rather than concatenated, and rows whose State is -1
        /// are excluded.
        /// </summary>
        public JXC_Good_BaseInfo GetModelGood(string GoodCode)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select * ");
            strSql.Append("  from JXC_Good_BaseInfo ");
            strSql.Append(" where GoodCode=?GoodCode and State!=-1 ");

            DbParameter[] paramet = new DbParameter[]{
                 DBFactory.CreateParameter("?GoodCode", DbType.String,GoodCode)
               };

            return DBHelper.ReaderToModel<JXC_Good_BaseInfo>(strSql.ToString().Trim(), CommandType.Text, paramet);
        }

        /// <summary>
        /// 转义SQL字符串字面量
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
            {
                return null;
            }
            // Backslashes are doubled and single quotes doubled, so O'Brien\x becomes O''Brien\\x
            // inside a quoted literal.
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

    }
}
