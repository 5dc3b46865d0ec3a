/*
 * Reads and writes rows of the jxc_gsp_CleanRecord table through DBHelper, building each SQL
 * statement in a StringBuilder. The count and list methods take caller-written condition and
 * ordering text and append it verbatim, so a paging screen can pass the same query string to
 * GetCount and the paged GetList and get a total that matches the pages. Insert and update send
 * the record's six boolean checks, three name fields and CreateTime as ?-prefixed parameters. Del
 * keys on ID, and GetLastModel keys on the newest CreateTime. The class holds no state, and each
 * call runs one statement on its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;
using System.Data;
using System.Windows.Forms;
using Evsatra.Busi.Entity;
using Evsatra.Base.DBUtility;
using Evsatra.Common.SysCommon;


namespace Evsatra.Frm.GSPManage.CleanRecord
{
    /// <summary>
    /// 功能：jxc_gsp_CleanRecord服务类
    /// </summary>
    public class CleanRecordService
    {
        #region 绑定数据

        /// <summary>
        /// Counts the rows that match the same condition text the list methods accept; a null or
        /// empty query counts every row in the table. The scalar result goes through
        /// Convert.ToInt32, so a COUNT of 42 comes back as the int 42.
        /// </summary>
        public int GetCount(string query)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT COUNT(1)");
            strSql.Append(" FROM jxc_gsp_CleanRecord");
            // query is the bare condition without the WHERE keyword; for example, "SalesClerk='a'"
            // becomes "SELECT COUNT(1) FROM jxc_gsp_CleanRecord WHERE SalesClerk='a'".
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" WHERE " + query);
            }
            object obj = DBHelper.ExecuteScalar(strSql.ToString().Trim(), CommandType.Text, null);
            return Convert.ToInt32(obj);
        }

        /// <summary>
        /// Builds the same filtered and optionally ordered SELECT as the two-argument overload,
        /// then appends whatever clause ExcuteDataSql.DataPage returns for pageIndex and pageSize.
        /// Because that clause comes last, it follows the ORDER BY, so the page is cut from the
        /// sorted rows.
        /// </summary>
        public List<JXC_Gsp_CleanRecord> GetList(string query, int pageIndex, int pageSize, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT *");
            strSql.Append(" FROM jxc_gsp_CleanRecord");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" WHERE " + query);
            }
            // Trim is called on order before the emptiness test, so order must be non-null. A
            // string of only spaces adds no ORDER BY.
            if (!string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" ORDER BY " + order);
            }
            strSql.Append(ExcuteDataSql.DataPage(pageIndex, pageSize));
            return DBHelper.ReaderToList<JXC_Gsp_CleanRecord>(strSql.ToString().Trim(), CommandType.Text, null);
        }

        /// <summary>
        /// Same statement as the paged overload without the paging clause, so every matching row is
        /// read into one list.
        /// </summary>
        public List<JXC_Gsp_CleanRecord> GetList(string query, string order)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT *");
            strSql.Append(" FROM jxc_gsp_CleanRecord");
            if (!string.IsNullOrEmpty(query))
            {
                strSql.Append(" WHERE " + query);
            }
            if (!string.IsNullOrEmpty(order.Trim()))
            {
                strSql.Append(" ORDER BY " + order);
            }
            return DBHelper.ReaderToList<JXC_Gsp_CleanRecord>(strSql.ToString().Trim(), CommandType.Text, null);

        }

        #endregion

        #region 基本方法

        /// <summary>
        /// Only model.ID is used, and it is formatted straight into the statement text; the other
        /// fields of model are ignored. Returns false when no row has that ID.
        /// </summary>
        public bool Del(JXC_Gsp_CleanRecord model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("DELETE FROM jxc_gsp_CleanRecord");
            strSql.Append(string.Format(" WHERE ID={0}", model.ID));

            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, null);
            return rows > 0;
        }


        /// <summary>
        /// 获得最新的卫生检查记录
        /// </summary>
        /// <returns></returns>
        public JXC_Gsp_CleanRecord GetLastModel()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT *");
            strSql.Append(" from jxc_gsp_CleanRecord");

            // The subquery finds the largest CreateTime in the whole table, and the outer query
            // selects the rows stamped with exactly that time. Several rows can match if they
            // share the newest timestamp.
            strSql.Append(" where CreateTime=(");
            strSql.Append(" SELECT max(CreateTime)");
            strSql.Append(" FROM jxc_gsp_CleanRecord)");

            // ReaderToModel maps the result to a single JXC_Gsp_CleanRecord.
            return DBHelper.ReaderToModel<JXC_Gsp_CleanRecord>(strSql.ToString(), CommandType.Text, null);

        }

        #region 添加卫生检查记录
        /// <summary>
        /// 添加卫生检查记录
        /// </summary>
        /// <param name="model">参数实体</param>
        /// <returns></returns>
        public bool AddCleanRecord(JXC_Gsp_CleanRecord model)
        {
            StringBuilder strSql = new StringBuilder();
            // The column list and the VALUES placeholders must stay in the same order, one for
            // one. ID is not inserted, and the backquoted identifiers and ?-named placeholders
            // follow MySQL syntax.
            strSql.Append("INSERT INTO jxc_gsp_CleanRecord (`isRoad`,`isTrash`,`isYinAndYang`,`isBillboard`,`isBusiness`,`isCounter`,`CorpPerson`,`QualityManager`,`SalesClerk`,`CreateTime`)");
            strSql.Append("VALUES(");
            strSql.Append("?IsRoad,");
            strSql.Append("?IsTrash,");
            strSql.Append("?IsYinAndYang,");
            strSql.Append("?IsBillboard,");
            strSql.Append("?IsBusiness,");
            strSql.Append("?IsCounter,");
            strSql.Append("?CorpPerson,");
            strSql.Append("?QualityManager,");
            strSql.Append("?SalesClerk,");
            strSql.Append("?CreateTime)");
            // Each parameter name matches a placeholder above. The three name fields are declared
            // as strings of size 32, and the six checks are sent as booleans.
            DbParameter[] arrPara = new DbParameter[] {
                DBFactory.CreateParameter("?IsRoad", DbType.Boolean, model.IsRoad),
                DBFactory.CreateParameter("?IsTrash", DbType.Boolean, model.IsTrash),
                DBFactory.CreateParameter("?IsYinAndYang", DbType.Boolean, model.IsYinAndYang),
                DBFactory.CreateParameter("?IsBillboard", DbType.Boolean, model.IsBillboard),
                DBFactory.CreateParameter("?IsBusiness", DbType.Boolean, model.IsBusiness),
                DBFactory.CreateParameter("?IsCounter", DbType.Boolean, model.IsCounter),
                DBFactory.CreateParameter("?CorpPerson", DbType.String, 32, model.CorpPerson),
                DBFactory.CreateParameter("?QualityManager", DbType.String, 32, model.QualityManager),
                DBFactory.CreateParameter("?SalesClerk", DbType.String, 32, model.SalesClerk),
                DBFactory.CreateParameter("?CreateTime", DbType.DateTime, model.CreateTime)
            };


            // Returns true when the insert affected at least one row.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, arrPara);
            return rows > 0;
        }
        #endregion

        /// <summary>
        /// 修改卫生检查记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool UpdateCleanRecord(JXC_Gsp_CleanRecord model)
        {
            // Every editable column is overwritten for the row with model.ID, including
            // CreateTime. A caller that loaded the record must send its CreateTime back unchanged
            // to keep it, and a new value changes which record GetLastModel treats as newest.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update jxc_gsp_CleanRecord set ");
            strSql.Append(" IsRoad = ?IsRoad , ");
            strSql.Append(" IsTrash = ?IsTrash , ");
            strSql.Append(" IsYinAndYang = ?IsYinAndYang , ");
            strSql.Append(" IsBillboard = ?IsBillboard , ");
            strSql.Append(" IsCounter = ?IsCounter , ");
            strSql.Append(" IsBusiness = ?IsBusiness , ");
            strSql.Append(" CorpPerson = ?CorpPerson , ");
            strSql.Append(" QualityManager = ?QualityManager , ");
            strSql.Append(" SalesClerk = ?SalesClerk , ");
            strSql.Append(" CreateTime = ?CreateTime  ");
            // The WHERE clause on ID limits the update to at most one record, assuming IDs are
            // unique.
            strSql.Append(" where ID=?ID  ");
            DbParameter[] arrPara = new DbParameter[] {
                DBFactory.CreateParameter("?ID", DbType.Int32, model.ID),                
                DBFactory.CreateParameter("?CreateTime", DbType.DateTime ,model.CreateTime), 
                DBFactory.CreateParameter("?IsRoad", DbType.Boolean, model.IsRoad),
                DBFactory.CreateParameter("?IsTrash", DbType.Boolean, model.IsTrash),
                DBFactory.CreateParameter("?IsYinAndYang", DbType.Boolean, model.IsYinAndYang),
                DBFactory.CreateParameter("?IsBillboard", DbType.Boolean, model.IsBillboard),
                DBFactory.CreateParameter("?IsCounter", DbType.Boolean, model.IsCounter),
                DBFactory.CreateParameter("?IsBusiness", DbType.Boolean, model.IsBusiness),
                DBFactory.CreateParameter("?CorpPerson", DbType.String, 32, model.CorpPerson),
                DBFactory.CreateParameter("?QualityManager", DbType.String, 32, model.QualityManager),
                DBFactory.CreateParameter("?SalesClerk", DbType.String, 32, model.SalesClerk)
            };


            // Returns false when no row has model.ID, so nothing was changed.
            int rows = DBHelper.ExecuteNonQuery(strSql.ToString().Trim(), CommandType.Text, arrPara);
            return rows > 0;
        }

        #endregion
    }
}
