/*
 * Reads, pages, counts, adds and deletes rows of the jxc_s_log table through DBHelper. The count
 * and list methods append the caller's where and order-by text as given, so callers pass bare
 * clause text without those keywords. The insert and delete instead bind ?-prefixed named
 * parameters made by DBFactory. Both reads accept the same query text, so a caller can pair a
 * total count with one page of rows. No state is kept between calls.
 */
using System;
using System.Collections.Generic;

using System.Text;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using System.Data;
using System.Data.Common;

namespace Evsatra.Frm.StatisticQuery.Log
{
    /// <summary>
    /// 日志相关服务
    /// </summary>
    public class LogService
    {
        /// <summary>
        /// 获取日志列表数量
        /// </summary>
        /// <param name="query">查询条件</param>
        /// <param name="order">排序</param>
        public int GetLogListCount(string query, string order)
        { 
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) ");
            strSql.Append("from jxc_s_log ");
            // A null or empty query adds no where clause, so every log row is counted.
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append("where " + query);
            }
            if (!string.IsNullOrEmpty(order))
            {
                strSql.Append(" Order By " + order);
            }
            // ExecuteScalar returns the single count value, which is converted to int. Trim drops
            // the trailing space left after "from jxc_s_log " when no clause follows.
            return Convert.ToInt32(DBHelper.ExecuteScalar(strSql.ToString().Trim(), System.Data.CommandType.Text));
        }

        /// <summary>
        /// 根据条件得到日志列表
        /// </summary>
        ///<param name="query">查询条件</param>
        ///<param name="pageIndex">索引</param>
        ///<param name="pageSize">每页显示数量</param>
        ///<param name="order">排序</param>
        public List<JXC_S_Log> GetLogzList(string query, int pageIndex, int pageSize, string order)
        { 
            StringBuilder strSql = new StringBuilder();
            // These are the same seven columns, in the same order, that AddLog writes.
            strSql.Append("select ID,OperID,OperName,OperTime,OperType,RecordID,Remark ");
            strSql.Append("from jxc_s_log ");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append("where " + query);
            }
            if (!string.IsNullOrEmpty(order))
            {
                strSql.Append(" Order By " + order);
            }
            // The DataPage text is appended last, after any order-by, and is built from pageIndex
            // and pageSize alone.
            strSql.Append(Evsatra.Common.SysCommon.ExcuteDataSql.DataPage(pageIndex, pageSize));

            return DBHelper.ReaderToList<JXC_S_Log>(strSql.ToString().Trim(), System.Data.CommandType.Text);
        }

        /// <summary>
        /// 增加日志
        /// </summary>
        public void AddLog(JXC_S_Log log)
        {   
            StringBuilder strSql=new StringBuilder();
        
            strSql.Append("insert into JXC_S_Log(");
            strSql.Append("ID,OperID,OperName,OperTime,OperType,RecordID,Remark) ");
            strSql.Append("values(");
            strSql.Append("?ID,?OperID,?OperName,?OperTime,?OperType,?RecordID,?Remark)");
            // Each parameter name must match a ?-placeholder in the insert text. String sizes are
            // 32, except Remark at 256.
            DbParameter[] tempDbParameter = new DbParameter[7]{
                    DBFactory.CreateParameter("?ID",System.Data.DbType.String,32,log.ID), 
                    DBFactory.CreateParameter("?OperID",System.Data.DbType.Int32,log.OperID),
                    DBFactory.CreateParameter("?OperName",System.Data.DbType.String,32,log.OperName),
                    DBFactory.CreateParameter("?OperTime", System.Data.DbType.DateTime, log.OperTime),

                    DBFactory.CreateParameter("?OperType", System.Data.DbType.String, 32,log.OperType), 
                    DBFactory.CreateParameter("?RecordID", System.Data.DbType.String, 32, log.RecordID), 
                    DBFactory.CreateParameter("?Remark", System.Data.DbType.String, 256, log.Remark)};
            // The insert is run through ExecuteScalar, and its return value is ignored.
            DBHelper.ExecuteScalar(strSql.ToString().Trim(),CommandType.Text, tempDbParameter);
        }

        /// <summary>
        /// 删除日志
        /// </summary>
        public void DelLog(string OperName,string Remark)
        {
            StringBuilder strSql = new StringBuilder();
            // Both OperName and Remark must match, and every row with that pair is removed, not
            // just one.
            strSql.Append("delete from JXC_S_Log where OperName=?OperName and Remark=?Remark");
            DbParameter[] tempDbParameter = new DbParameter[2]{
                    DBFactory.CreateParameter("?OperName", System.Data.DbType.String, 32, OperName), 
                    DBFactory.CreateParameter("?Remark", System.Data.DbType.String, 256, Remark)};
            DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, tempDbParameter);
        }
    }
}
